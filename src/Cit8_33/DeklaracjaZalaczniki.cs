namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    public partial class DeklaracjaZalaczniki {
        private Zalacznik_CIT_M zalacznik_CIT_MField;
        private Zalacznik_CIT_PD zalacznik_CIT_PDField;
        private Zalacznik_SSER zalacznik_SSERField;
        private Zalacznik_CIT8_O zalacznik_CIT8_OField;
        private Zalacznik_CIT_KW zalacznik_CIT_KWField;
        private Zalacznik_CIT_BR zalacznik_CIT_BRField;
        private Zalacznik_CITD zalacznik_CITDField;
        private Zalacznik_CIT_MIT zalacznik_CIT_MITField;
        private Zalacznik_CIT_NZI[] zalacznik_CIT_NZIField;
        private Zalacznik_CIT_8SP zalacznik_CIT_8SPField;
        private Zalacznik_CIT_8S zalacznik_CIT_8SField;
        private Zalacznik_CIT_WW zalacznik_CIT_WWField;
        private Zalacznik_CIT_PM[] zalacznik_CIT_PMField;
        private Zalacznik_CIT_IP zalacznik_CIT_IPField;
        private Zalacznik_CIT_F zalacznik_CIT_FField;
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITM/")]
        public Zalacznik_CIT_M Zalacznik_CIT_M {
            get {
                return this.zalacznik_CIT_MField;
            }
            set {
                this.zalacznik_CIT_MField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPD/")]
        public Zalacznik_CIT_PD Zalacznik_CIT_PD {
            get {
                return this.zalacznik_CIT_PDField;
            }
            set {
                this.zalacznik_CIT_PDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/")]
        public Zalacznik_SSER Zalacznik_SSER {
            get {
                return this.zalacznik_SSERField;
            }
            set {
                this.zalacznik_SSERField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8O/")]
        public Zalacznik_CIT8_O Zalacznik_CIT8_O {
            get {
                return this.zalacznik_CIT8_OField;
            }
            set {
                this.zalacznik_CIT8_OField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITKW/")]
        public Zalacznik_CIT_KW Zalacznik_CIT_KW {
            get {
                return this.zalacznik_CIT_KWField;
            }
            set {
                this.zalacznik_CIT_KWField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITBR/")]
        public Zalacznik_CIT_BR Zalacznik_CIT_BR {
            get {
                return this.zalacznik_CIT_BRField;
            }
            set {
                this.zalacznik_CIT_BRField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITD/")]
        public Zalacznik_CITD Zalacznik_CITD {
            get {
                return this.zalacznik_CITDField;
            }
            set {
                this.zalacznik_CITDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITMIT/")]
        public Zalacznik_CIT_MIT Zalacznik_CIT_MIT {
            get {
                return this.zalacznik_CIT_MITField;
            }
            set {
                this.zalacznik_CIT_MITField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT_NZI", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITNZI/")]
        public Zalacznik_CIT_NZI[] Zalacznik_CIT_NZI {
            get {
                return this.zalacznik_CIT_NZIField;
            }
            set {
                this.zalacznik_CIT_NZIField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8SP/")]
        public Zalacznik_CIT_8SP Zalacznik_CIT_8SP {
            get {
                return this.zalacznik_CIT_8SPField;
            }
            set {
                this.zalacznik_CIT_8SPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CIT8S/")]
        public Zalacznik_CIT_8S Zalacznik_CIT_8S {
            get {
                return this.zalacznik_CIT_8SField;
            }
            set {
                this.zalacznik_CIT_8SField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITWW/")]
        public Zalacznik_CIT_WW Zalacznik_CIT_WW {
            get {
                return this.zalacznik_CIT_WWField;
            }
            set {
                this.zalacznik_CIT_WWField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT_PM", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPM/")]
        public Zalacznik_CIT_PM[] Zalacznik_CIT_PM {
            get {
                return this.zalacznik_CIT_PMField;
            }
            set {
                this.zalacznik_CIT_PMField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITIP/")]
        public Zalacznik_CIT_IP Zalacznik_CIT_IP {
            get {
                return this.zalacznik_CIT_IPField;
            }
            set {
                this.zalacznik_CIT_IPField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITF/")]
        public Zalacznik_CIT_F Zalacznik_CIT_F {
            get {
                return this.zalacznik_CIT_FField;
            }
            set {
                this.zalacznik_CIT_FField = value;
            }
        }

        /// <remarks/>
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITM/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITM/", IsNullable=false)]
    public partial class Zalacznik_CIT_M {
        
        private TNaglowek_CIT_M naglowekField;
        
        private Zalacznik_CIT_MPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_CIT_M Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_CIT_MPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITM/")]
    public partial class Zalacznik_CIT_MPozycjeSzczegolowe {
        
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
        
        private sbyte p_10_3Field;
        
        private bool p_10_3FieldSpecified;
        
        private decimal p_11Field;
        
        private bool p_11FieldSpecified;
        
        private string p_12Field;
        
        private string p_13Field;
        
        private string p_14Field;
        
        private string p_15Field;
        
        private string p_16Field;
        
        private string p_17Field;
        
        /// <remarks/>
        public sbyte P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_8_1 {
            get {
                return this.p_8_1Field;
            }
            set {
                this.p_8_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8_1Specified {
            get {
                return this.p_8_1FieldSpecified;
            }
            set {
                this.p_8_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_8_2 {
            get {
                return this.p_8_2Field;
            }
            set {
                this.p_8_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8_2Specified {
            get {
                return this.p_8_2FieldSpecified;
            }
            set {
                this.p_8_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_8_3 {
            get {
                return this.p_8_3Field;
            }
            set {
                this.p_8_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8_3Specified {
            get {
                return this.p_8_3FieldSpecified;
            }
            set {
                this.p_8_3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_8_4 {
            get {
                return this.p_8_4Field;
            }
            set {
                this.p_8_4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8_4Specified {
            get {
                return this.p_8_4FieldSpecified;
            }
            set {
                this.p_8_4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_10_1 {
            get {
                return this.p_10_1Field;
            }
            set {
                this.p_10_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10_1Specified {
            get {
                return this.p_10_1FieldSpecified;
            }
            set {
                this.p_10_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_10_2 {
            get {
                return this.p_10_2Field;
            }
            set {
                this.p_10_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10_2Specified {
            get {
                return this.p_10_2FieldSpecified;
            }
            set {
                this.p_10_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_10_3 {
            get {
                return this.p_10_3Field;
            }
            set {
                this.p_10_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10_3Specified {
            get {
                return this.p_10_3FieldSpecified;
            }
            set {
                this.p_10_3FieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPD/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPD/", IsNullable=false)]
    public partial class Zalacznik_CIT_PD {
        
        private TNaglowek_CIT_PD naglowekField;
        
        private Zalacznik_CIT_PDPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_CIT_PD Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_CIT_PDPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPD/")]
    public partial class Zalacznik_CIT_PDPozycjeSzczegolowe {
        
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
        
        private string p_13Field;
        
        private decimal p_14Field;
        
        private string p_15Field;
        
        private decimal p_16Field;
        
        private string p_17Field;
        
        private string p_18Field;
        
        private Zalacznik_CIT_PDPozycjeSzczegoloweP_D[] p_DField;
        
        /// <remarks/>
        public decimal P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8Specified {
            get {
                return this.p_8FieldSpecified;
            }
            set {
                this.p_8FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_9Specified {
            get {
                return this.p_9FieldSpecified;
            }
            set {
                this.p_9FieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_D")]
        public Zalacznik_CIT_PDPozycjeSzczegoloweP_D[] P_D {
            get {
                return this.p_DField;
            }
            set {
                this.p_DField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPD/")]
    public partial class Zalacznik_CIT_PDPozycjeSzczegoloweP_D {
        
        private sbyte p_D19Field;
        
        private string p_D20Field;
        
        private string p_D21Field;
        
        private sbyte p_D22Field;
        
        private bool p_D22FieldSpecified;
        
        private TKodKraju p_D23Field;
        
        private bool p_D23FieldSpecified;
        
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
        
        private string typField;
        
        public Zalacznik_CIT_PDPozycjeSzczegoloweP_D() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public sbyte P_D19 {
            get {
                return this.p_D19Field;
            }
            set {
                this.p_D19Field = value;
            }
        }
        
        /// <remarks/>
        public string P_D20 {
            get {
                return this.p_D20Field;
            }
            set {
                this.p_D20Field = value;
            }
        }
        
        /// <remarks/>
        public string P_D21 {
            get {
                return this.p_D21Field;
            }
            set {
                this.p_D21Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_D22 {
            get {
                return this.p_D22Field;
            }
            set {
                this.p_D22Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D22Specified {
            get {
                return this.p_D22FieldSpecified;
            }
            set {
                this.p_D22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_D23 {
            get {
                return this.p_D23Field;
            }
            set {
                this.p_D23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_D23Specified {
            get {
                return this.p_D23FieldSpecified;
            }
            set {
                this.p_D23FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D24 {
            get {
                return this.p_D24Field;
            }
            set {
                this.p_D24Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_D25A {
            get {
                return this.p_D25AField;
            }
            set {
                this.p_D25AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D26 {
            get {
                return this.p_D26Field;
            }
            set {
                this.p_D26Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D27 {
            get {
                return this.p_D27Field;
            }
            set {
                this.p_D27Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D28 {
            get {
                return this.p_D28Field;
            }
            set {
                this.p_D28Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D29 {
            get {
                return this.p_D29Field;
            }
            set {
                this.p_D29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D30 {
            get {
                return this.p_D30Field;
            }
            set {
                this.p_D30Field = value;
            }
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_D32 {
            get {
                return this.p_D32Field;
            }
            set {
                this.p_D32Field = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/", IsNullable=false)]
    public partial class Zalacznik_SSER {
        
        private TNaglowek_SSER naglowekField;
        
        private Zalacznik_SSERPodmiot1 podmiot1Field;
        
        private Zalacznik_SSERPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private Zalacznik_SSERZalaczniki zalacznikiField;
        
        /// <remarks/>
        public TNaglowek_SSER Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_SSERPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_SSERPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_SSERZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/")]
    public partial class Zalacznik_SSERPodmiot1 : TPodmiotDowolnyBezAdresu {
        
        private string rolaField;
        
        public Zalacznik_SSERPodmiot1() {
            this.rolaField = "Składający";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
}
