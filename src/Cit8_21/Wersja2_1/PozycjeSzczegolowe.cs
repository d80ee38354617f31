namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja2_1
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class PozycjeSzczegolowe
    {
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

        private ItemChoiceType1 itemElementNameField;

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

        private decimal p_51Field;

        private decimal p_52Field;

        private bool p_52FieldSpecified;

        private decimal p_53Field;

        private decimal p_54Field;

        private decimal p_55Field;

        private bool p_55FieldSpecified;

        private decimal p_56Field;

        private string p_57Field;

        private decimal p_58Field;

        private bool p_58FieldSpecified;

        private decimal p_59Field;

        private bool p_59FieldSpecified;

        private decimal p_60Field;

        private bool p_60FieldSpecified;

        private decimal p_61Field;

        private bool p_61FieldSpecified;

        private decimal p_62Field;

        private bool p_62FieldSpecified;

        private decimal p_63Field;

        private bool p_63FieldSpecified;

        private decimal p_64Field;

        private bool p_64FieldSpecified;

        private decimal p_65Field;

        private bool p_65FieldSpecified;

        private decimal p_66Field;

        private bool p_66FieldSpecified;

        private decimal p_67Field;

        private bool p_67FieldSpecified;

        private decimal p_68Field;

        private bool p_68FieldSpecified;

        private decimal p_69Field;

        private bool p_69FieldSpecified;

        private decimal p_70Field;

        private bool p_70FieldSpecified;

        private decimal p_71Field;

        private bool p_71FieldSpecified;

        private decimal p_72Field;

        private bool p_72FieldSpecified;

        private decimal p_73Field;

        private bool p_73FieldSpecified;

        private decimal p_74Field;

        private bool p_74FieldSpecified;

        private decimal p_75Field;

        private bool p_75FieldSpecified;

        private decimal p_76Field;

        private bool p_76FieldSpecified;

        private decimal p_77Field;

        private bool p_77FieldSpecified;

        private decimal p_78Field;

        private bool p_78FieldSpecified;

        private decimal p_79Field;

        private bool p_79FieldSpecified;

        private decimal p_80Field;

        private bool p_80FieldSpecified;

        private decimal p_81Field;

        private bool p_81FieldSpecified;

        private decimal p_82Field;

        private bool p_82FieldSpecified;

        private decimal p_83Field;

        private bool p_83FieldSpecified;

        private decimal p_84Field;

        private bool p_84FieldSpecified;

        private decimal p_85Field;

        private bool p_85FieldSpecified;

        private decimal p_86Field;

        private bool p_86FieldSpecified;

        private decimal p_87Field;

        private bool p_87FieldSpecified;

        private decimal p_88Field;

        private bool p_88FieldSpecified;

        private decimal p_89Field;

        private bool p_89FieldSpecified;

        private decimal p_90Field;

        private bool p_90FieldSpecified;

        private decimal p_91Field;

        private bool p_91FieldSpecified;

        private decimal item1Field;

        private Item1ChoiceType item1ElementNameField;

        private decimal p_94Field;

        private bool p_94FieldSpecified;

        private decimal item2Field;

        private Item2ChoiceType item2ElementNameField;

        private decimal p_97Field;

        private bool p_97FieldSpecified;

        private decimal p_98Field;

        private bool p_98FieldSpecified;

        private decimal p_99Field;

        private bool p_99FieldSpecified;

        private decimal p_100Field;

        private bool p_100FieldSpecified;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
        public string P_25
        {
            get
            {
                return this.p_25Field;
            }
            set
            {
                this.p_25Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_35", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_36", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public decimal P_51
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public decimal P_56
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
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

        /// <remarks/>
        public decimal P_58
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_58Specified
        {
            get
            {
                return this.p_58FieldSpecified;
            }
            set
            {
                this.p_58FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_59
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_59Specified
        {
            get
            {
                return this.p_59FieldSpecified;
            }
            set
            {
                this.p_59FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_60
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_60Specified
        {
            get
            {
                return this.p_60FieldSpecified;
            }
            set
            {
                this.p_60FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_61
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_61Specified
        {
            get
            {
                return this.p_61FieldSpecified;
            }
            set
            {
                this.p_61FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_62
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_62Specified
        {
            get
            {
                return this.p_62FieldSpecified;
            }
            set
            {
                this.p_62FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_63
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified
        {
            get
            {
                return this.p_63FieldSpecified;
            }
            set
            {
                this.p_63FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_64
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_64Specified
        {
            get
            {
                return this.p_64FieldSpecified;
            }
            set
            {
                this.p_64FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_65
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_65Specified
        {
            get
            {
                return this.p_65FieldSpecified;
            }
            set
            {
                this.p_65FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_66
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_66Specified
        {
            get
            {
                return this.p_66FieldSpecified;
            }
            set
            {
                this.p_66FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_67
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_67Specified
        {
            get
            {
                return this.p_67FieldSpecified;
            }
            set
            {
                this.p_67FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_68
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_68Specified
        {
            get
            {
                return this.p_68FieldSpecified;
            }
            set
            {
                this.p_68FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_69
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_69Specified
        {
            get
            {
                return this.p_69FieldSpecified;
            }
            set
            {
                this.p_69FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_70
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_70Specified
        {
            get
            {
                return this.p_70FieldSpecified;
            }
            set
            {
                this.p_70FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_71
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_71Specified
        {
            get
            {
                return this.p_71FieldSpecified;
            }
            set
            {
                this.p_71FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_72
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_72Specified
        {
            get
            {
                return this.p_72FieldSpecified;
            }
            set
            {
                this.p_72FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_73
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_73Specified
        {
            get
            {
                return this.p_73FieldSpecified;
            }
            set
            {
                this.p_73FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_74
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_74Specified
        {
            get
            {
                return this.p_74FieldSpecified;
            }
            set
            {
                this.p_74FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_75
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_75Specified
        {
            get
            {
                return this.p_75FieldSpecified;
            }
            set
            {
                this.p_75FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_76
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_76Specified
        {
            get
            {
                return this.p_76FieldSpecified;
            }
            set
            {
                this.p_76FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_77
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_77Specified
        {
            get
            {
                return this.p_77FieldSpecified;
            }
            set
            {
                this.p_77FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_78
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_78Specified
        {
            get
            {
                return this.p_78FieldSpecified;
            }
            set
            {
                this.p_78FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_79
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_79Specified
        {
            get
            {
                return this.p_79FieldSpecified;
            }
            set
            {
                this.p_79FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_80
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_80Specified
        {
            get
            {
                return this.p_80FieldSpecified;
            }
            set
            {
                this.p_80FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_81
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_81Specified
        {
            get
            {
                return this.p_81FieldSpecified;
            }
            set
            {
                this.p_81FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_82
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_82Specified
        {
            get
            {
                return this.p_82FieldSpecified;
            }
            set
            {
                this.p_82FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_83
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_83Specified
        {
            get
            {
                return this.p_83FieldSpecified;
            }
            set
            {
                this.p_83FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_84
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_84Specified
        {
            get
            {
                return this.p_84FieldSpecified;
            }
            set
            {
                this.p_84FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_85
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_85Specified
        {
            get
            {
                return this.p_85FieldSpecified;
            }
            set
            {
                this.p_85FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_86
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_86Specified
        {
            get
            {
                return this.p_86FieldSpecified;
            }
            set
            {
                this.p_86FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_87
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_87Specified
        {
            get
            {
                return this.p_87FieldSpecified;
            }
            set
            {
                this.p_87FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_88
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_88Specified
        {
            get
            {
                return this.p_88FieldSpecified;
            }
            set
            {
                this.p_88FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_89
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_89Specified
        {
            get
            {
                return this.p_89FieldSpecified;
            }
            set
            {
                this.p_89FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_90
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_90Specified
        {
            get
            {
                return this.p_90FieldSpecified;
            }
            set
            {
                this.p_90FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_91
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_91Specified
        {
            get
            {
                return this.p_91FieldSpecified;
            }
            set
            {
                this.p_91FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_92", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_93", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public decimal Item1
        {
            get
            {
                return this.item1Field;
            }
            set
            {
                this.item1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item1ChoiceType Item1ElementName
        {
            get
            {
                return this.item1ElementNameField;
            }
            set
            {
                this.item1ElementNameField = value;
            }
        }

        /// <remarks/>
        public decimal P_94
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_94Specified
        {
            get
            {
                return this.p_94FieldSpecified;
            }
            set
            {
                this.p_94FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_95", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_96", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item2ElementName")]
        public decimal Item2
        {
            get
            {
                return this.item2Field;
            }
            set
            {
                this.item2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item2ChoiceType Item2ElementName
        {
            get
            {
                return this.item2ElementNameField;
            }
            set
            {
                this.item2ElementNameField = value;
            }
        }

        /// <remarks/>
        public decimal P_97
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_97Specified
        {
            get
            {
                return this.p_97FieldSpecified;
            }
            set
            {
                this.p_97FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_98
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_98Specified
        {
            get
            {
                return this.p_98FieldSpecified;
            }
            set
            {
                this.p_98FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_99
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_99Specified
        {
            get
            {
                return this.p_99FieldSpecified;
            }
            set
            {
                this.p_99FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_100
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_100Specified
        {
            get
            {
                return this.p_100FieldSpecified;
            }
            set
            {
                this.p_100FieldSpecified = value;
            }
        }
    }
}
