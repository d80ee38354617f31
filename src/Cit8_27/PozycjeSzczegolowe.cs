namespace eDeklaracje.TaxDeclarationForms.Cit8_27 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2019/03/29/7439/", IsNullable=false)]
    public class PozycjeSzczegolowe {
        
        private sbyte p_19Field;
        
        private decimal p_20Field;
        
        private bool p_20FieldSpecified;
        
        private sbyte p_21Field;
        
        private decimal p_22Field;
        
        private bool p_22FieldSpecified;
        
        private decimal p_23Field;
        
        private bool p_23FieldSpecified;
        
        private sbyte p_24Field;
        
        private sbyte p_25Field;
        
        private sbyte p_26Field;
        
        private sbyte p_27Field;
        
        private sbyte p_28Field;
        
        private sbyte p_29Field;
        
        private sbyte p_29AField;
        
        private bool p_29AFieldSpecified;
        
        private decimal p_29BField;
        
        private bool p_29BFieldSpecified;
        
        private System.DateTime p_29CField;
        
        private bool p_29CFieldSpecified;
        
        private sbyte p_30Field;
        
        private bool p_30FieldSpecified;
        
        private sbyte p_31Field;
        
        private bool p_31FieldSpecified;
        
        private sbyte p_32Field;
        
        private bool p_32FieldSpecified;
        
        private sbyte p_33Field;
        
        private bool p_33FieldSpecified;
        
        private string p_34Field;
        
        private string p_35Field;
        
        private sbyte p_36Field;
        
        private bool p_36FieldSpecified;
        
        private sbyte p_37Field;
        
        private bool p_37FieldSpecified;
        
        private sbyte p_38Field;
        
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
        
        private decimal itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private decimal item1Field;
        
        private Item1ChoiceType item1ElementNameField;
        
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
        
        private decimal p_92Field;
        
        private bool p_92FieldSpecified;
        
        private decimal p_93Field;
        
        private decimal p_94Field;
        
        private bool p_94FieldSpecified;
        
        private decimal p_95Field;
        
        private bool p_95FieldSpecified;
        
        private decimal p_96Field;
        
        private bool p_96FieldSpecified;
        
        private decimal p_97Field;
        
        private bool p_97FieldSpecified;
        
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
        
        private string p_104Field;
        
        private decimal p_105Field;
        
        private bool p_105FieldSpecified;
        
        private decimal p_106Field;
        
        private decimal p_107Field;
        
        private decimal p_108Field;
        
        private bool p_108FieldSpecified;
        
        private decimal p_109Field;
        
        private string p_110Field;
        
        private string p_111Field;
        
        private string p_112Field;
        
        private string p_118Field;
        
        private string p_124Field;
        
        private string p_130Field;
        
        private string p_113Field;
        
        private string p_119Field;
        
        private string p_125Field;
        
        private string p_131Field;
        
        private string p_114Field;
        
        private string p_120Field;
        
        private string p_126Field;
        
        private string p_132Field;
        
        private string p_115Field;
        
        private string p_121Field;
        
        private string p_127Field;
        
        private string p_133Field;
        
        private string p_116Field;
        
        private string p_122Field;
        
        private string p_128Field;
        
        private string p_134Field;
        
        private string p_117Field;
        
        private string p_123Field;
        
        private string p_129Field;
        
        private string p_135Field;
        
        private string p_136Field;
        
        private string p_142Field;
        
        private string p_148Field;
        
        private string p_154Field;
        
        private string p_137Field;
        
        private string p_143Field;
        
        private string p_149Field;
        
        private string p_155Field;
        
        private string p_138Field;
        
        private string p_144Field;
        
        private string p_150Field;
        
        private string p_156Field;
        
        private string p_139Field;
        
        private string p_145Field;
        
        private string p_151Field;
        
        private string p_157Field;
        
        private string p_140Field;
        
        private string p_146Field;
        
        private string p_152Field;
        
        private string p_158Field;
        
        private string p_141Field;
        
        private string p_147Field;
        
        private string p_153Field;
        
        private string p_159Field;
        
        private string p_160Field;
        
        private string p_166Field;
        
        private string p_172Field;
        
        private string p_178Field;
        
        private string p_161Field;
        
        private string p_167Field;
        
        private string p_173Field;
        
        private string p_179Field;
        
        private string p_162Field;
        
        private string p_168Field;
        
        private string p_174Field;
        
        private string p_180Field;
        
        private string p_163Field;
        
        private string p_169Field;
        
        private string p_175Field;
        
        private string p_181Field;
        
        private string p_164Field;
        
        private string p_170Field;
        
        private string p_176Field;
        
        private string p_182Field;
        
        private string p_165Field;
        
        private string p_171Field;
        
        private string p_177Field;
        
        private string p_183Field;
        
        private string p_184Field;
        
        private string p_190Field;
        
        private string p_196Field;
        
        private string p_202Field;
        
        private string p_185Field;
        
        private string p_191Field;
        
        private string p_197Field;
        
        private string p_203Field;
        
        private string p_186Field;
        
        private string p_192Field;
        
        private string p_198Field;
        
        private string p_204Field;
        
        private string p_187Field;
        
        private string p_193Field;
        
        private string p_199Field;
        
        private string p_205Field;
        
        private string p_188Field;
        
        private string p_194Field;
        
        private string p_200Field;
        
        private string p_206Field;
        
        private string p_189Field;
        
        private string p_195Field;
        
        private string p_201Field;
        
        private string p_207Field;
        
        private string item2Field;
        
        private Item2ChoiceType item2ElementNameField;
        
        private string p_210Field;
        
        private string p_211Field;
        
        private string p_212Field;
        
        private string item3Field;
        
        private Item3ChoiceType item3ElementNameField;
        
        private string p_215Field;
        
        private string p_221Field;
        
        private string p_216Field;
        
        private string p_222Field;
        
        private string p_217Field;
        
        private string p_223Field;
        
        private string p_218Field;
        
        private string p_224Field;
        
        private string p_219Field;
        
        private string p_225Field;
        
        private string p_220Field;
        
        private string p_226Field;
        
        private string p_227Field;
        
        private string p_233Field;
        
        private string p_228Field;
        
        private string p_234Field;
        
        private string p_229Field;
        
        private string p_235Field;
        
        private string p_230Field;
        
        private string p_236Field;
        
        private string p_231Field;
        
        private string p_237Field;
        
        private string p_232Field;
        
        private string p_238Field;
        
        private string p_239Field;
        
        private string p_245Field;
        
        private string p_240Field;
        
        private string p_246Field;
        
        private string p_241Field;
        
        private string p_247Field;
        
        private string p_242Field;
        
        private string p_248Field;
        
        private string p_243Field;
        
        private string p_249Field;
        
        private string p_244Field;
        
        private string p_250Field;
        
        private string p_251Field;
        
        private string p_256Field;
        
        private string p_252Field;
        
        private string p_257Field;
        
        private string p_253Field;
        
        private string p_258Field;
        
        private string p_254Field;
        
        private string p_259Field;
        
        private string p_255Field;
        
        private string p_260Field;
        
        private decimal p_261Field;
        
        private bool p_261FieldSpecified;
        
        private string p_262Field;
        
        private string p_263Field;
        
        private string p_264Field;

        private sbyte p_265Field;

        public sbyte P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }
        
        public decimal P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified {
            get {
                return this.p_20FieldSpecified;
            }
            set {
                this.p_20FieldSpecified = value;
            }
        }
        
        public sbyte P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }
        
        public decimal P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified {
            get {
                return this.p_22FieldSpecified;
            }
            set {
                this.p_22FieldSpecified = value;
            }
        }
        
        public decimal P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified {
            get {
                return this.p_23FieldSpecified;
            }
            set {
                this.p_23FieldSpecified = value;
            }
        }
        
        public sbyte P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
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
        
        public sbyte P_28 {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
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
        
        public sbyte P_29A {
            get {
                return this.p_29AField;
            }
            set {
                this.p_29AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29ASpecified {
            get {
                return this.p_29AFieldSpecified;
            }
            set {
                this.p_29AFieldSpecified = value;
            }
        }
        
        public decimal P_29B {
            get {
                return this.p_29BField;
            }
            set {
                this.p_29BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29BSpecified {
            get {
                return this.p_29BFieldSpecified;
            }
            set {
                this.p_29BFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_29C {
            get {
                return this.p_29CField;
            }
            set {
                this.p_29CField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29CSpecified {
            get {
                return this.p_29CFieldSpecified;
            }
            set {
                this.p_29CFieldSpecified = value;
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
        
        public sbyte P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_33Specified {
            get {
                return this.p_33FieldSpecified;
            }
            set {
                this.p_33FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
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
        
        public sbyte P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_37Specified {
            get {
                return this.p_37FieldSpecified;
            }
            set {
                this.p_37FieldSpecified = value;
            }
        }
        
        public sbyte P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_38Specified {
            get {
                return this.p_38FieldSpecified;
            }
            set {
                this.p_38FieldSpecified = value;
            }
        }
        
        public decimal P_39 {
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
        
        public decimal P_40 {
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
        
        public decimal P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_41Specified {
            get {
                return this.p_41FieldSpecified;
            }
            set {
                this.p_41FieldSpecified = value;
            }
        }
        
        public decimal P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_42Specified {
            get {
                return this.p_42FieldSpecified;
            }
            set {
                this.p_42FieldSpecified = value;
            }
        }
        
        public decimal P_43 {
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
        
        public decimal P_44 {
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
        
        public decimal P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_45Specified {
            get {
                return this.p_45FieldSpecified;
            }
            set {
                this.p_45FieldSpecified = value;
            }
        }
        
        public decimal P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46Specified {
            get {
                return this.p_46FieldSpecified;
            }
            set {
                this.p_46FieldSpecified = value;
            }
        }
        
        public decimal P_47 {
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
        
        public decimal P_48 {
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
        
        public decimal P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_49Specified {
            get {
                return this.p_49FieldSpecified;
            }
            set {
                this.p_49FieldSpecified = value;
            }
        }
        
        public decimal P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_50Specified {
            get {
                return this.p_50FieldSpecified;
            }
            set {
                this.p_50FieldSpecified = value;
            }
        }
        
        public decimal P_51 {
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
        
        public decimal P_52 {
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
        
        public decimal P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_53Specified {
            get {
                return this.p_53FieldSpecified;
            }
            set {
                this.p_53FieldSpecified = value;
            }
        }
        
        public decimal P_54 {
            get {
                return this.p_54Field;
            }
            set {
                this.p_54Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_54Specified {
            get {
                return this.p_54FieldSpecified;
            }
            set {
                this.p_54FieldSpecified = value;
            }
        }
        
        public decimal P_55 {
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
        
        public decimal P_56 {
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
        
        public decimal P_57 {
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_57Specified {
            get {
                return this.p_57FieldSpecified;
            }
            set {
                this.p_57FieldSpecified = value;
            }
        }
        
        public decimal P_58 {
            get {
                return this.p_58Field;
            }
            set {
                this.p_58Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_58Specified {
            get {
                return this.p_58FieldSpecified;
            }
            set {
                this.p_58FieldSpecified = value;
            }
        }
        
        public decimal P_59 {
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
        
        public decimal P_60 {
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
        
        public decimal P_61 {
            get {
                return this.p_61Field;
            }
            set {
                this.p_61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_61Specified {
            get {
                return this.p_61FieldSpecified;
            }
            set {
                this.p_61FieldSpecified = value;
            }
        }
        
        public decimal P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_62Specified {
            get {
                return this.p_62FieldSpecified;
            }
            set {
                this.p_62FieldSpecified = value;
            }
        }
        
        public decimal P_63 {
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
        
        public decimal P_64 {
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_65", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_67", typeof(decimal))]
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
        
        [System.Xml.Serialization.XmlElementAttribute("P_66", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_68", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public decimal Item1 {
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
        
        public decimal P_69 {
            get {
                return this.p_69Field;
            }
            set {
                this.p_69Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_69Specified {
            get {
                return this.p_69FieldSpecified;
            }
            set {
                this.p_69FieldSpecified = value;
            }
        }
        
        public decimal P_70 {
            get {
                return this.p_70Field;
            }
            set {
                this.p_70Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_70Specified {
            get {
                return this.p_70FieldSpecified;
            }
            set {
                this.p_70FieldSpecified = value;
            }
        }
        
        public decimal P_71 {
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
        
        public decimal P_72 {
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
        
        public decimal P_73 {
            get {
                return this.p_73Field;
            }
            set {
                this.p_73Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_73Specified {
            get {
                return this.p_73FieldSpecified;
            }
            set {
                this.p_73FieldSpecified = value;
            }
        }
        
        public decimal P_74 {
            get {
                return this.p_74Field;
            }
            set {
                this.p_74Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_74Specified {
            get {
                return this.p_74FieldSpecified;
            }
            set {
                this.p_74FieldSpecified = value;
            }
        }
        
        public decimal P_75 {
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
        
        public decimal P_76 {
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
        
        public decimal P_77 {
            get {
                return this.p_77Field;
            }
            set {
                this.p_77Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_77Specified {
            get {
                return this.p_77FieldSpecified;
            }
            set {
                this.p_77FieldSpecified = value;
            }
        }
        
        public decimal P_78 {
            get {
                return this.p_78Field;
            }
            set {
                this.p_78Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_78Specified {
            get {
                return this.p_78FieldSpecified;
            }
            set {
                this.p_78FieldSpecified = value;
            }
        }
        
        public decimal P_79 {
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
        
        public decimal P_80 {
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
        
        public decimal P_81 {
            get {
                return this.p_81Field;
            }
            set {
                this.p_81Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_81Specified {
            get {
                return this.p_81FieldSpecified;
            }
            set {
                this.p_81FieldSpecified = value;
            }
        }
        
        public decimal P_82 {
            get {
                return this.p_82Field;
            }
            set {
                this.p_82Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_82Specified {
            get {
                return this.p_82FieldSpecified;
            }
            set {
                this.p_82FieldSpecified = value;
            }
        }
        
        public decimal P_83 {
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
        
        public decimal P_84 {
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
        
        public decimal P_85 {
            get {
                return this.p_85Field;
            }
            set {
                this.p_85Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_85Specified {
            get {
                return this.p_85FieldSpecified;
            }
            set {
                this.p_85FieldSpecified = value;
            }
        }
        
        public decimal P_86 {
            get {
                return this.p_86Field;
            }
            set {
                this.p_86Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_86Specified {
            get {
                return this.p_86FieldSpecified;
            }
            set {
                this.p_86FieldSpecified = value;
            }
        }
        
        public decimal P_87 {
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
        
        public decimal P_88 {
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
        
        public decimal P_89 {
            get {
                return this.p_89Field;
            }
            set {
                this.p_89Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_89Specified {
            get {
                return this.p_89FieldSpecified;
            }
            set {
                this.p_89FieldSpecified = value;
            }
        }
        
        public decimal P_90 {
            get {
                return this.p_90Field;
            }
            set {
                this.p_90Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_90Specified {
            get {
                return this.p_90FieldSpecified;
            }
            set {
                this.p_90FieldSpecified = value;
            }
        }
        
        public decimal P_91 {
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
        
        public decimal P_92 {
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
        
        public decimal P_93 {
            get {
                return this.p_93Field;
            }
            set {
                this.p_93Field = value;
            }
        }
        
        public decimal P_94 {
            get {
                return this.p_94Field;
            }
            set {
                this.p_94Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_94Specified {
            get {
                return this.p_94FieldSpecified;
            }
            set {
                this.p_94FieldSpecified = value;
            }
        }
        
        public decimal P_95 {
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
        
        public decimal P_96 {
            get {
                return this.p_96Field;
            }
            set {
                this.p_96Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_96Specified {
            get {
                return this.p_96FieldSpecified;
            }
            set {
                this.p_96FieldSpecified = value;
            }
        }
        
        public decimal P_97 {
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
        
        public decimal P_98 {
            get {
                return this.p_98Field;
            }
            set {
                this.p_98Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_98Specified {
            get {
                return this.p_98FieldSpecified;
            }
            set {
                this.p_98FieldSpecified = value;
            }
        }
        
        public decimal P_99 {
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
        
        public decimal P_100 {
            get {
                return this.p_100Field;
            }
            set {
                this.p_100Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_100Specified {
            get {
                return this.p_100FieldSpecified;
            }
            set {
                this.p_100FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_101 {
            get {
                return this.p_101Field;
            }
            set {
                this.p_101Field = value;
            }
        }
        
        public decimal P_102 {
            get {
                return this.p_102Field;
            }
            set {
                this.p_102Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_102Specified {
            get {
                return this.p_102FieldSpecified;
            }
            set {
                this.p_102FieldSpecified = value;
            }
        }
        
        public decimal P_103 {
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_104 {
            get {
                return this.p_104Field;
            }
            set {
                this.p_104Field = value;
            }
        }
        
        public decimal P_105 {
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
        
        public decimal P_106 {
            get {
                return this.p_106Field;
            }
            set {
                this.p_106Field = value;
            }
        }
        
        public decimal P_107 {
            get {
                return this.p_107Field;
            }
            set {
                this.p_107Field = value;
            }
        }
        
        public decimal P_108 {
            get {
                return this.p_108Field;
            }
            set {
                this.p_108Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_108Specified {
            get {
                return this.p_108FieldSpecified;
            }
            set {
                this.p_108FieldSpecified = value;
            }
        }
        
        public decimal P_109 {
            get {
                return this.p_109Field;
            }
            set {
                this.p_109Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_110 {
            get {
                return this.p_110Field;
            }
            set {
                this.p_110Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_111 {
            get {
                return this.p_111Field;
            }
            set {
                this.p_111Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_112 {
            get {
                return this.p_112Field;
            }
            set {
                this.p_112Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_118 {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_124 {
            get {
                return this.p_124Field;
            }
            set {
                this.p_124Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_130 {
            get {
                return this.p_130Field;
            }
            set {
                this.p_130Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_113 {
            get {
                return this.p_113Field;
            }
            set {
                this.p_113Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_119 {
            get {
                return this.p_119Field;
            }
            set {
                this.p_119Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_125 {
            get {
                return this.p_125Field;
            }
            set {
                this.p_125Field = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_114 {
            get {
                return this.p_114Field;
            }
            set {
                this.p_114Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_120 {
            get {
                return this.p_120Field;
            }
            set {
                this.p_120Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_126 {
            get {
                return this.p_126Field;
            }
            set {
                this.p_126Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_132 {
            get {
                return this.p_132Field;
            }
            set {
                this.p_132Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_115 {
            get {
                return this.p_115Field;
            }
            set {
                this.p_115Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_121 {
            get {
                return this.p_121Field;
            }
            set {
                this.p_121Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_127 {
            get {
                return this.p_127Field;
            }
            set {
                this.p_127Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_133 {
            get {
                return this.p_133Field;
            }
            set {
                this.p_133Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_116 {
            get {
                return this.p_116Field;
            }
            set {
                this.p_116Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_122 {
            get {
                return this.p_122Field;
            }
            set {
                this.p_122Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_128 {
            get {
                return this.p_128Field;
            }
            set {
                this.p_128Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_134 {
            get {
                return this.p_134Field;
            }
            set {
                this.p_134Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_117 {
            get {
                return this.p_117Field;
            }
            set {
                this.p_117Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_123 {
            get {
                return this.p_123Field;
            }
            set {
                this.p_123Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_129 {
            get {
                return this.p_129Field;
            }
            set {
                this.p_129Field = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_136 {
            get {
                return this.p_136Field;
            }
            set {
                this.p_136Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_142 {
            get {
                return this.p_142Field;
            }
            set {
                this.p_142Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_148 {
            get {
                return this.p_148Field;
            }
            set {
                this.p_148Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_154 {
            get {
                return this.p_154Field;
            }
            set {
                this.p_154Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_137 {
            get {
                return this.p_137Field;
            }
            set {
                this.p_137Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_143 {
            get {
                return this.p_143Field;
            }
            set {
                this.p_143Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_149 {
            get {
                return this.p_149Field;
            }
            set {
                this.p_149Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_155 {
            get {
                return this.p_155Field;
            }
            set {
                this.p_155Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_138 {
            get {
                return this.p_138Field;
            }
            set {
                this.p_138Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_144 {
            get {
                return this.p_144Field;
            }
            set {
                this.p_144Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_150 {
            get {
                return this.p_150Field;
            }
            set {
                this.p_150Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_156 {
            get {
                return this.p_156Field;
            }
            set {
                this.p_156Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_139 {
            get {
                return this.p_139Field;
            }
            set {
                this.p_139Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_145 {
            get {
                return this.p_145Field;
            }
            set {
                this.p_145Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_151 {
            get {
                return this.p_151Field;
            }
            set {
                this.p_151Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_157 {
            get {
                return this.p_157Field;
            }
            set {
                this.p_157Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_140 {
            get {
                return this.p_140Field;
            }
            set {
                this.p_140Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_146 {
            get {
                return this.p_146Field;
            }
            set {
                this.p_146Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_152 {
            get {
                return this.p_152Field;
            }
            set {
                this.p_152Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_158 {
            get {
                return this.p_158Field;
            }
            set {
                this.p_158Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_141 {
            get {
                return this.p_141Field;
            }
            set {
                this.p_141Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_147 {
            get {
                return this.p_147Field;
            }
            set {
                this.p_147Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_153 {
            get {
                return this.p_153Field;
            }
            set {
                this.p_153Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_159 {
            get {
                return this.p_159Field;
            }
            set {
                this.p_159Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_160 {
            get {
                return this.p_160Field;
            }
            set {
                this.p_160Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_166 {
            get {
                return this.p_166Field;
            }
            set {
                this.p_166Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_172 {
            get {
                return this.p_172Field;
            }
            set {
                this.p_172Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_178 {
            get {
                return this.p_178Field;
            }
            set {
                this.p_178Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_161 {
            get {
                return this.p_161Field;
            }
            set {
                this.p_161Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_167 {
            get {
                return this.p_167Field;
            }
            set {
                this.p_167Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_173 {
            get {
                return this.p_173Field;
            }
            set {
                this.p_173Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_179 {
            get {
                return this.p_179Field;
            }
            set {
                this.p_179Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_162 {
            get {
                return this.p_162Field;
            }
            set {
                this.p_162Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_168 {
            get {
                return this.p_168Field;
            }
            set {
                this.p_168Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_174 {
            get {
                return this.p_174Field;
            }
            set {
                this.p_174Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_180 {
            get {
                return this.p_180Field;
            }
            set {
                this.p_180Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_163 {
            get {
                return this.p_163Field;
            }
            set {
                this.p_163Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_169 {
            get {
                return this.p_169Field;
            }
            set {
                this.p_169Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_175 {
            get {
                return this.p_175Field;
            }
            set {
                this.p_175Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_181 {
            get {
                return this.p_181Field;
            }
            set {
                this.p_181Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_164 {
            get {
                return this.p_164Field;
            }
            set {
                this.p_164Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_170 {
            get {
                return this.p_170Field;
            }
            set {
                this.p_170Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_176 {
            get {
                return this.p_176Field;
            }
            set {
                this.p_176Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_182 {
            get {
                return this.p_182Field;
            }
            set {
                this.p_182Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_165 {
            get {
                return this.p_165Field;
            }
            set {
                this.p_165Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_171 {
            get {
                return this.p_171Field;
            }
            set {
                this.p_171Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_177 {
            get {
                return this.p_177Field;
            }
            set {
                this.p_177Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_183 {
            get {
                return this.p_183Field;
            }
            set {
                this.p_183Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_184 {
            get {
                return this.p_184Field;
            }
            set {
                this.p_184Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_190 {
            get {
                return this.p_190Field;
            }
            set {
                this.p_190Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_196 {
            get {
                return this.p_196Field;
            }
            set {
                this.p_196Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_202 {
            get {
                return this.p_202Field;
            }
            set {
                this.p_202Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_185 {
            get {
                return this.p_185Field;
            }
            set {
                this.p_185Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_191 {
            get {
                return this.p_191Field;
            }
            set {
                this.p_191Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_197 {
            get {
                return this.p_197Field;
            }
            set {
                this.p_197Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_203 {
            get {
                return this.p_203Field;
            }
            set {
                this.p_203Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_186 {
            get {
                return this.p_186Field;
            }
            set {
                this.p_186Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_192 {
            get {
                return this.p_192Field;
            }
            set {
                this.p_192Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_198 {
            get {
                return this.p_198Field;
            }
            set {
                this.p_198Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_204 {
            get {
                return this.p_204Field;
            }
            set {
                this.p_204Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_187 {
            get {
                return this.p_187Field;
            }
            set {
                this.p_187Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_193 {
            get {
                return this.p_193Field;
            }
            set {
                this.p_193Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_199 {
            get {
                return this.p_199Field;
            }
            set {
                this.p_199Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_205 {
            get {
                return this.p_205Field;
            }
            set {
                this.p_205Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_188 {
            get {
                return this.p_188Field;
            }
            set {
                this.p_188Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_194 {
            get {
                return this.p_194Field;
            }
            set {
                this.p_194Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_200 {
            get {
                return this.p_200Field;
            }
            set {
                this.p_200Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_206 {
            get {
                return this.p_206Field;
            }
            set {
                this.p_206Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_189 {
            get {
                return this.p_189Field;
            }
            set {
                this.p_189Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_195 {
            get {
                return this.p_195Field;
            }
            set {
                this.p_195Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_201 {
            get {
                return this.p_201Field;
            }
            set {
                this.p_201Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_207 {
            get {
                return this.p_207Field;
            }
            set {
                this.p_207Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_208", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_209", typeof(string), DataType="integer")]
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
        public string P_210 {
            get {
                return this.p_210Field;
            }
            set {
                this.p_210Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_211 {
            get {
                return this.p_211Field;
            }
            set {
                this.p_211Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_212 {
            get {
                return this.p_212Field;
            }
            set {
                this.p_212Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_213", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_214", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item3ElementName")]
        public string Item3 {
            get {
                return this.item3Field;
            }
            set {
                this.item3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item3ChoiceType Item3ElementName {
            get {
                return this.item3ElementNameField;
            }
            set {
                this.item3ElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_215 {
            get {
                return this.p_215Field;
            }
            set {
                this.p_215Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_221 {
            get {
                return this.p_221Field;
            }
            set {
                this.p_221Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_216 {
            get {
                return this.p_216Field;
            }
            set {
                this.p_216Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_222 {
            get {
                return this.p_222Field;
            }
            set {
                this.p_222Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_217 {
            get {
                return this.p_217Field;
            }
            set {
                this.p_217Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_223 {
            get {
                return this.p_223Field;
            }
            set {
                this.p_223Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_218 {
            get {
                return this.p_218Field;
            }
            set {
                this.p_218Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_224 {
            get {
                return this.p_224Field;
            }
            set {
                this.p_224Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_219 {
            get {
                return this.p_219Field;
            }
            set {
                this.p_219Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_225 {
            get {
                return this.p_225Field;
            }
            set {
                this.p_225Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_220 {
            get {
                return this.p_220Field;
            }
            set {
                this.p_220Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_226 {
            get {
                return this.p_226Field;
            }
            set {
                this.p_226Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_227 {
            get {
                return this.p_227Field;
            }
            set {
                this.p_227Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_233 {
            get {
                return this.p_233Field;
            }
            set {
                this.p_233Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_228 {
            get {
                return this.p_228Field;
            }
            set {
                this.p_228Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_234 {
            get {
                return this.p_234Field;
            }
            set {
                this.p_234Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_229 {
            get {
                return this.p_229Field;
            }
            set {
                this.p_229Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_235 {
            get {
                return this.p_235Field;
            }
            set {
                this.p_235Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_230 {
            get {
                return this.p_230Field;
            }
            set {
                this.p_230Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_236 {
            get {
                return this.p_236Field;
            }
            set {
                this.p_236Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_231 {
            get {
                return this.p_231Field;
            }
            set {
                this.p_231Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_237 {
            get {
                return this.p_237Field;
            }
            set {
                this.p_237Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_232 {
            get {
                return this.p_232Field;
            }
            set {
                this.p_232Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_238 {
            get {
                return this.p_238Field;
            }
            set {
                this.p_238Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_239 {
            get {
                return this.p_239Field;
            }
            set {
                this.p_239Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_245 {
            get {
                return this.p_245Field;
            }
            set {
                this.p_245Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_240 {
            get {
                return this.p_240Field;
            }
            set {
                this.p_240Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_246 {
            get {
                return this.p_246Field;
            }
            set {
                this.p_246Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_241 {
            get {
                return this.p_241Field;
            }
            set {
                this.p_241Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_247 {
            get {
                return this.p_247Field;
            }
            set {
                this.p_247Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_242 {
            get {
                return this.p_242Field;
            }
            set {
                this.p_242Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_248 {
            get {
                return this.p_248Field;
            }
            set {
                this.p_248Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_243 {
            get {
                return this.p_243Field;
            }
            set {
                this.p_243Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_249 {
            get {
                return this.p_249Field;
            }
            set {
                this.p_249Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_244 {
            get {
                return this.p_244Field;
            }
            set {
                this.p_244Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_250 {
            get {
                return this.p_250Field;
            }
            set {
                this.p_250Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_251 {
            get {
                return this.p_251Field;
            }
            set {
                this.p_251Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_256 {
            get {
                return this.p_256Field;
            }
            set {
                this.p_256Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_252 {
            get {
                return this.p_252Field;
            }
            set {
                this.p_252Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_257 {
            get {
                return this.p_257Field;
            }
            set {
                this.p_257Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_253 {
            get {
                return this.p_253Field;
            }
            set {
                this.p_253Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_258 {
            get {
                return this.p_258Field;
            }
            set {
                this.p_258Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_254 {
            get {
                return this.p_254Field;
            }
            set {
                this.p_254Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_259 {
            get {
                return this.p_259Field;
            }
            set {
                this.p_259Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_255 {
            get {
                return this.p_255Field;
            }
            set {
                this.p_255Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_260 {
            get {
                return this.p_260Field;
            }
            set {
                this.p_260Field = value;
            }
        }
        
        public decimal P_261 {
            get {
                return this.p_261Field;
            }
            set {
                this.p_261Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_261Specified {
            get {
                return this.p_261FieldSpecified;
            }
            set {
                this.p_261FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_262 {
            get {
                return this.p_262Field;
            }
            set {
                this.p_262Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_263 {
            get {
                return this.p_263Field;
            }
            set {
                this.p_263Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_264 {
            get {
                return this.p_264Field;
            }
            set {
                this.p_264Field = value;
            }
        }
        
        public sbyte P_265 {
            get {
                return this.p_265Field;
            }
            set {
                this.p_265Field = value;
            }
        }
    }
}
