using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_24 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/05/12/eD/CITBR/")]
    public class Zalacznik_CITBRPozycjeSzczegolowe {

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

        private decimal p_20Field;

        private bool p_20FieldSpecified;

        private sbyte p_21Field;

        private sbyte p_22Field;

        private sbyte p_23_1Field;

        private bool p_23_1FieldSpecified;

        private sbyte p_23_2Field;

        private bool p_23_2FieldSpecified;

        private sbyte p_23_3Field;

        private bool p_23_3FieldSpecified;

        private Zalacznik_CITBRPozycjeSzczegoloweP_D[] p_DField;

        public sbyte P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_6Specified {
            get {
                return this.p_6FieldSpecified;
            }
            set {
                this.p_6FieldSpecified = value;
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

        public decimal P_17 {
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified {
            get {
                return this.p_18FieldSpecified;
            }
            set {
                this.p_18FieldSpecified = value;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified {
            get {
                return this.p_20FieldSpecified;
            }
            set {
                this.p_20FieldSpecified = value;
            }
        }

        public sbyte P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }

        public sbyte P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }

        public sbyte P_23_1 {
            get {
                return this.p_23_1Field;
            }
            set {
                this.p_23_1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23_1Specified {
            get {
                return this.p_23_1FieldSpecified;
            }
            set {
                this.p_23_1FieldSpecified = value;
            }
        }

        public sbyte P_23_2 {
            get {
                return this.p_23_2Field;
            }
            set {
                this.p_23_2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23_2Specified {
            get {
                return this.p_23_2FieldSpecified;
            }
            set {
                this.p_23_2FieldSpecified = value;
            }
        }

        public sbyte P_23_3 {
            get {
                return this.p_23_3Field;
            }
            set {
                this.p_23_3Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23_3Specified {
            get {
                return this.p_23_3FieldSpecified;
            }
            set {
                this.p_23_3FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CITBRPozycjeSzczegoloweP_D[] P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/05/12/eD/CITBR/")]
    public class Zalacznik_CITBRPozycjeSzczegoloweP_D {

        private string p_D24Field;

        private TKodKraju p_D25AField;

        private string p_D26Field;

        private string p_D27Field;

        private string p_D28Field;

        private string p_D29Field;

        private string p_D30Field;

        private string p_D31Field;

        private string p_D32Field;

        private string p_D33Field;

        private string p_D34Field;

        private string typField;

        public Zalacznik_CITBRPozycjeSzczegoloweP_D() {
            this.typField = "G";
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

        public TKodKraju P_D25A {
            get {
                return this.p_D25AField;
            }
            set {
                this.p_D25AField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D26 {
            get {
                return this.p_D26Field;
            }
            set {
                this.p_D26Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D27 {
            get {
                return this.p_D27Field;
            }
            set {
                this.p_D27Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D28 {
            get {
                return this.p_D28Field;
            }
            set {
                this.p_D28Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D29 {
            get {
                return this.p_D29Field;
            }
            set {
                this.p_D29Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D30 {
            get {
                return this.p_D30Field;
            }
            set {
                this.p_D30Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D31 {
            get {
                return this.p_D31Field;
            }
            set {
                this.p_D31Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D32 {
            get {
                return this.p_D32Field;
            }
            set {
                this.p_D32Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D33 {
            get {
                return this.p_D33Field;
            }
            set {
                this.p_D33Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D34 {
            get {
                return this.p_D34Field;
            }
            set {
                this.p_D34Field = value;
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
