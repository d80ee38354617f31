namespace eDeklaracje.TaxDeclarationForms.Cit8_29 {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2020/05/25/9441/")]
    public class DeklaracjaZalaczniki {
        
        private Zalacznik_CITST zalacznik_CITSTField;
        
        private Zalacznik_SSER zalacznik_SSERField;
        
        private Zalacznik_CIT8_O zalacznik_CIT8_OField;
        
        private Zalacznik_CIT_BR zalacznik_CIT_BRField;
        
        private Zalacznik_CITD[] zalacznik_CITDField;
        
        private Zalacznik_CIT_MIT zalacznik_CIT_MITField;
        
        private Zalacznik_CIT_NZI[] zalacznik_CIT_NZIField;
        
        private Zalacznik_CIT_8SP zalacznik_CIT_8SPField;
        
        private Zalacznik_CIT_8S zalacznik_CIT_8SField;
        
        private Zalacznik_CIT_WW zalacznik_CIT_WWField;
        
        private Zalacznik_CIT_PM[] zalacznik_CIT_PMField;
        
        private Zalacznik_CIT_IP zalacznik_CIT_IPField;
        
        private Zalacznik_CIT_WZ zalacznik_CIT_WZField;
        
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITSTZ/")]
        public Zalacznik_CITST Zalacznik_CITST {
            get {
                return this.zalacznik_CITSTField;
            }
            set {
                this.zalacznik_CITSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/SSER/")]
        public Zalacznik_SSER Zalacznik_SSER {
            get {
                return this.zalacznik_SSERField;
            }
            set {
                this.zalacznik_SSERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8O/")]
        public Zalacznik_CIT8_O Zalacznik_CIT8_O {
            get {
                return this.zalacznik_CIT8_OField;
            }
            set {
                this.zalacznik_CIT8_OField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITBR/")]
        public Zalacznik_CIT_BR Zalacznik_CIT_BR {
            get {
                return this.zalacznik_CIT_BRField;
            }
            set {
                this.zalacznik_CIT_BRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITD/")]
        public Zalacznik_CITD[] Zalacznik_CITD {
            get {
                return this.zalacznik_CITDField;
            }
            set {
                this.zalacznik_CITDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITMIT/")]
        public Zalacznik_CIT_MIT Zalacznik_CIT_MIT {
            get {
                return this.zalacznik_CIT_MITField;
            }
            set {
                this.zalacznik_CIT_MITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT_NZI", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITNZI/")]
        public Zalacznik_CIT_NZI[] Zalacznik_CIT_NZI {
            get {
                return this.zalacznik_CIT_NZIField;
            }
            set {
                this.zalacznik_CIT_NZIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8SP/")]
        public Zalacznik_CIT_8SP Zalacznik_CIT_8SP {
            get {
                return this.zalacznik_CIT_8SPField;
            }
            set {
                this.zalacznik_CIT_8SPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CIT8S/")]
        public Zalacznik_CIT_8S Zalacznik_CIT_8S {
            get {
                return this.zalacznik_CIT_8SField;
            }
            set {
                this.zalacznik_CIT_8SField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITWW/")]
        public Zalacznik_CIT_WW Zalacznik_CIT_WW {
            get {
                return this.zalacznik_CIT_WWField;
            }
            set {
                this.zalacznik_CIT_WWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT_PM", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITPM/")]
        public Zalacznik_CIT_PM[] Zalacznik_CIT_PM {
            get {
                return this.zalacznik_CIT_PMField;
            }
            set {
                this.zalacznik_CIT_PMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITIP/")]
        public Zalacznik_CIT_IP Zalacznik_CIT_IP {
            get {
                return this.zalacznik_CIT_IPField;
            }
            set {
                this.zalacznik_CIT_IPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/05/13/eD/CITWZ/")]
        public Zalacznik_CIT_WZ Zalacznik_CIT_WZ {
            get {
                return this.zalacznik_CIT_WZField;
            }
            set {
                this.zalacznik_CIT_WZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }
}
