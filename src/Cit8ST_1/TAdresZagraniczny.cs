using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1
{
	[XmlType(Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	public partial class TAdresZagraniczny 
	{
		
		private TKodKraju kodKrajuField;
		
		private string kodPocztowyField;
		
		private string miejscowoscField;
		
		private string ulicaField;
		
		private string nrDomuField;
		
		private string nrLokaluField;
		
		public TKodKraju KodKraju {
			get {
				return this.kodKrajuField;
			}
			set {
				this.kodKrajuField = value;
			}
		}
		
		[XmlElementAttribute(DataType="token")]
		public string KodPocztowy {
			get {
				return this.kodPocztowyField;
			}
			set {
				this.kodPocztowyField = value;
			}
		}
		
		[XmlElementAttribute(DataType="token")]
		public string Miejscowosc {
			get {
				return this.miejscowoscField;
			}
			set {
				this.miejscowoscField = value;
			}
		}
		
		[XmlElementAttribute(DataType="token")]
		public string Ulica {
			get {
				return this.ulicaField;
			}
			set {
				this.ulicaField = value;
			}
		}
		
		[XmlElementAttribute(DataType="token")]
		public string NrDomu {
			get {
				return this.nrDomuField;
			}
			set {
				this.nrDomuField = value;
			}
		}
		
		[XmlElementAttribute(DataType="token")]
		public string NrLokalu {
			get {
				return this.nrLokaluField;
			}
			set {
				this.nrLokaluField = value;
			}
		}
	}		
}
