namespace eDeklaracje.TaxDeclarationForms.CitTP_2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/31/5633/")]
    public partial class PozycjeSzczegoloweP_S {
        
        private PozycjeSzczegoloweP_SPodmiot2 podmiot2Field;
        
        private sbyte p_S12Field;
        
        private sbyte p_S13Field;
        
        private sbyte p_S14Field;
        
        private sbyte p_S15Field;
        
        private sbyte p_S16Field;
        
        private sbyte p_S17Field;
        
        private sbyte p_S18Field;
        
        private sbyte p_S19Field;
        
        private string p_S20Field;
        
        private string p_S21Field;
        
        private string p_S22Field;
        
        private PodklasyPKD_Type p_S23Field;
        
        private PodklasyPKD_Type p_S24Field;
        
        private bool p_S24FieldSpecified;
        
        private sbyte p_S25_1Field;
        
        private bool p_S25_1FieldSpecified;
        
        private sbyte p_S25_2Field;
        
        private bool p_S25_2FieldSpecified;
        
        private sbyte p_S25_3Field;
        
        private bool p_S25_3FieldSpecified;
        
        private sbyte p_S26_1Field;
        
        private bool p_S26_1FieldSpecified;
        
        private sbyte p_S26_2Field;
        
        private bool p_S26_2FieldSpecified;
        
        private sbyte p_S26_3Field;
        
        private bool p_S26_3FieldSpecified;
        
        private sbyte p_S27_1Field;
        
        private bool p_S27_1FieldSpecified;
        
        private sbyte p_S27_2Field;
        
        private bool p_S27_2FieldSpecified;
        
        private sbyte p_S28_1Field;
        
        private bool p_S28_1FieldSpecified;
        
        private sbyte p_S28_2Field;
        
        private bool p_S28_2FieldSpecified;
        
        private sbyte p_S28_3Field;
        
        private bool p_S28_3FieldSpecified;
        
        private sbyte p_S28_4Field;
        
        private bool p_S28_4FieldSpecified;
        
        private sbyte p_S29_1Field;
        
        private bool p_S29_1FieldSpecified;
        
        private sbyte p_S29_2Field;
        
        private bool p_S29_2FieldSpecified;
        
        private sbyte p_S29_3Field;
        
        private bool p_S29_3FieldSpecified;
        
        private sbyte p_S30Field;
        
        private sbyte p_S31Field;
        
        private sbyte p_S32Field;
        
        private bool p_S32FieldSpecified;
        
        private sbyte p_S33Field;
        
        private bool p_S33FieldSpecified;
        
        private sbyte p_S34Field;
        
        private bool p_S34FieldSpecified;
        
        private sbyte p_S35Field;
        
        private bool p_S35FieldSpecified;
        
        private sbyte p_S36Field;
        
        private bool p_S36FieldSpecified;
        
        private sbyte p_S37Field;
        
        private bool p_S37FieldSpecified;
        
        private string p_S38Field;
        
        private string[] p_S39Field;
        
        private sbyte p_S40Field;
        
        private bool p_S40FieldSpecified;
        
        private sbyte p_S41Field;
        
        private bool p_S41FieldSpecified;
        
        private string p_S42Field;
        
        private string[] p_S43Field;
        
        private sbyte p_S44Field;
        
        private bool p_S44FieldSpecified;
        
        private sbyte p_S45Field;
        
        private bool p_S45FieldSpecified;
        
        private string p_S46Field;
        
        private string[] p_S47Field;
        
        private sbyte p_S48Field;
        
        private bool p_S48FieldSpecified;
        
        private sbyte p_S49Field;
        
        private bool p_S49FieldSpecified;
        
        private string p_S50Field;
        
        private string[] p_S51Field;
        
        private sbyte p_S52Field;
        
        private bool p_S52FieldSpecified;
        
        private sbyte p_S53Field;
        
        private bool p_S53FieldSpecified;
        
        private string p_S54Field;
        
        private string[] p_S55Field;
        
        private sbyte p_S56Field;
        
        private bool p_S56FieldSpecified;
        
        private sbyte p_S57Field;
        
        private bool p_S57FieldSpecified;
        
        private string p_S58Field;
        
        private string[] p_S59Field;
        
        private sbyte p_S60Field;
        
        private bool p_S60FieldSpecified;
        
        private sbyte p_S61Field;
        
        private bool p_S61FieldSpecified;
        
        private string p_S62Field;
        
        private string[] p_S63Field;
        
        private sbyte p_S64Field;
        
        private bool p_S64FieldSpecified;
        
        private sbyte p_S65Field;
        
        private bool p_S65FieldSpecified;
        
        private string p_S66Field;
        
        private string[] p_S67Field;
        
        private sbyte p_S68Field;
        
        private bool p_S68FieldSpecified;
        
        private sbyte p_S69Field;
        
        private bool p_S69FieldSpecified;
        
        private string p_S70Field;
        
        private string[] p_S71Field;
        
        private sbyte p_S72Field;
        
        private bool p_S72FieldSpecified;
        
        private sbyte p_S73Field;
        
        private bool p_S73FieldSpecified;
        
        private string p_S74Field;
        
        private string[] p_S75Field;
        
        private sbyte p_S76Field;
        
        private bool p_S76FieldSpecified;
        
        private sbyte p_S77Field;
        
        private bool p_S77FieldSpecified;
        
        private string p_S78Field;
        
        private string[] p_S79Field;
        
        private sbyte p_S80Field;
        
        private bool p_S80FieldSpecified;
        
        private sbyte p_S81Field;
        
        private bool p_S81FieldSpecified;
        
        private string p_S82Field;
        
        private string[] p_S83Field;
        
        private sbyte p_S84Field;
        
        private bool p_S84FieldSpecified;
        
        private sbyte p_S85Field;
        
        private bool p_S85FieldSpecified;
        
        private string p_S86Field;
        
        private string[] p_S87Field;
        
        private sbyte p_S88Field;
        
        private bool p_S88FieldSpecified;
        
        private sbyte p_S89Field;
        
        private bool p_S89FieldSpecified;
        
        private string p_S90Field;
        
        private string[] p_S91Field;
        
        private sbyte p_S92Field;
        
        private bool p_S92FieldSpecified;
        
        private sbyte p_S93Field;
        
        private bool p_S93FieldSpecified;
        
        private string p_S94Field;
        
        private string[] p_S95Field;
        
        private sbyte p_S96Field;
        
        private bool p_S96FieldSpecified;
        
        private sbyte p_S97Field;
        
        private bool p_S97FieldSpecified;
        
        private string p_S98Field;
        
        private string[] p_S99Field;
        
        private sbyte p_S100Field;
        
        private bool p_S100FieldSpecified;
        
        private string[] p_S101Field;
        
        private sbyte p_S102Field;
        
        private bool p_S102FieldSpecified;
        
        private string[] p_S103Field;
        
        private sbyte p_S104Field;
        
        private bool p_S104FieldSpecified;
        
        private string[] p_S105Field;
        
        private sbyte p_S106Field;
        
        private bool p_S106FieldSpecified;
        
        private string[] p_S107Field;
        
        private sbyte p_S108Field;
        
        private bool p_S108FieldSpecified;
        
        private string[] p_S109Field;
        
        private sbyte p_S110Field;
        
        private bool p_S110FieldSpecified;
        
        private string[] p_S111Field;
        
        private sbyte p_S112Field;
        
        private bool p_S112FieldSpecified;
        
        private string[] p_S113Field;
        
        private sbyte p_S114Field;
        
        private bool p_S114FieldSpecified;
        
        private string[] p_S115Field;
        
        private sbyte p_S116Field;
        
        private bool p_S116FieldSpecified;
        
        private string[] p_S117Field;
        
        private sbyte p_S118Field;
        
        private bool p_S118FieldSpecified;
        
        private string[] p_S119Field;
        
        private sbyte p_S120Field;
        
        private bool p_S120FieldSpecified;
        
        private string[] p_S121Field;
        
        private sbyte p_S122Field;
        
        private bool p_S122FieldSpecified;
        
        private string[] p_S123Field;
        
        private sbyte p_S124Field;
        
        private bool p_S124FieldSpecified;
        
        private string[] p_S125Field;
        
        private sbyte p_S126Field;
        
        private bool p_S126FieldSpecified;
        
        private string[] p_S127Field;
        
        private sbyte p_S128Field;
        
        private bool p_S128FieldSpecified;
        
        private string[] p_S129Field;
        
        private sbyte p_S130Field;
        
        private bool p_S130FieldSpecified;
        
        private string[] p_S131Field;
        
        private sbyte p_S132Field;
        
        private bool p_S132FieldSpecified;
        
        private string[] p_S133Field;
        
        private sbyte p_S134Field;
        
        private bool p_S134FieldSpecified;
        
        private sbyte p_S135Field;
        
        private bool p_S135FieldSpecified;
        
        private string p_S136Field;
        
        private string[] p_S137Field;
        
        private sbyte p_S138Field;
        
        private bool p_S138FieldSpecified;
        
        private sbyte p_S139Field;
        
        private bool p_S139FieldSpecified;
        
        private string p_S140Field;
        
        private string[] p_S141Field;
        
        private sbyte p_S142Field;
        
        private bool p_S142FieldSpecified;
        
        private sbyte p_S143Field;
        
        private bool p_S143FieldSpecified;
        
        private sbyte p_S144Field;
        
        private bool p_S144FieldSpecified;
        
        private sbyte p_S145Field;
        
        private bool p_S145FieldSpecified;
        
        private sbyte p_S146Field;
        
        private bool p_S146FieldSpecified;
        
        private sbyte p_S147Field;
        
        private bool p_S147FieldSpecified;
        
        private string typField;
        
        public PozycjeSzczegoloweP_S() {
            this.typField = "G";
        }
        
        /// <remarks/>
        public PozycjeSzczegoloweP_SPodmiot2 Podmiot2 {
            get {
                return this.podmiot2Field;
            }
            set {
                this.podmiot2Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S12 {
            get {
                return this.p_S12Field;
            }
            set {
                this.p_S12Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S13 {
            get {
                return this.p_S13Field;
            }
            set {
                this.p_S13Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S14 {
            get {
                return this.p_S14Field;
            }
            set {
                this.p_S14Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S15 {
            get {
                return this.p_S15Field;
            }
            set {
                this.p_S15Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S16 {
            get {
                return this.p_S16Field;
            }
            set {
                this.p_S16Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S17 {
            get {
                return this.p_S17Field;
            }
            set {
                this.p_S17Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S18 {
            get {
                return this.p_S18Field;
            }
            set {
                this.p_S18Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S19 {
            get {
                return this.p_S19Field;
            }
            set {
                this.p_S19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_S20 {
            get {
                return this.p_S20Field;
            }
            set {
                this.p_S20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_S21 {
            get {
                return this.p_S21Field;
            }
            set {
                this.p_S21Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_S22 {
            get {
                return this.p_S22Field;
            }
            set {
                this.p_S22Field = value;
            }
        }
        
        /// <remarks/>
        public PodklasyPKD_Type P_S23 {
            get {
                return this.p_S23Field;
            }
            set {
                this.p_S23Field = value;
            }
        }
        
        /// <remarks/>
        public PodklasyPKD_Type P_S24 {
            get {
                return this.p_S24Field;
            }
            set {
                this.p_S24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S24Specified {
            get {
                return this.p_S24FieldSpecified;
            }
            set {
                this.p_S24FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S25_1 {
            get {
                return this.p_S25_1Field;
            }
            set {
                this.p_S25_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S25_1Specified {
            get {
                return this.p_S25_1FieldSpecified;
            }
            set {
                this.p_S25_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S25_2 {
            get {
                return this.p_S25_2Field;
            }
            set {
                this.p_S25_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S25_2Specified {
            get {
                return this.p_S25_2FieldSpecified;
            }
            set {
                this.p_S25_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S25_3 {
            get {
                return this.p_S25_3Field;
            }
            set {
                this.p_S25_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S25_3Specified {
            get {
                return this.p_S25_3FieldSpecified;
            }
            set {
                this.p_S25_3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S26_1 {
            get {
                return this.p_S26_1Field;
            }
            set {
                this.p_S26_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S26_1Specified {
            get {
                return this.p_S26_1FieldSpecified;
            }
            set {
                this.p_S26_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S26_2 {
            get {
                return this.p_S26_2Field;
            }
            set {
                this.p_S26_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S26_2Specified {
            get {
                return this.p_S26_2FieldSpecified;
            }
            set {
                this.p_S26_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S26_3 {
            get {
                return this.p_S26_3Field;
            }
            set {
                this.p_S26_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S26_3Specified {
            get {
                return this.p_S26_3FieldSpecified;
            }
            set {
                this.p_S26_3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S27_1 {
            get {
                return this.p_S27_1Field;
            }
            set {
                this.p_S27_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S27_1Specified {
            get {
                return this.p_S27_1FieldSpecified;
            }
            set {
                this.p_S27_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S27_2 {
            get {
                return this.p_S27_2Field;
            }
            set {
                this.p_S27_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S27_2Specified {
            get {
                return this.p_S27_2FieldSpecified;
            }
            set {
                this.p_S27_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S28_1 {
            get {
                return this.p_S28_1Field;
            }
            set {
                this.p_S28_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S28_1Specified {
            get {
                return this.p_S28_1FieldSpecified;
            }
            set {
                this.p_S28_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S28_2 {
            get {
                return this.p_S28_2Field;
            }
            set {
                this.p_S28_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S28_2Specified {
            get {
                return this.p_S28_2FieldSpecified;
            }
            set {
                this.p_S28_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S28_3 {
            get {
                return this.p_S28_3Field;
            }
            set {
                this.p_S28_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S28_3Specified {
            get {
                return this.p_S28_3FieldSpecified;
            }
            set {
                this.p_S28_3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S28_4 {
            get {
                return this.p_S28_4Field;
            }
            set {
                this.p_S28_4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S28_4Specified {
            get {
                return this.p_S28_4FieldSpecified;
            }
            set {
                this.p_S28_4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S29_1 {
            get {
                return this.p_S29_1Field;
            }
            set {
                this.p_S29_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S29_1Specified {
            get {
                return this.p_S29_1FieldSpecified;
            }
            set {
                this.p_S29_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S29_2 {
            get {
                return this.p_S29_2Field;
            }
            set {
                this.p_S29_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S29_2Specified {
            get {
                return this.p_S29_2FieldSpecified;
            }
            set {
                this.p_S29_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S29_3 {
            get {
                return this.p_S29_3Field;
            }
            set {
                this.p_S29_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S29_3Specified {
            get {
                return this.p_S29_3FieldSpecified;
            }
            set {
                this.p_S29_3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S30 {
            get {
                return this.p_S30Field;
            }
            set {
                this.p_S30Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S31 {
            get {
                return this.p_S31Field;
            }
            set {
                this.p_S31Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S32 {
            get {
                return this.p_S32Field;
            }
            set {
                this.p_S32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S32Specified {
            get {
                return this.p_S32FieldSpecified;
            }
            set {
                this.p_S32FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S33 {
            get {
                return this.p_S33Field;
            }
            set {
                this.p_S33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S33Specified {
            get {
                return this.p_S33FieldSpecified;
            }
            set {
                this.p_S33FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S34 {
            get {
                return this.p_S34Field;
            }
            set {
                this.p_S34Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S34Specified {
            get {
                return this.p_S34FieldSpecified;
            }
            set {
                this.p_S34FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S35 {
            get {
                return this.p_S35Field;
            }
            set {
                this.p_S35Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S35Specified {
            get {
                return this.p_S35FieldSpecified;
            }
            set {
                this.p_S35FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S36 {
            get {
                return this.p_S36Field;
            }
            set {
                this.p_S36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S36Specified {
            get {
                return this.p_S36FieldSpecified;
            }
            set {
                this.p_S36FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S37 {
            get {
                return this.p_S37Field;
            }
            set {
                this.p_S37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S37Specified {
            get {
                return this.p_S37FieldSpecified;
            }
            set {
                this.p_S37FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S38 {
            get {
                return this.p_S38Field;
            }
            set {
                this.p_S38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S39")]
        public string[] P_S39 {
            get {
                return this.p_S39Field;
            }
            set {
                this.p_S39Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S40 {
            get {
                return this.p_S40Field;
            }
            set {
                this.p_S40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S40Specified {
            get {
                return this.p_S40FieldSpecified;
            }
            set {
                this.p_S40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S41 {
            get {
                return this.p_S41Field;
            }
            set {
                this.p_S41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S41Specified {
            get {
                return this.p_S41FieldSpecified;
            }
            set {
                this.p_S41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S42 {
            get {
                return this.p_S42Field;
            }
            set {
                this.p_S42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S43")]
        public string[] P_S43 {
            get {
                return this.p_S43Field;
            }
            set {
                this.p_S43Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S44 {
            get {
                return this.p_S44Field;
            }
            set {
                this.p_S44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S44Specified {
            get {
                return this.p_S44FieldSpecified;
            }
            set {
                this.p_S44FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S45 {
            get {
                return this.p_S45Field;
            }
            set {
                this.p_S45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S45Specified {
            get {
                return this.p_S45FieldSpecified;
            }
            set {
                this.p_S45FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S46 {
            get {
                return this.p_S46Field;
            }
            set {
                this.p_S46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S47")]
        public string[] P_S47 {
            get {
                return this.p_S47Field;
            }
            set {
                this.p_S47Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S48 {
            get {
                return this.p_S48Field;
            }
            set {
                this.p_S48Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S48Specified {
            get {
                return this.p_S48FieldSpecified;
            }
            set {
                this.p_S48FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S49 {
            get {
                return this.p_S49Field;
            }
            set {
                this.p_S49Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S49Specified {
            get {
                return this.p_S49FieldSpecified;
            }
            set {
                this.p_S49FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S50 {
            get {
                return this.p_S50Field;
            }
            set {
                this.p_S50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S51")]
        public string[] P_S51 {
            get {
                return this.p_S51Field;
            }
            set {
                this.p_S51Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S52 {
            get {
                return this.p_S52Field;
            }
            set {
                this.p_S52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S52Specified {
            get {
                return this.p_S52FieldSpecified;
            }
            set {
                this.p_S52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S53 {
            get {
                return this.p_S53Field;
            }
            set {
                this.p_S53Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S53Specified {
            get {
                return this.p_S53FieldSpecified;
            }
            set {
                this.p_S53FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S54 {
            get {
                return this.p_S54Field;
            }
            set {
                this.p_S54Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S55")]
        public string[] P_S55 {
            get {
                return this.p_S55Field;
            }
            set {
                this.p_S55Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S56 {
            get {
                return this.p_S56Field;
            }
            set {
                this.p_S56Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S56Specified {
            get {
                return this.p_S56FieldSpecified;
            }
            set {
                this.p_S56FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S57 {
            get {
                return this.p_S57Field;
            }
            set {
                this.p_S57Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S57Specified {
            get {
                return this.p_S57FieldSpecified;
            }
            set {
                this.p_S57FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S58 {
            get {
                return this.p_S58Field;
            }
            set {
                this.p_S58Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S59")]
        public string[] P_S59 {
            get {
                return this.p_S59Field;
            }
            set {
                this.p_S59Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S60 {
            get {
                return this.p_S60Field;
            }
            set {
                this.p_S60Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S60Specified {
            get {
                return this.p_S60FieldSpecified;
            }
            set {
                this.p_S60FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S61 {
            get {
                return this.p_S61Field;
            }
            set {
                this.p_S61Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S61Specified {
            get {
                return this.p_S61FieldSpecified;
            }
            set {
                this.p_S61FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S62 {
            get {
                return this.p_S62Field;
            }
            set {
                this.p_S62Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S63")]
        public string[] P_S63 {
            get {
                return this.p_S63Field;
            }
            set {
                this.p_S63Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S64 {
            get {
                return this.p_S64Field;
            }
            set {
                this.p_S64Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S64Specified {
            get {
                return this.p_S64FieldSpecified;
            }
            set {
                this.p_S64FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S65 {
            get {
                return this.p_S65Field;
            }
            set {
                this.p_S65Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S65Specified {
            get {
                return this.p_S65FieldSpecified;
            }
            set {
                this.p_S65FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S66 {
            get {
                return this.p_S66Field;
            }
            set {
                this.p_S66Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S67")]
        public string[] P_S67 {
            get {
                return this.p_S67Field;
            }
            set {
                this.p_S67Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S68 {
            get {
                return this.p_S68Field;
            }
            set {
                this.p_S68Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S68Specified {
            get {
                return this.p_S68FieldSpecified;
            }
            set {
                this.p_S68FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S69 {
            get {
                return this.p_S69Field;
            }
            set {
                this.p_S69Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S69Specified {
            get {
                return this.p_S69FieldSpecified;
            }
            set {
                this.p_S69FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S70 {
            get {
                return this.p_S70Field;
            }
            set {
                this.p_S70Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S71")]
        public string[] P_S71 {
            get {
                return this.p_S71Field;
            }
            set {
                this.p_S71Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S72 {
            get {
                return this.p_S72Field;
            }
            set {
                this.p_S72Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S72Specified {
            get {
                return this.p_S72FieldSpecified;
            }
            set {
                this.p_S72FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S73 {
            get {
                return this.p_S73Field;
            }
            set {
                this.p_S73Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S73Specified {
            get {
                return this.p_S73FieldSpecified;
            }
            set {
                this.p_S73FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S74 {
            get {
                return this.p_S74Field;
            }
            set {
                this.p_S74Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S75")]
        public string[] P_S75 {
            get {
                return this.p_S75Field;
            }
            set {
                this.p_S75Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S76 {
            get {
                return this.p_S76Field;
            }
            set {
                this.p_S76Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S76Specified {
            get {
                return this.p_S76FieldSpecified;
            }
            set {
                this.p_S76FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S77 {
            get {
                return this.p_S77Field;
            }
            set {
                this.p_S77Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S77Specified {
            get {
                return this.p_S77FieldSpecified;
            }
            set {
                this.p_S77FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S78 {
            get {
                return this.p_S78Field;
            }
            set {
                this.p_S78Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S79")]
        public string[] P_S79 {
            get {
                return this.p_S79Field;
            }
            set {
                this.p_S79Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S80 {
            get {
                return this.p_S80Field;
            }
            set {
                this.p_S80Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S80Specified {
            get {
                return this.p_S80FieldSpecified;
            }
            set {
                this.p_S80FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S81 {
            get {
                return this.p_S81Field;
            }
            set {
                this.p_S81Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S81Specified {
            get {
                return this.p_S81FieldSpecified;
            }
            set {
                this.p_S81FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S82 {
            get {
                return this.p_S82Field;
            }
            set {
                this.p_S82Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S83")]
        public string[] P_S83 {
            get {
                return this.p_S83Field;
            }
            set {
                this.p_S83Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S84 {
            get {
                return this.p_S84Field;
            }
            set {
                this.p_S84Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S84Specified {
            get {
                return this.p_S84FieldSpecified;
            }
            set {
                this.p_S84FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S85 {
            get {
                return this.p_S85Field;
            }
            set {
                this.p_S85Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S85Specified {
            get {
                return this.p_S85FieldSpecified;
            }
            set {
                this.p_S85FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S86 {
            get {
                return this.p_S86Field;
            }
            set {
                this.p_S86Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S87")]
        public string[] P_S87 {
            get {
                return this.p_S87Field;
            }
            set {
                this.p_S87Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S88 {
            get {
                return this.p_S88Field;
            }
            set {
                this.p_S88Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S88Specified {
            get {
                return this.p_S88FieldSpecified;
            }
            set {
                this.p_S88FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S89 {
            get {
                return this.p_S89Field;
            }
            set {
                this.p_S89Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S89Specified {
            get {
                return this.p_S89FieldSpecified;
            }
            set {
                this.p_S89FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S90 {
            get {
                return this.p_S90Field;
            }
            set {
                this.p_S90Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S91")]
        public string[] P_S91 {
            get {
                return this.p_S91Field;
            }
            set {
                this.p_S91Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S92 {
            get {
                return this.p_S92Field;
            }
            set {
                this.p_S92Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S92Specified {
            get {
                return this.p_S92FieldSpecified;
            }
            set {
                this.p_S92FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S93 {
            get {
                return this.p_S93Field;
            }
            set {
                this.p_S93Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S93Specified {
            get {
                return this.p_S93FieldSpecified;
            }
            set {
                this.p_S93FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S94 {
            get {
                return this.p_S94Field;
            }
            set {
                this.p_S94Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S95")]
        public string[] P_S95 {
            get {
                return this.p_S95Field;
            }
            set {
                this.p_S95Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S96 {
            get {
                return this.p_S96Field;
            }
            set {
                this.p_S96Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S96Specified {
            get {
                return this.p_S96FieldSpecified;
            }
            set {
                this.p_S96FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S97 {
            get {
                return this.p_S97Field;
            }
            set {
                this.p_S97Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S97Specified {
            get {
                return this.p_S97FieldSpecified;
            }
            set {
                this.p_S97FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S98 {
            get {
                return this.p_S98Field;
            }
            set {
                this.p_S98Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S99")]
        public string[] P_S99 {
            get {
                return this.p_S99Field;
            }
            set {
                this.p_S99Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S100 {
            get {
                return this.p_S100Field;
            }
            set {
                this.p_S100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S100Specified {
            get {
                return this.p_S100FieldSpecified;
            }
            set {
                this.p_S100FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S101")]
        public string[] P_S101 {
            get {
                return this.p_S101Field;
            }
            set {
                this.p_S101Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S102 {
            get {
                return this.p_S102Field;
            }
            set {
                this.p_S102Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S102Specified {
            get {
                return this.p_S102FieldSpecified;
            }
            set {
                this.p_S102FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S103")]
        public string[] P_S103 {
            get {
                return this.p_S103Field;
            }
            set {
                this.p_S103Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S104 {
            get {
                return this.p_S104Field;
            }
            set {
                this.p_S104Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S104Specified {
            get {
                return this.p_S104FieldSpecified;
            }
            set {
                this.p_S104FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S105")]
        public string[] P_S105 {
            get {
                return this.p_S105Field;
            }
            set {
                this.p_S105Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S106 {
            get {
                return this.p_S106Field;
            }
            set {
                this.p_S106Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S106Specified {
            get {
                return this.p_S106FieldSpecified;
            }
            set {
                this.p_S106FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S107")]
        public string[] P_S107 {
            get {
                return this.p_S107Field;
            }
            set {
                this.p_S107Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S108 {
            get {
                return this.p_S108Field;
            }
            set {
                this.p_S108Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S108Specified {
            get {
                return this.p_S108FieldSpecified;
            }
            set {
                this.p_S108FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S109")]
        public string[] P_S109 {
            get {
                return this.p_S109Field;
            }
            set {
                this.p_S109Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S110 {
            get {
                return this.p_S110Field;
            }
            set {
                this.p_S110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S110Specified {
            get {
                return this.p_S110FieldSpecified;
            }
            set {
                this.p_S110FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S111")]
        public string[] P_S111 {
            get {
                return this.p_S111Field;
            }
            set {
                this.p_S111Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S112 {
            get {
                return this.p_S112Field;
            }
            set {
                this.p_S112Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S112Specified {
            get {
                return this.p_S112FieldSpecified;
            }
            set {
                this.p_S112FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S113")]
        public string[] P_S113 {
            get {
                return this.p_S113Field;
            }
            set {
                this.p_S113Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S114 {
            get {
                return this.p_S114Field;
            }
            set {
                this.p_S114Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S114Specified {
            get {
                return this.p_S114FieldSpecified;
            }
            set {
                this.p_S114FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S115")]
        public string[] P_S115 {
            get {
                return this.p_S115Field;
            }
            set {
                this.p_S115Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S116 {
            get {
                return this.p_S116Field;
            }
            set {
                this.p_S116Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S116Specified {
            get {
                return this.p_S116FieldSpecified;
            }
            set {
                this.p_S116FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S117")]
        public string[] P_S117 {
            get {
                return this.p_S117Field;
            }
            set {
                this.p_S117Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S118 {
            get {
                return this.p_S118Field;
            }
            set {
                this.p_S118Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S118Specified {
            get {
                return this.p_S118FieldSpecified;
            }
            set {
                this.p_S118FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S119")]
        public string[] P_S119 {
            get {
                return this.p_S119Field;
            }
            set {
                this.p_S119Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S120 {
            get {
                return this.p_S120Field;
            }
            set {
                this.p_S120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S120Specified {
            get {
                return this.p_S120FieldSpecified;
            }
            set {
                this.p_S120FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S121")]
        public string[] P_S121 {
            get {
                return this.p_S121Field;
            }
            set {
                this.p_S121Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S122 {
            get {
                return this.p_S122Field;
            }
            set {
                this.p_S122Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S122Specified {
            get {
                return this.p_S122FieldSpecified;
            }
            set {
                this.p_S122FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S123")]
        public string[] P_S123 {
            get {
                return this.p_S123Field;
            }
            set {
                this.p_S123Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S124 {
            get {
                return this.p_S124Field;
            }
            set {
                this.p_S124Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S124Specified {
            get {
                return this.p_S124FieldSpecified;
            }
            set {
                this.p_S124FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S125")]
        public string[] P_S125 {
            get {
                return this.p_S125Field;
            }
            set {
                this.p_S125Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S126 {
            get {
                return this.p_S126Field;
            }
            set {
                this.p_S126Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S126Specified {
            get {
                return this.p_S126FieldSpecified;
            }
            set {
                this.p_S126FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S127")]
        public string[] P_S127 {
            get {
                return this.p_S127Field;
            }
            set {
                this.p_S127Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S128 {
            get {
                return this.p_S128Field;
            }
            set {
                this.p_S128Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S128Specified {
            get {
                return this.p_S128FieldSpecified;
            }
            set {
                this.p_S128FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S129")]
        public string[] P_S129 {
            get {
                return this.p_S129Field;
            }
            set {
                this.p_S129Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S130 {
            get {
                return this.p_S130Field;
            }
            set {
                this.p_S130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S130Specified {
            get {
                return this.p_S130FieldSpecified;
            }
            set {
                this.p_S130FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S131")]
        public string[] P_S131 {
            get {
                return this.p_S131Field;
            }
            set {
                this.p_S131Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S132 {
            get {
                return this.p_S132Field;
            }
            set {
                this.p_S132Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S132Specified {
            get {
                return this.p_S132FieldSpecified;
            }
            set {
                this.p_S132FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S133")]
        public string[] P_S133 {
            get {
                return this.p_S133Field;
            }
            set {
                this.p_S133Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S134 {
            get {
                return this.p_S134Field;
            }
            set {
                this.p_S134Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S134Specified {
            get {
                return this.p_S134FieldSpecified;
            }
            set {
                this.p_S134FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S135 {
            get {
                return this.p_S135Field;
            }
            set {
                this.p_S135Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S135Specified {
            get {
                return this.p_S135FieldSpecified;
            }
            set {
                this.p_S135FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S136 {
            get {
                return this.p_S136Field;
            }
            set {
                this.p_S136Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S137")]
        public string[] P_S137 {
            get {
                return this.p_S137Field;
            }
            set {
                this.p_S137Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S138 {
            get {
                return this.p_S138Field;
            }
            set {
                this.p_S138Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S138Specified {
            get {
                return this.p_S138FieldSpecified;
            }
            set {
                this.p_S138FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S139 {
            get {
                return this.p_S139Field;
            }
            set {
                this.p_S139Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S139Specified {
            get {
                return this.p_S139FieldSpecified;
            }
            set {
                this.p_S139FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_S140 {
            get {
                return this.p_S140Field;
            }
            set {
                this.p_S140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_S141")]
        public string[] P_S141 {
            get {
                return this.p_S141Field;
            }
            set {
                this.p_S141Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S142 {
            get {
                return this.p_S142Field;
            }
            set {
                this.p_S142Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S142Specified {
            get {
                return this.p_S142FieldSpecified;
            }
            set {
                this.p_S142FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S143 {
            get {
                return this.p_S143Field;
            }
            set {
                this.p_S143Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S143Specified {
            get {
                return this.p_S143FieldSpecified;
            }
            set {
                this.p_S143FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S144 {
            get {
                return this.p_S144Field;
            }
            set {
                this.p_S144Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S144Specified {
            get {
                return this.p_S144FieldSpecified;
            }
            set {
                this.p_S144FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S145 {
            get {
                return this.p_S145Field;
            }
            set {
                this.p_S145Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S145Specified {
            get {
                return this.p_S145FieldSpecified;
            }
            set {
                this.p_S145FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S146 {
            get {
                return this.p_S146Field;
            }
            set {
                this.p_S146Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S146Specified {
            get {
                return this.p_S146FieldSpecified;
            }
            set {
                this.p_S146FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_S147 {
            get {
                return this.p_S147Field;
            }
            set {
                this.p_S147Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_S147Specified {
            get {
                return this.p_S147FieldSpecified;
            }
            set {
                this.p_S147FieldSpecified = value;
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
}
