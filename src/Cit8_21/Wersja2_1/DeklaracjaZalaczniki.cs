namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja2_1
{
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class DeklaracjaZalaczniki
    {
        private Zalacznik_CIT8_O zalacznik_CIT8_OField;

        private Zalacznik_CITD[] zalacznik_CITDField;

        private Zalacznik_SSER zalacznik_SSERField;

        private Zalacznik_CITST zalacznik_CITSTField;

        private Zalacznik_ORDZU zalacznik_ORDZUField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-8_O")]
        public Zalacznik_CIT8_O Zalacznik_CIT8_O
        {
            get
            {
                return this.zalacznik_CIT8_OField;
            }
            set
            {
                this.zalacznik_CIT8_OField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-D")]
        public Zalacznik_CITD[] Zalacznik_CITD
        {
            get
            {
                return this.zalacznik_CITDField;
            }
            set
            {
                this.zalacznik_CITDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R")]
        public Zalacznik_SSER Zalacznik_SSER
        {
            get
            {
                return this.zalacznik_SSERField;
            }
            set
            {
                this.zalacznik_SSERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-ST")]
        public Zalacznik_CITST Zalacznik_CITST
        {
            get
            {
                return this.zalacznik_CITSTField;
            }
            set
            {
                this.zalacznik_CITSTField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU")]
        public Zalacznik_ORDZU Zalacznik_ORDZU
        {
            get
            {
                return this.zalacznik_ORDZUField;
            }
            set
            {
                this.zalacznik_ORDZUField = value;
            }
        }
    }
}
