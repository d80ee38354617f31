using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_32
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/21/eD/CITD/")]
    public class Zalacznik_CITDPozycjeSzczegolowe
    {

        private string p_6Field;

        private sbyte p_8Field;

        private sbyte p_10Field;

        private decimal p_21Field;

        private bool p_21FieldSpecified;

        private decimal p_22Field;

        private bool p_22FieldSpecified;

        private decimal p_23Field;

        private bool p_23FieldSpecified;

        private decimal p_24Field;

        private bool p_24FieldSpecified;

        private string p_25Field;

        private TKodKraju p_26AField;

        private bool p_26AFieldSpecified;

        private string p_27Field;

        private string p_28Field;

        private string p_29Field;

        private string p_30Field;

        private string p_31Field;

        private string p_32Field;

        private string p_33Field;

        private string p_34Field;

        private string p_35Field;

        private TKodKraju p_36AField;

        private bool p_36AFieldSpecified;

        private string p_37Field;

        private string p_38Field;

        private string p_39Field;

        private string p_40Field;

        private string p_41Field;

        private string p_42Field;

        private string p_43Field;

        private string p_44Field;

        private string p_45Field;

        private TKodKraju p_46AField;

        private bool p_46AFieldSpecified;

        private string p_47Field;

        private string p_48Field;

        private string p_49Field;

        private string p_50Field;

        private string p_51Field;

        private string p_52Field;

        private string p_53Field;

        private string p_54Field;

        private sbyte p_55Field;

        private bool p_55FieldSpecified;

        private sbyte p_56Field;

        private bool p_56FieldSpecified;

        private sbyte p_57Field;

        private bool p_57FieldSpecified;

        private sbyte p_58Field;

        private bool p_58FieldSpecified;

        private sbyte p_59Field;

        private bool p_59FieldSpecified;

        private sbyte p_60Field;

        private bool p_60FieldSpecified;

        private sbyte p_61Field;

        private bool p_61FieldSpecified;

        private sbyte p_62Field;

        private bool p_62FieldSpecified;

        private sbyte p_63Field;

        private bool p_63FieldSpecified;

        private sbyte p_64Field;

        private bool p_64FieldSpecified;

        private sbyte p_65Field;

        private bool p_65FieldSpecified;

        private sbyte p_66Field;

        private bool p_66FieldSpecified;

        private sbyte p_67Field;

        private bool p_67FieldSpecified;

        private sbyte p_68Field;

        private bool p_68FieldSpecified;

        private sbyte p_69Field;

        private bool p_69FieldSpecified;

        private sbyte p_70Field;

        private bool p_70FieldSpecified;

        private decimal p_71Field;

        private bool p_71FieldSpecified;

        private decimal p_72Field;

        private bool p_72FieldSpecified;

        private string p_73Field;

        private TKodKraju p_74Field;

        private bool p_74FieldSpecified;

        private string p_75Field;

        private TKodKraju p_76AField;

        private bool p_76AFieldSpecified;

        private string p_77Field;

        private string p_78Field;

        private string p_79Field;

        private string p_80Field;

        private string p_81Field;

        private string p_82Field;

        private string p_83Field;

        private string p_84Field;

        private decimal p_85Field;

        private bool p_85FieldSpecified;

        private decimal p_86Field;

        private bool p_86FieldSpecified;

        private string p_87Field;

        private TKodKraju p_88Field;

        private bool p_88FieldSpecified;

        private string p_89Field;

        private TKodKraju p_90AField;

        private bool p_90AFieldSpecified;

        private string p_91Field;

        private string p_92Field;

        private string p_93Field;

        private string p_94Field;

        private string p_95Field;

        private string p_96Field;

        private string p_97Field;

        private string p_98Field;

        private decimal p_99Field;

        private bool p_99FieldSpecified;

        private decimal p_100Field;

        private bool p_100FieldSpecified;

        private string p_101Field;

        private TKodKraju p_102Field;

        private bool p_102FieldSpecified;

        private string p_103Field;

        private TKodKraju p_104AField;

        private bool p_104AFieldSpecified;

        private string p_105Field;

        private string p_106Field;

        private string p_107Field;

        private string p_108Field;

        private string p_109Field;

        private string p_110Field;

        private string p_111Field;

        private string p_112Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger")]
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
        public sbyte P_10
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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
        public TKodKraju P_26A
        {
            get
            {
                return this.p_26AField;
            }
            set
            {
                this.p_26AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26ASpecified
        {
            get
            {
                return this.p_26AFieldSpecified;
            }
            set
            {
                this.p_26AFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_27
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_29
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_32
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_34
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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
        public TKodKraju P_36A
        {
            get
            {
                return this.p_36AField;
            }
            set
            {
                this.p_36AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36ASpecified
        {
            get
            {
                return this.p_36AFieldSpecified;
            }
            set
            {
                this.p_36AFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_37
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_39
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_41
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_42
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_43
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_44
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_45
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
        public TKodKraju P_46A
        {
            get
            {
                return this.p_46AField;
            }
            set
            {
                this.p_46AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46ASpecified
        {
            get
            {
                return this.p_46AFieldSpecified;
            }
            set
            {
                this.p_46AFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_47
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_48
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_49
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_50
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_52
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_53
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_54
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
        public sbyte P_55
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
        public sbyte P_56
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_56Specified
        {
            get
            {
                return this.p_56FieldSpecified;
            }
            set
            {
                this.p_56FieldSpecified = value;
            }
        }

        /// <remarks/>
        public sbyte P_57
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
        public sbyte P_58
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
        public sbyte P_59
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
        public sbyte P_60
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
        public sbyte P_61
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
        public sbyte P_62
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
        public sbyte P_63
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
        public sbyte P_64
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
        public sbyte P_65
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
        public sbyte P_67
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
        public sbyte P_68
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
        public sbyte P_69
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
        public sbyte P_70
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
        public TKodKraju P_74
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        public TKodKraju P_76A
        {
            get
            {
                return this.p_76AField;
            }
            set
            {
                this.p_76AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_76ASpecified
        {
            get
            {
                return this.p_76AFieldSpecified;
            }
            set
            {
                this.p_76AFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        public TKodKraju P_88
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
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        public TKodKraju P_90A
        {
            get
            {
                return this.p_90AField;
            }
            set
            {
                this.p_90AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_90ASpecified
        {
            get
            {
                return this.p_90AFieldSpecified;
            }
            set
            {
                this.p_90AFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_92
        {
            get
            {
                return this.p_92Field;
            }
            set
            {
                this.p_92Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_93
        {
            get
            {
                return this.p_93Field;
            }
            set
            {
                this.p_93Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_95
        {
            get
            {
                return this.p_95Field;
            }
            set
            {
                this.p_95Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_96
        {
            get
            {
                return this.p_96Field;
            }
            set
            {
                this.p_96Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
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

        /// <remarks/>
        public string P_101
        {
            get
            {
                return this.p_101Field;
            }
            set
            {
                this.p_101Field = value;
            }
        }

        /// <remarks/>
        public TKodKraju P_102
        {
            get
            {
                return this.p_102Field;
            }
            set
            {
                this.p_102Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_102Specified
        {
            get
            {
                return this.p_102FieldSpecified;
            }
            set
            {
                this.p_102FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_103
        {
            get
            {
                return this.p_103Field;
            }
            set
            {
                this.p_103Field = value;
            }
        }

        /// <remarks/>
        public TKodKraju P_104A
        {
            get
            {
                return this.p_104AField;
            }
            set
            {
                this.p_104AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_104ASpecified
        {
            get
            {
                return this.p_104AFieldSpecified;
            }
            set
            {
                this.p_104AFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_105
        {
            get
            {
                return this.p_105Field;
            }
            set
            {
                this.p_105Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_106
        {
            get
            {
                return this.p_106Field;
            }
            set
            {
                this.p_106Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_107
        {
            get
            {
                return this.p_107Field;
            }
            set
            {
                this.p_107Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_108
        {
            get
            {
                return this.p_108Field;
            }
            set
            {
                this.p_108Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_109
        {
            get
            {
                return this.p_109Field;
            }
            set
            {
                this.p_109Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_110
        {
            get
            {
                return this.p_110Field;
            }
            set
            {
                this.p_110Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_111
        {
            get
            {
                return this.p_111Field;
            }
            set
            {
                this.p_111Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string P_112
        {
            get
            {
                return this.p_112Field;
            }
            set
            {
                this.p_112Field = value;
            }
        }
    }
}
