#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.Ift2_7 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public partial class TAdresZagraniczny {
        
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
    public partial class TAdresPolski {
        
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
        
        public TAdresPolski() {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2016/01/20/3131/")]
    public partial class TIdentyfikatorOsobyFizycznej {
        
        private string nIPField;
        
        private string imiePierwszeField;
        
        private string nazwiskoField;
        
        private System.DateTime dataUrodzeniaField;
        
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ImiePierwsze {
            get {
                return this.imiePierwszeField;
            }
            set {
                this.imiePierwszeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this.dataUrodzeniaField;
            }
            set {
                this.dataUrodzeniaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/20/3131/")]
    public partial class DeklaracjaPodmiot2 {
        
        private DeklaracjaPodmiot2OsobaNieFizZagr osobaNieFizZagrField;
        
        private DeklaracjaPodmiot2AdresSiedziby adresSiedzibyField;
        
        private string rolaField;
        
        public DeklaracjaPodmiot2() {
            this.rolaField = "Podatnik (Odbiorca Należności)";
        }
        
        public DeklaracjaPodmiot2OsobaNieFizZagr OsobaNieFizZagr {
            get {
                return this.osobaNieFizZagrField;
            }
            set {
                this.osobaNieFizZagrField = value;
            }
        }
        
        public DeklaracjaPodmiot2AdresSiedziby AdresSiedziby {
            get {
                return this.adresSiedzibyField;
            }
            set {
                this.adresSiedzibyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/20/3131/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagr : TIdentyfikatorOsobyNiefizycznejZagranicznej {
        
        private DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci dataRozpoczeciaDzialalnosciField;
        
        private DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji rodzajIdentyfikacjiField;
        
        private DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika numerIdentyfikacyjnyPodatnikaField;
        
        private DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania kodKrajuWydaniaField;
        
        public DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci DataRozpoczeciaDzialalnosci {
            get {
                return this.dataRozpoczeciaDzialalnosciField;
            }
            set {
                this.dataRozpoczeciaDzialalnosciField = value;
            }
        }
        
        public DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji RodzajIdentyfikacji {
            get {
                return this.rodzajIdentyfikacjiField;
            }
            set {
                this.rodzajIdentyfikacjiField = value;
            }
        }
        
        public DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika NumerIdentyfikacyjnyPodatnika {
            get {
                return this.numerIdentyfikacyjnyPodatnikaField;
            }
            set {
                this.numerIdentyfikacyjnyPodatnikaField = value;
            }
        }
        
        public DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania KodKrajuWydania {
            get {
                return this.kodKrajuWydaniaField;
            }
            set {
                this.kodKrajuWydaniaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/20/3131/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2016/01/20/3131/", IsNullable=false)]
    public partial class PozycjeSzczegolowe {
        
        private string p_33Field;
        
        private string p_34Field;
        
        private decimal p_35Field;
        
        private bool p_35FieldSpecified;
        
        private string p_36Field;
        
        private string p_37Field;
        
        private string p_38Field;
        
        private decimal p_39Field;
        
        private bool p_39FieldSpecified;
        
        private string p_40Field;
        
        private string p_41Field;
        
        private string p_42Field;
        
        private decimal p_43Field;
        
        private bool p_43FieldSpecified;
        
        private string p_44Field;
        
        private string p_45Field;
        
        private string p_46Field;
        
        private decimal p_47Field;
        
        private bool p_47FieldSpecified;
        
        private string p_48Field;
        
        private string p_49Field;
        
        private string p_50Field;
        
        private decimal p_51Field;
        
        private bool p_51FieldSpecified;
        
        private string p_52Field;
        
        private string p_53Field;
        
        private string p_54Field;
        
        private decimal p_55Field;
        
        private bool p_55FieldSpecified;
        
        private string p_56Field;
        
        private string p_57Field;
        
        private string p_58Field;
        
        private decimal p_59Field;
        
        private bool p_59FieldSpecified;
        
        private string p_60Field;
        
        private string p_61Field;
        
        private string p_62Field;
        
        private decimal p_63Field;
        
        private bool p_63FieldSpecified;
        
        private string p_64Field;
        
        private System.DateTime p_114Field;
        
        private System.DateTime p_115Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }
        
        public decimal P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified {
            get {
                return this.p_35FieldSpecified;
            }
            set {
                this.p_35FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }
        
        public decimal P_39 {
            get {
                return this.p_39Field;
            }
            set {
                this.p_39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified {
            get {
                return this.p_39FieldSpecified;
            }
            set {
                this.p_39FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }
        
        public decimal P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified {
            get {
                return this.p_43FieldSpecified;
            }
            set {
                this.p_43FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }
        
        public decimal P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified {
            get {
                return this.p_47FieldSpecified;
            }
            set {
                this.p_47FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_48 {
            get {
                return this.p_48Field;
            }
            set {
                this.p_48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }
        
        public decimal P_51 {
            get {
                return this.p_51Field;
            }
            set {
                this.p_51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_51Specified {
            get {
                return this.p_51FieldSpecified;
            }
            set {
                this.p_51FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_52 {
            get {
                return this.p_52Field;
            }
            set {
                this.p_52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_54 {
            get {
                return this.p_54Field;
            }
            set {
                this.p_54Field = value;
            }
        }
        
        public decimal P_55 {
            get {
                return this.p_55Field;
            }
            set {
                this.p_55Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_55Specified {
            get {
                return this.p_55FieldSpecified;
            }
            set {
                this.p_55FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_56 {
            get {
                return this.p_56Field;
            }
            set {
                this.p_56Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_57 {
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_58 {
            get {
                return this.p_58Field;
            }
            set {
                this.p_58Field = value;
            }
        }
        
        public decimal P_59 {
            get {
                return this.p_59Field;
            }
            set {
                this.p_59Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_59Specified {
            get {
                return this.p_59FieldSpecified;
            }
            set {
                this.p_59FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_60 {
            get {
                return this.p_60Field;
            }
            set {
                this.p_60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_61 {
            get {
                return this.p_61Field;
            }
            set {
                this.p_61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }
        
        public decimal P_63 {
            get {
                return this.p_63Field;
            }
            set {
                this.p_63Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified {
            get {
                return this.p_63FieldSpecified;
            }
            set {
                this.p_63FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_64 {
            get {
                return this.p_64Field;
            }
            set {
                this.p_64Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_114 {
            get {
                return this.p_114Field;
            }
            set {
                this.p_114Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_115 {
            get {
                return this.p_115Field;
            }
            set {
                this.p_115Field = value;
            }
        }
    }
}

#pragma warning restore 1591
