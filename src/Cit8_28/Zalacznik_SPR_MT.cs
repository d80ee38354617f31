namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/", IsNullable=false)]
    public class Zalacznik_SPR_MT {

        /// <remarks/>
        public TNaglowek_SPR_MT Naglowek { get; set; }
        /// <remarks/>
        public Zalacznik_SPR_MTPodmiot1 Podmiot1 { get; set; }
        /// <remarks/>
        public Zalacznik_SPR_MTPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/11/30/eD/SPRMT/")]
    public class Zalacznik_SPR_MTPodmiot1 : TPodmiotDowolnyBezAdresu2 {
        private string rolaField;

        /// <remarks/>
        public Zalacznik_SPR_MTPodmiot1() {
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
}
