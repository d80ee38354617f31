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
	public class TAdresPolski
	{
		private TKodKraju kodKrajuField;
		private string wojewodztwoField;
		private string powiatField;
		private string gminaField;
		private string ulicaField;
		private string nrDomuField;
		private string nrLokaluField;
		private string miejscowoscField;
		private string kodPocztowyField;
		private string pocztaField;
		public TAdresPolski()
		{
			this.kodKrajuField = TKodKraju.PL;
		}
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
		public string Wojewodztwo
		{
			get
			{
				return this.wojewodztwoField;
			}
			set
			{
				this.wojewodztwoField = value;
			}
		}
		[XmlElement(DataType="token")]
		public string Powiat
		{
			get
			{
				return this.powiatField;
			}
			set
			{
				this.powiatField = value;
			}
		}
		[XmlElement(DataType="token")]
		public string Gmina
		{
			get
			{
				return this.gminaField;
			}
			set
			{
				this.gminaField = value;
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
		public string Poczta
		{
			get
			{
				return this.pocztaField;
			}
			set
			{
				this.pocztaField = value;
			}
		}
	}
}
