namespace eDeklaracje.TaxDeclarationForms.Cit8_25 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITBR/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Zalacznik_CIT_BRPozycjeSzczegolowe {
        
        private sbyte p_6Field;
        
        private bool p_6FieldSpecified;
        
        private sbyte p_9Field;
        
        private decimal p_10Field;
        
        private bool p_10FieldSpecified;
        
        private decimal p_11Field;
        
        private bool p_11FieldSpecified;
        
        private decimal p_12Field;
        
        private bool p_12FieldSpecified;
        
        private decimal p_13Field;
        
        private bool p_13FieldSpecified;
        
        private decimal p_14Field;
        
        private bool p_14FieldSpecified;
        
        private decimal p_15Field;
        
        private bool p_15FieldSpecified;
        
        private decimal p_16Field;
        
        private bool p_16FieldSpecified;
        
        private decimal p_17Field;
        
        private bool p_17FieldSpecified;
        
        private decimal p_18Field;
        
        private bool p_18FieldSpecified;
        
        private decimal p_19Field;
        
        private bool p_19FieldSpecified;
        
        private decimal p_20Field;
        
        private decimal p_21Field;
        
        private bool p_21FieldSpecified;
        
        private decimal p_22Field;
        
        private decimal p_23Field;
        
        private bool p_23FieldSpecified;
        
        private decimal p_24Field;
        
        private bool p_24FieldSpecified;
        
        private decimal p_25Field;
        
        private bool p_25FieldSpecified;
        
        private sbyte p_26Field;
        
        private sbyte p_27Field;
        
        private sbyte p_28Field;
        
        private bool p_28FieldSpecified;
        
        private sbyte p_29Field;
        
        private bool p_29FieldSpecified;
        
        private sbyte p_30Field;
        
        private bool p_30FieldSpecified;
        
        private Zalacznik_CIT_BRPozycjeSzczegoloweP_D[] p_DField;
        
        /// <remarks/>
        public sbyte P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_6Specified {
            get {
                return this.p_6FieldSpecified;
            }
            set {
                this.p_6FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10Specified {
            get {
                return this.p_10FieldSpecified;
            }
            set {
                this.p_10FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified {
            get {
                return this.p_11FieldSpecified;
            }
            set {
                this.p_11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified {
            get {
                return this.p_12FieldSpecified;
            }
            set {
                this.p_12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified {
            get {
                return this.p_13FieldSpecified;
            }
            set {
                this.p_13FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified {
            get {
                return this.p_14FieldSpecified;
            }
            set {
                this.p_14FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified {
            get {
                return this.p_15FieldSpecified;
            }
            set {
                this.p_15FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified {
            get {
                return this.p_16FieldSpecified;
            }
            set {
                this.p_16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified {
            get {
                return this.p_17FieldSpecified;
            }
            set {
                this.p_17FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified {
            get {
                return this.p_18FieldSpecified;
            }
            set {
                this.p_18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified {
            get {
                return this.p_19FieldSpecified;
            }
            set {
                this.p_19FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified {
            get {
                return this.p_21FieldSpecified;
            }
            set {
                this.p_21FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified {
            get {
                return this.p_23FieldSpecified;
            }
            set {
                this.p_23FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified {
            get {
                return this.p_24FieldSpecified;
            }
            set {
                this.p_24FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_25Specified {
            get {
                return this.p_25FieldSpecified;
            }
            set {
                this.p_25FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_27 {
            get {
                return this.p_27Field;
            }
            set {
                this.p_27Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_28 {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified {
            get {
                return this.p_28FieldSpecified;
            }
            set {
                this.p_28FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified {
            get {
                return this.p_29FieldSpecified;
            }
            set {
                this.p_29FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified {
            get {
                return this.p_30FieldSpecified;
            }
            set {
                this.p_30FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CIT_BRPozycjeSzczegoloweP_D[] P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }
    }
            
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITBR/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Zalacznik_CIT_BRPozycjeSzczegoloweP_D {
        
        private string p_D31Field;
        
        private TKodKraju p_D32AField;
        
        private string p_D33Field;
        
        private string p_D34Field;
        
        private string p_D35Field;
        
        private string p_D36Field;
        
        private string p_D37Field;
        
        private string p_D38Field;
        
        private string p_D39Field;
        
        private string p_D40Field;
        
        private string p_D41Field;
        
        private string typField;
        
        public Zalacznik_CIT_BRPozycjeSzczegoloweP_D() {
            this.typField = "G";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D31 {
            get {
                return this.p_D31Field;
            }
            set {
                this.p_D31Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_D32A {
            get {
                return this.p_D32AField;
            }
            set {
                this.p_D32AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D33 {
            get {
                return this.p_D33Field;
            }
            set {
                this.p_D33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D34 {
            get {
                return this.p_D34Field;
            }
            set {
                this.p_D34Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D35 {
            get {
                return this.p_D35Field;
            }
            set {
                this.p_D35Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D36 {
            get {
                return this.p_D36Field;
            }
            set {
                this.p_D36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D37 {
            get {
                return this.p_D37Field;
            }
            set {
                this.p_D37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D38 {
            get {
                return this.p_D38Field;
            }
            set {
                this.p_D38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D39 {
            get {
                return this.p_D39Field;
            }
            set {
                this.p_D39Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D40 {
            get {
                return this.p_D40Field;
            }
            set {
                this.p_D40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D41 {
            get {
                return this.p_D41Field;
            }
            set {
                this.p_D41Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITD/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITD/", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Zalacznik_CITD {
        
        private TNaglowek_CITD naglowekField;
        
        private Zalacznik_CITDPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_CITD Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_CITDPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
