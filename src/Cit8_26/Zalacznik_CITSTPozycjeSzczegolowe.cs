namespace eDeklaracje.TaxDeclarationForms.Cit8_26 {

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/06/05/eD/CITSTZ/")]
    public partial class Zalacznik_CITSTPozycjeSzczegolowe {
        
        private sbyte p_6Field;

        private bool p_6FieldSpecified;

        private sbyte p_9Field;
        
        private string p_22Field;
        
        private Zalacznik_CITSTPozycjeSzczegoloweP_E[] p_EField;
        
        private System.DateTime p_169Field;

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

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("P_E")]
        public Zalacznik_CITSTPozycjeSzczegoloweP_E[] P_E {
            get {
                return this.p_EField;
            }
            set {
                this.p_EField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_169 {
            get {
                return this.p_169Field;
            }
            set {
                this.p_169Field = value;
            }
        }
    }

}
