#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.Cit8_24 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/05/18/3339/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2016/05/18/3339/", IsNullable=false)]
    public class PozycjeSzczegolowe {
        
        private sbyte p_20Field;
        
        private sbyte p_21Field;
        
        private decimal p_22Field;
        
        private bool p_22FieldSpecified;
        
        private sbyte p_23Field;
        
        private sbyte p_24Field;
        
        private sbyte p_25Field;
        
        private bool p_25FieldSpecified;
        
        private sbyte p_26Field;
        
        private bool p_26FieldSpecified;
        
        private sbyte p_27Field;
        
        private bool p_27FieldSpecified;
        
        private sbyte p_28Field;
        
        private bool p_28FieldSpecified;
        
        private string p_29Field;
        
        private string p_30Field;
        
        private decimal p_31Field;
        
        private bool p_31FieldSpecified;
        
        private decimal p_32Field;
        
        private bool p_32FieldSpecified;
        
        private decimal p_33Field;
        
        private bool p_33FieldSpecified;
        
        private decimal p_34Field;
        
        private bool p_34FieldSpecified;
        
        private decimal p_35Field;
        
        private decimal p_36Field;
        
        private bool p_36FieldSpecified;
        
        private decimal p_37Field;
        
        private bool p_37FieldSpecified;
        
        private decimal p_38Field;
        
        private bool p_38FieldSpecified;
        
        private decimal p_39Field;
        
        private bool p_39FieldSpecified;
        
        private decimal p_40Field;
        
        private bool p_40FieldSpecified;
        
        private decimal p_41Field;
        
        private bool p_41FieldSpecified;
        
        private decimal itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private decimal p_44Field;
        
        private bool p_44FieldSpecified;
        
        private decimal p_45Field;
        
        private decimal p_46Field;
        
        private decimal p_47Field;
        
        private bool p_47FieldSpecified;
        
        private decimal p_48Field;
        
        private bool p_48FieldSpecified;
        
        private decimal p_49Field;
        
        private bool p_49FieldSpecified;
        
        private decimal p_50Field;
        
        private bool p_50FieldSpecified;
        
        private decimal p_51Field;
        
        private decimal p_52Field;
        
        private bool p_52FieldSpecified;
        
        private decimal p_53Field;
        
        private bool p_53FieldSpecified;
        
        private decimal p_54Field;
        
        private bool p_54FieldSpecified;
        
        private decimal p_55Field;
        
        private bool p_55FieldSpecified;
        
        private decimal p_56Field;
        
        private bool p_56FieldSpecified;
        
        private decimal p_57Field;
        
        private bool p_57FieldSpecified;
        
        private decimal p_58Field;
        
        private bool p_58FieldSpecified;
        
        private decimal p_59Field;
        
        private bool p_59FieldSpecified;
        
        private string p_60Field;
        
        private decimal p_61Field;
        
        private bool p_61FieldSpecified;
        
        private decimal p_62Field;
        
        private decimal p_63Field;
        
        private decimal p_64Field;
        
        private bool p_64FieldSpecified;
        
        private string p_65Field;
        
        private string p_66Field;
        
        private string p_67Field;
        
        private string p_68Field;
        
        private string p_69Field;
        
        private string p_70Field;
        
        private string p_71Field;
        
        private string p_72Field;
        
        private string p_73Field;
        
        private string p_74Field;
        
        private string p_75Field;
        
        private string p_76Field;
        
        private string p_77Field;
        
        private string p_78Field;
        
        private string p_79Field;
        
        private string p_80Field;
        
        private string p_81Field;
        
        private string p_82Field;
        
        private string p_83Field;
        
        private string p_84Field;
        
        private string p_85Field;
        
        private string p_86Field;
        
        private string p_87Field;
        
        private string p_88Field;
        
        private string p_89Field;
        
        private string p_90Field;
        
        private string p_91Field;
        
        private string item1Field;
        
        private Item1ChoiceType item1ElementNameField;
        
        private string p_94Field;
        
        private string item2Field;
        
        private Item2ChoiceType item2ElementNameField;
        
        private string p_97Field;
        
        private string p_103Field;
        
        private string p_98Field;
        
        private string p_104Field;
        
        private string p_99Field;
        
        private string p_105Field;
        
        private string p_100Field;
        
        private string p_106Field;
        
        private string p_101Field;
        
        private string p_107Field;
        
        private string p_102Field;
        
        private string p_108Field;
        
        private string p_109Field;
        
        private string p_115Field;
        
        private string p_110Field;
        
        private string p_116Field;
        
        private string p_111Field;
        
        private string p_117Field;
        
        private string p_112Field;
        
        private string p_118Field;
        
        private string p_113Field;
        
        private string p_119Field;
        
        private string p_114Field;
        
        private string p_120Field;
        
        private string p_121Field;
        
        private string p_127Field;
        
        private string p_122Field;
        
        private string p_128Field;
        
        private string p_123Field;
        
        private string p_129Field;
        
        private string p_124Field;
        
        private string p_130Field;
        
        private string p_125Field;
        
        private string p_131Field;
        
        private string p_126Field;
        
        private string p_132Field;
        
        private string p_133Field;
        
        private string p_138Field;
        
        private string p_134Field;
        
        private string p_139Field;
        
        private string p_135Field;
        
        private string p_140Field;
        
        private string p_136Field;
        
        private string p_141Field;
        
        private string p_137Field;
        
        private string p_142Field;
        
        private decimal p_143Field;
        
        private bool p_143FieldSpecified;
        
        private string p_144Field;
        
        private string p_145Field;
        
        private string p_146Field;
        
        /// <remarks/>
        public sbyte P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified {
            get {
                return this.p_22FieldSpecified;
            }
            set {
                this.p_22FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_25 {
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified {
            get {
                return this.p_26FieldSpecified;
            }
            set {
                this.p_26FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified {
            get {
                return this.p_27FieldSpecified;
            }
            set {
                this.p_27FieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_31Specified {
            get {
                return this.p_31FieldSpecified;
            }
            set {
                this.p_31FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_32 {
            get {
                return this.p_32Field;
            }
            set {
                this.p_32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_32Specified {
            get {
                return this.p_32FieldSpecified;
            }
            set {
                this.p_32FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified {
            get {
                return this.p_33FieldSpecified;
            }
            set {
                this.p_33FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified {
            get {
                return this.p_34FieldSpecified;
            }
            set {
                this.p_34FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36Specified {
            get {
                return this.p_36FieldSpecified;
            }
            set {
                this.p_36FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_37Specified {
            get {
                return this.p_37FieldSpecified;
            }
            set {
                this.p_37FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38Specified {
            get {
                return this.p_38FieldSpecified;
            }
            set {
                this.p_38FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_39 {
            get {
                return this.p_39Field;
            }
            set {
                this.p_39Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified {
            get {
                return this.p_39FieldSpecified;
            }
            set {
                this.p_39FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40Specified {
            get {
                return this.p_40FieldSpecified;
            }
            set {
                this.p_40FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified {
            get {
                return this.p_41FieldSpecified;
            }
            set {
                this.p_41FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_42", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_43", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <remarks/>
        public decimal P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified {
            get {
                return this.p_44FieldSpecified;
            }
            set {
                this.p_44FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified {
            get {
                return this.p_47FieldSpecified;
            }
            set {
                this.p_47FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_48 {
            get {
                return this.p_48Field;
            }
            set {
                this.p_48Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_48Specified {
            get {
                return this.p_48FieldSpecified;
            }
            set {
                this.p_48FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_49Specified {
            get {
                return this.p_49FieldSpecified;
            }
            set {
                this.p_49FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_50Specified {
            get {
                return this.p_50FieldSpecified;
            }
            set {
                this.p_50FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_51 {
            get {
                return this.p_51Field;
            }
            set {
                this.p_51Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_52 {
            get {
                return this.p_52Field;
            }
            set {
                this.p_52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_52Specified {
            get {
                return this.p_52FieldSpecified;
            }
            set {
                this.p_52FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_53Specified {
            get {
                return this.p_53FieldSpecified;
            }
            set {
                this.p_53FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_54 {
            get {
                return this.p_54Field;
            }
            set {
                this.p_54Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_54Specified {
            get {
                return this.p_54FieldSpecified;
            }
            set {
                this.p_54FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_55 {
            get {
                return this.p_55Field;
            }
            set {
                this.p_55Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_55Specified {
            get {
                return this.p_55FieldSpecified;
            }
            set {
                this.p_55FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_56 {
            get {
                return this.p_56Field;
            }
            set {
                this.p_56Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_56Specified {
            get {
                return this.p_56FieldSpecified;
            }
            set {
                this.p_56FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_57 {
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_57Specified {
            get {
                return this.p_57FieldSpecified;
            }
            set {
                this.p_57FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_58 {
            get {
                return this.p_58Field;
            }
            set {
                this.p_58Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_58Specified {
            get {
                return this.p_58FieldSpecified;
            }
            set {
                this.p_58FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_59 {
            get {
                return this.p_59Field;
            }
            set {
                this.p_59Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_59Specified {
            get {
                return this.p_59FieldSpecified;
            }
            set {
                this.p_59FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_60 {
            get {
                return this.p_60Field;
            }
            set {
                this.p_60Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_61 {
            get {
                return this.p_61Field;
            }
            set {
                this.p_61Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_61Specified {
            get {
                return this.p_61FieldSpecified;
            }
            set {
                this.p_61FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_63 {
            get {
                return this.p_63Field;
            }
            set {
                this.p_63Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_64 {
            get {
                return this.p_64Field;
            }
            set {
                this.p_64Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_64Specified {
            get {
                return this.p_64FieldSpecified;
            }
            set {
                this.p_64FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_65 {
            get {
                return this.p_65Field;
            }
            set {
                this.p_65Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_66 {
            get {
                return this.p_66Field;
            }
            set {
                this.p_66Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_67 {
            get {
                return this.p_67Field;
            }
            set {
                this.p_67Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_68 {
            get {
                return this.p_68Field;
            }
            set {
                this.p_68Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_69 {
            get {
                return this.p_69Field;
            }
            set {
                this.p_69Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_70 {
            get {
                return this.p_70Field;
            }
            set {
                this.p_70Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_71 {
            get {
                return this.p_71Field;
            }
            set {
                this.p_71Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_72 {
            get {
                return this.p_72Field;
            }
            set {
                this.p_72Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_73 {
            get {
                return this.p_73Field;
            }
            set {
                this.p_73Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_74 {
            get {
                return this.p_74Field;
            }
            set {
                this.p_74Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_75 {
            get {
                return this.p_75Field;
            }
            set {
                this.p_75Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_76 {
            get {
                return this.p_76Field;
            }
            set {
                this.p_76Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_77 {
            get {
                return this.p_77Field;
            }
            set {
                this.p_77Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_78 {
            get {
                return this.p_78Field;
            }
            set {
                this.p_78Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_79 {
            get {
                return this.p_79Field;
            }
            set {
                this.p_79Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_80 {
            get {
                return this.p_80Field;
            }
            set {
                this.p_80Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_81 {
            get {
                return this.p_81Field;
            }
            set {
                this.p_81Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_82 {
            get {
                return this.p_82Field;
            }
            set {
                this.p_82Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_83 {
            get {
                return this.p_83Field;
            }
            set {
                this.p_83Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_84 {
            get {
                return this.p_84Field;
            }
            set {
                this.p_84Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_85 {
            get {
                return this.p_85Field;
            }
            set {
                this.p_85Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_86 {
            get {
                return this.p_86Field;
            }
            set {
                this.p_86Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_87 {
            get {
                return this.p_87Field;
            }
            set {
                this.p_87Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_88 {
            get {
                return this.p_88Field;
            }
            set {
                this.p_88Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_89 {
            get {
                return this.p_89Field;
            }
            set {
                this.p_89Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_90 {
            get {
                return this.p_90Field;
            }
            set {
                this.p_90Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_91 {
            get {
                return this.p_91Field;
            }
            set {
                this.p_91Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_92", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_93", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public string Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName {
            get {
                return this.item1ElementNameField;
            }
            set {
                this.item1ElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_94 {
            get {
                return this.p_94Field;
            }
            set {
                this.p_94Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_95", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_96", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item2ElementName")]
        public string Item2 {
            get {
                return this.item2Field;
            }
            set {
                this.item2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item2ChoiceType Item2ElementName {
            get {
                return this.item2ElementNameField;
            }
            set {
                this.item2ElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_97 {
            get {
                return this.p_97Field;
            }
            set {
                this.p_97Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_103 {
            get {
                return this.p_103Field;
            }
            set {
                this.p_103Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_98 {
            get {
                return this.p_98Field;
            }
            set {
                this.p_98Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_104 {
            get {
                return this.p_104Field;
            }
            set {
                this.p_104Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_99 {
            get {
                return this.p_99Field;
            }
            set {
                this.p_99Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_105 {
            get {
                return this.p_105Field;
            }
            set {
                this.p_105Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_100 {
            get {
                return this.p_100Field;
            }
            set {
                this.p_100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_106 {
            get {
                return this.p_106Field;
            }
            set {
                this.p_106Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_101 {
            get {
                return this.p_101Field;
            }
            set {
                this.p_101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_107 {
            get {
                return this.p_107Field;
            }
            set {
                this.p_107Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_102 {
            get {
                return this.p_102Field;
            }
            set {
                this.p_102Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_108 {
            get {
                return this.p_108Field;
            }
            set {
                this.p_108Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_109 {
            get {
                return this.p_109Field;
            }
            set {
                this.p_109Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_115 {
            get {
                return this.p_115Field;
            }
            set {
                this.p_115Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_110 {
            get {
                return this.p_110Field;
            }
            set {
                this.p_110Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_116 {
            get {
                return this.p_116Field;
            }
            set {
                this.p_116Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_111 {
            get {
                return this.p_111Field;
            }
            set {
                this.p_111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_117 {
            get {
                return this.p_117Field;
            }
            set {
                this.p_117Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_112 {
            get {
                return this.p_112Field;
            }
            set {
                this.p_112Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_118 {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_113 {
            get {
                return this.p_113Field;
            }
            set {
                this.p_113Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_119 {
            get {
                return this.p_119Field;
            }
            set {
                this.p_119Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_114 {
            get {
                return this.p_114Field;
            }
            set {
                this.p_114Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_120 {
            get {
                return this.p_120Field;
            }
            set {
                this.p_120Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_121 {
            get {
                return this.p_121Field;
            }
            set {
                this.p_121Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_127 {
            get {
                return this.p_127Field;
            }
            set {
                this.p_127Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_122 {
            get {
                return this.p_122Field;
            }
            set {
                this.p_122Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_128 {
            get {
                return this.p_128Field;
            }
            set {
                this.p_128Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_123 {
            get {
                return this.p_123Field;
            }
            set {
                this.p_123Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_129 {
            get {
                return this.p_129Field;
            }
            set {
                this.p_129Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_124 {
            get {
                return this.p_124Field;
            }
            set {
                this.p_124Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_130 {
            get {
                return this.p_130Field;
            }
            set {
                this.p_130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_125 {
            get {
                return this.p_125Field;
            }
            set {
                this.p_125Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_131 {
            get {
                return this.p_131Field;
            }
            set {
                this.p_131Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_126 {
            get {
                return this.p_126Field;
            }
            set {
                this.p_126Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_132 {
            get {
                return this.p_132Field;
            }
            set {
                this.p_132Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_133 {
            get {
                return this.p_133Field;
            }
            set {
                this.p_133Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_138 {
            get {
                return this.p_138Field;
            }
            set {
                this.p_138Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_134 {
            get {
                return this.p_134Field;
            }
            set {
                this.p_134Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_139 {
            get {
                return this.p_139Field;
            }
            set {
                this.p_139Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_135 {
            get {
                return this.p_135Field;
            }
            set {
                this.p_135Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_140 {
            get {
                return this.p_140Field;
            }
            set {
                this.p_140Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_136 {
            get {
                return this.p_136Field;
            }
            set {
                this.p_136Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_141 {
            get {
                return this.p_141Field;
            }
            set {
                this.p_141Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_137 {
            get {
                return this.p_137Field;
            }
            set {
                this.p_137Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_142 {
            get {
                return this.p_142Field;
            }
            set {
                this.p_142Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_143 {
            get {
                return this.p_143Field;
            }
            set {
                this.p_143Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_143Specified {
            get {
                return this.p_143FieldSpecified;
            }
            set {
                this.p_143FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_144 {
            get {
                return this.p_144Field;
            }
            set {
                this.p_144Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_145 {
            get {
                return this.p_145Field;
            }
            set {
                this.p_145Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_146 {
            get {
                return this.p_146Field;
            }
            set {
                this.p_146Field = value;
            }
        }
    }
}

#pragma warning restore 1591
