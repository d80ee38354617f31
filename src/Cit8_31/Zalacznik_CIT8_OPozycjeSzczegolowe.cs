namespace eDeklaracje.TaxDeclarationForms.Cit8_31 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/03/22/eD/CIT8O/")]
    public partial class Zalacznik_CIT8_OPozycjeSzczegolowe {
        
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
        
        private bool p_13FieldSpecified;
        
        private decimal p_14Field;
        
        private bool p_14FieldSpecified;
        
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
        
        private decimal p_20Field;
        
        private bool p_20FieldSpecified;
        
        private decimal p_21Field;
        
        private bool p_21FieldSpecified;
        
        private decimal p_22Field;
        
        private bool p_22FieldSpecified;
        
        private decimal p_23Field;
        
        private bool p_23FieldSpecified;
        
        private decimal p_24Field;
        
        private bool p_24FieldSpecified;
        
        private decimal p_25Field;
        
        private bool p_25FieldSpecified;
        
        private decimal p_26Field;
        
        private bool p_26FieldSpecified;
        
        private decimal p_27Field;
        
        private bool p_27FieldSpecified;
        
        private decimal p_28Field;
        
        private bool p_28FieldSpecified;
        
        private decimal p_29Field;
        
        private bool p_29FieldSpecified;
        
        private decimal p_30Field;
        
        private bool p_30FieldSpecified;
        
        private decimal p_31Field;
        
        private bool p_31FieldSpecified;
        
        private decimal p_32Field;
        
        private bool p_32FieldSpecified;
        
        private decimal p_33Field;
        
        private bool p_33FieldSpecified;
        
        private decimal p_34Field;
        
        private bool p_34FieldSpecified;
        
        private decimal p_35Field;
        
        private bool p_35FieldSpecified;
        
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
        
        private decimal p_42Field;
        
        private bool p_42FieldSpecified;
        
        private decimal p_43Field;
        
        private bool p_43FieldSpecified;
        
        private decimal p_44Field;
        
        private bool p_44FieldSpecified;
        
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
        
        private bool p_50FieldSpecified;
        
        private decimal p_51Field;
        
        private bool p_51FieldSpecified;
        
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
        
        private string p_71Field;
        
        private decimal p_72Field;
        
        private bool p_72FieldSpecified;
        
        private decimal p_73Field;
        
        private bool p_73FieldSpecified;
        
        private decimal p_74Field;
        
        private bool p_74FieldSpecified;
        
        private decimal p_75Field;
        
        private bool p_75FieldSpecified;
        
        private string p_76Field;
        
        private decimal p_77Field;
        
        private bool p_77FieldSpecified;
        
        private decimal p_78Field;
        
        private bool p_78FieldSpecified;
        
        private decimal p_79Field;
        
        private bool p_79FieldSpecified;
        
        private string p_80Field;
        
        private decimal p_81Field;
        
        private bool p_81FieldSpecified;
        
        private decimal p_82Field;
        
        private bool p_82FieldSpecified;
        
        private decimal p_83Field;
        
        private bool p_83FieldSpecified;
        
        private string p_84Field;
        
        private decimal p_85Field;
        
        private bool p_85FieldSpecified;
        
        private decimal p_86Field;
        
        private bool p_86FieldSpecified;
        
        private decimal p_87Field;
        
        private bool p_87FieldSpecified;
        
        private string p_88Field;
        
        private decimal p_89Field;
        
        private bool p_89FieldSpecified;
        
        private decimal p_90Field;
        
        private bool p_90FieldSpecified;
        
        private decimal p_91Field;
        
        private bool p_91FieldSpecified;
        
        private string p_92Field;
        
        private decimal p_93Field;
        
        private bool p_93FieldSpecified;
        
        private decimal p_94Field;
        
        private bool p_94FieldSpecified;
        
        private decimal p_95Field;
        
        private bool p_95FieldSpecified;
        
        private decimal p_96Field;
        
        private bool p_96FieldSpecified;
        
        private string p_97Field;
        
        private decimal p_98Field;
        
        private bool p_98FieldSpecified;
        
        private decimal p_99Field;
        
        private bool p_99FieldSpecified;
        
        private decimal p_100Field;
        
        private bool p_100FieldSpecified;
        
        private string p_101Field;
        
        private decimal p_102Field;
        
        private bool p_102FieldSpecified;
        
        private decimal p_103Field;
        
        private bool p_103FieldSpecified;
        
        private decimal p_104Field;
        
        private bool p_104FieldSpecified;
        
        private string p_105Field;
        
        private decimal p_106Field;
        
        private bool p_106FieldSpecified;
        
        private decimal p_107Field;
        
        private bool p_107FieldSpecified;
        
        private decimal p_108Field;
        
        private bool p_108FieldSpecified;
        
        private string p_109Field;
        
        private decimal p_110Field;
        
        private bool p_110FieldSpecified;
        
        private decimal p_111Field;
        
        private bool p_111FieldSpecified;
        
        private decimal p_112Field;
        
        private bool p_112FieldSpecified;
        
        private string p_113Field;
        
        private decimal p_114Field;
        
        private bool p_114FieldSpecified;
        
        private decimal p_115Field;
        
        private bool p_115FieldSpecified;
        
        private decimal p_116Field;
        
        private bool p_116FieldSpecified;
        
        private decimal p_117Field;
        
        private bool p_117FieldSpecified;
        
        private string p_118Field;
        
        private decimal p_119Field;
        
        private bool p_119FieldSpecified;
        
        private decimal p_120Field;
        
        private bool p_120FieldSpecified;
        
        private decimal p_121Field;
        
        private bool p_121FieldSpecified;
        
        private string p_122Field;
        
        private decimal p_123Field;
        
        private bool p_123FieldSpecified;
        
        private decimal p_124Field;
        
        private bool p_124FieldSpecified;
        
        private decimal p_125Field;
        
        private bool p_125FieldSpecified;
        
        private string p_126Field;
        
        private decimal p_127Field;
        
        private bool p_127FieldSpecified;
        
        private decimal p_128Field;
        
        private bool p_128FieldSpecified;
        
        private decimal p_129Field;
        
        private bool p_129FieldSpecified;
        
        private string p_130Field;
        
        private decimal p_131Field;
        
        private bool p_131FieldSpecified;
        
        private decimal p_132Field;
        
        private bool p_132FieldSpecified;
        
        private decimal p_133Field;
        
        private bool p_133FieldSpecified;
        
        private string p_134Field;
        
        private decimal p_135Field;
        
        private bool p_135FieldSpecified;
        
        private decimal p_136Field;
        
        private bool p_136FieldSpecified;
        
        private decimal p_137Field;
        
        private bool p_137FieldSpecified;
        
        private decimal p_138Field;
        
        private bool p_138FieldSpecified;
        
        private decimal p_139Field;
        
        private bool p_139FieldSpecified;
        
        private decimal p_140Field;
        
        private bool p_140FieldSpecified;
        
        private decimal p_141Field;
        
        private bool p_141FieldSpecified;
        
        private decimal p_142Field;
        
        private bool p_142FieldSpecified;
        
        private decimal p_143Field;
        
        private bool p_143FieldSpecified;
        
        private decimal p_144Field;
        
        private bool p_144FieldSpecified;
        
        private decimal p_145Field;
        
        private bool p_145FieldSpecified;
        
        private decimal p_146Field;
        
        private bool p_146FieldSpecified;
        
        private decimal p_147Field;
        
        private bool p_147FieldSpecified;
        
        private decimal p_148Field;
        
        private bool p_148FieldSpecified;
        
        private decimal p_149Field;
        
        private bool p_149FieldSpecified;
        
        private decimal p_150Field;
        
        private bool p_150FieldSpecified;
        
        private string p_151Field;
        
        private decimal p_152Field;
        
        private bool p_152FieldSpecified;
        
        private decimal p_153Field;
        
        private bool p_153FieldSpecified;
        
        private decimal p_154Field;
        
        private decimal p_155Field;
        
        private decimal p_156Field;
        
        private decimal p_157Field;
        
        private decimal p_158Field;
        
        private bool p_158FieldSpecified;
        
        private decimal p_159Field;
        
        private bool p_159FieldSpecified;
        
        private decimal p_160Field;
        
        private bool p_160FieldSpecified;
        
        private decimal p_161Field;
        
        private bool p_161FieldSpecified;
        
        private decimal p_162Field;
        
        private decimal p_163Field;
        
        private decimal p_164Field;
        
        private bool p_164FieldSpecified;
        
        private decimal p_165Field;
        
        private bool p_165FieldSpecified;
        
        private decimal p_166Field;
        
        private bool p_166FieldSpecified;
        
        private string p_167Field;
        
        private decimal p_168Field;
        
        private bool p_168FieldSpecified;
        
        private System.DateTime p_169Field;
        
        private bool p_169FieldSpecified;
        
        private System.DateTime p_170Field;
        
        private bool p_170FieldSpecified;
        
        private decimal p_171Field;
        
        private bool p_171FieldSpecified;
        
        private string p_172Field;
        
        private string p_173Field;
        
        private decimal p_174Field;
        
        private bool p_174FieldSpecified;
        
        private decimal p_175Field;
        
        private bool p_175FieldSpecified;
        
        private decimal p_176Field;
        
        private decimal p_177Field;
        
        private bool p_177FieldSpecified;
        
        private decimal p_178Field;
        
        private bool p_178FieldSpecified;
        
        private decimal p_179Field;
        
        private bool p_179FieldSpecified;
        
        private string p_180Field;
        
        private string p_181Field;
        
        private decimal p_182Field;
        
        private bool p_182FieldSpecified;
        
        private string p_183Field;
        
        private string p_184Field;

        /// <remarks/>
        public decimal P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_7Specified {
            get {
                return this.p_7FieldSpecified;
            }
            set {
                this.p_7FieldSpecified = value;
            }
        }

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
        public decimal P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified {
            get {
                return this.p_13FieldSpecified;
            }
            set {
                this.p_13FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14Specified {
            get {
                return this.p_14FieldSpecified;
            }
            set {
                this.p_14FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified {
            get {
                return this.p_15FieldSpecified;
            }
            set {
                this.p_15FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified {
            get {
                return this.p_16FieldSpecified;
            }
            set {
                this.p_16FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified {
            get {
                return this.p_17FieldSpecified;
            }
            set {
                this.p_17FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified {
            get {
                return this.p_18FieldSpecified;
            }
            set {
                this.p_18FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified {
            get {
                return this.p_19FieldSpecified;
            }
            set {
                this.p_19FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified {
            get {
                return this.p_20FieldSpecified;
            }
            set {
                this.p_20FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified {
            get {
                return this.p_21FieldSpecified;
            }
            set {
                this.p_21FieldSpecified = value;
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
        public decimal P_27 {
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
        public decimal P_28 {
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
        public decimal P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified {
            get {
                return this.p_29FieldSpecified;
            }
            set {
                this.p_29FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_30Specified {
            get {
                return this.p_30FieldSpecified;
            }
            set {
                this.p_30FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_35Specified {
            get {
                return this.p_35FieldSpecified;
            }
            set {
                this.p_35FieldSpecified = value;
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
        public decimal P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified {
            get {
                return this.p_42FieldSpecified;
            }
            set {
                this.p_42FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified {
            get {
                return this.p_43FieldSpecified;
            }
            set {
                this.p_43FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_45Specified {
            get {
                return this.p_45FieldSpecified;
            }
            set {
                this.p_45FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified {
            get {
                return this.p_46FieldSpecified;
            }
            set {
                this.p_46FieldSpecified = value;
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_51Specified {
            get {
                return this.p_51FieldSpecified;
            }
            set {
                this.p_51FieldSpecified = value;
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
        public decimal P_60 {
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
        public decimal P_63 {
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
        public decimal P_65 {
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
        public decimal P_66 {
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
        public decimal P_67 {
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
        public decimal P_68 {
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
        public decimal P_69 {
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
        public decimal P_70 {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_71 {
            get {
                return this.p_71Field;
            }
            set {
                this.p_71Field = value;
            }
        }

        /// <remarks/>
        public decimal P_72 {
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
        public decimal P_73 {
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
        public decimal P_74 {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_76 {
            get {
                return this.p_76Field;
            }
            set {
                this.p_76Field = value;
            }
        }

        /// <remarks/>
        public decimal P_77 {
            get {
                return this.p_77Field;
            }
            set {
                this.p_77Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_77Specified {
            get {
                return this.p_77FieldSpecified;
            }
            set {
                this.p_77FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_78 {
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
        public decimal P_79 {
            get {
                return this.p_79Field;
            }
            set {
                this.p_79Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_79Specified {
            get {
                return this.p_79FieldSpecified;
            }
            set {
                this.p_79FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_80 {
            get {
                return this.p_80Field;
            }
            set {
                this.p_80Field = value;
            }
        }

        /// <remarks/>
        public decimal P_81 {
            get {
                return this.p_81Field;
            }
            set {
                this.p_81Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_81Specified {
            get {
                return this.p_81FieldSpecified;
            }
            set {
                this.p_81FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_82 {
            get {
                return this.p_82Field;
            }
            set {
                this.p_82Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_82Specified {
            get {
                return this.p_82FieldSpecified;
            }
            set {
                this.p_82FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_83 {
            get {
                return this.p_83Field;
            }
            set {
                this.p_83Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_83Specified {
            get {
                return this.p_83FieldSpecified;
            }
            set {
                this.p_83FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_84 {
            get {
                return this.p_84Field;
            }
            set {
                this.p_84Field = value;
            }
        }

        /// <remarks/>
        public decimal P_85 {
            get {
                return this.p_85Field;
            }
            set {
                this.p_85Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_85Specified {
            get {
                return this.p_85FieldSpecified;
            }
            set {
                this.p_85FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_86 {
            get {
                return this.p_86Field;
            }
            set {
                this.p_86Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_86Specified {
            get {
                return this.p_86FieldSpecified;
            }
            set {
                this.p_86FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_87 {
            get {
                return this.p_87Field;
            }
            set {
                this.p_87Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_87Specified {
            get {
                return this.p_87FieldSpecified;
            }
            set {
                this.p_87FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_88 {
            get {
                return this.p_88Field;
            }
            set {
                this.p_88Field = value;
            }
        }

        /// <remarks/>
        public decimal P_89 {
            get {
                return this.p_89Field;
            }
            set {
                this.p_89Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_89Specified {
            get {
                return this.p_89FieldSpecified;
            }
            set {
                this.p_89FieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_92 {
            get {
                return this.p_92Field;
            }
            set {
                this.p_92Field = value;
            }
        }

        /// <remarks/>
        public decimal P_93 {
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
        public decimal P_94 {
            get {
                return this.p_94Field;
            }
            set {
                this.p_94Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_94Specified {
            get {
                return this.p_94FieldSpecified;
            }
            set {
                this.p_94FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_95 {
            get {
                return this.p_95Field;
            }
            set {
                this.p_95Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_95Specified {
            get {
                return this.p_95FieldSpecified;
            }
            set {
                this.p_95FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_96 {
            get {
                return this.p_96Field;
            }
            set {
                this.p_96Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_96Specified {
            get {
                return this.p_96FieldSpecified;
            }
            set {
                this.p_96FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_97 {
            get {
                return this.p_97Field;
            }
            set {
                this.p_97Field = value;
            }
        }

        /// <remarks/>
        public decimal P_98 {
            get {
                return this.p_98Field;
            }
            set {
                this.p_98Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_98Specified {
            get {
                return this.p_98FieldSpecified;
            }
            set {
                this.p_98FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_99 {
            get {
                return this.p_99Field;
            }
            set {
                this.p_99Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_99Specified {
            get {
                return this.p_99FieldSpecified;
            }
            set {
                this.p_99FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_100 {
            get {
                return this.p_100Field;
            }
            set {
                this.p_100Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_100Specified {
            get {
                return this.p_100FieldSpecified;
            }
            set {
                this.p_100FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_101 {
            get {
                return this.p_101Field;
            }
            set {
                this.p_101Field = value;
            }
        }

        /// <remarks/>
        public decimal P_102 {
            get {
                return this.p_102Field;
            }
            set {
                this.p_102Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_102Specified {
            get {
                return this.p_102FieldSpecified;
            }
            set {
                this.p_102FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_103 {
            get {
                return this.p_103Field;
            }
            set {
                this.p_103Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_103Specified {
            get {
                return this.p_103FieldSpecified;
            }
            set {
                this.p_103FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_104 {
            get {
                return this.p_104Field;
            }
            set {
                this.p_104Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_104Specified {
            get {
                return this.p_104FieldSpecified;
            }
            set {
                this.p_104FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_105 {
            get {
                return this.p_105Field;
            }
            set {
                this.p_105Field = value;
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
        public decimal P_107 {
            get {
                return this.p_107Field;
            }
            set {
                this.p_107Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_107Specified {
            get {
                return this.p_107FieldSpecified;
            }
            set {
                this.p_107FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_108 {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_109 {
            get {
                return this.p_109Field;
            }
            set {
                this.p_109Field = value;
            }
        }

        /// <remarks/>
        public decimal P_110 {
            get {
                return this.p_110Field;
            }
            set {
                this.p_110Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_110Specified {
            get {
                return this.p_110FieldSpecified;
            }
            set {
                this.p_110FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_111 {
            get {
                return this.p_111Field;
            }
            set {
                this.p_111Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_111Specified {
            get {
                return this.p_111FieldSpecified;
            }
            set {
                this.p_111FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_112 {
            get {
                return this.p_112Field;
            }
            set {
                this.p_112Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_112Specified {
            get {
                return this.p_112FieldSpecified;
            }
            set {
                this.p_112FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_113 {
            get {
                return this.p_113Field;
            }
            set {
                this.p_113Field = value;
            }
        }

        /// <remarks/>
        public decimal P_114 {
            get {
                return this.p_114Field;
            }
            set {
                this.p_114Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_114Specified {
            get {
                return this.p_114FieldSpecified;
            }
            set {
                this.p_114FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_115 {
            get {
                return this.p_115Field;
            }
            set {
                this.p_115Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_115Specified {
            get {
                return this.p_115FieldSpecified;
            }
            set {
                this.p_115FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_116 {
            get {
                return this.p_116Field;
            }
            set {
                this.p_116Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_116Specified {
            get {
                return this.p_116FieldSpecified;
            }
            set {
                this.p_116FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_117 {
            get {
                return this.p_117Field;
            }
            set {
                this.p_117Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_117Specified {
            get {
                return this.p_117FieldSpecified;
            }
            set {
                this.p_117FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_118 {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }

        /// <remarks/>
        public decimal P_119 {
            get {
                return this.p_119Field;
            }
            set {
                this.p_119Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_119Specified {
            get {
                return this.p_119FieldSpecified;
            }
            set {
                this.p_119FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_120 {
            get {
                return this.p_120Field;
            }
            set {
                this.p_120Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_120Specified {
            get {
                return this.p_120FieldSpecified;
            }
            set {
                this.p_120FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_121 {
            get {
                return this.p_121Field;
            }
            set {
                this.p_121Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_121Specified {
            get {
                return this.p_121FieldSpecified;
            }
            set {
                this.p_121FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_122 {
            get {
                return this.p_122Field;
            }
            set {
                this.p_122Field = value;
            }
        }

        /// <remarks/>
        public decimal P_123 {
            get {
                return this.p_123Field;
            }
            set {
                this.p_123Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_123Specified {
            get {
                return this.p_123FieldSpecified;
            }
            set {
                this.p_123FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_124 {
            get {
                return this.p_124Field;
            }
            set {
                this.p_124Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_124Specified {
            get {
                return this.p_124FieldSpecified;
            }
            set {
                this.p_124FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_125 {
            get {
                return this.p_125Field;
            }
            set {
                this.p_125Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_125Specified {
            get {
                return this.p_125FieldSpecified;
            }
            set {
                this.p_125FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_126 {
            get {
                return this.p_126Field;
            }
            set {
                this.p_126Field = value;
            }
        }

        /// <remarks/>
        public decimal P_127 {
            get {
                return this.p_127Field;
            }
            set {
                this.p_127Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_127Specified {
            get {
                return this.p_127FieldSpecified;
            }
            set {
                this.p_127FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_128 {
            get {
                return this.p_128Field;
            }
            set {
                this.p_128Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_128Specified {
            get {
                return this.p_128FieldSpecified;
            }
            set {
                this.p_128FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_129 {
            get {
                return this.p_129Field;
            }
            set {
                this.p_129Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_129Specified {
            get {
                return this.p_129FieldSpecified;
            }
            set {
                this.p_129FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_130 {
            get {
                return this.p_130Field;
            }
            set {
                this.p_130Field = value;
            }
        }

        /// <remarks/>
        public decimal P_131 {
            get {
                return this.p_131Field;
            }
            set {
                this.p_131Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_131Specified {
            get {
                return this.p_131FieldSpecified;
            }
            set {
                this.p_131FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_132 {
            get {
                return this.p_132Field;
            }
            set {
                this.p_132Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_132Specified {
            get {
                return this.p_132FieldSpecified;
            }
            set {
                this.p_132FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_133 {
            get {
                return this.p_133Field;
            }
            set {
                this.p_133Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_133Specified {
            get {
                return this.p_133FieldSpecified;
            }
            set {
                this.p_133FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_134 {
            get {
                return this.p_134Field;
            }
            set {
                this.p_134Field = value;
            }
        }

        /// <remarks/>
        public decimal P_135 {
            get {
                return this.p_135Field;
            }
            set {
                this.p_135Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_135Specified {
            get {
                return this.p_135FieldSpecified;
            }
            set {
                this.p_135FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_136 {
            get {
                return this.p_136Field;
            }
            set {
                this.p_136Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_136Specified {
            get {
                return this.p_136FieldSpecified;
            }
            set {
                this.p_136FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_137 {
            get {
                return this.p_137Field;
            }
            set {
                this.p_137Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_137Specified {
            get {
                return this.p_137FieldSpecified;
            }
            set {
                this.p_137FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_138 {
            get {
                return this.p_138Field;
            }
            set {
                this.p_138Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_138Specified {
            get {
                return this.p_138FieldSpecified;
            }
            set {
                this.p_138FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_139 {
            get {
                return this.p_139Field;
            }
            set {
                this.p_139Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_139Specified {
            get {
                return this.p_139FieldSpecified;
            }
            set {
                this.p_139FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_140 {
            get {
                return this.p_140Field;
            }
            set {
                this.p_140Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_140Specified {
            get {
                return this.p_140FieldSpecified;
            }
            set {
                this.p_140FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_141 {
            get {
                return this.p_141Field;
            }
            set {
                this.p_141Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_141Specified {
            get {
                return this.p_141FieldSpecified;
            }
            set {
                this.p_141FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_142 {
            get {
                return this.p_142Field;
            }
            set {
                this.p_142Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_142Specified {
            get {
                return this.p_142FieldSpecified;
            }
            set {
                this.p_142FieldSpecified = value;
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
        public decimal P_144 {
            get {
                return this.p_144Field;
            }
            set {
                this.p_144Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_144Specified {
            get {
                return this.p_144FieldSpecified;
            }
            set {
                this.p_144FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_145 {
            get {
                return this.p_145Field;
            }
            set {
                this.p_145Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_145Specified {
            get {
                return this.p_145FieldSpecified;
            }
            set {
                this.p_145FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_146 {
            get {
                return this.p_146Field;
            }
            set {
                this.p_146Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_146Specified {
            get {
                return this.p_146FieldSpecified;
            }
            set {
                this.p_146FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_147 {
            get {
                return this.p_147Field;
            }
            set {
                this.p_147Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_147Specified {
            get {
                return this.p_147FieldSpecified;
            }
            set {
                this.p_147FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_148 {
            get {
                return this.p_148Field;
            }
            set {
                this.p_148Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_148Specified {
            get {
                return this.p_148FieldSpecified;
            }
            set {
                this.p_148FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_149 {
            get {
                return this.p_149Field;
            }
            set {
                this.p_149Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_149Specified {
            get {
                return this.p_149FieldSpecified;
            }
            set {
                this.p_149FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_150 {
            get {
                return this.p_150Field;
            }
            set {
                this.p_150Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_150Specified {
            get {
                return this.p_150FieldSpecified;
            }
            set {
                this.p_150FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_151 {
            get {
                return this.p_151Field;
            }
            set {
                this.p_151Field = value;
            }
        }

        /// <remarks/>
        public decimal P_152 {
            get {
                return this.p_152Field;
            }
            set {
                this.p_152Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_152Specified {
            get {
                return this.p_152FieldSpecified;
            }
            set {
                this.p_152FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_153 {
            get {
                return this.p_153Field;
            }
            set {
                this.p_153Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_153Specified {
            get {
                return this.p_153FieldSpecified;
            }
            set {
                this.p_153FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_154 {
            get {
                return this.p_154Field;
            }
            set {
                this.p_154Field = value;
            }
        }

        /// <remarks/>
        public decimal P_155 {
            get {
                return this.p_155Field;
            }
            set {
                this.p_155Field = value;
            }
        }

        /// <remarks/>
        public decimal P_156 {
            get {
                return this.p_156Field;
            }
            set {
                this.p_156Field = value;
            }
        }

        /// <remarks/>
        public decimal P_157 {
            get {
                return this.p_157Field;
            }
            set {
                this.p_157Field = value;
            }
        }

        /// <remarks/>
        public decimal P_158 {
            get {
                return this.p_158Field;
            }
            set {
                this.p_158Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_158Specified {
            get {
                return this.p_158FieldSpecified;
            }
            set {
                this.p_158FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_159 {
            get {
                return this.p_159Field;
            }
            set {
                this.p_159Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_159Specified {
            get {
                return this.p_159FieldSpecified;
            }
            set {
                this.p_159FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_160 {
            get {
                return this.p_160Field;
            }
            set {
                this.p_160Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_160Specified {
            get {
                return this.p_160FieldSpecified;
            }
            set {
                this.p_160FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_161 {
            get {
                return this.p_161Field;
            }
            set {
                this.p_161Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_161Specified {
            get {
                return this.p_161FieldSpecified;
            }
            set {
                this.p_161FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_162 {
            get {
                return this.p_162Field;
            }
            set {
                this.p_162Field = value;
            }
        }

        /// <remarks/>
        public decimal P_163 {
            get {
                return this.p_163Field;
            }
            set {
                this.p_163Field = value;
            }
        }

        /// <remarks/>
        public decimal P_164 {
            get {
                return this.p_164Field;
            }
            set {
                this.p_164Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_164Specified {
            get {
                return this.p_164FieldSpecified;
            }
            set {
                this.p_164FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_165 {
            get {
                return this.p_165Field;
            }
            set {
                this.p_165Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_165Specified {
            get {
                return this.p_165FieldSpecified;
            }
            set {
                this.p_165FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_166 {
            get {
                return this.p_166Field;
            }
            set {
                this.p_166Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_166Specified {
            get {
                return this.p_166FieldSpecified;
            }
            set {
                this.p_166FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_167 {
            get {
                return this.p_167Field;
            }
            set {
                this.p_167Field = value;
            }
        }

        /// <remarks/>
        public decimal P_168 {
            get {
                return this.p_168Field;
            }
            set {
                this.p_168Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_168Specified {
            get {
                return this.p_168FieldSpecified;
            }
            set {
                this.p_168FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_169 {
            get {
                return this.p_169Field;
            }
            set {
                this.p_169Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_169Specified {
            get {
                return this.p_169FieldSpecified;
            }
            set {
                this.p_169FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_170 {
            get {
                return this.p_170Field;
            }
            set {
                this.p_170Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_170Specified {
            get {
                return this.p_170FieldSpecified;
            }
            set {
                this.p_170FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_171 {
            get {
                return this.p_171Field;
            }
            set {
                this.p_171Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_171Specified {
            get {
                return this.p_171FieldSpecified;
            }
            set {
                this.p_171FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_172 {
            get {
                return this.p_172Field;
            }
            set {
                this.p_172Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_173 {
            get {
                return this.p_173Field;
            }
            set {
                this.p_173Field = value;
            }
        }

        /// <remarks/>
        public decimal P_174 {
            get {
                return this.p_174Field;
            }
            set {
                this.p_174Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_174Specified {
            get {
                return this.p_174FieldSpecified;
            }
            set {
                this.p_174FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_175 {
            get {
                return this.p_175Field;
            }
            set {
                this.p_175Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_175Specified {
            get {
                return this.p_175FieldSpecified;
            }
            set {
                this.p_175FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_176 {
            get {
                return this.p_176Field;
            }
            set {
                this.p_176Field = value;
            }
        }

        /// <remarks/>
        public decimal P_177 {
            get {
                return this.p_177Field;
            }
            set {
                this.p_177Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_177Specified {
            get {
                return this.p_177FieldSpecified;
            }
            set {
                this.p_177FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_178 {
            get {
                return this.p_178Field;
            }
            set {
                this.p_178Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_178Specified {
            get {
                return this.p_178FieldSpecified;
            }
            set {
                this.p_178FieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal P_179 {
            get {
                return this.p_179Field;
            }
            set {
                this.p_179Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_179Specified {
            get {
                return this.p_179FieldSpecified;
            }
            set {
                this.p_179FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_180 {
            get {
                return this.p_180Field;
            }
            set {
                this.p_180Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_181 {
            get {
                return this.p_181Field;
            }
            set {
                this.p_181Field = value;
            }
        }

        /// <remarks/>
        public decimal P_182 {
            get {
                return this.p_182Field;
            }
            set {
                this.p_182Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_182Specified {
            get {
                return this.p_182FieldSpecified;
            }
            set {
                this.p_182FieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_183 {
            get {
                return this.p_183Field;
            }
            set {
                this.p_183Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_184 {
            get {
                return this.p_184Field;
            }
            set {
                this.p_184Field = value;
            }
        }
    }
}
