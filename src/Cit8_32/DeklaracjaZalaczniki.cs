namespace eDeklaracje.TaxDeclarationForms.Cit8_32 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public class DeklaracjaZalaczniki {
        
        private Zalacznik_CIT_M zalacznik_CIT_MField;

        private Zalacznik_CIT_PD zalacznik_CIT_PDField;

        private Zalacznik_SSER zalacznik_SSERField;

        private Zalacznik_CIT8_O zalacznik_CIT8_OField;

        private Zalacznik_CIT_KW zalacznik_CIT_KWField;

        private Zalacznik_CIT_BR zalacznik_CIT_BRField;

        private Zalacznik_CITD[] zalacznik_CITDField;

        private Zalacznik_CIT_MIT zalacznik_CIT_MITField;

        private Zalacznik_CIT_NZI[] zalacznik_CIT_NZIField;

        private Zalacznik_CIT_8SP zalacznik_CIT_8SPField;

        private Zalacznik_CIT_8S zalacznik_CIT_8SField;

        private Zalacznik_CIT_WW zalacznik_CIT_WWField;

        private Zalacznik_CIT_PM[] zalacznik_CIT_PMField;

        private Zalacznik_CIT_IP zalacznik_CIT_IPField;

        private Zalacznik_CIT_WZ zalacznik_CIT_WZField;

        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITM/")]
        public Zalacznik_CIT_M Zalacznik_CIT_M {
            get {
                return this.zalacznik_CIT_MField;
            }
            set {
                this.zalacznik_CIT_MField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPD/")]
        public Zalacznik_CIT_PD Zalacznik_CIT_PD {
            get {
                return this.zalacznik_CIT_PDField;
            }
            set {
                this.zalacznik_CIT_PDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSER/")]
        public Zalacznik_SSER Zalacznik_SSER {
            get {
                return this.zalacznik_SSERField;
            }
            set {
                this.zalacznik_SSERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8O/")]
        public Zalacznik_CIT8_O Zalacznik_CIT8_O {
            get {
                return this.zalacznik_CIT8_OField;
            }
            set {
                this.zalacznik_CIT8_OField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITKW/")]
        public Zalacznik_CIT_KW Zalacznik_CIT_KW {
            get {
                return this.zalacznik_CIT_KWField;
            }
            set {
                this.zalacznik_CIT_KWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITBR/")]
        public Zalacznik_CIT_BR Zalacznik_CIT_BR {
            get {
                return this.zalacznik_CIT_BRField;
            }
            set {
                this.zalacznik_CIT_BRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITD/")]
        public Zalacznik_CITD[] Zalacznik_CITD {
            get {
                return this.zalacznik_CITDField;
            }
            set {
                this.zalacznik_CITDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITMIT/")]
        public Zalacznik_CIT_MIT Zalacznik_CIT_MIT {
            get {
                return this.zalacznik_CIT_MITField;
            }
            set {
                this.zalacznik_CIT_MITField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT_NZI", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITNZI/")]
        public Zalacznik_CIT_NZI[] Zalacznik_CIT_NZI {
            get {
                return this.zalacznik_CIT_NZIField;
            }
            set {
                this.zalacznik_CIT_NZIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8SP/")]
        public Zalacznik_CIT_8SP Zalacznik_CIT_8SP {
            get {
                return this.zalacznik_CIT_8SPField;
            }
            set {
                this.zalacznik_CIT_8SPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CIT8S/")]
        public Zalacznik_CIT_8S Zalacznik_CIT_8S {
            get {
                return this.zalacznik_CIT_8SField;
            }
            set {
                this.zalacznik_CIT_8SField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWW/")]
        public Zalacznik_CIT_WW Zalacznik_CIT_WW {
            get {
                return this.zalacznik_CIT_WWField;
            }
            set {
                this.zalacznik_CIT_WWField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT_PM", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPM/")]
        public Zalacznik_CIT_PM[] Zalacznik_CIT_PM {
            get {
                return this.zalacznik_CIT_PMField;
            }
            set {
                this.zalacznik_CIT_PMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITIP/")]
        public Zalacznik_CIT_IP Zalacznik_CIT_IP {
            get {
                return this.zalacznik_CIT_IPField;
            }
            set {
                this.zalacznik_CIT_IPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITWZ/")]
        public Zalacznik_CIT_WZ Zalacznik_CIT_WZ {
            get {
                return this.zalacznik_CIT_WZField;
            }
            set {
                this.zalacznik_CIT_WZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITM/")]
    public class Zalacznik_CIT_MPozycjeSzczegolowe {
        
        private sbyte p_7Field;
        
        private sbyte p_8_1Field;
        
        private bool p_8_1FieldSpecified;
        
        private sbyte p_8_2Field;
        
        private bool p_8_2FieldSpecified;
        
        private sbyte p_8_3Field;
        
        private bool p_8_3FieldSpecified;
        
        private sbyte p_8_4Field;
        
        private bool p_8_4FieldSpecified;
        
        private decimal p_9Field;
        
        private sbyte p_10_1Field;
        
        private bool p_10_1FieldSpecified;
        
        private sbyte p_10_2Field;
        
        private bool p_10_2FieldSpecified;
        
        private decimal p_11Field;
        
        private bool p_11FieldSpecified;
        
        private string p_12Field;
        
        private string p_13Field;
        
        private string p_14Field;
        
        private string p_15Field;
        
        private string p_16Field;
        
        private string p_17Field;
        
        public sbyte P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        public sbyte P_8_1 {
            get {
                return this.p_8_1Field;
            }
            set {
                this.p_8_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8_1Specified {
            get {
                return this.p_8_1FieldSpecified;
            }
            set {
                this.p_8_1FieldSpecified = value;
            }
        }
        
        public sbyte P_8_2 {
            get {
                return this.p_8_2Field;
            }
            set {
                this.p_8_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8_2Specified {
            get {
                return this.p_8_2FieldSpecified;
            }
            set {
                this.p_8_2FieldSpecified = value;
            }
        }
        
        public sbyte P_8_3 {
            get {
                return this.p_8_3Field;
            }
            set {
                this.p_8_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8_3Specified {
            get {
                return this.p_8_3FieldSpecified;
            }
            set {
                this.p_8_3FieldSpecified = value;
            }
        }
        
        public sbyte P_8_4 {
            get {
                return this.p_8_4Field;
            }
            set {
                this.p_8_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8_4Specified {
            get {
                return this.p_8_4FieldSpecified;
            }
            set {
                this.p_8_4FieldSpecified = value;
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
        
        public sbyte P_10_1 {
            get {
                return this.p_10_1Field;
            }
            set {
                this.p_10_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10_1Specified {
            get {
                return this.p_10_1FieldSpecified;
            }
            set {
                this.p_10_1FieldSpecified = value;
            }
        }
        
        public sbyte P_10_2 {
            get {
                return this.p_10_2Field;
            }
            set {
                this.p_10_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10_2Specified {
            get {
                return this.p_10_2FieldSpecified;
            }
            set {
                this.p_10_2FieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITPD/")]
    public class Zalacznik_CIT_PDPozycjeSzczegolowe {
        
        private decimal p_7Field;
        
        private bool p_7FieldSpecified;
        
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
        
        private decimal p_14Field;
        
        private decimal p_15Field;
        
        private bool p_15FieldSpecified;
        
        private decimal p_16Field;
        
        private bool p_16FieldSpecified;
        
        private decimal p_17Field;
        
        private bool p_17FieldSpecified;
        
        private string p_18Field;
        
        public Zalacznik_CIT_PDPozycjeSzczegolowe() {
            this.p_13Field = 19M;
        }
        
        public decimal P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_7Specified {
            get {
                return this.p_7FieldSpecified;
            }
            set {
                this.p_7FieldSpecified = value;
            }
        }
        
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
        
        public decimal P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
    }
}
