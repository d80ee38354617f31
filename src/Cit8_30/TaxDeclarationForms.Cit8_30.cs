namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWZ/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWZ/", IsNullable=false)]
    public class Zalacznik_CIT_WZ {
        
        private TNaglowek_CIT_WZ naglowekField;
        
        private Zalacznik_CIT_WZPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT_WZ Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CIT_WZPozycjeSzczegolowe PozycjeSzczegolowe {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegolowe {
        
        private Zalacznik_CIT_WZPozycjeSzczegoloweP_B[] p_BField;
        
        private decimal p_14Field;
        
        private bool p_14FieldSpecified;
        
        private Zalacznik_CIT_WZPozycjeSzczegoloweP_C[] p_CField;
        
        private decimal p_21Field;
        
        private bool p_21FieldSpecified;
        
        private Zalacznik_CIT_WZPozycjeSzczegoloweP_D[] p_DField;
        
        private decimal p_30Field;
        
        private bool p_30FieldSpecified;
        
        private Zalacznik_CIT_WZPozycjeSzczegoloweP_E[] p_EField;
        
        private decimal p_39Field;
        
        private bool p_39FieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        public decimal P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified {
            get {
                return this.p_14FieldSpecified;
            }
            set {
                this.p_14FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_C")]
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_C[] P_C {
            get {
                return this.p_CField;
            }
            set {
                this.p_CField = value;
            }
        }
        
        public decimal P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified {
            get {
                return this.p_21FieldSpecified;
            }
            set {
                this.p_21FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_D[] P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }
        
        public decimal P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified {
            get {
                return this.p_30FieldSpecified;
            }
            set {
                this.p_30FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_E[] P_E {
            get {
                return this.p_EField;
            }
            set {
                this.p_EField = value;
            }
        }
        
        public decimal P_39 {
            get {
                return this.p_39Field;
            }
            set {
                this.p_39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified {
            get {
                return this.p_39FieldSpecified;
            }
            set {
                this.p_39FieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegoloweP_B {
        
        private string p_B8Field;
        
        private string p_B9Field;
        
        private string p_B10Field;
        
        private System.DateTime p_B11Field;
        
        private System.DateTime p_B12Field;
        
        private decimal p_B13Field;
        
        private string typField;
        
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_B() {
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
        
        public string P_B9 {
            get {
                return this.p_B9Field;
            }
            set {
                this.p_B9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_B10 {
            get {
                return this.p_B10Field;
            }
            set {
                this.p_B10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_B11 {
            get {
                return this.p_B11Field;
            }
            set {
                this.p_B11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_B12 {
            get {
                return this.p_B12Field;
            }
            set {
                this.p_B12Field = value;
            }
        }
        
        public decimal P_B13 {
            get {
                return this.p_B13Field;
            }
            set {
                this.p_B13Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegoloweP_C {
        
        private string p_C15Field;
        
        private string p_C16Field;
        
        private string p_C17Field;
        
        private System.DateTime p_C18Field;
        
        private System.DateTime p_C19Field;
        
        private decimal p_C20Field;
        
        private string typField;
        
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_C() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C15 {
            get {
                return this.p_C15Field;
            }
            set {
                this.p_C15Field = value;
            }
        }
        
        public string P_C16 {
            get {
                return this.p_C16Field;
            }
            set {
                this.p_C16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_C17 {
            get {
                return this.p_C17Field;
            }
            set {
                this.p_C17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C18 {
            get {
                return this.p_C18Field;
            }
            set {
                this.p_C18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_C19 {
            get {
                return this.p_C19Field;
            }
            set {
                this.p_C19Field = value;
            }
        }
        
        public decimal P_C20 {
            get {
                return this.p_C20Field;
            }
            set {
                this.p_C20Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegoloweP_D {
        
        private string p_D22Field;
        
        private string p_D23Field;
        
        private string p_D24Field;
        
        private System.DateTime p_D25Field;
        
        private System.DateTime p_D26Field;
        
        private System.DateTime p_D27Field;
        
        private decimal p_D28Field;
        
        private bool p_D28FieldSpecified;
        
        private decimal p_D29Field;
        
        private bool p_D29FieldSpecified;
        
        private string typField;
        
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_D() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D22 {
            get {
                return this.p_D22Field;
            }
            set {
                this.p_D22Field = value;
            }
        }
        
        public string P_D23 {
            get {
                return this.p_D23Field;
            }
            set {
                this.p_D23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D24 {
            get {
                return this.p_D24Field;
            }
            set {
                this.p_D24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D25 {
            get {
                return this.p_D25Field;
            }
            set {
                this.p_D25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D26 {
            get {
                return this.p_D26Field;
            }
            set {
                this.p_D26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_D27 {
            get {
                return this.p_D27Field;
            }
            set {
                this.p_D27Field = value;
            }
        }
        
        public decimal P_D28 {
            get {
                return this.p_D28Field;
            }
            set {
                this.p_D28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D28Specified {
            get {
                return this.p_D28FieldSpecified;
            }
            set {
                this.p_D28FieldSpecified = value;
            }
        }
        
        public decimal P_D29 {
            get {
                return this.p_D29Field;
            }
            set {
                this.p_D29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D29Specified {
            get {
                return this.p_D29FieldSpecified;
            }
            set {
                this.p_D29FieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWZ/")]
    public class Zalacznik_CIT_WZPozycjeSzczegoloweP_E {
        
        private string p_E31Field;
        
        private string p_E32Field;
        
        private string p_E33Field;
        
        private System.DateTime p_E34Field;
        
        private System.DateTime p_E35Field;
        
        private System.DateTime p_E36Field;
        
        private decimal p_E37Field;
        
        private bool p_E37FieldSpecified;
        
        private decimal p_E38Field;
        
        private bool p_E38FieldSpecified;
        
        private string typField;
        
        public Zalacznik_CIT_WZPozycjeSzczegoloweP_E() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E31 {
            get {
                return this.p_E31Field;
            }
            set {
                this.p_E31Field = value;
            }
        }
        
        public string P_E32 {
            get {
                return this.p_E32Field;
            }
            set {
                this.p_E32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_E33 {
            get {
                return this.p_E33Field;
            }
            set {
                this.p_E33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_E34 {
            get {
                return this.p_E34Field;
            }
            set {
                this.p_E34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_E35 {
            get {
                return this.p_E35Field;
            }
            set {
                this.p_E35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_E36 {
            get {
                return this.p_E36Field;
            }
            set {
                this.p_E36Field = value;
            }
        }
        
        public decimal P_E37 {
            get {
                return this.p_E37Field;
            }
            set {
                this.p_E37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E37Specified {
            get {
                return this.p_E37FieldSpecified;
            }
            set {
                this.p_E37FieldSpecified = value;
            }
        }
        
        public decimal P_E38 {
            get {
                return this.p_E38Field;
            }
            set {
                this.p_E38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_E38Specified {
            get {
                return this.p_E38FieldSpecified;
            }
            set {
                this.p_E38FieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITIP/")]
    public class Zalacznik_CIT_IPPozycjeSzczegolowe {
        
        private decimal p_8Field;
        
        private bool p_8FieldSpecified;
        
        private decimal p_9Field;
        
        private bool p_9FieldSpecified;
        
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
        
        private sbyte p_17Field;
        
        private bool p_17FieldSpecified;
        
        private decimal p_18Field;
        
        private decimal p_19Field;
        
        private decimal p_20Field;
        
        private decimal p_21Field;
        
        private decimal p_22Field;
        
        private decimal p_23Field;
        
        private decimal p_24Field;
        
        private decimal p_25Field;
        
        private bool p_25FieldSpecified;
        
        private decimal p_26Field;
        
        private bool p_26FieldSpecified;
        
        private decimal p_26AField;
        
        private bool p_26AFieldSpecified;
        
        private decimal p_27Field;
        
        private bool p_27FieldSpecified;
        
        private decimal p_28Field;
        
        private bool p_28FieldSpecified;
        
        private decimal p_29Field;
        
        private bool p_29FieldSpecified;
        
        private decimal p_30Field;
        
        private bool p_30FieldSpecified;
        
        private decimal p_31Field;
        
        private bool p_31FieldSpecified;
        
        private decimal p_32Field;
        
        private bool p_32FieldSpecified;
        
        private decimal p_33Field;
        
        private bool p_33FieldSpecified;
        
        private decimal p_33AField;
        
        private bool p_33AFieldSpecified;
        
        private decimal p_34Field;
        
        private bool p_34FieldSpecified;
        
        private string p_35Field;
        
        private decimal p_36Field;
        
        private string p_37Field;
        
        private string p_38Field;
        
        private string p_39Field;
        
        private string p_40Field;
        
        private Zalacznik_CIT_IPPozycjeSzczegoloweP_G[] p_GField;
        
        public decimal P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8Specified {
            get {
                return this.p_8FieldSpecified;
            }
            set {
                this.p_8FieldSpecified = value;
            }
        }
        
        public decimal P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_9Specified {
            get {
                return this.p_9FieldSpecified;
            }
            set {
                this.p_9FieldSpecified = value;
            }
        }
        
        public decimal P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10Specified {
            get {
                return this.p_10FieldSpecified;
            }
            set {
                this.p_10FieldSpecified = value;
            }
        }
        
        public decimal P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified {
            get {
                return this.p_11FieldSpecified;
            }
            set {
                this.p_11FieldSpecified = value;
            }
        }
        
        public decimal P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified {
            get {
                return this.p_12FieldSpecified;
            }
            set {
                this.p_12FieldSpecified = value;
            }
        }
        
        public decimal P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified {
            get {
                return this.p_13FieldSpecified;
            }
            set {
                this.p_13FieldSpecified = value;
            }
        }
        
        public decimal P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified {
            get {
                return this.p_14FieldSpecified;
            }
            set {
                this.p_14FieldSpecified = value;
            }
        }
        
        public decimal P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified {
            get {
                return this.p_15FieldSpecified;
            }
            set {
                this.p_15FieldSpecified = value;
            }
        }
        
        public decimal P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified {
            get {
                return this.p_16FieldSpecified;
            }
            set {
                this.p_16FieldSpecified = value;
            }
        }
        
        public sbyte P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified {
            get {
                return this.p_17FieldSpecified;
            }
            set {
                this.p_17FieldSpecified = value;
            }
        }
        
        public decimal P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        public decimal P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }
        
        public decimal P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }
        
        public decimal P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }
        
        public decimal P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }
        
        public decimal P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        public decimal P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
            }
        }
        
        public decimal P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_25Specified {
            get {
                return this.p_25FieldSpecified;
            }
            set {
                this.p_25FieldSpecified = value;
            }
        }
        
        public decimal P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified {
            get {
                return this.p_26FieldSpecified;
            }
            set {
                this.p_26FieldSpecified = value;
            }
        }
        
        public decimal P_26A {
            get {
                return this.p_26AField;
            }
            set {
                this.p_26AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26ASpecified {
            get {
                return this.p_26AFieldSpecified;
            }
            set {
                this.p_26AFieldSpecified = value;
            }
        }
        
        public decimal P_27 {
            get {
                return this.p_27Field;
            }
            set {
                this.p_27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified {
            get {
                return this.p_27FieldSpecified;
            }
            set {
                this.p_27FieldSpecified = value;
            }
        }
        
        public decimal P_28 {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified {
            get {
                return this.p_28FieldSpecified;
            }
            set {
                this.p_28FieldSpecified = value;
            }
        }
        
        public decimal P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified {
            get {
                return this.p_29FieldSpecified;
            }
            set {
                this.p_29FieldSpecified = value;
            }
        }
        
        public decimal P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified {
            get {
                return this.p_30FieldSpecified;
            }
            set {
                this.p_30FieldSpecified = value;
            }
        }
        
        public decimal P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_31Specified {
            get {
                return this.p_31FieldSpecified;
            }
            set {
                this.p_31FieldSpecified = value;
            }
        }
        
        public decimal P_32 {
            get {
                return this.p_32Field;
            }
            set {
                this.p_32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_32Specified {
            get {
                return this.p_32FieldSpecified;
            }
            set {
                this.p_32FieldSpecified = value;
            }
        }
        
        public decimal P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified {
            get {
                return this.p_33FieldSpecified;
            }
            set {
                this.p_33FieldSpecified = value;
            }
        }
        
        public decimal P_33A {
            get {
                return this.p_33AField;
            }
            set {
                this.p_33AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33ASpecified {
            get {
                return this.p_33AFieldSpecified;
            }
            set {
                this.p_33AFieldSpecified = value;
            }
        }
        
        public decimal P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified {
            get {
                return this.p_34FieldSpecified;
            }
            set {
                this.p_34FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }
        
        public decimal P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_39 {
            get {
                return this.p_39Field;
            }
            set {
                this.p_39Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_G")]
        public Zalacznik_CIT_IPPozycjeSzczegoloweP_G[] P_G {
            get {
                return this.p_GField;
            }
            set {
                this.p_GField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITIP/")]
    public class Zalacznik_CIT_IPPozycjeSzczegoloweP_G {
        
        private string p_G41Field;

        private System.DateTime p_G42Field;

        private string p_G43Field;

        private decimal p_G44Field;
        
        private string typField;
        
        public Zalacznik_CIT_IPPozycjeSzczegoloweP_G() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_G41 {
            get {
                return this.p_G41Field;
            }
            set {
                this.p_G41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_G42 {
            get {
                return this.p_G42Field;
            }
            set {
                this.p_G42Field = value;
            }
        }
        
        public string P_G43 {
            get {
                return this.p_G43Field;
            }
            set {
                this.p_G43Field = value;
            }
        }
        
        public decimal P_G44 {
            get {
                return this.p_G44Field;
            }
            set {
                this.p_G44Field = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITKW/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITKW/", IsNullable=false)]
    public class Zalacznik_CIT_KW {
        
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
}
