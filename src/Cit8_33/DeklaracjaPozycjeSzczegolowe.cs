namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/02/08/13272/")]
    public partial class DeklaracjaPozycjeSzczegolowe {
        
        private sbyte p_8Field;
        
        private bool p_8FieldSpecified;
        
        private sbyte p_19Field;
        
        private bool p_19FieldSpecified;
        
        private sbyte p_20Field;
        
        private bool p_20FieldSpecified;
        
        private decimal p_21Field;
        
        private bool p_21FieldSpecified;
        
        private sbyte p_22Field;
        
        private bool p_22FieldSpecified;
        
        private decimal p_23Field;
        
        private bool p_23FieldSpecified;
        
        private decimal p_24Field;
        
        private bool p_24FieldSpecified;
        
        private sbyte p_25Field;
        
        private bool p_25FieldSpecified;
        
        private sbyte p_26Field;
        
        private sbyte p_27Field;
        
        private bool p_27FieldSpecified;
        
        private sbyte itemField;
        
        private bool itemFieldSpecified;
        
        private ItemChoiceType itemElementNameField;
        
        private sbyte item1Field;
        
        private bool item1FieldSpecified;
        
        private Item1ChoiceType item1ElementNameField;
        
        private sbyte p_32Field;
        
        private bool p_32FieldSpecified;
        
        private sbyte p_33Field;
        
        private decimal p_34Field;
        
        private bool p_34FieldSpecified;
        
        private sbyte p_35Field;
        
        private bool p_35FieldSpecified;
        
        private decimal p_36Field;
        
        private bool p_36FieldSpecified;
        
        private sbyte p_37Field;
        
        private bool p_37FieldSpecified;
        
        private sbyte p_38Field;
        
        private bool p_38FieldSpecified;
        
        private sbyte p_39Field;
        
        private bool p_39FieldSpecified;
        
        private sbyte p_40Field;
        
        private bool p_40FieldSpecified;
        
        private sbyte p_41Field;
        
        private bool p_41FieldSpecified;
        
        private sbyte p_42Field;
        
        private bool p_42FieldSpecified;
        
        private sbyte p_43Field;
        
        private bool p_43FieldSpecified;
        
        private sbyte p_44Field;
        
        private bool p_44FieldSpecified;
        
        private string p_45Field;
        
        private sbyte p_46Field;
        
        private bool p_46FieldSpecified;
        
        private sbyte p_47Field;
        
        private bool p_47FieldSpecified;
        
        private sbyte p_48Field;
        
        private bool p_48FieldSpecified;
        
        private string p_49Field;
        
        private sbyte p_50Field;
        
        private bool p_50FieldSpecified;
        
        private sbyte p_51Field;
        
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
        
        private decimal item2Field;
        
        private Item2ChoiceType item2ElementNameField;
        
        private decimal item3Field;
        
        private Item3ChoiceType item3ElementNameField;
        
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
        
        private decimal item4Field;
        
        private Item4ChoiceType item4ElementNameField;
        
        private decimal item5Field;
        
        private Item5ChoiceType item5ElementNameField;
        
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
        
        private decimal p_101Field;
        
        private bool p_101FieldSpecified;
        
        private decimal p_102Field;
        
        private bool p_102FieldSpecified;
        
        private decimal p_103Field;
        
        private bool p_103FieldSpecified;
        
        private decimal p_104Field;
        
        private bool p_104FieldSpecified;
        
        private decimal p_105Field;
        
        private bool p_105FieldSpecified;
        
        private decimal p_106Field;
        
        private bool p_106FieldSpecified;
        
        private decimal p_107Field;
        
        private bool p_107FieldSpecified;
        
        private decimal p_108Field;
        
        private bool p_108FieldSpecified;
        
        private decimal p_109Field;
        
        private bool p_109FieldSpecified;
        
        private decimal p_110Field;
        
        private bool p_110FieldSpecified;
        
        private decimal p_111Field;
        
        private bool p_111FieldSpecified;
        
        private decimal p_112Field;
        
        private bool p_112FieldSpecified;
        
        private decimal p_113Field;
        
        private bool p_113FieldSpecified;
        
        private decimal p_114Field;
        
        private decimal p_115Field;
        
        private bool p_115FieldSpecified;
        
        private decimal p_116Field;
        
        private bool p_116FieldSpecified;
        
        private decimal p_117Field;
        
        private bool p_117FieldSpecified;
        
        private decimal p_118Field;
        
        private bool p_118FieldSpecified;
        
        private decimal p_119Field;
        
        private bool p_119FieldSpecified;
        
        private decimal p_120Field;
        
        private decimal p_121Field;
        
        private bool p_121FieldSpecified;
        
        private decimal p_122Field;
        
        private bool p_122FieldSpecified;
        
        private decimal p_123Field;
        
        private bool p_123FieldSpecified;
        
        private decimal p_124Field;
        
        private bool p_124FieldSpecified;
        
        private decimal p_125Field;
        
        private bool p_125FieldSpecified;
        
        private decimal p_126Field;
        
        private bool p_126FieldSpecified;
        
        private decimal p_127Field;
        
        private bool p_127FieldSpecified;
        
        private decimal p_128Field;
        
        private bool p_128FieldSpecified;
        
        private decimal p_129Field;
        
        private bool p_129FieldSpecified;
        
        private decimal p_130Field;
        
        private bool p_130FieldSpecified;
        
        private decimal p_131Field;
        
        private decimal p_132Field;
        
        private bool p_132FieldSpecified;
        
        private decimal p_133Field;
        
        private bool p_133FieldSpecified;
        
        private decimal p_134Field;
        
        private bool p_134FieldSpecified;
        
        private string p_135Field;
        
        private decimal p_136Field;
        
        private bool p_136FieldSpecified;
        
        private decimal p_137Field;
        
        private bool p_137FieldSpecified;
        
        private string p_138Field;
        
        private string p_139Field;
        
        private sbyte p_142_1Field;
        
        private bool p_142_1FieldSpecified;
        
        private string p_140Field;
        
        private sbyte p_142_2Field;
        
        private bool p_142_2FieldSpecified;
        
        private decimal p_141Field;
        
        private bool p_141FieldSpecified;
        
        private decimal p_143Field;
        
        private bool p_143FieldSpecified;
        
        private decimal p_144Field;
        
        private bool p_144FieldSpecified;
        
        private decimal p_145Field;
        
        private bool p_145FieldSpecified;
        
        private decimal p_146Field;
        
        private decimal p_147Field;
        
        private bool p_147FieldSpecified;
        
        private string p_148Field;
        
        private string p_149Field;
        
        private string p_150Field;
        
        private string p_151Field;
        
        private string p_157Field;
        
        private string p_163Field;
        
        private string p_169Field;
        
        private string p_152Field;
        
        private string p_158Field;
        
        private string p_164Field;
        
        private string p_170Field;
        
        private string p_153Field;
        
        private string p_159Field;
        
        private string p_165Field;
        
        private string p_171Field;
        
        private string p_154Field;
        
        private string p_160Field;
        
        private string p_166Field;
        
        private string p_172Field;
        
        private string p_155Field;
        
        private string p_161Field;
        
        private string p_167Field;
        
        private string p_173Field;
        
        private string p_156Field;
        
        private string p_162Field;
        
        private string p_168Field;
        
        private string p_174Field;
        
        private string p_175Field;
        
        private string p_181Field;
        
        private string p_187Field;
        
        private string p_193Field;
        
        private string p_176Field;
        
        private string p_182Field;
        
        private string p_188Field;
        
        private string p_194Field;
        
        private string p_177Field;
        
        private string p_183Field;
        
        private string p_189Field;
        
        private string p_195Field;
        
        private string p_178Field;
        
        private string p_184Field;
        
        private string p_190Field;
        
        private string p_196Field;
        
        private string p_179Field;
        
        private string p_185Field;
        
        private string p_191Field;
        
        private string p_197Field;
        
        private string p_180Field;
        
        private string p_186Field;
        
        private string p_192Field;
        
        private string p_198Field;
        
        private string p_199Field;
        
        private string p_205Field;
        
        private string p_211Field;
        
        private string p_217Field;
        
        private string p_200Field;
        
        private string p_206Field;
        
        private string p_212Field;
        
        private string p_218Field;
        
        private string p_201Field;
        
        private string p_207Field;
        
        private string p_213Field;
        
        private string p_219Field;
        
        private string p_202Field;
        
        private string p_208Field;
        
        private string p_214Field;
        
        private string p_220Field;
        
        private string p_203Field;
        
        private string p_209Field;
        
        private string p_215Field;
        
        private string p_221Field;
        
        private string p_204Field;
        
        private string p_210Field;
        
        private string p_216Field;
        
        private string p_222Field;
        
        private string p_223Field;
        
        private string p_229Field;
        
        private string p_235Field;
        
        private string p_241Field;
        
        private string p_224Field;
        
        private string p_230Field;
        
        private string p_236Field;
        
        private string p_242Field;
        
        private string p_225Field;
        
        private string p_231Field;
        
        private string p_237Field;
        
        private string p_243Field;
        
        private string p_226Field;
        
        private string p_232Field;
        
        private string p_238Field;
        
        private string p_244Field;
        
        private string p_227Field;
        
        private string p_233Field;
        
        private string p_239Field;
        
        private string p_245Field;
        
        private string p_228Field;
        
        private string p_234Field;
        
        private string p_240Field;
        
        private string p_246Field;
        
        private string item6Field;
        
        private Item6ChoiceType item6ElementNameField;
        
        private string p_249Field;
        
        private string p_250Field;
        
        private string p_251Field;
        
        private string p_252Field;
        
        private string p_253Field;
        
        private string p_254Field;
        
        private string p_255Field;
        
        private string p_256Field;
        
        private string p_257Field;
        
        private string p_258Field;
        
        private string item7Field;
        
        private Item7ChoiceType item7ElementNameField;
        
        private string p_261Field;
        
        private string p_267Field;
        
        private string p_262Field;
        
        private string p_268Field;
        
        private string p_263Field;
        
        private string p_269Field;
        
        private string p_264Field;
        
        private string p_270Field;
        
        private string p_265Field;
        
        private string p_271Field;
        
        private string p_266Field;
        
        private string p_272Field;
        
        private string p_273Field;
        
        private string p_279Field;
        
        private string p_274Field;
        
        private string p_280Field;
        
        private string p_275Field;
        
        private string p_281Field;
        
        private string p_276Field;
        
        private string p_282Field;
        
        private string p_277Field;
        
        private string p_283Field;
        
        private string p_278Field;
        
        private string p_284Field;
        
        private string p_285Field;
        
        private string p_291Field;
        
        private string p_286Field;
        
        private string p_292Field;
        
        private string p_287Field;
        
        private string p_293Field;
        
        private string p_288Field;
        
        private string p_294Field;
        
        private string p_289Field;
        
        private string p_295Field;
        
        private string p_290Field;
        
        private string p_296Field;
        
        private string p_297Field;
        
        private string p_302Field;
        
        private string p_298Field;
        
        private string p_303Field;
        
        private string p_299Field;
        
        private string p_304Field;
        
        private string p_300Field;
        
        private string p_305Field;
        
        private string p_301Field;
        
        private string p_306Field;
        
        private decimal p_307Field;
        
        private bool p_307FieldSpecified;
        
        private string p_308Field;
        
        private string p_309Field;
        
        private string p_310Field;
        
        private string p_311Field;
        
        private string p_312Field;
        
        private string p_313Field;
        
        private string p_314Field;
        
        private sbyte p_315Field;
        
        private sbyte p_316Field;
        
        private sbyte p_317Field;
        
        private sbyte p_318Field;
        
        private decimal p_319Field;
        
        private bool p_319FieldSpecified;
        
        private sbyte p_320Field;
        
        private sbyte p_321Field;
        
        private string p_322Field;
        
        private string p_323Field;
        
        private string p_324Field;
        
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
        public sbyte P_19 {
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
        public sbyte P_20 {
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
        public sbyte P_22 {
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
        [System.Xml.Serialization.XmlElementAttribute("P_28", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_29", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public sbyte Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ItemSpecified {
            get {
                return this.itemFieldSpecified;
            }
            set {
                this.itemFieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute("P_30", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("P_31", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
        public sbyte Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Item1Specified {
            get {
                return this.item1FieldSpecified;
            }
            set {
                this.item1FieldSpecified = value;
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
        public sbyte P_32 {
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
        public sbyte P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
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
        public sbyte P_35 {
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
        public sbyte P_37 {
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
        public sbyte P_38 {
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
        public sbyte P_39 {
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
        public sbyte P_40 {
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
        public sbyte P_41 {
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
        public sbyte P_42 {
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
        public sbyte P_43 {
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
        public sbyte P_44 {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_46 {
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
        public sbyte P_47 {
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
        public sbyte P_48 {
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_50 {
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
        public sbyte P_51 {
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
        public decimal P_71 {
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
        [System.Xml.Serialization.XmlElementAttribute("P_78", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_80", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item2ElementName")]
        public decimal Item2 {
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
        [System.Xml.Serialization.XmlElementAttribute("P_79", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_81", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item3ElementName")]
        public decimal Item3 {
            get {
                return this.item3Field;
            }
            set {
                this.item3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item3ChoiceType Item3ElementName {
            get {
                return this.item3ElementNameField;
            }
            set {
                this.item3ElementNameField = value;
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
        public decimal P_84 {
            get {
                return this.p_84Field;
            }
            set {
                this.p_84Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_84Specified {
            get {
                return this.p_84FieldSpecified;
            }
            set {
                this.p_84FieldSpecified = value;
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
        public decimal P_88 {
            get {
                return this.p_88Field;
            }
            set {
                this.p_88Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_88Specified {
            get {
                return this.p_88FieldSpecified;
            }
            set {
                this.p_88FieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute("P_90", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_92", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item4ElementName")]
        public decimal Item4 {
            get {
                return this.item4Field;
            }
            set {
                this.item4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item4ChoiceType Item4ElementName {
            get {
                return this.item4ElementNameField;
            }
            set {
                this.item4ElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_91", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_93", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item5ElementName")]
        public decimal Item5 {
            get {
                return this.item5Field;
            }
            set {
                this.item5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item5ChoiceType Item5ElementName {
            get {
                return this.item5ElementNameField;
            }
            set {
                this.item5ElementNameField = value;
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
        public decimal P_97 {
            get {
                return this.p_97Field;
            }
            set {
                this.p_97Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_97Specified {
            get {
                return this.p_97FieldSpecified;
            }
            set {
                this.p_97FieldSpecified = value;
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
        public decimal P_101 {
            get {
                return this.p_101Field;
            }
            set {
                this.p_101Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_101Specified {
            get {
                return this.p_101FieldSpecified;
            }
            set {
                this.p_101FieldSpecified = value;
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
        public decimal P_109 {
            get {
                return this.p_109Field;
            }
            set {
                this.p_109Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_109Specified {
            get {
                return this.p_109FieldSpecified;
            }
            set {
                this.p_109FieldSpecified = value;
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
        public decimal P_113 {
            get {
                return this.p_113Field;
            }
            set {
                this.p_113Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_113Specified {
            get {
                return this.p_113FieldSpecified;
            }
            set {
                this.p_113FieldSpecified = value;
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
        public decimal P_118 {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_118Specified {
            get {
                return this.p_118FieldSpecified;
            }
            set {
                this.p_118FieldSpecified = value;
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
        public decimal P_122 {
            get {
                return this.p_122Field;
            }
            set {
                this.p_122Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_122Specified {
            get {
                return this.p_122FieldSpecified;
            }
            set {
                this.p_122FieldSpecified = value;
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
        public decimal P_126 {
            get {
                return this.p_126Field;
            }
            set {
                this.p_126Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_126Specified {
            get {
                return this.p_126FieldSpecified;
            }
            set {
                this.p_126FieldSpecified = value;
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
        public decimal P_130 {
            get {
                return this.p_130Field;
            }
            set {
                this.p_130Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_130Specified {
            get {
                return this.p_130FieldSpecified;
            }
            set {
                this.p_130FieldSpecified = value;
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
        public decimal P_134 {
            get {
                return this.p_134Field;
            }
            set {
                this.p_134Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_134Specified {
            get {
                return this.p_134FieldSpecified;
            }
            set {
                this.p_134FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_135 {
            get {
                return this.p_135Field;
            }
            set {
                this.p_135Field = value;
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
        public string P_139 {
            get {
                return this.p_139Field;
            }
            set {
                this.p_139Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_142_1 {
            get {
                return this.p_142_1Field;
            }
            set {
                this.p_142_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_142_1Specified {
            get {
                return this.p_142_1FieldSpecified;
            }
            set {
                this.p_142_1FieldSpecified = value;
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
        public sbyte P_142_2 {
            get {
                return this.p_142_2Field;
            }
            set {
                this.p_142_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_142_2Specified {
            get {
                return this.p_142_2FieldSpecified;
            }
            set {
                this.p_142_2FieldSpecified = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_148 {
            get {
                return this.p_148Field;
            }
            set {
                this.p_148Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_149 {
            get {
                return this.p_149Field;
            }
            set {
                this.p_149Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_150 {
            get {
                return this.p_150Field;
            }
            set {
                this.p_150Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_151 {
            get {
                return this.p_151Field;
            }
            set {
                this.p_151Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_157 {
            get {
                return this.p_157Field;
            }
            set {
                this.p_157Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_163 {
            get {
                return this.p_163Field;
            }
            set {
                this.p_163Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_169 {
            get {
                return this.p_169Field;
            }
            set {
                this.p_169Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_152 {
            get {
                return this.p_152Field;
            }
            set {
                this.p_152Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_158 {
            get {
                return this.p_158Field;
            }
            set {
                this.p_158Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_164 {
            get {
                return this.p_164Field;
            }
            set {
                this.p_164Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_170 {
            get {
                return this.p_170Field;
            }
            set {
                this.p_170Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_153 {
            get {
                return this.p_153Field;
            }
            set {
                this.p_153Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_159 {
            get {
                return this.p_159Field;
            }
            set {
                this.p_159Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_165 {
            get {
                return this.p_165Field;
            }
            set {
                this.p_165Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_171 {
            get {
                return this.p_171Field;
            }
            set {
                this.p_171Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_154 {
            get {
                return this.p_154Field;
            }
            set {
                this.p_154Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_160 {
            get {
                return this.p_160Field;
            }
            set {
                this.p_160Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_166 {
            get {
                return this.p_166Field;
            }
            set {
                this.p_166Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_172 {
            get {
                return this.p_172Field;
            }
            set {
                this.p_172Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_155 {
            get {
                return this.p_155Field;
            }
            set {
                this.p_155Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_161 {
            get {
                return this.p_161Field;
            }
            set {
                this.p_161Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_167 {
            get {
                return this.p_167Field;
            }
            set {
                this.p_167Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_173 {
            get {
                return this.p_173Field;
            }
            set {
                this.p_173Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_156 {
            get {
                return this.p_156Field;
            }
            set {
                this.p_156Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_162 {
            get {
                return this.p_162Field;
            }
            set {
                this.p_162Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_168 {
            get {
                return this.p_168Field;
            }
            set {
                this.p_168Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_174 {
            get {
                return this.p_174Field;
            }
            set {
                this.p_174Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_175 {
            get {
                return this.p_175Field;
            }
            set {
                this.p_175Field = value;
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_187 {
            get {
                return this.p_187Field;
            }
            set {
                this.p_187Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_193 {
            get {
                return this.p_193Field;
            }
            set {
                this.p_193Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_176 {
            get {
                return this.p_176Field;
            }
            set {
                this.p_176Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_182 {
            get {
                return this.p_182Field;
            }
            set {
                this.p_182Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_188 {
            get {
                return this.p_188Field;
            }
            set {
                this.p_188Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_194 {
            get {
                return this.p_194Field;
            }
            set {
                this.p_194Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_177 {
            get {
                return this.p_177Field;
            }
            set {
                this.p_177Field = value;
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
        public string P_189 {
            get {
                return this.p_189Field;
            }
            set {
                this.p_189Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_195 {
            get {
                return this.p_195Field;
            }
            set {
                this.p_195Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_178 {
            get {
                return this.p_178Field;
            }
            set {
                this.p_178Field = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_190 {
            get {
                return this.p_190Field;
            }
            set {
                this.p_190Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_196 {
            get {
                return this.p_196Field;
            }
            set {
                this.p_196Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_179 {
            get {
                return this.p_179Field;
            }
            set {
                this.p_179Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_185 {
            get {
                return this.p_185Field;
            }
            set {
                this.p_185Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_191 {
            get {
                return this.p_191Field;
            }
            set {
                this.p_191Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_197 {
            get {
                return this.p_197Field;
            }
            set {
                this.p_197Field = value;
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
        public string P_186 {
            get {
                return this.p_186Field;
            }
            set {
                this.p_186Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_192 {
            get {
                return this.p_192Field;
            }
            set {
                this.p_192Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_198 {
            get {
                return this.p_198Field;
            }
            set {
                this.p_198Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_199 {
            get {
                return this.p_199Field;
            }
            set {
                this.p_199Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_205 {
            get {
                return this.p_205Field;
            }
            set {
                this.p_205Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_211 {
            get {
                return this.p_211Field;
            }
            set {
                this.p_211Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_217 {
            get {
                return this.p_217Field;
            }
            set {
                this.p_217Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_200 {
            get {
                return this.p_200Field;
            }
            set {
                this.p_200Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_206 {
            get {
                return this.p_206Field;
            }
            set {
                this.p_206Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_212 {
            get {
                return this.p_212Field;
            }
            set {
                this.p_212Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_218 {
            get {
                return this.p_218Field;
            }
            set {
                this.p_218Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_201 {
            get {
                return this.p_201Field;
            }
            set {
                this.p_201Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_207 {
            get {
                return this.p_207Field;
            }
            set {
                this.p_207Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_213 {
            get {
                return this.p_213Field;
            }
            set {
                this.p_213Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_219 {
            get {
                return this.p_219Field;
            }
            set {
                this.p_219Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_202 {
            get {
                return this.p_202Field;
            }
            set {
                this.p_202Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_208 {
            get {
                return this.p_208Field;
            }
            set {
                this.p_208Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_214 {
            get {
                return this.p_214Field;
            }
            set {
                this.p_214Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_220 {
            get {
                return this.p_220Field;
            }
            set {
                this.p_220Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_203 {
            get {
                return this.p_203Field;
            }
            set {
                this.p_203Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_209 {
            get {
                return this.p_209Field;
            }
            set {
                this.p_209Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_215 {
            get {
                return this.p_215Field;
            }
            set {
                this.p_215Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_221 {
            get {
                return this.p_221Field;
            }
            set {
                this.p_221Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_204 {
            get {
                return this.p_204Field;
            }
            set {
                this.p_204Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_210 {
            get {
                return this.p_210Field;
            }
            set {
                this.p_210Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_216 {
            get {
                return this.p_216Field;
            }
            set {
                this.p_216Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_222 {
            get {
                return this.p_222Field;
            }
            set {
                this.p_222Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_223 {
            get {
                return this.p_223Field;
            }
            set {
                this.p_223Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_229 {
            get {
                return this.p_229Field;
            }
            set {
                this.p_229Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_235 {
            get {
                return this.p_235Field;
            }
            set {
                this.p_235Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_241 {
            get {
                return this.p_241Field;
            }
            set {
                this.p_241Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_224 {
            get {
                return this.p_224Field;
            }
            set {
                this.p_224Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_230 {
            get {
                return this.p_230Field;
            }
            set {
                this.p_230Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_236 {
            get {
                return this.p_236Field;
            }
            set {
                this.p_236Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_242 {
            get {
                return this.p_242Field;
            }
            set {
                this.p_242Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_225 {
            get {
                return this.p_225Field;
            }
            set {
                this.p_225Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_231 {
            get {
                return this.p_231Field;
            }
            set {
                this.p_231Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_237 {
            get {
                return this.p_237Field;
            }
            set {
                this.p_237Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_243 {
            get {
                return this.p_243Field;
            }
            set {
                this.p_243Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_226 {
            get {
                return this.p_226Field;
            }
            set {
                this.p_226Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_232 {
            get {
                return this.p_232Field;
            }
            set {
                this.p_232Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_238 {
            get {
                return this.p_238Field;
            }
            set {
                this.p_238Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_244 {
            get {
                return this.p_244Field;
            }
            set {
                this.p_244Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_227 {
            get {
                return this.p_227Field;
            }
            set {
                this.p_227Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_233 {
            get {
                return this.p_233Field;
            }
            set {
                this.p_233Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_239 {
            get {
                return this.p_239Field;
            }
            set {
                this.p_239Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_245 {
            get {
                return this.p_245Field;
            }
            set {
                this.p_245Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_228 {
            get {
                return this.p_228Field;
            }
            set {
                this.p_228Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_234 {
            get {
                return this.p_234Field;
            }
            set {
                this.p_234Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_240 {
            get {
                return this.p_240Field;
            }
            set {
                this.p_240Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_246 {
            get {
                return this.p_246Field;
            }
            set {
                this.p_246Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_247", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_248", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item6ElementName")]
        public string Item6 {
            get {
                return this.item6Field;
            }
            set {
                this.item6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item6ChoiceType Item6ElementName {
            get {
                return this.item6ElementNameField;
            }
            set {
                this.item6ElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_249 {
            get {
                return this.p_249Field;
            }
            set {
                this.p_249Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_250 {
            get {
                return this.p_250Field;
            }
            set {
                this.p_250Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_251 {
            get {
                return this.p_251Field;
            }
            set {
                this.p_251Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_252 {
            get {
                return this.p_252Field;
            }
            set {
                this.p_252Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_253 {
            get {
                return this.p_253Field;
            }
            set {
                this.p_253Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_254 {
            get {
                return this.p_254Field;
            }
            set {
                this.p_254Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_255 {
            get {
                return this.p_255Field;
            }
            set {
                this.p_255Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_256 {
            get {
                return this.p_256Field;
            }
            set {
                this.p_256Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_257 {
            get {
                return this.p_257Field;
            }
            set {
                this.p_257Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_258 {
            get {
                return this.p_258Field;
            }
            set {
                this.p_258Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_259", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("P_260", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item7ElementName")]
        public string Item7 {
            get {
                return this.item7Field;
            }
            set {
                this.item7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Item7ChoiceType Item7ElementName {
            get {
                return this.item7ElementNameField;
            }
            set {
                this.item7ElementNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_261 {
            get {
                return this.p_261Field;
            }
            set {
                this.p_261Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_267 {
            get {
                return this.p_267Field;
            }
            set {
                this.p_267Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_262 {
            get {
                return this.p_262Field;
            }
            set {
                this.p_262Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_268 {
            get {
                return this.p_268Field;
            }
            set {
                this.p_268Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_263 {
            get {
                return this.p_263Field;
            }
            set {
                this.p_263Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_269 {
            get {
                return this.p_269Field;
            }
            set {
                this.p_269Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_264 {
            get {
                return this.p_264Field;
            }
            set {
                this.p_264Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_270 {
            get {
                return this.p_270Field;
            }
            set {
                this.p_270Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_265 {
            get {
                return this.p_265Field;
            }
            set {
                this.p_265Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_271 {
            get {
                return this.p_271Field;
            }
            set {
                this.p_271Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_266 {
            get {
                return this.p_266Field;
            }
            set {
                this.p_266Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_272 {
            get {
                return this.p_272Field;
            }
            set {
                this.p_272Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_273 {
            get {
                return this.p_273Field;
            }
            set {
                this.p_273Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_279 {
            get {
                return this.p_279Field;
            }
            set {
                this.p_279Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_274 {
            get {
                return this.p_274Field;
            }
            set {
                this.p_274Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_280 {
            get {
                return this.p_280Field;
            }
            set {
                this.p_280Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_275 {
            get {
                return this.p_275Field;
            }
            set {
                this.p_275Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_281 {
            get {
                return this.p_281Field;
            }
            set {
                this.p_281Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_276 {
            get {
                return this.p_276Field;
            }
            set {
                this.p_276Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_282 {
            get {
                return this.p_282Field;
            }
            set {
                this.p_282Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_277 {
            get {
                return this.p_277Field;
            }
            set {
                this.p_277Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_283 {
            get {
                return this.p_283Field;
            }
            set {
                this.p_283Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_278 {
            get {
                return this.p_278Field;
            }
            set {
                this.p_278Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_284 {
            get {
                return this.p_284Field;
            }
            set {
                this.p_284Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_285 {
            get {
                return this.p_285Field;
            }
            set {
                this.p_285Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_291 {
            get {
                return this.p_291Field;
            }
            set {
                this.p_291Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_286 {
            get {
                return this.p_286Field;
            }
            set {
                this.p_286Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_292 {
            get {
                return this.p_292Field;
            }
            set {
                this.p_292Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_287 {
            get {
                return this.p_287Field;
            }
            set {
                this.p_287Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_293 {
            get {
                return this.p_293Field;
            }
            set {
                this.p_293Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_288 {
            get {
                return this.p_288Field;
            }
            set {
                this.p_288Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_294 {
            get {
                return this.p_294Field;
            }
            set {
                this.p_294Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_289 {
            get {
                return this.p_289Field;
            }
            set {
                this.p_289Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_295 {
            get {
                return this.p_295Field;
            }
            set {
                this.p_295Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_290 {
            get {
                return this.p_290Field;
            }
            set {
                this.p_290Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_296 {
            get {
                return this.p_296Field;
            }
            set {
                this.p_296Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_297 {
            get {
                return this.p_297Field;
            }
            set {
                this.p_297Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_302 {
            get {
                return this.p_302Field;
            }
            set {
                this.p_302Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_298 {
            get {
                return this.p_298Field;
            }
            set {
                this.p_298Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_303 {
            get {
                return this.p_303Field;
            }
            set {
                this.p_303Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_299 {
            get {
                return this.p_299Field;
            }
            set {
                this.p_299Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_304 {
            get {
                return this.p_304Field;
            }
            set {
                this.p_304Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_300 {
            get {
                return this.p_300Field;
            }
            set {
                this.p_300Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_305 {
            get {
                return this.p_305Field;
            }
            set {
                this.p_305Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_301 {
            get {
                return this.p_301Field;
            }
            set {
                this.p_301Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_306 {
            get {
                return this.p_306Field;
            }
            set {
                this.p_306Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_307 {
            get {
                return this.p_307Field;
            }
            set {
                this.p_307Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_307Specified {
            get {
                return this.p_307FieldSpecified;
            }
            set {
                this.p_307FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_308 {
            get {
                return this.p_308Field;
            }
            set {
                this.p_308Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_309 {
            get {
                return this.p_309Field;
            }
            set {
                this.p_309Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_310 {
            get {
                return this.p_310Field;
            }
            set {
                this.p_310Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_311 {
            get {
                return this.p_311Field;
            }
            set {
                this.p_311Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_312 {
            get {
                return this.p_312Field;
            }
            set {
                this.p_312Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_313 {
            get {
                return this.p_313Field;
            }
            set {
                this.p_313Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_314 {
            get {
                return this.p_314Field;
            }
            set {
                this.p_314Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_315 {
            get {
                return this.p_315Field;
            }
            set {
                this.p_315Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_316 {
            get {
                return this.p_316Field;
            }
            set {
                this.p_316Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_317 {
            get {
                return this.p_317Field;
            }
            set {
                this.p_317Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_318 {
            get {
                return this.p_318Field;
            }
            set {
                this.p_318Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_319 {
            get {
                return this.p_319Field;
            }
            set {
                this.p_319Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_319Specified {
            get {
                return this.p_319FieldSpecified;
            }
            set {
                this.p_319FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_320 {
            get {
                return this.p_320Field;
            }
            set {
                this.p_320Field = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_321 {
            get {
                return this.p_321Field;
            }
            set {
                this.p_321Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_322 {
            get {
                return this.p_322Field;
            }
            set {
                this.p_322Field = value;
            }
        }
        
        /// <remarks/>
        public string P_323 {
            get {
                return this.p_323Field;
            }
            set {
                this.p_323Field = value;
            }
        }
        
        /// <remarks/>
        public string P_324 {
            get {
                return this.p_324Field;
            }
            set {
                this.p_324Field = value;
            }
        }
    }
}
