namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/", AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT_KW", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/", IsNullable=false)]
    public partial class Zalacznik_CIT_KW {
        
        private TNaglowek_CIT_KW naglowekField;
        
        private Zalacznik_CIT_KWPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT_KW Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CIT_KWPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/", AnonymousType=true)]
    public partial class Zalacznik_CIT_KWPozycjeSzczegolowe {
        
        private sbyte p_8Field;
        
        private sbyte p_9Field;
        
        private sbyte p_10Field;
        
        private sbyte p_11Field;
        
        private string p_12Field;
        
        private string p_13Field;
        
        private string p_14Field;
        
        private string p_15Field;
        
        private Zalacznik_CIT_KWPozycjeSzczegoloweP_B[] p_BField;
        
        private sbyte p_18Field;
        
        private bool p_18FieldSpecified;
        
        private string p_19Field;
        
        private string p_20Field;
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string p_54Field;
        
        private Zalacznik_CIT_KWPozycjeSzczegoloweP_F[] p_FField;
        
        private decimal p_48Field;
        
        private bool p_48FieldSpecified;
        
        private decimal p_49Field;
        
        private bool p_49FieldSpecified;
        
        private decimal p_50Field;
        
        private bool p_50FieldSpecified;
        
        private decimal p_51Field;
        
        private bool p_51FieldSpecified;
        
        private decimal p_52Field;
        
        private bool p_52FieldSpecified;
        
        private decimal p_53Field;
        
        private bool p_53FieldSpecified;
        
        private string p_57Field;
        
        public sbyte P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        public sbyte P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        public sbyte P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        public sbyte P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        public string P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Zalacznik_CIT_KWPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        public sbyte P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified {
            get {
                return this.p_18FieldSpecified;
            }
            set {
                this.p_18FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }
        
        public string P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_21", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_22", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_23", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_24", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_25", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_26", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_27", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_28", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_29", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_30", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_31", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_32", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_33", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_34", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_35", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_36", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_37", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_38", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_39", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_40", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_41", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_42", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_43", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_44", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_45", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_46", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_47", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_F")]
        public Zalacznik_CIT_KWPozycjeSzczegoloweP_F[] P_F {
            get {
                return this.p_FField;
            }
            set {
                this.p_FField = value;
            }
        }
        
        public decimal P_48 {
            get {
                return this.p_48Field;
            }
            set {
                this.p_48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_48Specified {
            get {
                return this.p_48FieldSpecified;
            }
            set {
                this.p_48FieldSpecified = value;
            }
        }
        
        public decimal P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_49Specified {
            get {
                return this.p_49FieldSpecified;
            }
            set {
                this.p_49FieldSpecified = value;
            }
        }
        
        public decimal P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_50Specified {
            get {
                return this.p_50FieldSpecified;
            }
            set {
                this.p_50FieldSpecified = value;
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
        
        public decimal P_52 {
            get {
                return this.p_52Field;
            }
            set {
                this.p_52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_52Specified {
            get {
                return this.p_52FieldSpecified;
            }
            set {
                this.p_52FieldSpecified = value;
            }
        }
        
        public decimal P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_53Specified {
            get {
                return this.p_53FieldSpecified;
            }
            set {
                this.p_53FieldSpecified = value;
            }
        }
        
        public string P_57 {
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/", AnonymousType=true)]
    public partial class Zalacznik_CIT_KWPozycjeSzczegoloweP_B {
        
        private string p_B16Field;
        
        private string p_B17Field;
        
        private string typField;
        
        public Zalacznik_CIT_KWPozycjeSzczegoloweP_B() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B16 {
            get {
                return this.p_B16Field;
            }
            set {
                this.p_B16Field = value;
            }
        }
        
        public string P_B17 {
            get {
                return this.p_B17Field;
            }
            set {
                this.p_B17Field = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/", AnonymousType=true)]
    public partial class Zalacznik_CIT_KWPozycjeSzczegoloweP_F {
        
        private string p_F55Field;
        
        private System.DateTime p_F56Field;
        
        private string typField;
        
        public Zalacznik_CIT_KWPozycjeSzczegoloweP_F() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_F55 {
            get {
                return this.p_F55Field;
            }
            set {
                this.p_F55Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_F56 {
            get {
                return this.p_F56Field;
            }
            set {
                this.p_F56Field = value;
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
