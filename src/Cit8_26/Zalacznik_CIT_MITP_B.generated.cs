namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/07/09/eD/CITMIT/")]
    public partial class Zalacznik_CIT_MITP_B {
        
        private string p_B8Field;
        
        private string p_B9Field;
        
        private sbyte p_B10Field;
        
        private bool p_B10FieldSpecified;
        
        private string p_B11Field;
        
        private string p_B12Field;
        
        private string p_B13Field;
        
        private string p_B14Field;
        
        private string p_B15Field;
        
        private string p_B16Field;
        
        private string p_B17Field;
        
        private string p_B18Field;
        
        private string p_B19Field;
        
        private string p_B20Field;
        
        private string p_B21Field;
        
        private string p_B22Field;
        
        private string p_B23Field;
        
        private string p_B24Field;
        
        private string p_B25Field;
        
        private string p_B26Field;
        
        private string p_B27Field;
        
        private string p_B28Field;
        
        private string p_B29Field;
        
        private string p_B30Field;
        
        private string p_B31Field;
        
        private string p_B32Field;
        
        private string p_B33Field;
        
        private string p_B34Field;
        
        private string typField;
        
        public Zalacznik_CIT_MITP_B() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B8 {
            get {
                return this.p_B8Field;
            }
            set {
                this.p_B8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B9 {
            get {
                return this.p_B9Field;
            }
            set {
                this.p_B9Field = value;
            }
        }
        
        public sbyte P_B10 {
            get {
                return this.p_B10Field;
            }
            set {
                this.p_B10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_B10Specified {
            get {
                return this.p_B10FieldSpecified;
            }
            set {
                this.p_B10FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B11 {
            get {
                return this.p_B11Field;
            }
            set {
                this.p_B11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B12 {
            get {
                return this.p_B12Field;
            }
            set {
                this.p_B12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B13 {
            get {
                return this.p_B13Field;
            }
            set {
                this.p_B13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B14 {
            get {
                return this.p_B14Field;
            }
            set {
                this.p_B14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B15 {
            get {
                return this.p_B15Field;
            }
            set {
                this.p_B15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B16 {
            get {
                return this.p_B16Field;
            }
            set {
                this.p_B16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B17 {
            get {
                return this.p_B17Field;
            }
            set {
                this.p_B17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B18 {
            get {
                return this.p_B18Field;
            }
            set {
                this.p_B18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B19 {
            get {
                return this.p_B19Field;
            }
            set {
                this.p_B19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B20 {
            get {
                return this.p_B20Field;
            }
            set {
                this.p_B20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B21 {
            get {
                return this.p_B21Field;
            }
            set {
                this.p_B21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B22 {
            get {
                return this.p_B22Field;
            }
            set {
                this.p_B22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B23 {
            get {
                return this.p_B23Field;
            }
            set {
                this.p_B23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B24 {
            get {
                return this.p_B24Field;
            }
            set {
                this.p_B24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B25 {
            get {
                return this.p_B25Field;
            }
            set {
                this.p_B25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B26 {
            get {
                return this.p_B26Field;
            }
            set {
                this.p_B26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B27 {
            get {
                return this.p_B27Field;
            }
            set {
                this.p_B27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B28 {
            get {
                return this.p_B28Field;
            }
            set {
                this.p_B28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B29 {
            get {
                return this.p_B29Field;
            }
            set {
                this.p_B29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B30 {
            get {
                return this.p_B30Field;
            }
            set {
                this.p_B30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B31 {
            get {
                return this.p_B31Field;
            }
            set {
                this.p_B31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B32 {
            get {
                return this.p_B32Field;
            }
            set {
                this.p_B32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B33 {
            get {
                return this.p_B33Field;
            }
            set {
                this.p_B33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_B34 {
            get {
                return this.p_B34Field;
            }
            set {
                this.p_B34Field = value;
            }
        }
        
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
}
