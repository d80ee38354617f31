namespace eDeklaracje.TaxDeclarationForms.Cit8_34
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/")]
    public partial class Zalacznik_SSERPozycjeSzczegolowe
    {
        private sbyte p_7Field;

        private sbyte p_8Field;

        private sbyte p_9Field;

        private string p_10Field;

        private System.DateTime p_11Field;

        private bool p_11FieldSpecified;

        private System.DateTime p_12Field;

        private bool p_12FieldSpecified;

        private System.DateTime p_13Field;

        private bool p_13FieldSpecified;

        private sbyte p_14Field;

        private decimal p_15Field;

        private bool p_15FieldSpecified;

        private decimal p_16Field;

        private bool p_16FieldSpecified;

        private decimal p_17Field;

        private bool p_17FieldSpecified;

        private decimal p_18Field;

        private bool p_18FieldSpecified;

        private decimal p_19Field;

        private bool p_19FieldSpecified;

        private string p_20AField;

        private decimal p_20Field;

        private bool p_20FieldSpecified;

        private decimal p_21Field;

        private bool p_21FieldSpecified;

        private decimal p_22Field;

        private bool p_22FieldSpecified;

        private decimal p_23Field;

        private decimal p_24Field;

        private decimal p_25Field;

        private decimal p_26Field;

        private bool p_26FieldSpecified;

        private decimal p_27Field;

        private bool p_27FieldSpecified;

        private decimal p_28Field;

        private bool p_28FieldSpecified;

        private decimal p_29Field;

        private bool p_29FieldSpecified;

        private decimal p_30Field;

        private decimal p_31Field;

        private decimal p_32Field;

        private decimal p_33Field;

        private decimal p_34Field;

        private decimal p_35Field;

        private decimal p_36Field;

        private decimal p_37Field;

        private decimal p_38Field;

        private decimal p_39Field;

        private decimal p_40Field;

        private decimal p_41Field;

        private decimal p_42Field;

        private decimal p_43Field;

        private bool p_43FieldSpecified;

        private decimal p_44Field;

        private bool p_44FieldSpecified;

        private decimal itemField;

        private ItemChoiceType1 itemElementNameField;

        private decimal p_47Field;

        private bool p_47FieldSpecified;

        private decimal p_48Field;

        private bool p_48FieldSpecified;

        private decimal p_49Field;

        private bool p_49FieldSpecified;

        private decimal p_50Field;

        private bool p_50FieldSpecified;

        private decimal p_51Field;

        private bool p_51FieldSpecified;

        private decimal p_52Field;

        private decimal p_53Field;

        private bool p_53FieldSpecified;

        private decimal p_54Field;

        private bool p_54FieldSpecified;

        private decimal p_55Field;

        private bool p_55FieldSpecified;

        private string p_56Field;

        private decimal p_57Field;

        private bool p_57FieldSpecified;

        private decimal p_58Field;

        private decimal p_59Field;

        private bool p_59FieldSpecified;

        private decimal p_60Field;

        private decimal p_61Field;

        private decimal p_62Field;

        private string p_63Field;

        private decimal p_64Field;

        private bool p_64FieldSpecified;

        private string p_65Field;

        private sbyte p_66Field;

        private bool p_66FieldSpecified;

        private string p_67Field;

        private string p_68Field;

        private decimal p_69Field;

        private bool p_69FieldSpecified;

        private string p_70Field;

        private sbyte p_71Field;

        private bool p_71FieldSpecified;

        private string p_72Field;

        private string p_73Field;

        private string p_74Field;

        /// <remarks/>
        public sbyte P_7
        {
            get
            {
                return this.p_7Field;
            }
            set
            {
                this.p_7Field = value;
            }
        }

        /// <remarks/>
        public sbyte P_8
        {
            get
            {
                return this.p_8Field;
            }
            set
            {
                this.p_8Field = value;
            }
        }

        /// <remarks/>
        public sbyte P_9
        {
            get
            {
                return this.p_9Field;
            }
            set
            {
                this.p_9Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_10
        {
            get
            {
                return this.p_10Field;
            }
            set
            {
                this.p_10Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_11
        {
            get
            {
                return this.p_11Field;
            }
            set
            {
                this.p_11Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified
        {
            get
            {
                return this.p_11FieldSpecified;
            }
            set
            {
                this.p_11FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_12
        {
            get
            {
                return this.p_12Field;
            }
            set
            {
                this.p_12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified
        {
            get
            {
                return this.p_12FieldSpecified;
            }
            set
            {
                this.p_12FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_13
        {
            get
            {
                return this.p_13Field;
            }
            set
            {
                this.p_13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified
        {
            get
            {
                return this.p_13FieldSpecified;
            }
            set
            {
                this.p_13FieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte P_14
        {
            get
            {
                return this.p_14Field;
            }
            set
            {
                this.p_14Field = value;
            }
        }

        /// <remarks/>
        public decimal P_15
        {
            get
            {
                return this.p_15Field;
            }
            set
            {
                this.p_15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified
        {
            get
            {
                return this.p_15FieldSpecified;
            }
            set
            {
                this.p_15FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_16
        {
            get
            {
                return this.p_16Field;
            }
            set
            {
                this.p_16Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified
        {
            get
            {
                return this.p_16FieldSpecified;
            }
            set
            {
                this.p_16FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_17
        {
            get
            {
                return this.p_17Field;
            }
            set
            {
                this.p_17Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified
        {
            get
            {
                return this.p_17FieldSpecified;
            }
            set
            {
                this.p_17FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_18
        {
            get
            {
                return this.p_18Field;
            }
            set
            {
                this.p_18Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified
        {
            get
            {
                return this.p_18FieldSpecified;
            }
            set
            {
                this.p_18FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_19
        {
            get
            {
                return this.p_19Field;
            }
            set
            {
                this.p_19Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified
        {
            get
            {
                return this.p_19FieldSpecified;
            }
            set
            {
                this.p_19FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_20A
        {
            get
            {
                return this.p_20AField;
            }
            set
            {
                this.p_20AField = value;
            }
        }

        /// <remarks/>
        public decimal P_20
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified
        {
            get
            {
                return this.p_20FieldSpecified;
            }
            set
            {
                this.p_20FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_21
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified
        {
            get
            {
                return this.p_21FieldSpecified;
            }
            set
            {
                this.p_21FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_22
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
        public decimal P_23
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
        public decimal P_24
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
        public decimal P_25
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
        public decimal P_26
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified
        {
            get
            {
                return this.p_26FieldSpecified;
            }
            set
            {
                this.p_26FieldSpecified = value;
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
        public decimal P_35
        {
            get
            {
                return this.p_35Field;
            }
            set
            {
                this.p_35Field = value;
            }
        }

        /// <remarks/>
        public decimal P_36
        {
            get
            {
                return this.p_36Field;
            }
            set
            {
                this.p_36Field = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified
        {
            get
            {
                return this.p_44FieldSpecified;
            }
            set
            {
                this.p_44FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_45", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_46", typeof(decimal))]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_50Specified
        {
            get
            {
                return this.p_50FieldSpecified;
            }
            set
            {
                this.p_50FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_51Specified
        {
            get
            {
                return this.p_51FieldSpecified;
            }
            set
            {
                this.p_51FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_53Specified
        {
            get
            {
                return this.p_53FieldSpecified;
            }
            set
            {
                this.p_53FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_54Specified
        {
            get
            {
                return this.p_54FieldSpecified;
            }
            set
            {
                this.p_54FieldSpecified = value;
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

        /// <remarks/>
        public decimal P_57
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_57Specified
        {
            get
            {
                return this.p_57FieldSpecified;
            }
            set
            {
                this.p_57FieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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

        /// <remarks/>
        public sbyte P_66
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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

        /// <remarks/>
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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

        /// <remarks/>
        public sbyte P_71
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/")]
    public partial class Zalacznik_SSERZalaczniki
    {
        private Zalacznik_SSE_A[] zalacznik_SSE_AField;

        private Zalacznik_SSER_A[] zalacznik_SSER_AField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE_A", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSEA/")]
        public Zalacznik_SSE_A[] Zalacznik_SSE_A
        {
            get
            {
                return this.zalacznik_SSE_AField;
            }
            set
            {
                this.zalacznik_SSE_AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R_A", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSERA/")]
        public Zalacznik_SSER_A[] Zalacznik_SSER_A
        {
            get
            {
                return this.zalacznik_SSER_AField;
            }
            set
            {
                this.zalacznik_SSER_AField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSEA/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSEA/", IsNullable=false)]
    public partial class Zalacznik_SSE_A
    {
        private TNaglowek_SSE_A naglowekField;

        private Zalacznik_SSE_APozycjeSzczegolowe pozycjeSzczegoloweField;

        /// <remarks/>
        public TNaglowek_SSE_A Naglowek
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

        /// <remarks/>
        public Zalacznik_SSE_APozycjeSzczegolowe PozycjeSzczegolowe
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSEA/")]
    public partial class Zalacznik_SSE_APozycjeSzczegolowe
    {
        private string p_4Field;

        private string p_6Field;

        private decimal p_7Field;

        private string p_8Field;

        private sbyte p_9Field;

        private string p_10Field;

        private string p_11Field;

        private decimal p_12Field;

        private bool p_12FieldSpecified;

        private string p_13Field;

        private sbyte p_14Field;

        private bool p_14FieldSpecified;

        private string p_15Field;

        private string p_16Field;

        private decimal p_17Field;

        private bool p_17FieldSpecified;

        private string p_18Field;

        private sbyte p_19Field;

        private bool p_19FieldSpecified;

        private string p_20Field;

        private string p_21Field;

        private decimal p_22Field;

        private bool p_22FieldSpecified;

        private string p_23Field;

        private sbyte p_24Field;

        private bool p_24FieldSpecified;

        private string p_25Field;

        private string p_26Field;

        private decimal p_27Field;

        private bool p_27FieldSpecified;

        private string p_28Field;

        private sbyte p_29Field;

        private bool p_29FieldSpecified;

        private string p_30Field;

        private string p_31Field;

        private decimal p_32Field;

        private bool p_32FieldSpecified;

        private string p_33Field;

        private sbyte p_34Field;

        private bool p_34FieldSpecified;

        private string p_35Field;

        private string p_36Field;

        private decimal p_37Field;

        private bool p_37FieldSpecified;

        private string p_38Field;

        private sbyte p_39Field;

        private bool p_39FieldSpecified;

        private string p_40Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_4
        {
            get
            {
                return this.p_4Field;
            }
            set
            {
                this.p_4Field = value;
            }
        }

        /// <remarks/>
        public string P_6
        {
            get
            {
                return this.p_6Field;
            }
            set
            {
                this.p_6Field = value;
            }
        }

        /// <remarks/>
        public decimal P_7
        {
            get
            {
                return this.p_7Field;
            }
            set
            {
                this.p_7Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_8
        {
            get
            {
                return this.p_8Field;
            }
            set
            {
                this.p_8Field = value;
            }
        }

        /// <remarks/>
        public sbyte P_9
        {
            get
            {
                return this.p_9Field;
            }
            set
            {
                this.p_9Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_10
        {
            get
            {
                return this.p_10Field;
            }
            set
            {
                this.p_10Field = value;
            }
        }

        /// <remarks/>
        public string P_11
        {
            get
            {
                return this.p_11Field;
            }
            set
            {
                this.p_11Field = value;
            }
        }

        /// <remarks/>
        public decimal P_12
        {
            get
            {
                return this.p_12Field;
            }
            set
            {
                this.p_12Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified
        {
            get
            {
                return this.p_12FieldSpecified;
            }
            set
            {
                this.p_12FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_13
        {
            get
            {
                return this.p_13Field;
            }
            set
            {
                this.p_13Field = value;
            }
        }

        /// <remarks/>
        public sbyte P_14
        {
            get
            {
                return this.p_14Field;
            }
            set
            {
                this.p_14Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified
        {
            get
            {
                return this.p_14FieldSpecified;
            }
            set
            {
                this.p_14FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_15
        {
            get
            {
                return this.p_15Field;
            }
            set
            {
                this.p_15Field = value;
            }
        }

        /// <remarks/>
        public string P_16
        {
            get
            {
                return this.p_16Field;
            }
            set
            {
                this.p_16Field = value;
            }
        }

        /// <remarks/>
        public decimal P_17
        {
            get
            {
                return this.p_17Field;
            }
            set
            {
                this.p_17Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified
        {
            get
            {
                return this.p_17FieldSpecified;
            }
            set
            {
                this.p_17FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_18
        {
            get
            {
                return this.p_18Field;
            }
            set
            {
                this.p_18Field = value;
            }
        }

        /// <remarks/>
        public sbyte P_19
        {
            get
            {
                return this.p_19Field;
            }
            set
            {
                this.p_19Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified
        {
            get
            {
                return this.p_19FieldSpecified;
            }
            set
            {
                this.p_19FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_20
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
        public string P_21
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
        public decimal P_22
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_23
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_28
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
        public sbyte P_29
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_30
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
        public string P_31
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_33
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
        public sbyte P_34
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_34Specified
        {
            get
            {
                return this.p_34FieldSpecified;
            }
            set
            {
                this.p_34FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_35
        {
            get
            {
                return this.p_35Field;
            }
            set
            {
                this.p_35Field = value;
            }
        }

        /// <remarks/>
        public string P_36
        {
            get
            {
                return this.p_36Field;
            }
            set
            {
                this.p_36Field = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_38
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
        public sbyte P_39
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39Specified
        {
            get
            {
                return this.p_39FieldSpecified;
            }
            set
            {
                this.p_39FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_40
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSERA/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSERA/", IsNullable=false)]
    public partial class Zalacznik_SSER_A
    {
        private TNaglowek_SSER_A naglowekField;

        private Zalacznik_SSER_APozycjeSzczegolowe pozycjeSzczegoloweField;

        /// <remarks/>
        public TNaglowek_SSER_A Naglowek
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

        /// <remarks/>
        public Zalacznik_SSER_APozycjeSzczegolowe PozycjeSzczegolowe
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
