namespace eDeklaracje.TaxDeclarationForms.Cit8_25 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/09/12/4401/")]
    public partial class DeklaracjaZalaczniki {
        
        private Zalacznik_CITST zalacznik_CITSTField;
        
        private Zalacznik_SSER zalacznik_SSERField;
        
        private Zalacznik_CIT8_O zalacznik_CIT8_OField;
        
        private Zalacznik_CIT_BR zalacznik_CIT_BRField;
        
        private Zalacznik_CITD[] zalacznik_CITDField;
        
        private Zalacznik_SPR_MT[] zalacznik_SPR_MTField;
        
        private Zalacznik_CIT_TP zalacznik_CIT_TPField;
        
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/01/10/eD/CITSTZ/")]
        public Zalacznik_CITST Zalacznik_CITST {
            get {
                return this.zalacznik_CITSTField;
            }
            set {
                this.zalacznik_CITSTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/09/11/eD/SSER/")]
        public Zalacznik_SSER Zalacznik_SSER {
            get {
                return this.zalacznik_SSERField;
            }
            set {
                this.zalacznik_SSERField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CIT8O/")]
        public Zalacznik_CIT8_O Zalacznik_CIT8_O {
            get {
                return this.zalacznik_CIT8_OField;
            }
            set {
                this.zalacznik_CIT8_OField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITBR/")]
        public Zalacznik_CIT_BR Zalacznik_CIT_BR {
            get {
                return this.zalacznik_CIT_BRField;
            }
            set {
                this.zalacznik_CIT_BRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITD/")]
        public Zalacznik_CITD[] Zalacznik_CITD {
            get {
                return this.zalacznik_CITDField;
            }
            set {
                this.zalacznik_CITDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SPR_MT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
        public Zalacznik_SPR_MT[] Zalacznik_SPR_MT {
            get {
                return this.zalacznik_SPR_MTField;
            }
            set {
                this.zalacznik_SPR_MTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITTP/")]
        public Zalacznik_CIT_TP Zalacznik_CIT_TP {
            get {
                return this.zalacznik_CIT_TPField;
            }
            set {
                this.zalacznik_CIT_TPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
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
