using System;
using System.Xml;
using System.Xml.Serialization;
using eDeklaracje.TaxDeclarationFormContracts;
namespace eDeklaracje.TaxDeclarationForms.OrdU_4 {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/11/21/1379/")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2013/11/21/1379/", IsNullable=false)]
	public class Deklaracja {
		
		private TNaglowek naglowekField;
		
		private DeklaracjaPodmiot1 podmiot1Field;
		
		private PozycjeSzczegolowe pozycjeSzczegoloweField;
		
		private DeklaracjaZalaczniki zalacznikiField;
		
		public TNaglowek Naglowek {
			get {
				return this.naglowekField;
			}
			set {
				this.naglowekField = value;
			}
		}
		
		public DeklaracjaPodmiot1 Podmiot1 {
			get {
				return this.podmiot1Field;
			}
			set {
				this.podmiot1Field = value;
			}
		}
		
		public PozycjeSzczegolowe PozycjeSzczegolowe {
			get {
				return this.pozycjeSzczegoloweField;
			}
			set {
				this.pozycjeSzczegoloweField = value;
			}
		}
		
		public DeklaracjaZalaczniki Zalaczniki {
			get {
				return this.zalacznikiField;
			}
			set {
				this.zalacznikiField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2013/11/21/1379/")]
	public class TNaglowek {
		
		private TNaglowekKodFormularza kodFormularzaField;
		
		private sbyte wariantFormularzaField;
		
		private TNaglowekCelZlozenia celZlozeniaField;
		
		private TNaglowekOkresOd okresOdField;
		
		private TNaglowekOkresDo okresDoField;
		
		private TKodUS kodUrzeduField;
		
		public TNaglowekKodFormularza KodFormularza {
			get {
				return this.kodFormularzaField;
			}
			set {
				this.kodFormularzaField = value;
			}
		}
		
		public sbyte WariantFormularza {
			get {
				return this.wariantFormularzaField;
			}
			set {
				this.wariantFormularzaField = value;
			}
		}
		
		
		public TNaglowekCelZlozenia CelZlozenia {
			get {
				return this.celZlozeniaField;
			}
			set {
				this.celZlozeniaField = value;
			}
		}
		
		public TNaglowekOkresOd OkresOd {
			get {
				return this.okresOdField;
			}
			set {
				this.okresOdField = value;
			}
		}
		
		public TNaglowekOkresDo OkresDo {
			get {
				return this.okresDoField;
			}
			set {
				this.okresDoField = value;
			}
		}
		
		public TKodUS KodUrzedu {
			get {
				return this.kodUrzeduField;
			}
			set {
				this.kodUrzeduField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/11/21/1379/")]
	public class TNaglowekKodFormularza {
		
		private string kodSystemowyField;
		
		private string rodzajZobowiazaniaField;
		
		private string wersjaSchemyField;
		
		private TKodFormularza valueField;

        public TNaglowekKodFormularza()
        {
            this.kodSystemowyField = "ORD-U1 (4)";
            this.rodzajZobowiazaniaField = "N";
            this.wersjaSchemyField = "1-1E";
        }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodSystemowy {
			get {
				return this.kodSystemowyField;
			}
			set {
				this.kodSystemowyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
		public string rodzajZobowiazania {
			get {
				return this.rodzajZobowiazaniaField;
			}
			set {
				this.rodzajZobowiazaniaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string wersjaSchemy {
			get {
				return this.wersjaSchemyField;
			}
			set {
				this.wersjaSchemyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public TKodFormularza Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/17/eD/ORDZU1/")]
	public class TNaglowek_ORDZU1KodFormularza {
		
		private string kodSystemowyField;

		private string wersjaSchemyField;

		private TKodFormularza_ORDZU1 valueField;

        public TNaglowek_ORDZU1KodFormularza()
        {
            this.kodSystemowyField = "ORDZU1 (1)";
            this.wersjaSchemyField = "2-0E";
        }

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string kodSystemowy {
			get {
				return this.kodSystemowyField;
			}
			set {
				this.kodSystemowyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string wersjaSchemy {
			get {
				return this.wersjaSchemyField;
			}
			set {
				this.wersjaSchemyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlTextAttribute()]
		public TKodFormularza_ORDZU1 Value {
			get {
				return this.valueField;
			}
			set {
				this.valueField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
	public class TAdresZagraniczny {
		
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
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string KodPocztowy {
			get {
				return this.kodPocztowyField;
			}
			set {
				this.kodPocztowyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Miejscowosc {
			get {
				return this.miejscowoscField;
			}
			set {
				this.miejscowoscField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Ulica {
			get {
				return this.ulicaField;
			}
			set {
				this.ulicaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string NrDomu {
			get {
				return this.nrDomuField;
			}
			set {
				this.nrDomuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string NrLokalu {
			get {
				return this.nrLokaluField;
			}
			set {
				this.nrLokaluField = value;
			}
		}
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
	public class TAdresPolski {
		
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
		
		public TKodKraju KodKraju {
			get {
				return this.kodKrajuField;
			}
			set {
				this.kodKrajuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Wojewodztwo {
			get {
				return this.wojewodztwoField;
			}
			set {
				this.wojewodztwoField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Powiat {
			get {
				return this.powiatField;
			}
			set {
				this.powiatField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Gmina {
			get {
				return this.gminaField;
			}
			set {
				this.gminaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Ulica {
			get {
				return this.ulicaField;
			}
			set {
				this.ulicaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string NrDomu {
			get {
				return this.nrDomuField;
			}
			set {
				this.nrDomuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string NrLokalu {
			get {
				return this.nrLokaluField;
			}
			set {
				this.nrLokaluField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Miejscowosc {
			get {
				return this.miejscowoscField;
			}
			set {
				this.miejscowoscField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string KodPocztowy {
			get {
				return this.kodPocztowyField;
			}
			set {
				this.kodPocztowyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string Poczta {
			get {
				return this.pocztaField;
			}
			set {
				this.pocztaField = value;
			}
		}
	}

}
