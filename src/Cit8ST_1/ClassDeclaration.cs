using System;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public class TAdresPolski1 {
        
        private TKodKraju kodKrajuField;

        private string wojewodztwoField;

        private string powiatField;

        private string gminaField;

        private string ulicaField;

        private string nrDomuField;

        private string nrLokaluField;

        private string miejscowoscField;

        private string kodPocztowyField;
        
        public TAdresPolski1() {
            this.kodKrajuField = TKodKraju.PL;
        }
        
        /// <remarks/>
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public class TAdres1 {

        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski1))]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej1 {
        
        private string nIPField;

        private string pelnaNazwaField;
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PelnaNazwa {
            get {
                return this.pelnaNazwaField;
            }
            set {
                this.pelnaNazwaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public class TOsobaNiefizyczna2 {
        
        private TIdentyfikatorOsobyNiefizycznej1 osobaNiefizycznaField;

        private TOsobaNiefizyczna2AdresSiedziby adresSiedzibyField;
        
        /// <remarks/>
        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna {
            get {
                return this.osobaNiefizycznaField;
            }
            set {
                this.osobaNiefizycznaField = value;
            }
        }
        
        /// <remarks/>
        public TOsobaNiefizyczna2AdresSiedziby AdresSiedziby {
            get {
                return this.adresSiedzibyField;
            }
            set {
                this.adresSiedzibyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public class TOsobaNiefizyczna2AdresSiedziby : TAdres1 {
        
        private string rodzajAdresuField;
        
        public TOsobaNiefizyczna2AdresSiedziby() {
            this.rodzajAdresuField = "RAD";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajAdresu {
            get {
                return this.rodzajAdresuField;
            }
            set {
                this.rodzajAdresuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public class TNaglowekCelZlozenia {
        
        private string pozField;

        private sbyte valueField;
        
        public TNaglowekCelZlozenia() {
            this.pozField = "P_6";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string poz {
            get {
                return this.pozField;
            }
            set {
                this.pozField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public sbyte Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public class DeklaracjaPodmiot1 : TOsobaNiefizyczna2 {
        
        private string rolaField;
        
        public DeklaracjaPodmiot1() {
            this.rolaField = "Podatnik";
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public class DeklaracjaPozycjeSzczegolowe {
        
        private sbyte p_17Field;
        
        private DeklaracjaPozycjeSzczegoloweP_E[] p_EField;

        private string p_18Field;

        private string p_75Field;

        private System.DateTime p_76Field;
        
        private bool p_76FieldSpecified;
        
        /// <remarks/>
        public sbyte P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public DeklaracjaPozycjeSzczegoloweP_E[] P_E {
            get {
                return this.p_EField;
            }
            set {
                this.p_EField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_75 {
            get {
                return this.p_75Field;
            }
            set {
                this.p_75Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_76 {
            get {
                return this.p_76Field;
            }
            set {
                this.p_76Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_76Specified {
            get {
                return this.p_76FieldSpecified;
            }
            set {
                this.p_76FieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public class DeklaracjaPozycjeSzczegoloweP_E {
        
        private string p_EAField;

        private string p_EBField;

        private string p_ECField;

        private TKodGminy p_EDField;

        private string p_EEField;

        private string p_EFField;

        private string p_EGField;
        
        private string typField;
        
        public DeklaracjaPozycjeSzczegoloweP_E() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_EA {
            get {
                return this.p_EAField;
            }
            set {
                this.p_EAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_EB {
            get {
                return this.p_EBField;
            }
            set {
                this.p_EBField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_EC {
            get {
                return this.p_ECField;
            }
            set {
                this.p_ECField = value;
            }
        }
        
        /// <remarks/>
        public TKodGminy P_ED {
            get {
                return this.p_EDField;
            }
            set {
                this.p_EDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_EE {
            get {
                return this.p_EEField;
            }
            set {
                this.p_EEField = value;
            }
        }
        
        /// <remarks/>
        public string P_EF {
            get {
                return this.p_EFField;
            }
            set {
                this.p_EFField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_EG {
            get {
                return this.p_EGField;
            }
            set {
                this.p_EGField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public class DeklaracjaZalaczniki {
        
        private Zalacznik_CIT_A zalacznik_CIT_AField;
        
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/29/eD/CITA/")]
        public Zalacznik_CIT_A Zalacznik_CIT_A {
            get {
                return this.zalacznik_CIT_AField;
            }
            set {
                this.zalacznik_CIT_AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/29/eD/CITA/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/29/eD/CITA/", IsNullable=false)]
    public class Zalacznik_CIT_A {
        
        private TNaglowek_CIT_A naglowekField;
        
        private Zalacznik_CIT_AP_B[] pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_CIT_A Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("P_B", IsNullable=false)]
        public Zalacznik_CIT_AP_B[] PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/29/eD/CITA/")]
    public class Zalacznik_CIT_AP_B {
        
        private string p_B4Field;

        private string p_B5Field;

        private string p_B6Field;

        private System.DateTime p_B7Field;
        
        private bool p_B7FieldSpecified;
        
        private TKodKraju p_B8AField;

        private string p_B9Field;

        private string p_B10Field;

        private string p_B11Field;

        private string p_B12Field;

        private string p_B13Field;

        private string p_B14Field;

        private string p_B15Field;

        private string p_B16Field;
        
        private string typField;
        
        public Zalacznik_CIT_AP_B() {
            this.p_B8AField = TKodKraju.PL;
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B4 {
            get {
                return this.p_B4Field;
            }
            set {
                this.p_B4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B5 {
            get {
                return this.p_B5Field;
            }
            set {
                this.p_B5Field = value;
            }
        }
        
        /// <remarks/>
        public string P_B6 {
            get {
                return this.p_B6Field;
            }
            set {
                this.p_B6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_B7 {
            get {
                return this.p_B7Field;
            }
            set {
                this.p_B7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_B7Specified {
            get {
                return this.p_B7FieldSpecified;
            }
            set {
                this.p_B7FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_B8A {
            get {
                return this.p_B8AField;
            }
            set {
                this.p_B8AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B9 {
            get {
                return this.p_B9Field;
            }
            set {
                this.p_B9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B10 {
            get {
                return this.p_B10Field;
            }
            set {
                this.p_B10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B11 {
            get {
                return this.p_B11Field;
            }
            set {
                this.p_B11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B12 {
            get {
                return this.p_B12Field;
            }
            set {
                this.p_B12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B13 {
            get {
                return this.p_B13Field;
            }
            set {
                this.p_B13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B14 {
            get {
                return this.p_B14Field;
            }
            set {
                this.p_B14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B15 {
            get {
                return this.p_B15Field;
            }
            set {
                this.p_B15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B16 {
            get {
                return this.p_B16Field;
            }
            set {
                this.p_B16Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {
        
        private TNaglowek_ORDZU naglowekField;
        
        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_ORDZU Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {
        
        private string p_13Field;
        
        /// <remarks/>
        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
    }
}
