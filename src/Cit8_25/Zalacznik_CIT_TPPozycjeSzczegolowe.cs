namespace eDeklaracje.TaxDeclarationForms.Cit8_25
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2017/08/31/eD/CITTP/")]
    public class Zalacznik_CIT_TPPozycjeSzczegolowe {
        
        private sbyte p_8Field;
        
        private sbyte p_9Field;
        
        private sbyte p_10Field;
        
        private sbyte p_11Field;
        
        private sbyte p_12Field;
        
        private sbyte p_13Field;
        
        private sbyte p_14Field;
        
        private sbyte p_15Field;
        
        private string p_16Field;
        
        private string p_17Field;
        
        private PodklasyPKD_Type p_18Field;
        
        private PodklasyPKD_Type p_19Field;
        
        private bool p_19FieldSpecified;
        
        private sbyte p_20_1Field;
        
        private bool p_20_1FieldSpecified;
        
        private sbyte p_20_2Field;
        
        private bool p_20_2FieldSpecified;
        
        private sbyte p_20_3Field;
        
        private bool p_20_3FieldSpecified;
        
        private sbyte p_21_1Field;
        
        private bool p_21_1FieldSpecified;
        
        private sbyte p_21_2Field;
        
        private bool p_21_2FieldSpecified;
        
        private sbyte p_21_3Field;
        
        private bool p_21_3FieldSpecified;
        
        private sbyte p_22_1Field;
        
        private bool p_22_1FieldSpecified;
        
        private sbyte p_22_2Field;
        
        private bool p_22_2FieldSpecified;
        
        private sbyte p_23_1Field;
        
        private bool p_23_1FieldSpecified;
        
        private sbyte p_23_2Field;
        
        private bool p_23_2FieldSpecified;
        
        private sbyte p_23_3Field;
        
        private bool p_23_3FieldSpecified;
        
        private sbyte p_23_4Field;
        
        private bool p_23_4FieldSpecified;
        
        private sbyte p_24_1Field;
        
        private bool p_24_1FieldSpecified;
        
        private sbyte p_24_2Field;
        
        private bool p_24_2FieldSpecified;
        
        private sbyte p_24_3Field;
        
        private bool p_24_3FieldSpecified;
        
        private sbyte p_25Field;
        
        private sbyte p_26Field;
        
        private sbyte p_27Field;
        
        private bool p_27FieldSpecified;
        
        private sbyte p_28Field;
        
        private bool p_28FieldSpecified;
        
        private sbyte p_29Field;
        
        private bool p_29FieldSpecified;
        
        private sbyte p_30Field;
        
        private bool p_30FieldSpecified;
        
        private sbyte p_31Field;
        
        private bool p_31FieldSpecified;
        
        private sbyte p_32Field;
        
        private bool p_32FieldSpecified;
        
        private string p_33Field;
        
        private string[] p_34Field;
        
        private sbyte p_35Field;
        
        private bool p_35FieldSpecified;
        
        private sbyte p_36Field;
        
        private bool p_36FieldSpecified;
        
        private string p_37Field;
        
        private string[] p_38Field;
        
        private sbyte p_39Field;
        
        private bool p_39FieldSpecified;
        
        private sbyte p_40Field;
        
        private bool p_40FieldSpecified;
        
        private string p_41Field;
        
        private string[] p_42Field;
        
        private sbyte p_43Field;
        
        private bool p_43FieldSpecified;
        
        private sbyte p_44Field;
        
        private bool p_44FieldSpecified;
        
        private string p_45Field;
        
        private string[] p_46Field;
        
        private sbyte p_47Field;
        
        private bool p_47FieldSpecified;
        
        private sbyte p_48Field;
        
        private bool p_48FieldSpecified;
        
        private string p_49Field;
        
        private string[] p_50Field;
        
        private sbyte p_51Field;
        
        private bool p_51FieldSpecified;
        
        private sbyte p_52Field;
        
        private bool p_52FieldSpecified;
        
        private string p_53Field;
        
        private string[] p_54Field;
        
        private sbyte p_55Field;
        
        private bool p_55FieldSpecified;
        
        private sbyte p_56Field;
        
        private bool p_56FieldSpecified;
        
        private string p_57Field;
        
        private string[] p_58Field;
        
        private sbyte p_59Field;
        
        private bool p_59FieldSpecified;
        
        private sbyte p_60Field;
        
        private bool p_60FieldSpecified;
        
        private string p_61Field;
        
        private string[] p_62Field;
        
        private sbyte p_63Field;
        
        private bool p_63FieldSpecified;
        
        private sbyte p_64Field;
        
        private bool p_64FieldSpecified;
        
        private string p_65Field;
        
        private string[] p_66Field;
        
        private sbyte p_67Field;
        
        private bool p_67FieldSpecified;
        
        private sbyte p_68Field;
        
        private bool p_68FieldSpecified;
        
        private string p_69Field;
        
        private string[] p_70Field;
        
        private sbyte p_71Field;
        
        private bool p_71FieldSpecified;
        
        private sbyte p_72Field;
        
        private bool p_72FieldSpecified;
        
        private string p_73Field;
        
        private string[] p_74Field;
        
        private sbyte p_75Field;
        
        private bool p_75FieldSpecified;
        
        private sbyte p_76Field;
        
        private bool p_76FieldSpecified;
        
        private string p_77Field;
        
        private string[] p_78Field;
        
        private sbyte p_79Field;
        
        private bool p_79FieldSpecified;
        
        private sbyte p_80Field;
        
        private bool p_80FieldSpecified;
        
        private string p_81Field;
        
        private string[] p_82Field;
        
        private sbyte p_83Field;
        
        private bool p_83FieldSpecified;
        
        private sbyte p_84Field;
        
        private bool p_84FieldSpecified;
        
        private string p_85Field;
        
        private string[] p_86Field;
        
        private sbyte p_87Field;
        
        private bool p_87FieldSpecified;
        
        private sbyte p_88Field;
        
        private bool p_88FieldSpecified;
        
        private string p_89Field;
        
        private string[] p_90Field;
        
        private sbyte p_91Field;
        
        private bool p_91FieldSpecified;
        
        private sbyte p_92Field;
        
        private bool p_92FieldSpecified;
        
        private string p_93Field;
        
        private string[] p_94Field;
        
        private sbyte p_95Field;
        
        private bool p_95FieldSpecified;
        
        private string[] p_96Field;
        
        private sbyte p_97Field;
        
        private bool p_97FieldSpecified;
        
        private string[] p_98Field;
        
        private sbyte p_99Field;
        
        private bool p_99FieldSpecified;
        
        private string[] p_100Field;
        
        private sbyte p_101Field;
        
        private bool p_101FieldSpecified;
        
        private string[] p_102Field;
        
        private sbyte p_103Field;
        
        private bool p_103FieldSpecified;
        
        private string[] p_104Field;
        
        private sbyte p_105Field;
        
        private bool p_105FieldSpecified;
        
        private string[] p_106Field;
        
        private sbyte p_107Field;
        
        private bool p_107FieldSpecified;
        
        private string[] p_108Field;
        
        private sbyte p_109Field;
        
        private bool p_109FieldSpecified;
        
        private string[] p_110Field;
        
        private sbyte p_111Field;
        
        private bool p_111FieldSpecified;
        
        private string[] p_112Field;
        
        private sbyte p_113Field;
        
        private bool p_113FieldSpecified;
        
        private string[] p_114Field;
        
        private sbyte p_115Field;
        
        private bool p_115FieldSpecified;
        
        private string[] p_116Field;
        
        private sbyte p_117Field;
        
        private bool p_117FieldSpecified;
        
        private string[] p_118Field;
        
        private sbyte p_119Field;
        
        private bool p_119FieldSpecified;
        
        private string[] p_120Field;
        
        private sbyte p_121Field;
        
        private bool p_121FieldSpecified;
        
        private string[] p_122Field;
        
        private sbyte p_123Field;
        
        private bool p_123FieldSpecified;
        
        private string[] p_124Field;
        
        private sbyte p_125Field;
        
        private bool p_125FieldSpecified;
        
        private string[] p_126Field;
        
        private sbyte p_127Field;
        
        private bool p_127FieldSpecified;
        
        private string[] p_128Field;
        
        private sbyte p_129Field;
        
        private bool p_129FieldSpecified;
        
        private sbyte p_130Field;
        
        private bool p_130FieldSpecified;
        
        private string p_131Field;
        
        private string[] p_132Field;
        
        private sbyte p_133Field;
        
        private bool p_133FieldSpecified;
        
        private sbyte p_134Field;
        
        private bool p_134FieldSpecified;
        
        private string p_135Field;
        
        private string[] p_136Field;
        
        private sbyte p_137Field;
        
        private bool p_137FieldSpecified;
        
        private sbyte p_138Field;
        
        private bool p_138FieldSpecified;
        
        private sbyte p_139Field;
        
        private bool p_139FieldSpecified;
        
        private sbyte p_140Field;
        
        private bool p_140FieldSpecified;
        
        private sbyte p_141Field;
        
        private bool p_141FieldSpecified;
        
        private sbyte p_142Field;
        
        private bool p_142FieldSpecified;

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
        
        public sbyte P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        public sbyte P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        public sbyte P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        public sbyte P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        public PodklasyPKD_Type P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        public PodklasyPKD_Type P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified {
            get {
                return this.p_19FieldSpecified;
            }
            set {
                this.p_19FieldSpecified = value;
            }
        }
        
        public sbyte P_20_1 {
            get {
                return this.p_20_1Field;
            }
            set {
                this.p_20_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20_1Specified {
            get {
                return this.p_20_1FieldSpecified;
            }
            set {
                this.p_20_1FieldSpecified = value;
            }
        }
        
        public sbyte P_20_2 {
            get {
                return this.p_20_2Field;
            }
            set {
                this.p_20_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20_2Specified {
            get {
                return this.p_20_2FieldSpecified;
            }
            set {
                this.p_20_2FieldSpecified = value;
            }
        }
        
        public sbyte P_20_3 {
            get {
                return this.p_20_3Field;
            }
            set {
                this.p_20_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20_3Specified {
            get {
                return this.p_20_3FieldSpecified;
            }
            set {
                this.p_20_3FieldSpecified = value;
            }
        }
        
        public sbyte P_21_1 {
            get {
                return this.p_21_1Field;
            }
            set {
                this.p_21_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21_1Specified {
            get {
                return this.p_21_1FieldSpecified;
            }
            set {
                this.p_21_1FieldSpecified = value;
            }
        }
        
        public sbyte P_21_2 {
            get {
                return this.p_21_2Field;
            }
            set {
                this.p_21_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21_2Specified {
            get {
                return this.p_21_2FieldSpecified;
            }
            set {
                this.p_21_2FieldSpecified = value;
            }
        }
        
        public sbyte P_21_3 {
            get {
                return this.p_21_3Field;
            }
            set {
                this.p_21_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21_3Specified {
            get {
                return this.p_21_3FieldSpecified;
            }
            set {
                this.p_21_3FieldSpecified = value;
            }
        }
        
        public sbyte P_22_1 {
            get {
                return this.p_22_1Field;
            }
            set {
                this.p_22_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22_1Specified {
            get {
                return this.p_22_1FieldSpecified;
            }
            set {
                this.p_22_1FieldSpecified = value;
            }
        }
        
        public sbyte P_22_2 {
            get {
                return this.p_22_2Field;
            }
            set {
                this.p_22_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22_2Specified {
            get {
                return this.p_22_2FieldSpecified;
            }
            set {
                this.p_22_2FieldSpecified = value;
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
        
        public sbyte P_23_4 {
            get {
                return this.p_23_4Field;
            }
            set {
                this.p_23_4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23_4Specified {
            get {
                return this.p_23_4FieldSpecified;
            }
            set {
                this.p_23_4FieldSpecified = value;
            }
        }
        
        public sbyte P_24_1 {
            get {
                return this.p_24_1Field;
            }
            set {
                this.p_24_1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24_1Specified {
            get {
                return this.p_24_1FieldSpecified;
            }
            set {
                this.p_24_1FieldSpecified = value;
            }
        }
        
        public sbyte P_24_2 {
            get {
                return this.p_24_2Field;
            }
            set {
                this.p_24_2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24_2Specified {
            get {
                return this.p_24_2FieldSpecified;
            }
            set {
                this.p_24_2FieldSpecified = value;
            }
        }
        
        public sbyte P_24_3 {
            get {
                return this.p_24_3Field;
            }
            set {
                this.p_24_3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24_3Specified {
            get {
                return this.p_24_3FieldSpecified;
            }
            set {
                this.p_24_3FieldSpecified = value;
            }
        }
        
        public sbyte P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }
        
        public sbyte P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }
        
        public sbyte P_27 {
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
        
        public sbyte P_28 {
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
        
        public sbyte P_29 {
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
        
        public sbyte P_30 {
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
        
        public sbyte P_31 {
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
        
        public sbyte P_32 {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_34")]
        public string[] P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }
        
        public sbyte P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified {
            get {
                return this.p_35FieldSpecified;
            }
            set {
                this.p_35FieldSpecified = value;
            }
        }
        
        public sbyte P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36Specified {
            get {
                return this.p_36FieldSpecified;
            }
            set {
                this.p_36FieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_38")]
        public string[] P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }
        
        public sbyte P_39 {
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
        
        public sbyte P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40Specified {
            get {
                return this.p_40FieldSpecified;
            }
            set {
                this.p_40FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_42")]
        public string[] P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }
        
        public sbyte P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified {
            get {
                return this.p_43FieldSpecified;
            }
            set {
                this.p_43FieldSpecified = value;
            }
        }
        
        public sbyte P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified {
            get {
                return this.p_44FieldSpecified;
            }
            set {
                this.p_44FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_46")]
        public string[] P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }
        
        public sbyte P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified {
            get {
                return this.p_47FieldSpecified;
            }
            set {
                this.p_47FieldSpecified = value;
            }
        }
        
        public sbyte P_48 {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_50")]
        public string[] P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }
        
        public sbyte P_51 {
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
        
        public sbyte P_52 {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_54")]
        public string[] P_54 {
            get {
                return this.p_54Field;
            }
            set {
                this.p_54Field = value;
            }
        }
        
        public sbyte P_55 {
            get {
                return this.p_55Field;
            }
            set {
                this.p_55Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_55Specified {
            get {
                return this.p_55FieldSpecified;
            }
            set {
                this.p_55FieldSpecified = value;
            }
        }
        
        public sbyte P_56 {
            get {
                return this.p_56Field;
            }
            set {
                this.p_56Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_56Specified {
            get {
                return this.p_56FieldSpecified;
            }
            set {
                this.p_56FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_57 {
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_58")]
        public string[] P_58 {
            get {
                return this.p_58Field;
            }
            set {
                this.p_58Field = value;
            }
        }
        
        public sbyte P_59 {
            get {
                return this.p_59Field;
            }
            set {
                this.p_59Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_59Specified {
            get {
                return this.p_59FieldSpecified;
            }
            set {
                this.p_59FieldSpecified = value;
            }
        }
        
        public sbyte P_60 {
            get {
                return this.p_60Field;
            }
            set {
                this.p_60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_60Specified {
            get {
                return this.p_60FieldSpecified;
            }
            set {
                this.p_60FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_61 {
            get {
                return this.p_61Field;
            }
            set {
                this.p_61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_62")]
        public string[] P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }
        
        public sbyte P_63 {
            get {
                return this.p_63Field;
            }
            set {
                this.p_63Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified {
            get {
                return this.p_63FieldSpecified;
            }
            set {
                this.p_63FieldSpecified = value;
            }
        }
        
        public sbyte P_64 {
            get {
                return this.p_64Field;
            }
            set {
                this.p_64Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_64Specified {
            get {
                return this.p_64FieldSpecified;
            }
            set {
                this.p_64FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_65 {
            get {
                return this.p_65Field;
            }
            set {
                this.p_65Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_66")]
        public string[] P_66 {
            get {
                return this.p_66Field;
            }
            set {
                this.p_66Field = value;
            }
        }
        
        public sbyte P_67 {
            get {
                return this.p_67Field;
            }
            set {
                this.p_67Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_67Specified {
            get {
                return this.p_67FieldSpecified;
            }
            set {
                this.p_67FieldSpecified = value;
            }
        }
        
        public sbyte P_68 {
            get {
                return this.p_68Field;
            }
            set {
                this.p_68Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_68Specified {
            get {
                return this.p_68FieldSpecified;
            }
            set {
                this.p_68FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_69 {
            get {
                return this.p_69Field;
            }
            set {
                this.p_69Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_70")]
        public string[] P_70 {
            get {
                return this.p_70Field;
            }
            set {
                this.p_70Field = value;
            }
        }
        
        public sbyte P_71 {
            get {
                return this.p_71Field;
            }
            set {
                this.p_71Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_71Specified {
            get {
                return this.p_71FieldSpecified;
            }
            set {
                this.p_71FieldSpecified = value;
            }
        }
        
        public sbyte P_72 {
            get {
                return this.p_72Field;
            }
            set {
                this.p_72Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_72Specified {
            get {
                return this.p_72FieldSpecified;
            }
            set {
                this.p_72FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_73 {
            get {
                return this.p_73Field;
            }
            set {
                this.p_73Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_74")]
        public string[] P_74 {
            get {
                return this.p_74Field;
            }
            set {
                this.p_74Field = value;
            }
        }
        
        public sbyte P_75 {
            get {
                return this.p_75Field;
            }
            set {
                this.p_75Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_75Specified {
            get {
                return this.p_75FieldSpecified;
            }
            set {
                this.p_75FieldSpecified = value;
            }
        }
        
        public sbyte P_76 {
            get {
                return this.p_76Field;
            }
            set {
                this.p_76Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_76Specified {
            get {
                return this.p_76FieldSpecified;
            }
            set {
                this.p_76FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_77 {
            get {
                return this.p_77Field;
            }
            set {
                this.p_77Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_78")]
        public string[] P_78 {
            get {
                return this.p_78Field;
            }
            set {
                this.p_78Field = value;
            }
        }
        
        public sbyte P_79 {
            get {
                return this.p_79Field;
            }
            set {
                this.p_79Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_79Specified {
            get {
                return this.p_79FieldSpecified;
            }
            set {
                this.p_79FieldSpecified = value;
            }
        }
        
        public sbyte P_80 {
            get {
                return this.p_80Field;
            }
            set {
                this.p_80Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_80Specified {
            get {
                return this.p_80FieldSpecified;
            }
            set {
                this.p_80FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_81 {
            get {
                return this.p_81Field;
            }
            set {
                this.p_81Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_82")]
        public string[] P_82 {
            get {
                return this.p_82Field;
            }
            set {
                this.p_82Field = value;
            }
        }
        
        public sbyte P_83 {
            get {
                return this.p_83Field;
            }
            set {
                this.p_83Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_83Specified {
            get {
                return this.p_83FieldSpecified;
            }
            set {
                this.p_83FieldSpecified = value;
            }
        }
        
        public sbyte P_84 {
            get {
                return this.p_84Field;
            }
            set {
                this.p_84Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_84Specified {
            get {
                return this.p_84FieldSpecified;
            }
            set {
                this.p_84FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_85 {
            get {
                return this.p_85Field;
            }
            set {
                this.p_85Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_86")]
        public string[] P_86 {
            get {
                return this.p_86Field;
            }
            set {
                this.p_86Field = value;
            }
        }
        
        public sbyte P_87 {
            get {
                return this.p_87Field;
            }
            set {
                this.p_87Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_87Specified {
            get {
                return this.p_87FieldSpecified;
            }
            set {
                this.p_87FieldSpecified = value;
            }
        }
        
        public sbyte P_88 {
            get {
                return this.p_88Field;
            }
            set {
                this.p_88Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_88Specified {
            get {
                return this.p_88FieldSpecified;
            }
            set {
                this.p_88FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_89 {
            get {
                return this.p_89Field;
            }
            set {
                this.p_89Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_90")]
        public string[] P_90 {
            get {
                return this.p_90Field;
            }
            set {
                this.p_90Field = value;
            }
        }
        
        public sbyte P_91 {
            get {
                return this.p_91Field;
            }
            set {
                this.p_91Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_91Specified {
            get {
                return this.p_91FieldSpecified;
            }
            set {
                this.p_91FieldSpecified = value;
            }
        }
        
        public sbyte P_92 {
            get {
                return this.p_92Field;
            }
            set {
                this.p_92Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_92Specified {
            get {
                return this.p_92FieldSpecified;
            }
            set {
                this.p_92FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_93 {
            get {
                return this.p_93Field;
            }
            set {
                this.p_93Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_94")]
        public string[] P_94 {
            get {
                return this.p_94Field;
            }
            set {
                this.p_94Field = value;
            }
        }
        
        public sbyte P_95 {
            get {
                return this.p_95Field;
            }
            set {
                this.p_95Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_95Specified {
            get {
                return this.p_95FieldSpecified;
            }
            set {
                this.p_95FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_96")]
        public string[] P_96 {
            get {
                return this.p_96Field;
            }
            set {
                this.p_96Field = value;
            }
        }
        
        public sbyte P_97 {
            get {
                return this.p_97Field;
            }
            set {
                this.p_97Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_97Specified {
            get {
                return this.p_97FieldSpecified;
            }
            set {
                this.p_97FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_98")]
        public string[] P_98 {
            get {
                return this.p_98Field;
            }
            set {
                this.p_98Field = value;
            }
        }
        
        public sbyte P_99 {
            get {
                return this.p_99Field;
            }
            set {
                this.p_99Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_99Specified {
            get {
                return this.p_99FieldSpecified;
            }
            set {
                this.p_99FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_100")]
        public string[] P_100 {
            get {
                return this.p_100Field;
            }
            set {
                this.p_100Field = value;
            }
        }
        
        public sbyte P_101 {
            get {
                return this.p_101Field;
            }
            set {
                this.p_101Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_101Specified {
            get {
                return this.p_101FieldSpecified;
            }
            set {
                this.p_101FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_102")]
        public string[] P_102 {
            get {
                return this.p_102Field;
            }
            set {
                this.p_102Field = value;
            }
        }
        
        public sbyte P_103 {
            get {
                return this.p_103Field;
            }
            set {
                this.p_103Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_103Specified {
            get {
                return this.p_103FieldSpecified;
            }
            set {
                this.p_103FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_104")]
        public string[] P_104 {
            get {
                return this.p_104Field;
            }
            set {
                this.p_104Field = value;
            }
        }
        
        public sbyte P_105 {
            get {
                return this.p_105Field;
            }
            set {
                this.p_105Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_105Specified {
            get {
                return this.p_105FieldSpecified;
            }
            set {
                this.p_105FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_106")]
        public string[] P_106 {
            get {
                return this.p_106Field;
            }
            set {
                this.p_106Field = value;
            }
        }
        
        public sbyte P_107 {
            get {
                return this.p_107Field;
            }
            set {
                this.p_107Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_107Specified {
            get {
                return this.p_107FieldSpecified;
            }
            set {
                this.p_107FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_108")]
        public string[] P_108 {
            get {
                return this.p_108Field;
            }
            set {
                this.p_108Field = value;
            }
        }
        
        public sbyte P_109 {
            get {
                return this.p_109Field;
            }
            set {
                this.p_109Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_109Specified {
            get {
                return this.p_109FieldSpecified;
            }
            set {
                this.p_109FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_110")]
        public string[] P_110 {
            get {
                return this.p_110Field;
            }
            set {
                this.p_110Field = value;
            }
        }
        
        public sbyte P_111 {
            get {
                return this.p_111Field;
            }
            set {
                this.p_111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_111Specified {
            get {
                return this.p_111FieldSpecified;
            }
            set {
                this.p_111FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_112")]
        public string[] P_112 {
            get {
                return this.p_112Field;
            }
            set {
                this.p_112Field = value;
            }
        }
        
        public sbyte P_113 {
            get {
                return this.p_113Field;
            }
            set {
                this.p_113Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_113Specified {
            get {
                return this.p_113FieldSpecified;
            }
            set {
                this.p_113FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_114")]
        public string[] P_114 {
            get {
                return this.p_114Field;
            }
            set {
                this.p_114Field = value;
            }
        }
        
        public sbyte P_115 {
            get {
                return this.p_115Field;
            }
            set {
                this.p_115Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_115Specified {
            get {
                return this.p_115FieldSpecified;
            }
            set {
                this.p_115FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_116")]
        public string[] P_116 {
            get {
                return this.p_116Field;
            }
            set {
                this.p_116Field = value;
            }
        }
        
        public sbyte P_117 {
            get {
                return this.p_117Field;
            }
            set {
                this.p_117Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_117Specified {
            get {
                return this.p_117FieldSpecified;
            }
            set {
                this.p_117FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_118")]
        public string[] P_118 {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }
        
        public sbyte P_119 {
            get {
                return this.p_119Field;
            }
            set {
                this.p_119Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_119Specified {
            get {
                return this.p_119FieldSpecified;
            }
            set {
                this.p_119FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_120")]
        public string[] P_120 {
            get {
                return this.p_120Field;
            }
            set {
                this.p_120Field = value;
            }
        }
        
        public sbyte P_121 {
            get {
                return this.p_121Field;
            }
            set {
                this.p_121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_121Specified {
            get {
                return this.p_121FieldSpecified;
            }
            set {
                this.p_121FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_122")]
        public string[] P_122 {
            get {
                return this.p_122Field;
            }
            set {
                this.p_122Field = value;
            }
        }
        
        public sbyte P_123 {
            get {
                return this.p_123Field;
            }
            set {
                this.p_123Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_123Specified {
            get {
                return this.p_123FieldSpecified;
            }
            set {
                this.p_123FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_124")]
        public string[] P_124 {
            get {
                return this.p_124Field;
            }
            set {
                this.p_124Field = value;
            }
        }
        
        public sbyte P_125 {
            get {
                return this.p_125Field;
            }
            set {
                this.p_125Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_125Specified {
            get {
                return this.p_125FieldSpecified;
            }
            set {
                this.p_125FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_126")]
        public string[] P_126 {
            get {
                return this.p_126Field;
            }
            set {
                this.p_126Field = value;
            }
        }
        
        public sbyte P_127 {
            get {
                return this.p_127Field;
            }
            set {
                this.p_127Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_127Specified {
            get {
                return this.p_127FieldSpecified;
            }
            set {
                this.p_127FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_128")]
        public string[] P_128 {
            get {
                return this.p_128Field;
            }
            set {
                this.p_128Field = value;
            }
        }
        
        public sbyte P_129 {
            get {
                return this.p_129Field;
            }
            set {
                this.p_129Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_129Specified {
            get {
                return this.p_129FieldSpecified;
            }
            set {
                this.p_129FieldSpecified = value;
            }
        }
        
        public sbyte P_130 {
            get {
                return this.p_130Field;
            }
            set {
                this.p_130Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_130Specified {
            get {
                return this.p_130FieldSpecified;
            }
            set {
                this.p_130FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_131 {
            get {
                return this.p_131Field;
            }
            set {
                this.p_131Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_132")]
        public string[] P_132 {
            get {
                return this.p_132Field;
            }
            set {
                this.p_132Field = value;
            }
        }
        
        public sbyte P_133 {
            get {
                return this.p_133Field;
            }
            set {
                this.p_133Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_133Specified {
            get {
                return this.p_133FieldSpecified;
            }
            set {
                this.p_133FieldSpecified = value;
            }
        }
        
        public sbyte P_134 {
            get {
                return this.p_134Field;
            }
            set {
                this.p_134Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_134Specified {
            get {
                return this.p_134FieldSpecified;
            }
            set {
                this.p_134FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_135 {
            get {
                return this.p_135Field;
            }
            set {
                this.p_135Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_136")]
        public string[] P_136 {
            get {
                return this.p_136Field;
            }
            set {
                this.p_136Field = value;
            }
        }
        
        public sbyte P_137 {
            get {
                return this.p_137Field;
            }
            set {
                this.p_137Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_137Specified {
            get {
                return this.p_137FieldSpecified;
            }
            set {
                this.p_137FieldSpecified = value;
            }
        }
        
        public sbyte P_138 {
            get {
                return this.p_138Field;
            }
            set {
                this.p_138Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_138Specified {
            get {
                return this.p_138FieldSpecified;
            }
            set {
                this.p_138FieldSpecified = value;
            }
        }
        
        public sbyte P_139 {
            get {
                return this.p_139Field;
            }
            set {
                this.p_139Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_139Specified {
            get {
                return this.p_139FieldSpecified;
            }
            set {
                this.p_139FieldSpecified = value;
            }
        }
        
        public sbyte P_140 {
            get {
                return this.p_140Field;
            }
            set {
                this.p_140Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_140Specified {
            get {
                return this.p_140FieldSpecified;
            }
            set {
                this.p_140FieldSpecified = value;
            }
        }
        
        public sbyte P_141 {
            get {
                return this.p_141Field;
            }
            set {
                this.p_141Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_141Specified {
            get {
                return this.p_141FieldSpecified;
            }
            set {
                this.p_141FieldSpecified = value;
            }
        }
        
        public sbyte P_142 {
            get {
                return this.p_142Field;
            }
            set {
                this.p_142Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_142Specified {
            get {
                return this.p_142FieldSpecified;
            }
            set {
                this.p_142FieldSpecified = value;
            }
        }
    }
}
