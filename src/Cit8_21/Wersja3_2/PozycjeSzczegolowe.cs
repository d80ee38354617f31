#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja3_2 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/", IsNullable=false)]
    public class PozycjeSzczegolowe {
        
        private sbyte p_20Field;
        
        private sbyte p_21Field;
        
        private sbyte p_22Field;
        
        private bool p_22FieldSpecified;
        
        private sbyte p_23Field;
        
        private bool p_23FieldSpecified;
        
        private sbyte p_24Field;
        
        private bool p_24FieldSpecified;
        
        private string p_25Field;
        
        private string p_26Field;
        
        private decimal p_27Field;
        
        private bool p_27FieldSpecified;
        
        private decimal p_28Field;
        
        private bool p_28FieldSpecified;
        
        private decimal p_29Field;
        
        private bool p_29FieldSpecified;
        
        private decimal p_30Field;
        
        private decimal p_31Field;
        
        private bool p_31FieldSpecified;
        
        private decimal p_32Field;
        
        private bool p_32FieldSpecified;
        
        private decimal p_33Field;
        
        private bool p_33FieldSpecified;
        
        private decimal p_34Field;
        
        private decimal itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private decimal p_37Field;
        
        private bool p_37FieldSpecified;
        
        private decimal p_38Field;
        
        private decimal p_39Field;
        
        private decimal p_40Field;
        
        private bool p_40FieldSpecified;
        
        private decimal p_41Field;
        
        private bool p_41FieldSpecified;
        
        private decimal p_42Field;
        
        private bool p_42FieldSpecified;
        
        private decimal p_43Field;
        
        private bool p_43FieldSpecified;
        
        private decimal p_44Field;
        
        private decimal p_45Field;
        
        private bool p_45FieldSpecified;
        
        private decimal p_46Field;
        
        private bool p_46FieldSpecified;
        
        private decimal p_47Field;
        
        private bool p_47FieldSpecified;
        
        private decimal p_48Field;
        
        private bool p_48FieldSpecified;
        
        private decimal p_49Field;
        
        private bool p_49FieldSpecified;
        
        private decimal p_50Field;
        
        private string p_51Field;
        
        private decimal p_52Field;
        
        private bool p_52FieldSpecified;
        
        private decimal p_53Field;
        
        private decimal p_54Field;
        
        private decimal p_55Field;
        
        private bool p_55FieldSpecified;
        
        private string p_56Field;
        
        private string p_57Field;
        
        private string p_58Field;
        
        private string p_59Field;
        
        private string p_60Field;
        
        private string p_61Field;
        
        private string p_62Field;
        
        private string p_63Field;
        
        private string p_64Field;
        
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

        private string p_98Field;

        private string p_99Field;

        private string p_100Field;
        
        public sbyte P_20
        {
            get
            {
                return this.p_20Field;
            }
            set
            {
                this.p_20Field = value;
            }
        }
        
        public sbyte P_21
        {
            get
            {
                return this.p_21Field;
            }
            set
            {
                this.p_21Field = value;
            }
        }
        
        public sbyte P_22
        {
            get
            {
                return this.p_22Field;
            }
            set
            {
                this.p_22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified
        {
            get
            {
                return this.p_22FieldSpecified;
            }
            set
            {
                this.p_22FieldSpecified = value;
            }
        }
        
        public sbyte P_23
        {
            get
            {
                return this.p_23Field;
            }
            set
            {
                this.p_23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified
        {
            get
            {
                return this.p_23FieldSpecified;
            }
            set
            {
                this.p_23FieldSpecified = value;
            }
        }
        
        public sbyte P_24
        {
            get
            {
                return this.p_24Field;
            }
            set
            {
                this.p_24Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified
        {
            get
            {
                return this.p_24FieldSpecified;
            }
            set
            {
                this.p_24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_25
        {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_26
        {
            get
            {
                return this.p_26Field;
            }
            set
            {
                this.p_26Field = value;
            }
        }
        
        public decimal P_27
        {
            get
            {
                return this.p_27Field;
            }
            set
            {
                this.p_27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified
        {
            get
            {
                return this.p_27FieldSpecified;
            }
            set
            {
                this.p_27FieldSpecified = value;
            }
        }
        
        public decimal P_28
        {
            get
            {
                return this.p_28Field;
            }
            set
            {
                this.p_28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified
        {
            get
            {
                return this.p_28FieldSpecified;
            }
            set
            {
                this.p_28FieldSpecified = value;
            }
        }
        
        public decimal P_29
        {
            get
            {
                return this.p_29Field;
            }
            set
            {
                this.p_29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified
        {
            get
            {
                return this.p_29FieldSpecified;
            }
            set
            {
                this.p_29FieldSpecified = value;
            }
        }
        
        public decimal P_30
        {
            get
            {
                return this.p_30Field;
            }
            set
            {
                this.p_30Field = value;
            }
        }
        
        public decimal P_31
        {
            get
            {
                return this.p_31Field;
            }
            set
            {
                this.p_31Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_31Specified
        {
            get
            {
                return this.p_31FieldSpecified;
            }
            set
            {
                this.p_31FieldSpecified = value;
            }
        }
        
        public decimal P_32
        {
            get
            {
                return this.p_32Field;
            }
            set
            {
                this.p_32Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_32Specified
        {
            get
            {
                return this.p_32FieldSpecified;
            }
            set
            {
                this.p_32FieldSpecified = value;
            }
        }
        
        public decimal P_33
        {
            get
            {
                return this.p_33Field;
            }
            set
            {
                this.p_33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified
        {
            get
            {
                return this.p_33FieldSpecified;
            }
            set
            {
                this.p_33FieldSpecified = value;
            }
        }
        
        public decimal P_34
        {
            get
            {
                return this.p_34Field;
            }
            set
            {
                this.p_34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_35", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_36", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        public decimal P_37
        {
            get
            {
                return this.p_37Field;
            }
            set
            {
                this.p_37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_37Specified
        {
            get
            {
                return this.p_37FieldSpecified;
            }
            set
            {
                this.p_37FieldSpecified = value;
            }
        }
        
        public decimal P_38
        {
            get
            {
                return this.p_38Field;
            }
            set
            {
                this.p_38Field = value;
            }
        }
        
        public decimal P_39
        {
            get
            {
                return this.p_39Field;
            }
            set
            {
                this.p_39Field = value;
            }
        }
        
        public decimal P_40
        {
            get
            {
                return this.p_40Field;
            }
            set
            {
                this.p_40Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_40Specified
        {
            get
            {
                return this.p_40FieldSpecified;
            }
            set
            {
                this.p_40FieldSpecified = value;
            }
        }
        
        public decimal P_41
        {
            get
            {
                return this.p_41Field;
            }
            set
            {
                this.p_41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified
        {
            get
            {
                return this.p_41FieldSpecified;
            }
            set
            {
                this.p_41FieldSpecified = value;
            }
        }
        
        public decimal P_42
        {
            get
            {
                return this.p_42Field;
            }
            set
            {
                this.p_42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified
        {
            get
            {
                return this.p_42FieldSpecified;
            }
            set
            {
                this.p_42FieldSpecified = value;
            }
        }
        
        public decimal P_43
        {
            get
            {
                return this.p_43Field;
            }
            set
            {
                this.p_43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified
        {
            get
            {
                return this.p_43FieldSpecified;
            }
            set
            {
                this.p_43FieldSpecified = value;
            }
        }
        
        public decimal P_44
        {
            get
            {
                return this.p_44Field;
            }
            set
            {
                this.p_44Field = value;
            }
        }
        
        public decimal P_45
        {
            get
            {
                return this.p_45Field;
            }
            set
            {
                this.p_45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_45Specified
        {
            get
            {
                return this.p_45FieldSpecified;
            }
            set
            {
                this.p_45FieldSpecified = value;
            }
        }
        
        public decimal P_46
        {
            get
            {
                return this.p_46Field;
            }
            set
            {
                this.p_46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified
        {
            get
            {
                return this.p_46FieldSpecified;
            }
            set
            {
                this.p_46FieldSpecified = value;
            }
        }
        
        public decimal P_47
        {
            get
            {
                return this.p_47Field;
            }
            set
            {
                this.p_47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified
        {
            get
            {
                return this.p_47FieldSpecified;
            }
            set
            {
                this.p_47FieldSpecified = value;
            }
        }
        
        public decimal P_48
        {
            get
            {
                return this.p_48Field;
            }
            set
            {
                this.p_48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_48Specified
        {
            get
            {
                return this.p_48FieldSpecified;
            }
            set
            {
                this.p_48FieldSpecified = value;
            }
        }
        
        public decimal P_49
        {
            get
            {
                return this.p_49Field;
            }
            set
            {
                this.p_49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_49Specified
        {
            get
            {
                return this.p_49FieldSpecified;
            }
            set
            {
                this.p_49FieldSpecified = value;
            }
        }
        
        public decimal P_50
        {
            get
            {
                return this.p_50Field;
            }
            set
            {
                this.p_50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_51
        {
            get
            {
                return this.p_51Field;
            }
            set
            {
                this.p_51Field = value;
            }
        }
        
        public decimal P_52
        {
            get
            {
                return this.p_52Field;
            }
            set
            {
                this.p_52Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_52Specified
        {
            get
            {
                return this.p_52FieldSpecified;
            }
            set
            {
                this.p_52FieldSpecified = value;
            }
        }
        
        public decimal P_53
        {
            get
            {
                return this.p_53Field;
            }
            set
            {
                this.p_53Field = value;
            }
        }
        
        public decimal P_54
        {
            get
            {
                return this.p_54Field;
            }
            set
            {
                this.p_54Field = value;
            }
        }
        
        public decimal P_55
        {
            get
            {
                return this.p_55Field;
            }
            set
            {
                this.p_55Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_55Specified
        {
            get
            {
                return this.p_55FieldSpecified;
            }
            set
            {
                this.p_55FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_56
        {
            get
            {
                return this.p_56Field;
            }
            set
            {
                this.p_56Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_57
        {
            get
            {
                return this.p_57Field;
            }
            set
            {
                this.p_57Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_58
        {
            get
            {
                return this.p_58Field;
            }
            set
            {
                this.p_58Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_59
        {
            get
            {
                return this.p_59Field;
            }
            set
            {
                this.p_59Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_60
        {
            get
            {
                return this.p_60Field;
            }
            set
            {
                this.p_60Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_61
        {
            get
            {
                return this.p_61Field;
            }
            set
            {
                this.p_61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_62
        {
            get
            {
                return this.p_62Field;
            }
            set
            {
                this.p_62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_63
        {
            get
            {
                return this.p_63Field;
            }
            set
            {
                this.p_63Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_64
        {
            get
            {
                return this.p_64Field;
            }
            set
            {
                this.p_64Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_65
        {
            get
            {
                return this.p_65Field;
            }
            set
            {
                this.p_65Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_66
        {
            get
            {
                return this.p_66Field;
            }
            set
            {
                this.p_66Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_67
        {
            get
            {
                return this.p_67Field;
            }
            set
            {
                this.p_67Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_68
        {
            get
            {
                return this.p_68Field;
            }
            set
            {
                this.p_68Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_69
        {
            get
            {
                return this.p_69Field;
            }
            set
            {
                this.p_69Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_70
        {
            get
            {
                return this.p_70Field;
            }
            set
            {
                this.p_70Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_71
        {
            get
            {
                return this.p_71Field;
            }
            set
            {
                this.p_71Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_72
        {
            get
            {
                return this.p_72Field;
            }
            set
            {
                this.p_72Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_73
        {
            get
            {
                return this.p_73Field;
            }
            set
            {
                this.p_73Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_74
        {
            get
            {
                return this.p_74Field;
            }
            set
            {
                this.p_74Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_75
        {
            get
            {
                return this.p_75Field;
            }
            set
            {
                this.p_75Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_76
        {
            get
            {
                return this.p_76Field;
            }
            set
            {
                this.p_76Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_77
        {
            get
            {
                return this.p_77Field;
            }
            set
            {
                this.p_77Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_78
        {
            get
            {
                return this.p_78Field;
            }
            set
            {
                this.p_78Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_79
        {
            get
            {
                return this.p_79Field;
            }
            set
            {
                this.p_79Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_80
        {
            get
            {
                return this.p_80Field;
            }
            set
            {
                this.p_80Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_81
        {
            get
            {
                return this.p_81Field;
            }
            set
            {
                this.p_81Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_82
        {
            get
            {
                return this.p_82Field;
            }
            set
            {
                this.p_82Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_83
        {
            get
            {
                return this.p_83Field;
            }
            set
            {
                this.p_83Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_84
        {
            get
            {
                return this.p_84Field;
            }
            set
            {
                this.p_84Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_85
        {
            get
            {
                return this.p_85Field;
            }
            set
            {
                this.p_85Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_86
        {
            get
            {
                return this.p_86Field;
            }
            set
            {
                this.p_86Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_87
        {
            get
            {
                return this.p_87Field;
            }
            set
            {
                this.p_87Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_88
        {
            get
            {
                return this.p_88Field;
            }
            set
            {
                this.p_88Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_89
        {
            get
            {
                return this.p_89Field;
            }
            set
            {
                this.p_89Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_90
        {
            get
            {
                return this.p_90Field;
            }
            set
            {
                this.p_90Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_91
        {
            get
            {
                return this.p_91Field;
            }
            set
            {
                this.p_91Field = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName {
            get {
                return this.item1ElementNameField;
            }
            set {
                this.item1ElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_94
        {
            get
            {
                return this.p_94Field;
            }
            set
            {
                this.p_94Field = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item2ChoiceType Item2ElementName {
            get {
                return this.item2ElementNameField;
            }
            set {
                this.item2ElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_97
        {
            get
            {
                return this.p_97Field;
            }
            set
            {
                this.p_97Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_98
        {
            get
            {
                return this.p_98Field;
            }
            set
            {
                this.p_98Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_99
        {
            get
            {
                return this.p_99Field;
            }
            set
            {
                this.p_99Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_100
        {
            get
            {
                return this.p_100Field;
            }
            set
            {
                this.p_100Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2014/01/02/1446/")]
    public class DeklaracjaZalaczniki {
        
        private Zalacznik_CIT8_O zalacznik_CIT8_OField;
        
        private Zalacznik_CITD[] zalacznik_CITDField;
        
        private Zalacznik_SSER zalacznik_SSERField;
        
        private Zalacznik_CITST zalacznik_CITSTField;
        
        private Zalacznik_SPR_MT[] zalacznik_SPR_MTField;
        
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CIT8O/")]
        public Zalacznik_CIT8_O Zalacznik_CIT8_O
        {
            get {
                return this.zalacznik_CIT8_OField;
            }
            set {
                this.zalacznik_CIT8_OField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CITD/")]
        public Zalacznik_CITD[] Zalacznik_CITD
        {
            get {
                return this.zalacznik_CITDField;
            }
            set {
                this.zalacznik_CITDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/12/eD/SSER/")]
        public Zalacznik_SSER Zalacznik_SSER
        {
            get {
                return this.zalacznik_SSERField;
            }
            set {
                this.zalacznik_SSERField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/12/18/eD/CITSTZ/")]
        public Zalacznik_CITST Zalacznik_CITST
        {
            get {
                return this.zalacznik_CITSTField;
            }
            set {
                this.zalacznik_CITSTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SPR_MT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/SPRMT/")]
        public Zalacznik_SPR_MT[] Zalacznik_SPR_MT
        {
            get {
                return this.zalacznik_SPR_MTField;
            }
            set {
                this.zalacznik_SPR_MTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU
        {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CIT8O/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CIT8O/", IsNullable=false)]
    public class Zalacznik_CIT8_O {
        
        private TNaglowek_CIT8_O naglowekField;
        
        private Zalacznik_CIT8_OPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_CIT8_O Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}

#pragma warning restore 1591
