namespace eDeklaracje.TaxDeclarationForms.Vat7_11 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class DeklaracjaZalaczniki {
        
        private Wniosek_VATZT wniosek_VATZTField;
        
        private Wniosek_VATZZ wniosek_VATZZField;
        
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Wniosek_VAT-ZT")]
        public Wniosek_VATZT Wniosek_VATZT {
            get {
                return this.wniosek_VATZTField;
            }
            set {
                this.wniosek_VATZTField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Wniosek_VAT-ZZ")]
        public Wniosek_VATZZ Wniosek_VATZZ {
            get {
                return this.wniosek_VATZZField;
            }
            set {
                this.wniosek_VATZZField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU")]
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
