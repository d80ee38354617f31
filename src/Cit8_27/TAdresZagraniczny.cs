using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
namespace eDeklaracje.TaxDeclarationForms.Cit8_27 {
	[Serializable]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	[GeneratedCode("xsd", "4.6.1055.0")]
	[XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
	public class TAdresZagraniczny
	{
		private TKodKraju kodKrajuField;
		private string kodPocztowyField;
		private string miejscowoscField;
		private string ulicaField;
		private string nrDomuField;
		private string nrLokaluField;
		public TKodKraju KodKraju
		{
			get
			{
				return this.kodKrajuField;
			}
			set
			{
				this.kodKrajuField = value;
			}
		}
		[XmlElement(DataType="token")]
		public string KodPocztowy
		{
			get
			{
				return this.kodPocztowyField;
			}
			set
			{
				this.kodPocztowyField = value;
			}
		}
		[XmlElement(DataType="token")]
		public string Miejscowosc
		{
			get
			{
				return this.miejscowoscField;
			}
			set
			{
				this.miejscowoscField = value;
			}
		}
		[XmlElement(DataType="token")]
		public string Ulica
		{
			get
			{
				return this.ulicaField;
			}
			set
			{
				this.ulicaField = value;
			}
		}
		[XmlElement(DataType="token")]
		public string NrDomu
		{
			get
			{
				return this.nrDomuField;
			}
			set
			{
				this.nrDomuField = value;
			}
		}
		[XmlElement(DataType="token")]
		public string NrLokalu
		{
			get
			{
				return this.nrLokaluField;
			}
			set
			{
				this.nrLokaluField = value;
			}
		}
	}
}
