namespace eDeklaracje.TaxDeclarationForms.Cit8_24 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/CITD/")]
    public partial class Zalacznik_CITDPozycjeSzczegolowe {
        
        private string p_6Field;
        
        private sbyte p_8Field;
        
        private sbyte p_10Field;
        
        private decimal p_23Field;
        
        private bool p_23FieldSpecified;
        
        private decimal p_24Field;
        
        private bool p_24FieldSpecified;
        
        private decimal p_25Field;
        
        private bool p_25FieldSpecified;
        
        private decimal p_26Field;
        
        private bool p_26FieldSpecified;
        
        private string p_27Field;
        
        private TKodKraju p_28AField;
        
        private bool p_28AFieldSpecified;
        
        private string p_29Field;
        
        private string p_30Field;
        
        private string p_31Field;
        
        private string p_32Field;
        
        private string p_33Field;
        
        private string p_34Field;
        
        private string p_35Field;
        
        private string p_36Field;
        
        private string p_37Field;
        
        private string p_38Field;
        
        private TKodKraju p_39AField;
        
        private bool p_39AFieldSpecified;
        
        private string p_40Field;
        
        private string p_41Field;
        
        private string p_42Field;
        
        private string p_43Field;
        
        private string p_44Field;
        
        private string p_45Field;
        
        private string p_46Field;
        
        private string p_47Field;
        
        private string p_48Field;
        
        private string p_49Field;
        
        private TKodKraju p_50AField;
        
        private bool p_50AFieldSpecified;
        
        private string p_51Field;
        
        private string p_52Field;
        
        private string p_53Field;
        
        private string p_54Field;
        
        private string p_55Field;
        
        private string p_56Field;
        
        private string p_57Field;
        
        private string p_58Field;
        
        private string p_59Field;
        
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
        
        private sbyte p_71Field;
        
        private bool p_71FieldSpecified;
        
        private sbyte p_72Field;
        
        private bool p_72FieldSpecified;
        
        private sbyte p_73Field;
        
        private bool p_73FieldSpecified;
        
        private sbyte p_74Field;
        
        private bool p_74FieldSpecified;
        
        private decimal p_75Field;
        
        private bool p_75FieldSpecified;
        
        private decimal p_76Field;
        
        private bool p_76FieldSpecified;
        
        private string p_77Field;
        
        private TKodKraju p_78Field;
        
        private bool p_78FieldSpecified;
        
        private string p_79Field;
        
        private TKodKraju p_80AField;
        
        private bool p_80AFieldSpecified;
        
        private string p_81Field;
        
        private string p_82Field;
        
        private string p_83Field;
        
        private string p_84Field;
        
        private string p_85Field;
        
        private string p_86Field;
        
        private string p_87Field;
        
        private string p_88Field;
        
        private string p_89Field;
        
        private decimal p_90Field;
        
        private bool p_90FieldSpecified;
        
        private decimal p_91Field;
        
        private bool p_91FieldSpecified;
        
        private string p_92Field;
        
        private TKodKraju p_93Field;
        
        private bool p_93FieldSpecified;
        
        private string p_94Field;
        
        private TKodKraju p_95AField;
        
        private bool p_95AFieldSpecified;
        
        private string p_96Field;
        
        private string p_97Field;
        
        private string p_98Field;
        
        private string p_99Field;
        
        private string p_100Field;
        
        private string p_101Field;
        
        private string p_102Field;
        
        private string p_103Field;
        
        private string p_104Field;
        
        private decimal p_105Field;
        
        private bool p_105FieldSpecified;
        
        private decimal p_106Field;
        
        private bool p_106FieldSpecified;
        
        private string p_107Field;
        
        private TKodKraju p_108Field;
        
        private bool p_108FieldSpecified;
        
        private string p_109Field;
        
        private TKodKraju p_110AField;
        
        private bool p_110AFieldSpecified;
        
        private string p_111Field;
        
        private string p_112Field;
        
        private string p_113Field;
        
        private string p_114Field;
        
        private string p_115Field;
        
        private string p_116Field;
        
        private string p_117Field;
        
        private string p_118Field;
        
        private string p_119Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }

        /// <remarks/>
        public sbyte P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified {
            get {
                return this.p_23FieldSpecified;
            }
            set {
                this.p_23FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified {
            get {
                return this.p_24FieldSpecified;
            }
            set {
                this.p_24FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_25 {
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
        public decimal P_26 {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_27 {
            get {
                return this.p_27Field;
            }
            set {
                this.p_27Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_28A {
            get {
                return this.p_28AField;
            }
            set {
                this.p_28AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28ASpecified {
            get {
                return this.p_28AFieldSpecified;
            }
            set {
                this.p_28AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_32 {
            get {
                return this.p_32Field;
            }
            set {
                this.p_32Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_39A {
            get {
                return this.p_39AField;
            }
            set {
                this.p_39AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_39ASpecified {
            get {
                return this.p_39AFieldSpecified;
            }
            set {
                this.p_39AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_48 {
            get {
                return this.p_48Field;
            }
            set {
                this.p_48Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_50A {
            get {
                return this.p_50AField;
            }
            set {
                this.p_50AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_50ASpecified {
            get {
                return this.p_50AFieldSpecified;
            }
            set {
                this.p_50AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_51 {
            get {
                return this.p_51Field;
            }
            set {
                this.p_51Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_52 {
            get {
                return this.p_52Field;
            }
            set {
                this.p_52Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_54 {
            get {
                return this.p_54Field;
            }
            set {
                this.p_54Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_55 {
            get {
                return this.p_55Field;
            }
            set {
                this.p_55Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_56 {
            get {
                return this.p_56Field;
            }
            set {
                this.p_56Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_57 {
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_58 {
            get {
                return this.p_58Field;
            }
            set {
                this.p_58Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_59 {
            get {
                return this.p_59Field;
            }
            set {
                this.p_59Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_60 {
            get {
                return this.p_60Field;
            }
            set {
                this.p_60Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_60Specified {
            get {
                return this.p_60FieldSpecified;
            }
            set {
                this.p_60FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_61 {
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
        public sbyte P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_62Specified {
            get {
                return this.p_62FieldSpecified;
            }
            set {
                this.p_62FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_63 {
            get {
                return this.p_63Field;
            }
            set {
                this.p_63Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified {
            get {
                return this.p_63FieldSpecified;
            }
            set {
                this.p_63FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_64 {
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
        public sbyte P_65 {
            get {
                return this.p_65Field;
            }
            set {
                this.p_65Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_65Specified {
            get {
                return this.p_65FieldSpecified;
            }
            set {
                this.p_65FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_66 {
            get {
                return this.p_66Field;
            }
            set {
                this.p_66Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_66Specified {
            get {
                return this.p_66FieldSpecified;
            }
            set {
                this.p_66FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_67 {
            get {
                return this.p_67Field;
            }
            set {
                this.p_67Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_67Specified {
            get {
                return this.p_67FieldSpecified;
            }
            set {
                this.p_67FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_68 {
            get {
                return this.p_68Field;
            }
            set {
                this.p_68Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_68Specified {
            get {
                return this.p_68FieldSpecified;
            }
            set {
                this.p_68FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_69 {
            get {
                return this.p_69Field;
            }
            set {
                this.p_69Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_69Specified {
            get {
                return this.p_69FieldSpecified;
            }
            set {
                this.p_69FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_70 {
            get {
                return this.p_70Field;
            }
            set {
                this.p_70Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_70Specified {
            get {
                return this.p_70FieldSpecified;
            }
            set {
                this.p_70FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_71 {
            get {
                return this.p_71Field;
            }
            set {
                this.p_71Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_71Specified {
            get {
                return this.p_71FieldSpecified;
            }
            set {
                this.p_71FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_72 {
            get {
                return this.p_72Field;
            }
            set {
                this.p_72Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_72Specified {
            get {
                return this.p_72FieldSpecified;
            }
            set {
                this.p_72FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_73 {
            get {
                return this.p_73Field;
            }
            set {
                this.p_73Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_73Specified {
            get {
                return this.p_73FieldSpecified;
            }
            set {
                this.p_73FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_74 {
            get {
                return this.p_74Field;
            }
            set {
                this.p_74Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_74Specified {
            get {
                return this.p_74FieldSpecified;
            }
            set {
                this.p_74FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_75 {
            get {
                return this.p_75Field;
            }
            set {
                this.p_75Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_75Specified {
            get {
                return this.p_75FieldSpecified;
            }
            set {
                this.p_75FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_76 {
            get {
                return this.p_76Field;
            }
            set {
                this.p_76Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_76Specified {
            get {
                return this.p_76FieldSpecified;
            }
            set {
                this.p_76FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_77 {
            get {
                return this.p_77Field;
            }
            set {
                this.p_77Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_78 {
            get {
                return this.p_78Field;
            }
            set {
                this.p_78Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_78Specified {
            get {
                return this.p_78FieldSpecified;
            }
            set {
                this.p_78FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_79 {
            get {
                return this.p_79Field;
            }
            set {
                this.p_79Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_80A {
            get {
                return this.p_80AField;
            }
            set {
                this.p_80AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_80ASpecified {
            get {
                return this.p_80AFieldSpecified;
            }
            set {
                this.p_80AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_81 {
            get {
                return this.p_81Field;
            }
            set {
                this.p_81Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_82 {
            get {
                return this.p_82Field;
            }
            set {
                this.p_82Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_83 {
            get {
                return this.p_83Field;
            }
            set {
                this.p_83Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_84 {
            get {
                return this.p_84Field;
            }
            set {
                this.p_84Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_85 {
            get {
                return this.p_85Field;
            }
            set {
                this.p_85Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_86 {
            get {
                return this.p_86Field;
            }
            set {
                this.p_86Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_87 {
            get {
                return this.p_87Field;
            }
            set {
                this.p_87Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_88 {
            get {
                return this.p_88Field;
            }
            set {
                this.p_88Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_89 {
            get {
                return this.p_89Field;
            }
            set {
                this.p_89Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_90 {
            get {
                return this.p_90Field;
            }
            set {
                this.p_90Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_90Specified {
            get {
                return this.p_90FieldSpecified;
            }
            set {
                this.p_90FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_91 {
            get {
                return this.p_91Field;
            }
            set {
                this.p_91Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_91Specified {
            get {
                return this.p_91FieldSpecified;
            }
            set {
                this.p_91FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_92 {
            get {
                return this.p_92Field;
            }
            set {
                this.p_92Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_93 {
            get {
                return this.p_93Field;
            }
            set {
                this.p_93Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_93Specified {
            get {
                return this.p_93FieldSpecified;
            }
            set {
                this.p_93FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_94 {
            get {
                return this.p_94Field;
            }
            set {
                this.p_94Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_95A {
            get {
                return this.p_95AField;
            }
            set {
                this.p_95AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_95ASpecified {
            get {
                return this.p_95AFieldSpecified;
            }
            set {
                this.p_95AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_96 {
            get {
                return this.p_96Field;
            }
            set {
                this.p_96Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_97 {
            get {
                return this.p_97Field;
            }
            set {
                this.p_97Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_98 {
            get {
                return this.p_98Field;
            }
            set {
                this.p_98Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_99 {
            get {
                return this.p_99Field;
            }
            set {
                this.p_99Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_100 {
            get {
                return this.p_100Field;
            }
            set {
                this.p_100Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_101 {
            get {
                return this.p_101Field;
            }
            set {
                this.p_101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_102 {
            get {
                return this.p_102Field;
            }
            set {
                this.p_102Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_103 {
            get {
                return this.p_103Field;
            }
            set {
                this.p_103Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_104 {
            get {
                return this.p_104Field;
            }
            set {
                this.p_104Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_105 {
            get {
                return this.p_105Field;
            }
            set {
                this.p_105Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_105Specified {
            get {
                return this.p_105FieldSpecified;
            }
            set {
                this.p_105FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public decimal P_106 {
            get {
                return this.p_106Field;
            }
            set {
                this.p_106Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_106Specified {
            get {
                return this.p_106FieldSpecified;
            }
            set {
                this.p_106FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_107 {
            get {
                return this.p_107Field;
            }
            set {
                this.p_107Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_108 {
            get {
                return this.p_108Field;
            }
            set {
                this.p_108Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_108Specified {
            get {
                return this.p_108FieldSpecified;
            }
            set {
                this.p_108FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_109 {
            get {
                return this.p_109Field;
            }
            set {
                this.p_109Field = value;
            }
        }
        
        /// <remarks/>
        public TKodKraju P_110A {
            get {
                return this.p_110AField;
            }
            set {
                this.p_110AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_110ASpecified {
            get {
                return this.p_110AFieldSpecified;
            }
            set {
                this.p_110AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_111 {
            get {
                return this.p_111Field;
            }
            set {
                this.p_111Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_112 {
            get {
                return this.p_112Field;
            }
            set {
                this.p_112Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_113 {
            get {
                return this.p_113Field;
            }
            set {
                this.p_113Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_114 {
            get {
                return this.p_114Field;
            }
            set {
                this.p_114Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_115 {
            get {
                return this.p_115Field;
            }
            set {
                this.p_115Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_116 {
            get {
                return this.p_116Field;
            }
            set {
                this.p_116Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_117 {
            get {
                return this.p_117Field;
            }
            set {
                this.p_117Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_118 {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_119 {
            get {
                return this.p_119Field;
            }
            set {
                this.p_119Field = value;
            }
        }
    }
}
