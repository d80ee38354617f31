namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {
        
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/26/5624/")]
        public partial class DeklaracjaZalaczniki {
            
            private Zalacznik_CITST zalacznik_CITSTField;
            
            private Zalacznik_SSER zalacznik_SSERField;
            
            private Zalacznik_CIT8_O zalacznik_CIT8_OField;
            
            private Zalacznik_CIT_BR zalacznik_CIT_BRField;
            
            private Zalacznik_CITD[] zalacznik_CITDField;
            
            private Zalacznik_SPR_MT[] zalacznik_SPR_MTField;
            
            private Zalacznik_CIT_MIT zalacznik_CIT_MITField;
            
            private Zalacznik_CIT_8SP zalacznik_CIT_8SPField;
            
            private Zalacznik_CIT_8S zalacznik_CIT_8SField;
            
            private Zalacznik_ORDZU zalacznik_ORDZUField;

            [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTZ/")]
            public Zalacznik_CITST Zalacznik_CITST {
                get {
                    return this.zalacznik_CITSTField;
                }
                set {
                    this.zalacznik_CITSTField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/09/11/eD/SSER/")]
            public Zalacznik_SSER Zalacznik_SSER {
                get {
                    return this.zalacznik_SSERField;
                }
                set {
                    this.zalacznik_SSERField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8O/")]
            public Zalacznik_CIT8_O Zalacznik_CIT8_O {
                get {
                    return this.zalacznik_CIT8_OField;
                }
                set {
                    this.zalacznik_CIT8_OField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CITBR/")]
            public Zalacznik_CIT_BR Zalacznik_CIT_BR {
                get {
                    return this.zalacznik_CIT_BRField;
                }
                set {
                    this.zalacznik_CIT_BRField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CITD/")]
            public Zalacznik_CITD[] Zalacznik_CITD {
                get {
                    return this.zalacznik_CITDField;
                }
                set {
                    this.zalacznik_CITDField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SPR_MT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SPRMT/")]
            public Zalacznik_SPR_MT[] Zalacznik_SPR_MT {
                get {
                    return this.zalacznik_SPR_MTField;
                }
                set {
                    this.zalacznik_SPR_MTField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CITMIT/")]
            public Zalacznik_CIT_MIT Zalacznik_CIT_MIT {
                get {
                    return this.zalacznik_CIT_MITField;
                }
                set {
                    this.zalacznik_CIT_MITField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8SP/")]
            public Zalacznik_CIT_8SP Zalacznik_CIT_8SP {
                get {
                    return this.zalacznik_CIT_8SPField;
                }
                set {
                    this.zalacznik_CIT_8SPField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CIT8S/")]
            public Zalacznik_CIT_8S Zalacznik_CIT_8S {
                get {
                    return this.zalacznik_CIT_8SField;
                }
                set {
                    this.zalacznik_CIT_8SField = value;
                }
            }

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
