namespace eDeklaracje.TaxDeclarationForms.Ift2R_11 {
    using System;
    using System.Xml.Serialization;
    using TAdresZagranicznyKodKraju = eDeklaracje.TaxDeclarationForms.TKodKraju;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class DeklaracjaPodmiot1 {
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class TIdentyfikatorOsobyFizycznej2 {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType="token")]
        public string Nazwisko { get; set; }

        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class TIdentyfikatorOsobyNiefizycznej {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {
        [XmlElement("AdresPol", typeof(TAdresPolski1))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }

        [XmlAttribute]
        public string rodzajAdresu { get; set; } = "RAD";

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class TAdresPolski1 {
        [XmlElement(DataType="token")]
        public string Wojewodztwo { get; set; }

        [XmlElement(DataType="token")]
        public string Powiat { get; set; }

        [XmlElement(DataType="token")]
        public string Gmina { get; set; }

        [XmlElement(DataType="token")]
        public string Ulica { get; set; }

        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }

        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }

        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class TAdresZagraniczny {
        public TAdresZagranicznyKodKraju KodKraju { get; set; }

        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType="token")]
        public string Ulica { get; set; }

        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }

        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class DeklaracjaPodmiot2 {
        public DeklaracjaPodmiot2OsobaNieFizZagr OsobaNieFizZagr { get; set; }

        [XmlAttribute]
        public string rola { get; set; } = "Podatnik (Odbiorca Należności)";

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class TIdentyfikatorOsobyNiefizycznejZagranicznej {
        public string NIP { get; set; }

        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }

        [XmlElement(DataType="token")]
        public string SkroconaNazwa { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class DeklaracjaPozycjeSzczegolowe {
        [XmlElement("P_K")]
        public DeklaracjaPozycjeSzczegoloweP_K[] P_K { get; set; }

        [XmlElement("P_L")]
        public DeklaracjaPozycjeSzczegoloweP_L[] P_L { get; set; }

        [XmlElement("P_M")]
        public DeklaracjaPozycjeSzczegoloweP_M[] P_M { get; set; }

        [XmlElement("P_N")]
        public DeklaracjaPozycjeSzczegoloweP_N[] P_N { get; set; }

        [XmlElement("P_O")]
        public DeklaracjaPozycjeSzczegoloweP_O[] P_O { get; set; }

        [XmlElement(DataType="date")]
        public DateTime P_119 { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class TNaglowekCelZlozenia {
        [XmlText]
        public sbyte Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class TNaglowekOkresOd {
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }

    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public class TNaglowekOkresDo {
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public enum TKodFormularza {

        [XmlEnum("IFT-2/IFT-2R")]
        IFT2IFT2R,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "10-0E";

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }

    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagr : TIdentyfikatorOsobyNiefizycznejZagranicznej {
        private DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci dataRozpoczeciaDzialalnosciField;
        private DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji rodzajIdentyfikacjiField;
        private DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika numerIdentyfikacyjnyPodatnikaField;
        private DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania kodKrajuWydaniaField;

        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci DataRozpoczeciaDzialalnosci {
            get {
                return this.dataRozpoczeciaDzialalnosciField;
            }
            set {
                this.dataRozpoczeciaDzialalnosciField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji RodzajIdentyfikacji {
            get {
                return this.rodzajIdentyfikacjiField;
            }
            set {
                this.rodzajIdentyfikacjiField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika NumerIdentyfikacyjnyPodatnika {
            get {
                return this.numerIdentyfikacyjnyPodatnikaField;
            }
            set {
                this.numerIdentyfikacyjnyPodatnikaField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania KodKrajuWydania {
            get {
                return this.kodKrajuWydaniaField;
            }
            set {
                this.kodKrajuWydaniaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci {
        
        private string pozField;
        
        private System.DateTime valueField;
        
        public DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci() {
            this.pozField = "P_22";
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
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji {
        
        private string pozField;
        
        private sbyte valueField;
        
        public DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji() {
            this.pozField = "P_23";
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika {
        
        private string pozField;
        
        private string valueField;
        
        public DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika() {
            this.pozField = "P_24";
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
        public string Value {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania {
        
        private string pozField;
        
        private TAdresZagranicznyKodKraju valueField;
        
        public DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania() {
            this.pozField = "P_25";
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
        public TAdresZagranicznyKodKraju Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
