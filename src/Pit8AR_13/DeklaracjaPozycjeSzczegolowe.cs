/*
 * Holds the detailed positions of a declaration form as one flat XmlSerializer class. Each
 * numbered position P_n is a property whose name becomes its element name, and the elements are
 * written in the order the properties are declared. Text positions are strings and are left out
 * while null. Numeric and small-integer positions are value types, and most of them have an
 * XmlIgnore'd Specified flag that decides whether their element is written at all. Callers set a
 * value and its flag together; deserialization sets the flag itself for every element it finds.
 * The few numeric positions without a flag are always written, as 0 when never set.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_13 {
    using System.Xml.Serialization;

    /// <summary>
    /// AnonymousType gives this class no named XSD type of its own. It serializes as the content of
    /// whichever element the owning class maps it to, with its child elements qualified by the
    /// namespace given here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/11/08/12979/")]
    public class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// P_7 is an sbyte with a flag field beside it, and the flag, not the value, decides
        /// output. A value of 0 with the flag true writes &lt;P_7&gt;0&lt;/P_7&gt;, while any value
        /// with the flag false writes nothing.
        /// </summary>
        private sbyte p_7Field;

        /// <summary>
        /// Starts false like every bool field, so a new instance omits P_7 until the flag is set.
        /// </summary>
        private bool p_7FieldSpecified;

        /// <summary>
        /// First block of text positions, P_10 through P_165, 156 string fields. Null is the only
        /// way to leave one out: an empty string still produces an empty element such as
        /// &lt;P_10&gt;&lt;/P_10&gt; or &lt;P_10 /&gt;.
        /// </summary>
        private string p_10Field;

        private string p_11Field;

        private string p_12Field;

        private string p_13Field;

        private string p_14Field;

        private string p_15Field;

        private string p_16Field;

        private string p_17Field;

        private string p_18Field;

        private string p_19Field;

        private string p_20Field;

        private string p_21Field;

        private string p_22Field;

        private string p_23Field;

        private string p_24Field;

        private string p_25Field;

        private string p_26Field;

        private string p_27Field;

        private string p_28Field;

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

        private string p_39Field;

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

        private string p_50Field;

        private string p_51Field;

        private string p_52Field;

        private string p_53Field;

        private string p_54Field;

        private string p_55Field;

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

        private string p_92Field;

        private string p_93Field;

        private string p_94Field;

        private string p_95Field;

        private string p_96Field;

        private string p_97Field;

        private string p_98Field;

        private string p_99Field;

        private string p_100Field;

        private string p_101Field;

        private string p_102Field;

        private string p_103Field;

        private string p_104Field;

        private string p_105Field;

        private string p_106Field;

        private string p_107Field;

        private string p_108Field;

        private string p_109Field;

        private string p_110Field;

        private string p_111Field;

        private string p_112Field;

        private string p_113Field;

        private string p_114Field;

        private string p_115Field;

        private string p_116Field;

        private string p_117Field;

        private string p_118Field;

        private string p_119Field;

        private string p_120Field;

        private string p_121Field;

        private string p_122Field;

        private string p_123Field;

        private string p_124Field;

        private string p_125Field;

        private string p_126Field;

        private string p_127Field;

        private string p_128Field;

        private string p_129Field;

        private string p_130Field;

        private string p_131Field;

        private string p_132Field;

        private string p_133Field;

        private string p_134Field;

        private string p_135Field;

        private string p_136Field;

        private string p_137Field;

        private string p_138Field;

        private string p_139Field;

        private string p_140Field;

        private string p_141Field;

        private string p_142Field;

        private string p_143Field;

        private string p_144Field;

        private string p_145Field;

        private string p_146Field;

        private string p_147Field;

        private string p_148Field;

        private string p_149Field;

        private string p_150Field;

        private string p_151Field;

        private string p_152Field;

        private string p_153Field;

        private string p_154Field;

        private string p_155Field;

        private string p_156Field;

        private string p_157Field;

        private string p_158Field;

        private string p_159Field;

        private string p_160Field;

        private string p_161Field;

        private string p_162Field;

        private string p_163Field;

        private string p_164Field;

        private string p_165Field;

        /// <summary>
        /// From P_166 to P_201 each decimal has its own flag field, 36 pairs in all. Both fields
        /// start at 0 and false, so an untouched position stays out of the XML.
        /// </summary>
        private decimal p_166Field;

        private bool p_166FieldSpecified;

        private decimal p_167Field;

        private bool p_167FieldSpecified;

        private decimal p_168Field;

        private bool p_168FieldSpecified;

        private decimal p_169Field;

        private bool p_169FieldSpecified;

        private decimal p_170Field;

        private bool p_170FieldSpecified;

        private decimal p_171Field;

        private bool p_171FieldSpecified;

        private decimal p_172Field;

        private bool p_172FieldSpecified;

        private decimal p_173Field;

        private bool p_173FieldSpecified;

        private decimal p_174Field;

        private bool p_174FieldSpecified;

        private decimal p_175Field;

        private bool p_175FieldSpecified;

        private decimal p_176Field;

        private bool p_176FieldSpecified;

        private decimal p_177Field;

        private bool p_177FieldSpecified;

        private decimal p_178Field;

        private bool p_178FieldSpecified;

        private decimal p_179Field;

        private bool p_179FieldSpecified;

        private decimal p_180Field;

        private bool p_180FieldSpecified;

        private decimal p_181Field;

        private bool p_181FieldSpecified;

        private decimal p_182Field;

        private bool p_182FieldSpecified;

        private decimal p_183Field;

        private bool p_183FieldSpecified;

        private decimal p_184Field;

        private bool p_184FieldSpecified;

        private decimal p_185Field;

        private bool p_185FieldSpecified;

        private decimal p_186Field;

        private bool p_186FieldSpecified;

        private decimal p_187Field;

        private bool p_187FieldSpecified;

        private decimal p_188Field;

        private bool p_188FieldSpecified;

        private decimal p_189Field;

        private bool p_189FieldSpecified;

        private decimal p_190Field;

        private bool p_190FieldSpecified;

        private decimal p_191Field;

        private bool p_191FieldSpecified;

        private decimal p_192Field;

        private bool p_192FieldSpecified;

        private decimal p_193Field;

        private bool p_193FieldSpecified;

        private decimal p_194Field;

        private bool p_194FieldSpecified;

        private decimal p_195Field;

        private bool p_195FieldSpecified;

        private decimal p_196Field;

        private bool p_196FieldSpecified;

        private decimal p_197Field;

        private bool p_197FieldSpecified;

        private decimal p_198Field;

        private bool p_198FieldSpecified;

        private decimal p_199Field;

        private bool p_199FieldSpecified;

        private decimal p_200Field;

        private bool p_200FieldSpecified;

        private decimal p_201Field;

        private bool p_201FieldSpecified;

        /// <summary>
        /// Second text block, P_202 through P_429, with 228 strings. Each one follows the same
        /// null-omits, empty-writes rule as the first block.
        /// </summary>
        private string p_202Field;

        private string p_203Field;

        private string p_204Field;

        private string p_205Field;

        private string p_206Field;

        private string p_207Field;

        private string p_208Field;

        private string p_209Field;

        private string p_210Field;

        private string p_211Field;

        private string p_212Field;

        private string p_213Field;

        private string p_214Field;

        private string p_215Field;

        private string p_216Field;

        private string p_217Field;

        private string p_218Field;

        private string p_219Field;

        private string p_220Field;

        private string p_221Field;

        private string p_222Field;

        private string p_223Field;

        private string p_224Field;

        private string p_225Field;

        private string p_226Field;

        private string p_227Field;

        private string p_228Field;

        private string p_229Field;

        private string p_230Field;

        private string p_231Field;

        private string p_232Field;

        private string p_233Field;

        private string p_234Field;

        private string p_235Field;

        private string p_236Field;

        private string p_237Field;

        private string p_238Field;

        private string p_239Field;

        private string p_240Field;

        private string p_241Field;

        private string p_242Field;

        private string p_243Field;

        private string p_244Field;

        private string p_245Field;

        private string p_246Field;

        private string p_247Field;

        private string p_248Field;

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

        private string p_259Field;

        private string p_260Field;

        private string p_261Field;

        private string p_262Field;

        private string p_263Field;

        private string p_264Field;

        private string p_265Field;

        private string p_266Field;

        private string p_267Field;

        private string p_268Field;

        private string p_269Field;

        private string p_270Field;

        private string p_271Field;

        private string p_272Field;

        private string p_273Field;

        private string p_274Field;

        private string p_275Field;

        private string p_276Field;

        private string p_277Field;

        private string p_278Field;

        private string p_279Field;

        private string p_280Field;

        private string p_281Field;

        private string p_282Field;

        private string p_283Field;

        private string p_284Field;

        private string p_285Field;

        private string p_286Field;

        private string p_287Field;

        private string p_288Field;

        private string p_289Field;

        private string p_290Field;

        private string p_291Field;

        private string p_292Field;

        private string p_293Field;

        private string p_294Field;

        private string p_295Field;

        private string p_296Field;

        private string p_297Field;

        private string p_298Field;

        private string p_299Field;

        private string p_300Field;

        private string p_301Field;

        private string p_302Field;

        private string p_303Field;

        private string p_304Field;

        private string p_305Field;

        private string p_306Field;

        private string p_307Field;

        private string p_308Field;

        private string p_309Field;

        private string p_310Field;

        private string p_311Field;

        private string p_312Field;

        private string p_313Field;

        private string p_314Field;

        private string p_315Field;

        private string p_316Field;

        private string p_317Field;

        private string p_318Field;

        private string p_319Field;

        private string p_320Field;

        private string p_321Field;

        private string p_322Field;

        private string p_323Field;

        private string p_324Field;

        private string p_325Field;

        private string p_326Field;

        private string p_327Field;

        private string p_328Field;

        private string p_329Field;

        private string p_330Field;

        private string p_331Field;

        private string p_332Field;

        private string p_333Field;

        private string p_334Field;

        private string p_335Field;

        private string p_336Field;

        private string p_337Field;

        private string p_338Field;

        private string p_339Field;

        private string p_340Field;

        private string p_341Field;

        private string p_342Field;

        private string p_343Field;

        private string p_344Field;

        private string p_345Field;

        private string p_346Field;

        private string p_347Field;

        private string p_348Field;

        private string p_349Field;

        private string p_350Field;

        private string p_351Field;

        private string p_352Field;

        private string p_353Field;

        private string p_354Field;

        private string p_355Field;

        private string p_356Field;

        private string p_357Field;

        private string p_358Field;

        private string p_359Field;

        private string p_360Field;

        private string p_361Field;

        private string p_362Field;

        private string p_363Field;

        private string p_364Field;

        private string p_365Field;

        private string p_366Field;

        private string p_367Field;

        private string p_368Field;

        private string p_369Field;

        private string p_370Field;

        private string p_371Field;

        private string p_372Field;

        private string p_373Field;

        private string p_374Field;

        private string p_375Field;

        private string p_376Field;

        private string p_377Field;

        private string p_378Field;

        private string p_379Field;

        private string p_380Field;

        private string p_381Field;

        private string p_382Field;

        private string p_383Field;

        private string p_384Field;

        private string p_385Field;

        private string p_386Field;

        private string p_387Field;

        private string p_388Field;

        private string p_389Field;

        private string p_390Field;

        private string p_391Field;

        private string p_392Field;

        private string p_393Field;

        private string p_394Field;

        private string p_395Field;

        private string p_396Field;

        private string p_397Field;

        private string p_398Field;

        private string p_399Field;

        private string p_400Field;

        private string p_401Field;

        private string p_402Field;

        private string p_403Field;

        private string p_404Field;

        private string p_405Field;

        private string p_406Field;

        private string p_407Field;

        private string p_408Field;

        private string p_409Field;

        private string p_410Field;

        private string p_411Field;

        private string p_412Field;

        private string p_413Field;

        private string p_414Field;

        private string p_415Field;

        private string p_416Field;

        private string p_417Field;

        private string p_418Field;

        private string p_419Field;

        private string p_420Field;

        private string p_421Field;

        private string p_422Field;

        private string p_423Field;

        private string p_424Field;

        private string p_425Field;

        private string p_426Field;

        private string p_427Field;

        private string p_428Field;

        private string p_429Field;

        /// <summary>
        /// P_430 to P_441 are twelve decimal-and-flag pairs that follow the P_166..P_201 scheme.
        /// </summary>
        private decimal p_430Field;

        private bool p_430FieldSpecified;

        private decimal p_431Field;

        private bool p_431FieldSpecified;

        private decimal p_432Field;

        private bool p_432FieldSpecified;

        private decimal p_433Field;

        private bool p_433FieldSpecified;

        private decimal p_434Field;

        private bool p_434FieldSpecified;

        private decimal p_435Field;

        private bool p_435FieldSpecified;

        private decimal p_436Field;

        private bool p_436FieldSpecified;

        private decimal p_437Field;

        private bool p_437FieldSpecified;

        private decimal p_438Field;

        private bool p_438FieldSpecified;

        private decimal p_439Field;

        private bool p_439FieldSpecified;

        private decimal p_440Field;

        private bool p_440FieldSpecified;

        private decimal p_441Field;

        private bool p_441FieldSpecified;

        /// <summary>
        /// P_442 to P_453 are twelve string positions between two numeric blocks.
        /// </summary>
        private string p_442Field;

        private string p_443Field;

        private string p_444Field;

        private string p_445Field;

        private string p_446Field;

        private string p_447Field;

        private string p_448Field;

        private string p_449Field;

        private string p_450Field;

        private string p_451Field;

        private string p_452Field;

        private string p_453Field;

        /// <summary>
        /// P_454 to P_465 are twelve decimals with no flag field, so every serialization writes
        /// them. A position never set is written as 0.
        /// </summary>
        private decimal p_454Field;

        private decimal p_455Field;

        private decimal p_456Field;

        private decimal p_457Field;

        private decimal p_458Field;

        private decimal p_459Field;

        private decimal p_460Field;

        private decimal p_461Field;

        private decimal p_462Field;

        private decimal p_463Field;

        private decimal p_464Field;

        private decimal p_465Field;

        /// <summary>
        /// P_466 is a single sbyte with no flag. It is always written and is 0 by default.
        /// </summary>
        private sbyte p_466Field;

        /// <summary>
        /// P_467 to P_490 return to the decimal-and-flag pattern, with 24 pairs.
        /// </summary>
        private decimal p_467Field;

        private bool p_467FieldSpecified;

        private decimal p_468Field;

        private bool p_468FieldSpecified;

        private decimal p_469Field;

        private bool p_469FieldSpecified;

        private decimal p_470Field;

        private bool p_470FieldSpecified;

        private decimal p_471Field;

        private bool p_471FieldSpecified;

        private decimal p_472Field;

        private bool p_472FieldSpecified;

        private decimal p_473Field;

        private bool p_473FieldSpecified;

        private decimal p_474Field;

        private bool p_474FieldSpecified;

        private decimal p_475Field;

        private bool p_475FieldSpecified;

        private decimal p_476Field;

        private bool p_476FieldSpecified;

        private decimal p_477Field;

        private bool p_477FieldSpecified;

        private decimal p_478Field;

        private bool p_478FieldSpecified;

        private decimal p_479Field;

        private bool p_479FieldSpecified;

        private decimal p_480Field;

        private bool p_480FieldSpecified;

        private decimal p_481Field;

        private bool p_481FieldSpecified;

        private decimal p_482Field;

        private bool p_482FieldSpecified;

        private decimal p_483Field;

        private bool p_483FieldSpecified;

        private decimal p_484Field;

        private bool p_484FieldSpecified;

        private decimal p_485Field;

        private bool p_485FieldSpecified;

        private decimal p_486Field;

        private bool p_486FieldSpecified;

        private decimal p_487Field;

        private bool p_487FieldSpecified;

        private decimal p_488Field;

        private bool p_488FieldSpecified;

        private decimal p_489Field;

        private bool p_489FieldSpecified;

        private decimal p_490Field;

        private bool p_490FieldSpecified;

        /// <summary>
        /// P_491 to P_502 are twelve strings.
        /// </summary>
        private string p_491Field;

        private string p_492Field;

        private string p_493Field;

        private string p_494Field;

        private string p_495Field;

        private string p_496Field;

        private string p_497Field;

        private string p_498Field;

        private string p_499Field;

        private string p_500Field;

        private string p_501Field;

        private string p_502Field;

        /// <summary>
        /// P_503 to P_514 are twelve sbyte-and-flag pairs. Because they are sbyte, each value is
        /// limited to -128..127.
        /// </summary>
        private sbyte p_503Field;

        private bool p_503FieldSpecified;

        private sbyte p_504Field;

        private bool p_504FieldSpecified;

        private sbyte p_505Field;

        private bool p_505FieldSpecified;

        private sbyte p_506Field;

        private bool p_506FieldSpecified;

        private sbyte p_507Field;

        private bool p_507FieldSpecified;

        private sbyte p_508Field;

        private bool p_508FieldSpecified;

        private sbyte p_509Field;

        private bool p_509FieldSpecified;

        private sbyte p_510Field;

        private bool p_510FieldSpecified;

        private sbyte p_511Field;

        private bool p_511FieldSpecified;

        private sbyte p_512Field;

        private bool p_512FieldSpecified;

        private sbyte p_513Field;

        private bool p_513FieldSpecified;

        private sbyte p_514Field;

        private bool p_514FieldSpecified;

        /// <summary>
        /// No XmlElement attribute is present, so the element name is taken from the property name.
        /// Renaming P_7 renames the element in every document written or read. When reading, text
        /// outside -128..127 cannot be converted to sbyte and deserialization fails.
        /// </summary>
        public sbyte P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer pairs it with P_7 only by
        /// the name P_7Specified. If one is renamed without the other, the pairing is lost and P_7
        /// is then written unconditionally.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_7Specified {
            get {
                return this.p_7FieldSpecified;
            }
            set {
                this.p_7FieldSpecified = value;
            }
        }

        /// <summary>
        /// A plain pass-through. The setter stores the reference as given, without trimming or
        /// checking length or format, so whatever text is assigned is what gets written.
        /// </summary>
        public string P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }

        public string P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }

        public string P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }

        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }

        public string P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }

        public string P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }

        public string P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }

        public string P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }

        public string P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }

        public string P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }

        public string P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }

        public string P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }

        public string P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }

        public string P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }

        public string P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
            }
        }

        public string P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }

        public string P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }

        public string P_27 {
            get {
                return this.p_27Field;
            }
            set {
                this.p_27Field = value;
            }
        }

        public string P_28 {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
            }
        }

        public string P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }

        public string P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }

        public string P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }

        public string P_32 {
            get {
                return this.p_32Field;
            }
            set {
                this.p_32Field = value;
            }
        }

        public string P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }

        public string P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }

        public string P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }

        public string P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }

        public string P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }

        public string P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }

        public string P_39 {
            get {
                return this.p_39Field;
            }
            set {
                this.p_39Field = value;
            }
        }

        public string P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }

        public string P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }

        public string P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }

        public string P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }

        public string P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }

        public string P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }

        public string P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }

        public string P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
            }
        }

        public string P_48 {
            get {
                return this.p_48Field;
            }
            set {
                this.p_48Field = value;
            }
        }

        public string P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }

        public string P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }

        public string P_51 {
            get {
                return this.p_51Field;
            }
            set {
                this.p_51Field = value;
            }
        }

        public string P_52 {
            get {
                return this.p_52Field;
            }
            set {
                this.p_52Field = value;
            }
        }

        public string P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }

        public string P_54 {
            get {
                return this.p_54Field;
            }
            set {
                this.p_54Field = value;
            }
        }

        public string P_55 {
            get {
                return this.p_55Field;
            }
            set {
                this.p_55Field = value;
            }
        }

        public string P_56 {
            get {
                return this.p_56Field;
            }
            set {
                this.p_56Field = value;
            }
        }

        public string P_57 {
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }

        public string P_58 {
            get {
                return this.p_58Field;
            }
            set {
                this.p_58Field = value;
            }
        }

        public string P_59 {
            get {
                return this.p_59Field;
            }
            set {
                this.p_59Field = value;
            }
        }

        public string P_60 {
            get {
                return this.p_60Field;
            }
            set {
                this.p_60Field = value;
            }
        }

        public string P_61 {
            get {
                return this.p_61Field;
            }
            set {
                this.p_61Field = value;
            }
        }

        public string P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }

        public string P_63 {
            get {
                return this.p_63Field;
            }
            set {
                this.p_63Field = value;
            }
        }

        public string P_64 {
            get {
                return this.p_64Field;
            }
            set {
                this.p_64Field = value;
            }
        }

        public string P_65 {
            get {
                return this.p_65Field;
            }
            set {
                this.p_65Field = value;
            }
        }

        public string P_66 {
            get {
                return this.p_66Field;
            }
            set {
                this.p_66Field = value;
            }
        }

        public string P_67 {
            get {
                return this.p_67Field;
            }
            set {
                this.p_67Field = value;
            }
        }

        public string P_68 {
            get {
                return this.p_68Field;
            }
            set {
                this.p_68Field = value;
            }
        }

        public string P_69 {
            get {
                return this.p_69Field;
            }
            set {
                this.p_69Field = value;
            }
        }

        public string P_70 {
            get {
                return this.p_70Field;
            }
            set {
                this.p_70Field = value;
            }
        }

        public string P_71 {
            get {
                return this.p_71Field;
            }
            set {
                this.p_71Field = value;
            }
        }

        public string P_72 {
            get {
                return this.p_72Field;
            }
            set {
                this.p_72Field = value;
            }
        }

        public string P_73 {
            get {
                return this.p_73Field;
            }
            set {
                this.p_73Field = value;
            }
        }

        public string P_74 {
            get {
                return this.p_74Field;
            }
            set {
                this.p_74Field = value;
            }
        }

        public string P_75 {
            get {
                return this.p_75Field;
            }
            set {
                this.p_75Field = value;
            }
        }

        public string P_76 {
            get {
                return this.p_76Field;
            }
            set {
                this.p_76Field = value;
            }
        }

        public string P_77 {
            get {
                return this.p_77Field;
            }
            set {
                this.p_77Field = value;
            }
        }

        public string P_78 {
            get {
                return this.p_78Field;
            }
            set {
                this.p_78Field = value;
            }
        }

        public string P_79 {
            get {
                return this.p_79Field;
            }
            set {
                this.p_79Field = value;
            }
        }

        public string P_80 {
            get {
                return this.p_80Field;
            }
            set {
                this.p_80Field = value;
            }
        }

        public string P_81 {
            get {
                return this.p_81Field;
            }
            set {
                this.p_81Field = value;
            }
        }

        public string P_82 {
            get {
                return this.p_82Field;
            }
            set {
                this.p_82Field = value;
            }
        }

        public string P_83 {
            get {
                return this.p_83Field;
            }
            set {
                this.p_83Field = value;
            }
        }

        public string P_84 {
            get {
                return this.p_84Field;
            }
            set {
                this.p_84Field = value;
            }
        }

        public string P_85 {
            get {
                return this.p_85Field;
            }
            set {
                this.p_85Field = value;
            }
        }

        public string P_86 {
            get {
                return this.p_86Field;
            }
            set {
                this.p_86Field = value;
            }
        }

        public string P_87 {
            get {
                return this.p_87Field;
            }
            set {
                this.p_87Field = value;
            }
        }

        public string P_88 {
            get {
                return this.p_88Field;
            }
            set {
                this.p_88Field = value;
            }
        }

        public string P_89 {
            get {
                return this.p_89Field;
            }
            set {
                this.p_89Field = value;
            }
        }

        public string P_90 {
            get {
                return this.p_90Field;
            }
            set {
                this.p_90Field = value;
            }
        }

        public string P_91 {
            get {
                return this.p_91Field;
            }
            set {
                this.p_91Field = value;
            }
        }

        public string P_92 {
            get {
                return this.p_92Field;
            }
            set {
                this.p_92Field = value;
            }
        }

        public string P_93 {
            get {
                return this.p_93Field;
            }
            set {
                this.p_93Field = value;
            }
        }

        public string P_94 {
            get {
                return this.p_94Field;
            }
            set {
                this.p_94Field = value;
            }
        }

        public string P_95 {
            get {
                return this.p_95Field;
            }
            set {
                this.p_95Field = value;
            }
        }

        public string P_96 {
            get {
                return this.p_96Field;
            }
            set {
                this.p_96Field = value;
            }
        }

        public string P_97 {
            get {
                return this.p_97Field;
            }
            set {
                this.p_97Field = value;
            }
        }

        public string P_98 {
            get {
                return this.p_98Field;
            }
            set {
                this.p_98Field = value;
            }
        }

        public string P_99 {
            get {
                return this.p_99Field;
            }
            set {
                this.p_99Field = value;
            }
        }

        /// <summary>
        /// Strings have no separate flag. Setting a position back to null after it held text
        /// removes its element from the next serialization.
        /// </summary>
        public string P_100 {
            get {
                return this.p_100Field;
            }
            set {
                this.p_100Field = value;
            }
        }

        public string P_101 {
            get {
                return this.p_101Field;
            }
            set {
                this.p_101Field = value;
            }
        }

        public string P_102 {
            get {
                return this.p_102Field;
            }
            set {
                this.p_102Field = value;
            }
        }

        public string P_103 {
            get {
                return this.p_103Field;
            }
            set {
                this.p_103Field = value;
            }
        }

        public string P_104 {
            get {
                return this.p_104Field;
            }
            set {
                this.p_104Field = value;
            }
        }

        public string P_105 {
            get {
                return this.p_105Field;
            }
            set {
                this.p_105Field = value;
            }
        }

        public string P_106 {
            get {
                return this.p_106Field;
            }
            set {
                this.p_106Field = value;
            }
        }

        public string P_107 {
            get {
                return this.p_107Field;
            }
            set {
                this.p_107Field = value;
            }
        }

        public string P_108 {
            get {
                return this.p_108Field;
            }
            set {
                this.p_108Field = value;
            }
        }

        public string P_109 {
            get {
                return this.p_109Field;
            }
            set {
                this.p_109Field = value;
            }
        }

        public string P_110 {
            get {
                return this.p_110Field;
            }
            set {
                this.p_110Field = value;
            }
        }

        public string P_111 {
            get {
                return this.p_111Field;
            }
            set {
                this.p_111Field = value;
            }
        }

        public string P_112 {
            get {
                return this.p_112Field;
            }
            set {
                this.p_112Field = value;
            }
        }

        public string P_113 {
            get {
                return this.p_113Field;
            }
            set {
                this.p_113Field = value;
            }
        }

        public string P_114 {
            get {
                return this.p_114Field;
            }
            set {
                this.p_114Field = value;
            }
        }

        public string P_115 {
            get {
                return this.p_115Field;
            }
            set {
                this.p_115Field = value;
            }
        }

        public string P_116 {
            get {
                return this.p_116Field;
            }
            set {
                this.p_116Field = value;
            }
        }

        public string P_117 {
            get {
                return this.p_117Field;
            }
            set {
                this.p_117Field = value;
            }
        }

        public string P_118 {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }

        public string P_119 {
            get {
                return this.p_119Field;
            }
            set {
                this.p_119Field = value;
            }
        }

        public string P_120 {
            get {
                return this.p_120Field;
            }
            set {
                this.p_120Field = value;
            }
        }

        public string P_121 {
            get {
                return this.p_121Field;
            }
            set {
                this.p_121Field = value;
            }
        }

        public string P_122 {
            get {
                return this.p_122Field;
            }
            set {
                this.p_122Field = value;
            }
        }

        public string P_123 {
            get {
                return this.p_123Field;
            }
            set {
                this.p_123Field = value;
            }
        }

        public string P_124 {
            get {
                return this.p_124Field;
            }
            set {
                this.p_124Field = value;
            }
        }

        public string P_125 {
            get {
                return this.p_125Field;
            }
            set {
                this.p_125Field = value;
            }
        }

        public string P_126 {
            get {
                return this.p_126Field;
            }
            set {
                this.p_126Field = value;
            }
        }

        public string P_127 {
            get {
                return this.p_127Field;
            }
            set {
                this.p_127Field = value;
            }
        }

        public string P_128 {
            get {
                return this.p_128Field;
            }
            set {
                this.p_128Field = value;
            }
        }

        public string P_129 {
            get {
                return this.p_129Field;
            }
            set {
                this.p_129Field = value;
            }
        }

        public string P_130 {
            get {
                return this.p_130Field;
            }
            set {
                this.p_130Field = value;
            }
        }

        public string P_131 {
            get {
                return this.p_131Field;
            }
            set {
                this.p_131Field = value;
            }
        }

        public string P_132 {
            get {
                return this.p_132Field;
            }
            set {
                this.p_132Field = value;
            }
        }

        public string P_133 {
            get {
                return this.p_133Field;
            }
            set {
                this.p_133Field = value;
            }
        }

        public string P_134 {
            get {
                return this.p_134Field;
            }
            set {
                this.p_134Field = value;
            }
        }

        public string P_135 {
            get {
                return this.p_135Field;
            }
            set {
                this.p_135Field = value;
            }
        }

        public string P_136 {
            get {
                return this.p_136Field;
            }
            set {
                this.p_136Field = value;
            }
        }

        public string P_137 {
            get {
                return this.p_137Field;
            }
            set {
                this.p_137Field = value;
            }
        }

        public string P_138 {
            get {
                return this.p_138Field;
            }
            set {
                this.p_138Field = value;
            }
        }

        public string P_139 {
            get {
                return this.p_139Field;
            }
            set {
                this.p_139Field = value;
            }
        }

        public string P_140 {
            get {
                return this.p_140Field;
            }
            set {
                this.p_140Field = value;
            }
        }

        public string P_141 {
            get {
                return this.p_141Field;
            }
            set {
                this.p_141Field = value;
            }
        }

        public string P_142 {
            get {
                return this.p_142Field;
            }
            set {
                this.p_142Field = value;
            }
        }

        public string P_143 {
            get {
                return this.p_143Field;
            }
            set {
                this.p_143Field = value;
            }
        }

        public string P_144 {
            get {
                return this.p_144Field;
            }
            set {
                this.p_144Field = value;
            }
        }

        public string P_145 {
            get {
                return this.p_145Field;
            }
            set {
                this.p_145Field = value;
            }
        }

        public string P_146 {
            get {
                return this.p_146Field;
            }
            set {
                this.p_146Field = value;
            }
        }

        public string P_147 {
            get {
                return this.p_147Field;
            }
            set {
                this.p_147Field = value;
            }
        }

        public string P_148 {
            get {
                return this.p_148Field;
            }
            set {
                this.p_148Field = value;
            }
        }

        public string P_149 {
            get {
                return this.p_149Field;
            }
            set {
                this.p_149Field = value;
            }
        }

        /// <summary>
        /// Characters that are special in XML, such as &amp; and &lt;, are escaped by the writer.
        /// Callers assign plain text: assigning "&amp;amp;" is written as &amp;amp;amp;.
        /// </summary>
        public string P_150 {
            get {
                return this.p_150Field;
            }
            set {
                this.p_150Field = value;
            }
        }

        public string P_151 {
            get {
                return this.p_151Field;
            }
            set {
                this.p_151Field = value;
            }
        }

        public string P_152 {
            get {
                return this.p_152Field;
            }
            set {
                this.p_152Field = value;
            }
        }

        public string P_153 {
            get {
                return this.p_153Field;
            }
            set {
                this.p_153Field = value;
            }
        }

        public string P_154 {
            get {
                return this.p_154Field;
            }
            set {
                this.p_154Field = value;
            }
        }

        public string P_155 {
            get {
                return this.p_155Field;
            }
            set {
                this.p_155Field = value;
            }
        }

        public string P_156 {
            get {
                return this.p_156Field;
            }
            set {
                this.p_156Field = value;
            }
        }

        public string P_157 {
            get {
                return this.p_157Field;
            }
            set {
                this.p_157Field = value;
            }
        }

        public string P_158 {
            get {
                return this.p_158Field;
            }
            set {
                this.p_158Field = value;
            }
        }

        public string P_159 {
            get {
                return this.p_159Field;
            }
            set {
                this.p_159Field = value;
            }
        }

        public string P_160 {
            get {
                return this.p_160Field;
            }
            set {
                this.p_160Field = value;
            }
        }

        public string P_161 {
            get {
                return this.p_161Field;
            }
            set {
                this.p_161Field = value;
            }
        }

        public string P_162 {
            get {
                return this.p_162Field;
            }
            set {
                this.p_162Field = value;
            }
        }

        public string P_163 {
            get {
                return this.p_163Field;
            }
            set {
                this.p_163Field = value;
            }
        }

        public string P_164 {
            get {
                return this.p_164Field;
            }
            set {
                this.p_164Field = value;
            }
        }

        /// <summary>
        /// Last string of the first text block. Output order follows declaration order, so when
        /// both are present P_165 is written before P_166.
        /// </summary>
        public string P_165 {
            get {
                return this.p_165Field;
            }
            set {
                this.p_165Field = value;
            }
        }

        /// <summary>
        /// Decimals are written in invariant culture, keeping the scale the value carries: 1234.5m
        /// writes 1234.5 and 1234.50m writes 1234.50. The setter adds no rounding and no sign
        /// check, so -10.5m writes -10.5.
        /// </summary>
        public decimal P_166 {
            get {
                return this.p_166Field;
            }
            set {
                this.p_166Field = value;
            }
        }

        /// <summary>
        /// Setting P_166 does not touch this flag. A caller that assigns 250m but forgets
        /// P_166Specified = true gets no P_166 element. After deserialization the flag is true
        /// exactly when a P_166 element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_166Specified {
            get {
                return this.p_166FieldSpecified;
            }
            set {
                this.p_166FieldSpecified = value;
            }
        }

        public decimal P_167 {
            get {
                return this.p_167Field;
            }
            set {
                this.p_167Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_167Specified {
            get {
                return this.p_167FieldSpecified;
            }
            set {
                this.p_167FieldSpecified = value;
            }
        }

        public decimal P_168 {
            get {
                return this.p_168Field;
            }
            set {
                this.p_168Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_168Specified {
            get {
                return this.p_168FieldSpecified;
            }
            set {
                this.p_168FieldSpecified = value;
            }
        }

        public decimal P_169 {
            get {
                return this.p_169Field;
            }
            set {
                this.p_169Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_169Specified {
            get {
                return this.p_169FieldSpecified;
            }
            set {
                this.p_169FieldSpecified = value;
            }
        }

        public decimal P_170 {
            get {
                return this.p_170Field;
            }
            set {
                this.p_170Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_170Specified {
            get {
                return this.p_170FieldSpecified;
            }
            set {
                this.p_170FieldSpecified = value;
            }
        }

        public decimal P_171 {
            get {
                return this.p_171Field;
            }
            set {
                this.p_171Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_171Specified {
            get {
                return this.p_171FieldSpecified;
            }
            set {
                this.p_171FieldSpecified = value;
            }
        }

        public decimal P_172 {
            get {
                return this.p_172Field;
            }
            set {
                this.p_172Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_172Specified {
            get {
                return this.p_172FieldSpecified;
            }
            set {
                this.p_172FieldSpecified = value;
            }
        }

        public decimal P_173 {
            get {
                return this.p_173Field;
            }
            set {
                this.p_173Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_173Specified {
            get {
                return this.p_173FieldSpecified;
            }
            set {
                this.p_173FieldSpecified = value;
            }
        }

        public decimal P_174 {
            get {
                return this.p_174Field;
            }
            set {
                this.p_174Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_174Specified {
            get {
                return this.p_174FieldSpecified;
            }
            set {
                this.p_174FieldSpecified = value;
            }
        }

        public decimal P_175 {
            get {
                return this.p_175Field;
            }
            set {
                this.p_175Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_175Specified {
            get {
                return this.p_175FieldSpecified;
            }
            set {
                this.p_175FieldSpecified = value;
            }
        }

        public decimal P_176 {
            get {
                return this.p_176Field;
            }
            set {
                this.p_176Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_176Specified {
            get {
                return this.p_176FieldSpecified;
            }
            set {
                this.p_176FieldSpecified = value;
            }
        }

        public decimal P_177 {
            get {
                return this.p_177Field;
            }
            set {
                this.p_177Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_177Specified {
            get {
                return this.p_177FieldSpecified;
            }
            set {
                this.p_177FieldSpecified = value;
            }
        }

        public decimal P_178 {
            get {
                return this.p_178Field;
            }
            set {
                this.p_178Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_178Specified {
            get {
                return this.p_178FieldSpecified;
            }
            set {
                this.p_178FieldSpecified = value;
            }
        }

        public decimal P_179 {
            get {
                return this.p_179Field;
            }
            set {
                this.p_179Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_179Specified {
            get {
                return this.p_179FieldSpecified;
            }
            set {
                this.p_179FieldSpecified = value;
            }
        }

        public decimal P_180 {
            get {
                return this.p_180Field;
            }
            set {
                this.p_180Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_180Specified {
            get {
                return this.p_180FieldSpecified;
            }
            set {
                this.p_180FieldSpecified = value;
            }
        }

        /// <summary>
        /// Each decimal in this block is independent of the others. Nothing here sums or derives
        /// one position from another, so any totals must be assigned by the caller.
        /// </summary>
        public decimal P_181 {
            get {
                return this.p_181Field;
            }
            set {
                this.p_181Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_181Specified {
            get {
                return this.p_181FieldSpecified;
            }
            set {
                this.p_181FieldSpecified = value;
            }
        }

        public decimal P_182 {
            get {
                return this.p_182Field;
            }
            set {
                this.p_182Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_182Specified {
            get {
                return this.p_182FieldSpecified;
            }
            set {
                this.p_182FieldSpecified = value;
            }
        }

        public decimal P_183 {
            get {
                return this.p_183Field;
            }
            set {
                this.p_183Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_183Specified {
            get {
                return this.p_183FieldSpecified;
            }
            set {
                this.p_183FieldSpecified = value;
            }
        }

        public decimal P_184 {
            get {
                return this.p_184Field;
            }
            set {
                this.p_184Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_184Specified {
            get {
                return this.p_184FieldSpecified;
            }
            set {
                this.p_184FieldSpecified = value;
            }
        }

        public decimal P_185 {
            get {
                return this.p_185Field;
            }
            set {
                this.p_185Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_185Specified {
            get {
                return this.p_185FieldSpecified;
            }
            set {
                this.p_185FieldSpecified = value;
            }
        }

        public decimal P_186 {
            get {
                return this.p_186Field;
            }
            set {
                this.p_186Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_186Specified {
            get {
                return this.p_186FieldSpecified;
            }
            set {
                this.p_186FieldSpecified = value;
            }
        }

        public decimal P_187 {
            get {
                return this.p_187Field;
            }
            set {
                this.p_187Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_187Specified {
            get {
                return this.p_187FieldSpecified;
            }
            set {
                this.p_187FieldSpecified = value;
            }
        }

        public decimal P_188 {
            get {
                return this.p_188Field;
            }
            set {
                this.p_188Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_188Specified {
            get {
                return this.p_188FieldSpecified;
            }
            set {
                this.p_188FieldSpecified = value;
            }
        }

        public decimal P_189 {
            get {
                return this.p_189Field;
            }
            set {
                this.p_189Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_189Specified {
            get {
                return this.p_189FieldSpecified;
            }
            set {
                this.p_189FieldSpecified = value;
            }
        }

        public decimal P_190 {
            get {
                return this.p_190Field;
            }
            set {
                this.p_190Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_190Specified {
            get {
                return this.p_190FieldSpecified;
            }
            set {
                this.p_190FieldSpecified = value;
            }
        }

        public decimal P_191 {
            get {
                return this.p_191Field;
            }
            set {
                this.p_191Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_191Specified {
            get {
                return this.p_191FieldSpecified;
            }
            set {
                this.p_191FieldSpecified = value;
            }
        }

        public decimal P_192 {
            get {
                return this.p_192Field;
            }
            set {
                this.p_192Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_192Specified {
            get {
                return this.p_192FieldSpecified;
            }
            set {
                this.p_192FieldSpecified = value;
            }
        }

        public decimal P_193 {
            get {
                return this.p_193Field;
            }
            set {
                this.p_193Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_193Specified {
            get {
                return this.p_193FieldSpecified;
            }
            set {
                this.p_193FieldSpecified = value;
            }
        }

        public decimal P_194 {
            get {
                return this.p_194Field;
            }
            set {
                this.p_194Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_194Specified {
            get {
                return this.p_194FieldSpecified;
            }
            set {
                this.p_194FieldSpecified = value;
            }
        }

        public decimal P_195 {
            get {
                return this.p_195Field;
            }
            set {
                this.p_195Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_195Specified {
            get {
                return this.p_195FieldSpecified;
            }
            set {
                this.p_195FieldSpecified = value;
            }
        }

        public decimal P_196 {
            get {
                return this.p_196Field;
            }
            set {
                this.p_196Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_196Specified {
            get {
                return this.p_196FieldSpecified;
            }
            set {
                this.p_196FieldSpecified = value;
            }
        }

        public decimal P_197 {
            get {
                return this.p_197Field;
            }
            set {
                this.p_197Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_197Specified {
            get {
                return this.p_197FieldSpecified;
            }
            set {
                this.p_197FieldSpecified = value;
            }
        }

        public decimal P_198 {
            get {
                return this.p_198Field;
            }
            set {
                this.p_198Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_198Specified {
            get {
                return this.p_198FieldSpecified;
            }
            set {
                this.p_198FieldSpecified = value;
            }
        }

        public decimal P_199 {
            get {
                return this.p_199Field;
            }
            set {
                this.p_199Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_199Specified {
            get {
                return this.p_199FieldSpecified;
            }
            set {
                this.p_199FieldSpecified = value;
            }
        }

        /// <summary>
        /// Reading a document sets P_200 and P_200Specified together. Code that copies positions
        /// between objects needs to copy both, or the value is lost on the next write.
        /// </summary>
        public decimal P_200 {
            get {
                return this.p_200Field;
            }
            set {
                this.p_200Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_200Specified {
            get {
                return this.p_200FieldSpecified;
            }
            set {
                this.p_200FieldSpecified = value;
            }
        }

        public decimal P_201 {
            get {
                return this.p_201Field;
            }
            set {
                this.p_201Field = value;
            }
        }

        /// <summary>
        /// Last flag of this decimal block; text positions follow.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_201Specified {
            get {
                return this.p_201FieldSpecified;
            }
            set {
                this.p_201FieldSpecified = value;
            }
        }

        /// <summary>
        /// Deserialization assigns a string position only when its element is present. Otherwise
        /// the property keeps null from field initialization, so a null here means the element was
        /// absent.
        /// </summary>
        public string P_202 {
            get {
                return this.p_202Field;
            }
            set {
                this.p_202Field = value;
            }
        }

        public string P_203 {
            get {
                return this.p_203Field;
            }
            set {
                this.p_203Field = value;
            }
        }

        public string P_204 {
            get {
                return this.p_204Field;
            }
            set {
                this.p_204Field = value;
            }
        }

        public string P_205 {
            get {
                return this.p_205Field;
            }
            set {
                this.p_205Field = value;
            }
        }

        public string P_206 {
            get {
                return this.p_206Field;
            }
            set {
                this.p_206Field = value;
            }
        }

        public string P_207 {
            get {
                return this.p_207Field;
            }
            set {
                this.p_207Field = value;
            }
        }

        public string P_208 {
            get {
                return this.p_208Field;
            }
            set {
                this.p_208Field = value;
            }
        }

        public string P_209 {
            get {
                return this.p_209Field;
            }
            set {
                this.p_209Field = value;
            }
        }

        public string P_210 {
            get {
                return this.p_210Field;
            }
            set {
                this.p_210Field = value;
            }
        }

        public string P_211 {
            get {
                return this.p_211Field;
            }
            set {
                this.p_211Field = value;
            }
        }

        public string P_212 {
            get {
                return this.p_212Field;
            }
            set {
                this.p_212Field = value;
            }
        }

        public string P_213 {
            get {
                return this.p_213Field;
            }
            set {
                this.p_213Field = value;
            }
        }

        public string P_214 {
            get {
                return this.p_214Field;
            }
            set {
                this.p_214Field = value;
            }
        }

        public string P_215 {
            get {
                return this.p_215Field;
            }
            set {
                this.p_215Field = value;
            }
        }

        public string P_216 {
            get {
                return this.p_216Field;
            }
            set {
                this.p_216Field = value;
            }
        }

        public string P_217 {
            get {
                return this.p_217Field;
            }
            set {
                this.p_217Field = value;
            }
        }

        public string P_218 {
            get {
                return this.p_218Field;
            }
            set {
                this.p_218Field = value;
            }
        }

        public string P_219 {
            get {
                return this.p_219Field;
            }
            set {
                this.p_219Field = value;
            }
        }

        public string P_220 {
            get {
                return this.p_220Field;
            }
            set {
                this.p_220Field = value;
            }
        }

        public string P_221 {
            get {
                return this.p_221Field;
            }
            set {
                this.p_221Field = value;
            }
        }

        public string P_222 {
            get {
                return this.p_222Field;
            }
            set {
                this.p_222Field = value;
            }
        }

        public string P_223 {
            get {
                return this.p_223Field;
            }
            set {
                this.p_223Field = value;
            }
        }

        public string P_224 {
            get {
                return this.p_224Field;
            }
            set {
                this.p_224Field = value;
            }
        }

        public string P_225 {
            get {
                return this.p_225Field;
            }
            set {
                this.p_225Field = value;
            }
        }

        public string P_226 {
            get {
                return this.p_226Field;
            }
            set {
                this.p_226Field = value;
            }
        }

        public string P_227 {
            get {
                return this.p_227Field;
            }
            set {
                this.p_227Field = value;
            }
        }

        public string P_228 {
            get {
                return this.p_228Field;
            }
            set {
                this.p_228Field = value;
            }
        }

        public string P_229 {
            get {
                return this.p_229Field;
            }
            set {
                this.p_229Field = value;
            }
        }

        public string P_230 {
            get {
                return this.p_230Field;
            }
            set {
                this.p_230Field = value;
            }
        }

        public string P_231 {
            get {
                return this.p_231Field;
            }
            set {
                this.p_231Field = value;
            }
        }

        public string P_232 {
            get {
                return this.p_232Field;
            }
            set {
                this.p_232Field = value;
            }
        }

        public string P_233 {
            get {
                return this.p_233Field;
            }
            set {
                this.p_233Field = value;
            }
        }

        public string P_234 {
            get {
                return this.p_234Field;
            }
            set {
                this.p_234Field = value;
            }
        }

        public string P_235 {
            get {
                return this.p_235Field;
            }
            set {
                this.p_235Field = value;
            }
        }

        public string P_236 {
            get {
                return this.p_236Field;
            }
            set {
                this.p_236Field = value;
            }
        }

        public string P_237 {
            get {
                return this.p_237Field;
            }
            set {
                this.p_237Field = value;
            }
        }

        public string P_238 {
            get {
                return this.p_238Field;
            }
            set {
                this.p_238Field = value;
            }
        }

        public string P_239 {
            get {
                return this.p_239Field;
            }
            set {
                this.p_239Field = value;
            }
        }

        public string P_240 {
            get {
                return this.p_240Field;
            }
            set {
                this.p_240Field = value;
            }
        }

        public string P_241 {
            get {
                return this.p_241Field;
            }
            set {
                this.p_241Field = value;
            }
        }

        public string P_242 {
            get {
                return this.p_242Field;
            }
            set {
                this.p_242Field = value;
            }
        }

        public string P_243 {
            get {
                return this.p_243Field;
            }
            set {
                this.p_243Field = value;
            }
        }

        public string P_244 {
            get {
                return this.p_244Field;
            }
            set {
                this.p_244Field = value;
            }
        }

        public string P_245 {
            get {
                return this.p_245Field;
            }
            set {
                this.p_245Field = value;
            }
        }

        public string P_246 {
            get {
                return this.p_246Field;
            }
            set {
                this.p_246Field = value;
            }
        }

        public string P_247 {
            get {
                return this.p_247Field;
            }
            set {
                this.p_247Field = value;
            }
        }

        public string P_248 {
            get {
                return this.p_248Field;
            }
            set {
                this.p_248Field = value;
            }
        }

        public string P_249 {
            get {
                return this.p_249Field;
            }
            set {
                this.p_249Field = value;
            }
        }

        public string P_250 {
            get {
                return this.p_250Field;
            }
            set {
                this.p_250Field = value;
            }
        }

        public string P_251 {
            get {
                return this.p_251Field;
            }
            set {
                this.p_251Field = value;
            }
        }

        public string P_252 {
            get {
                return this.p_252Field;
            }
            set {
                this.p_252Field = value;
            }
        }

        public string P_253 {
            get {
                return this.p_253Field;
            }
            set {
                this.p_253Field = value;
            }
        }

        public string P_254 {
            get {
                return this.p_254Field;
            }
            set {
                this.p_254Field = value;
            }
        }

        public string P_255 {
            get {
                return this.p_255Field;
            }
            set {
                this.p_255Field = value;
            }
        }

        public string P_256 {
            get {
                return this.p_256Field;
            }
            set {
                this.p_256Field = value;
            }
        }

        public string P_257 {
            get {
                return this.p_257Field;
            }
            set {
                this.p_257Field = value;
            }
        }

        public string P_258 {
            get {
                return this.p_258Field;
            }
            set {
                this.p_258Field = value;
            }
        }

        public string P_259 {
            get {
                return this.p_259Field;
            }
            set {
                this.p_259Field = value;
            }
        }

        public string P_260 {
            get {
                return this.p_260Field;
            }
            set {
                this.p_260Field = value;
            }
        }

        public string P_261 {
            get {
                return this.p_261Field;
            }
            set {
                this.p_261Field = value;
            }
        }

        public string P_262 {
            get {
                return this.p_262Field;
            }
            set {
                this.p_262Field = value;
            }
        }

        public string P_263 {
            get {
                return this.p_263Field;
            }
            set {
                this.p_263Field = value;
            }
        }

        public string P_264 {
            get {
                return this.p_264Field;
            }
            set {
                this.p_264Field = value;
            }
        }

        public string P_265 {
            get {
                return this.p_265Field;
            }
            set {
                this.p_265Field = value;
            }
        }

        public string P_266 {
            get {
                return this.p_266Field;
            }
            set {
                this.p_266Field = value;
            }
        }

        public string P_267 {
            get {
                return this.p_267Field;
            }
            set {
                this.p_267Field = value;
            }
        }

        public string P_268 {
            get {
                return this.p_268Field;
            }
            set {
                this.p_268Field = value;
            }
        }

        public string P_269 {
            get {
                return this.p_269Field;
            }
            set {
                this.p_269Field = value;
            }
        }

        public string P_270 {
            get {
                return this.p_270Field;
            }
            set {
                this.p_270Field = value;
            }
        }

        public string P_271 {
            get {
                return this.p_271Field;
            }
            set {
                this.p_271Field = value;
            }
        }

        public string P_272 {
            get {
                return this.p_272Field;
            }
            set {
                this.p_272Field = value;
            }
        }

        public string P_273 {
            get {
                return this.p_273Field;
            }
            set {
                this.p_273Field = value;
            }
        }

        public string P_274 {
            get {
                return this.p_274Field;
            }
            set {
                this.p_274Field = value;
            }
        }

        public string P_275 {
            get {
                return this.p_275Field;
            }
            set {
                this.p_275Field = value;
            }
        }

        public string P_276 {
            get {
                return this.p_276Field;
            }
            set {
                this.p_276Field = value;
            }
        }

        public string P_277 {
            get {
                return this.p_277Field;
            }
            set {
                this.p_277Field = value;
            }
        }

        public string P_278 {
            get {
                return this.p_278Field;
            }
            set {
                this.p_278Field = value;
            }
        }

        public string P_279 {
            get {
                return this.p_279Field;
            }
            set {
                this.p_279Field = value;
            }
        }

        public string P_280 {
            get {
                return this.p_280Field;
            }
            set {
                this.p_280Field = value;
            }
        }

        public string P_281 {
            get {
                return this.p_281Field;
            }
            set {
                this.p_281Field = value;
            }
        }

        public string P_282 {
            get {
                return this.p_282Field;
            }
            set {
                this.p_282Field = value;
            }
        }

        public string P_283 {
            get {
                return this.p_283Field;
            }
            set {
                this.p_283Field = value;
            }
        }

        public string P_284 {
            get {
                return this.p_284Field;
            }
            set {
                this.p_284Field = value;
            }
        }

        public string P_285 {
            get {
                return this.p_285Field;
            }
            set {
                this.p_285Field = value;
            }
        }

        public string P_286 {
            get {
                return this.p_286Field;
            }
            set {
                this.p_286Field = value;
            }
        }

        public string P_287 {
            get {
                return this.p_287Field;
            }
            set {
                this.p_287Field = value;
            }
        }

        public string P_288 {
            get {
                return this.p_288Field;
            }
            set {
                this.p_288Field = value;
            }
        }

        public string P_289 {
            get {
                return this.p_289Field;
            }
            set {
                this.p_289Field = value;
            }
        }

        public string P_290 {
            get {
                return this.p_290Field;
            }
            set {
                this.p_290Field = value;
            }
        }

        public string P_291 {
            get {
                return this.p_291Field;
            }
            set {
                this.p_291Field = value;
            }
        }

        /// <summary>
        /// The getter returns the stored reference. Strings are immutable, so later assigning a
        /// different value to one position never changes another position that was given the same
        /// string.
        /// </summary>
        public string P_292 {
            get {
                return this.p_292Field;
            }
            set {
                this.p_292Field = value;
            }
        }

        public string P_293 {
            get {
                return this.p_293Field;
            }
            set {
                this.p_293Field = value;
            }
        }

        public string P_294 {
            get {
                return this.p_294Field;
            }
            set {
                this.p_294Field = value;
            }
        }

        public string P_295 {
            get {
                return this.p_295Field;
            }
            set {
                this.p_295Field = value;
            }
        }

        public string P_296 {
            get {
                return this.p_296Field;
            }
            set {
                this.p_296Field = value;
            }
        }

        public string P_297 {
            get {
                return this.p_297Field;
            }
            set {
                this.p_297Field = value;
            }
        }

        public string P_298 {
            get {
                return this.p_298Field;
            }
            set {
                this.p_298Field = value;
            }
        }

        public string P_299 {
            get {
                return this.p_299Field;
            }
            set {
                this.p_299Field = value;
            }
        }

        public string P_300 {
            get {
                return this.p_300Field;
            }
            set {
                this.p_300Field = value;
            }
        }

        public string P_301 {
            get {
                return this.p_301Field;
            }
            set {
                this.p_301Field = value;
            }
        }

        public string P_302 {
            get {
                return this.p_302Field;
            }
            set {
                this.p_302Field = value;
            }
        }

        public string P_303 {
            get {
                return this.p_303Field;
            }
            set {
                this.p_303Field = value;
            }
        }

        public string P_304 {
            get {
                return this.p_304Field;
            }
            set {
                this.p_304Field = value;
            }
        }

        public string P_305 {
            get {
                return this.p_305Field;
            }
            set {
                this.p_305Field = value;
            }
        }

        public string P_306 {
            get {
                return this.p_306Field;
            }
            set {
                this.p_306Field = value;
            }
        }

        public string P_307 {
            get {
                return this.p_307Field;
            }
            set {
                this.p_307Field = value;
            }
        }

        public string P_308 {
            get {
                return this.p_308Field;
            }
            set {
                this.p_308Field = value;
            }
        }

        public string P_309 {
            get {
                return this.p_309Field;
            }
            set {
                this.p_309Field = value;
            }
        }

        public string P_310 {
            get {
                return this.p_310Field;
            }
            set {
                this.p_310Field = value;
            }
        }

        public string P_311 {
            get {
                return this.p_311Field;
            }
            set {
                this.p_311Field = value;
            }
        }

        public string P_312 {
            get {
                return this.p_312Field;
            }
            set {
                this.p_312Field = value;
            }
        }

        public string P_313 {
            get {
                return this.p_313Field;
            }
            set {
                this.p_313Field = value;
            }
        }

        public string P_314 {
            get {
                return this.p_314Field;
            }
            set {
                this.p_314Field = value;
            }
        }

        public string P_315 {
            get {
                return this.p_315Field;
            }
            set {
                this.p_315Field = value;
            }
        }

        public string P_316 {
            get {
                return this.p_316Field;
            }
            set {
                this.p_316Field = value;
            }
        }

        public string P_317 {
            get {
                return this.p_317Field;
            }
            set {
                this.p_317Field = value;
            }
        }

        public string P_318 {
            get {
                return this.p_318Field;
            }
            set {
                this.p_318Field = value;
            }
        }

        public string P_319 {
            get {
                return this.p_319Field;
            }
            set {
                this.p_319Field = value;
            }
        }

        public string P_320 {
            get {
                return this.p_320Field;
            }
            set {
                this.p_320Field = value;
            }
        }

        public string P_321 {
            get {
                return this.p_321Field;
            }
            set {
                this.p_321Field = value;
            }
        }

        public string P_322 {
            get {
                return this.p_322Field;
            }
            set {
                this.p_322Field = value;
            }
        }

        public string P_323 {
            get {
                return this.p_323Field;
            }
            set {
                this.p_323Field = value;
            }
        }

        public string P_324 {
            get {
                return this.p_324Field;
            }
            set {
                this.p_324Field = value;
            }
        }

        public string P_325 {
            get {
                return this.p_325Field;
            }
            set {
                this.p_325Field = value;
            }
        }

        public string P_326 {
            get {
                return this.p_326Field;
            }
            set {
                this.p_326Field = value;
            }
        }

        public string P_327 {
            get {
                return this.p_327Field;
            }
            set {
                this.p_327Field = value;
            }
        }

        public string P_328 {
            get {
                return this.p_328Field;
            }
            set {
                this.p_328Field = value;
            }
        }

        public string P_329 {
            get {
                return this.p_329Field;
            }
            set {
                this.p_329Field = value;
            }
        }

        public string P_330 {
            get {
                return this.p_330Field;
            }
            set {
                this.p_330Field = value;
            }
        }

        public string P_331 {
            get {
                return this.p_331Field;
            }
            set {
                this.p_331Field = value;
            }
        }

        public string P_332 {
            get {
                return this.p_332Field;
            }
            set {
                this.p_332Field = value;
            }
        }

        public string P_333 {
            get {
                return this.p_333Field;
            }
            set {
                this.p_333Field = value;
            }
        }

        public string P_334 {
            get {
                return this.p_334Field;
            }
            set {
                this.p_334Field = value;
            }
        }

        public string P_335 {
            get {
                return this.p_335Field;
            }
            set {
                this.p_335Field = value;
            }
        }

        public string P_336 {
            get {
                return this.p_336Field;
            }
            set {
                this.p_336Field = value;
            }
        }

        public string P_337 {
            get {
                return this.p_337Field;
            }
            set {
                this.p_337Field = value;
            }
        }

        public string P_338 {
            get {
                return this.p_338Field;
            }
            set {
                this.p_338Field = value;
            }
        }

        public string P_339 {
            get {
                return this.p_339Field;
            }
            set {
                this.p_339Field = value;
            }
        }

        public string P_340 {
            get {
                return this.p_340Field;
            }
            set {
                this.p_340Field = value;
            }
        }

        public string P_341 {
            get {
                return this.p_341Field;
            }
            set {
                this.p_341Field = value;
            }
        }

        public string P_342 {
            get {
                return this.p_342Field;
            }
            set {
                this.p_342Field = value;
            }
        }

        public string P_343 {
            get {
                return this.p_343Field;
            }
            set {
                this.p_343Field = value;
            }
        }

        public string P_344 {
            get {
                return this.p_344Field;
            }
            set {
                this.p_344Field = value;
            }
        }

        public string P_345 {
            get {
                return this.p_345Field;
            }
            set {
                this.p_345Field = value;
            }
        }

        public string P_346 {
            get {
                return this.p_346Field;
            }
            set {
                this.p_346Field = value;
            }
        }

        public string P_347 {
            get {
                return this.p_347Field;
            }
            set {
                this.p_347Field = value;
            }
        }

        public string P_348 {
            get {
                return this.p_348Field;
            }
            set {
                this.p_348Field = value;
            }
        }

        public string P_349 {
            get {
                return this.p_349Field;
            }
            set {
                this.p_349Field = value;
            }
        }

        /// <summary>
        /// Leading and trailing spaces are kept as assigned. Nothing in this class normalizes text
        /// before it is written.
        /// </summary>
        public string P_350 {
            get {
                return this.p_350Field;
            }
            set {
                this.p_350Field = value;
            }
        }

        public string P_351 {
            get {
                return this.p_351Field;
            }
            set {
                this.p_351Field = value;
            }
        }

        public string P_352 {
            get {
                return this.p_352Field;
            }
            set {
                this.p_352Field = value;
            }
        }

        public string P_353 {
            get {
                return this.p_353Field;
            }
            set {
                this.p_353Field = value;
            }
        }

        public string P_354 {
            get {
                return this.p_354Field;
            }
            set {
                this.p_354Field = value;
            }
        }

        public string P_355 {
            get {
                return this.p_355Field;
            }
            set {
                this.p_355Field = value;
            }
        }

        public string P_356 {
            get {
                return this.p_356Field;
            }
            set {
                this.p_356Field = value;
            }
        }

        public string P_357 {
            get {
                return this.p_357Field;
            }
            set {
                this.p_357Field = value;
            }
        }

        public string P_358 {
            get {
                return this.p_358Field;
            }
            set {
                this.p_358Field = value;
            }
        }

        public string P_359 {
            get {
                return this.p_359Field;
            }
            set {
                this.p_359Field = value;
            }
        }

        public string P_360 {
            get {
                return this.p_360Field;
            }
            set {
                this.p_360Field = value;
            }
        }

        public string P_361 {
            get {
                return this.p_361Field;
            }
            set {
                this.p_361Field = value;
            }
        }

        public string P_362 {
            get {
                return this.p_362Field;
            }
            set {
                this.p_362Field = value;
            }
        }

        public string P_363 {
            get {
                return this.p_363Field;
            }
            set {
                this.p_363Field = value;
            }
        }

        public string P_364 {
            get {
                return this.p_364Field;
            }
            set {
                this.p_364Field = value;
            }
        }

        public string P_365 {
            get {
                return this.p_365Field;
            }
            set {
                this.p_365Field = value;
            }
        }

        public string P_366 {
            get {
                return this.p_366Field;
            }
            set {
                this.p_366Field = value;
            }
        }

        public string P_367 {
            get {
                return this.p_367Field;
            }
            set {
                this.p_367Field = value;
            }
        }

        public string P_368 {
            get {
                return this.p_368Field;
            }
            set {
                this.p_368Field = value;
            }
        }

        public string P_369 {
            get {
                return this.p_369Field;
            }
            set {
                this.p_369Field = value;
            }
        }

        public string P_370 {
            get {
                return this.p_370Field;
            }
            set {
                this.p_370Field = value;
            }
        }

        public string P_371 {
            get {
                return this.p_371Field;
            }
            set {
                this.p_371Field = value;
            }
        }

        public string P_372 {
            get {
                return this.p_372Field;
            }
            set {
                this.p_372Field = value;
            }
        }

        public string P_373 {
            get {
                return this.p_373Field;
            }
            set {
                this.p_373Field = value;
            }
        }

        public string P_374 {
            get {
                return this.p_374Field;
            }
            set {
                this.p_374Field = value;
            }
        }

        public string P_375 {
            get {
                return this.p_375Field;
            }
            set {
                this.p_375Field = value;
            }
        }

        public string P_376 {
            get {
                return this.p_376Field;
            }
            set {
                this.p_376Field = value;
            }
        }

        public string P_377 {
            get {
                return this.p_377Field;
            }
            set {
                this.p_377Field = value;
            }
        }

        public string P_378 {
            get {
                return this.p_378Field;
            }
            set {
                this.p_378Field = value;
            }
        }

        public string P_379 {
            get {
                return this.p_379Field;
            }
            set {
                this.p_379Field = value;
            }
        }

        public string P_380 {
            get {
                return this.p_380Field;
            }
            set {
                this.p_380Field = value;
            }
        }

        public string P_381 {
            get {
                return this.p_381Field;
            }
            set {
                this.p_381Field = value;
            }
        }

        public string P_382 {
            get {
                return this.p_382Field;
            }
            set {
                this.p_382Field = value;
            }
        }

        public string P_383 {
            get {
                return this.p_383Field;
            }
            set {
                this.p_383Field = value;
            }
        }

        public string P_384 {
            get {
                return this.p_384Field;
            }
            set {
                this.p_384Field = value;
            }
        }

        public string P_385 {
            get {
                return this.p_385Field;
            }
            set {
                this.p_385Field = value;
            }
        }

        public string P_386 {
            get {
                return this.p_386Field;
            }
            set {
                this.p_386Field = value;
            }
        }

        public string P_387 {
            get {
                return this.p_387Field;
            }
            set {
                this.p_387Field = value;
            }
        }

        public string P_388 {
            get {
                return this.p_388Field;
            }
            set {
                this.p_388Field = value;
            }
        }

        public string P_389 {
            get {
                return this.p_389Field;
            }
            set {
                this.p_389Field = value;
            }
        }

        public string P_390 {
            get {
                return this.p_390Field;
            }
            set {
                this.p_390Field = value;
            }
        }

        public string P_391 {
            get {
                return this.p_391Field;
            }
            set {
                this.p_391Field = value;
            }
        }

        public string P_392 {
            get {
                return this.p_392Field;
            }
            set {
                this.p_392Field = value;
            }
        }

        public string P_393 {
            get {
                return this.p_393Field;
            }
            set {
                this.p_393Field = value;
            }
        }

        public string P_394 {
            get {
                return this.p_394Field;
            }
            set {
                this.p_394Field = value;
            }
        }

        public string P_395 {
            get {
                return this.p_395Field;
            }
            set {
                this.p_395Field = value;
            }
        }

        public string P_396 {
            get {
                return this.p_396Field;
            }
            set {
                this.p_396Field = value;
            }
        }

        public string P_397 {
            get {
                return this.p_397Field;
            }
            set {
                this.p_397Field = value;
            }
        }

        public string P_398 {
            get {
                return this.p_398Field;
            }
            set {
                this.p_398Field = value;
            }
        }

        public string P_399 {
            get {
                return this.p_399Field;
            }
            set {
                this.p_399Field = value;
            }
        }

        public string P_400 {
            get {
                return this.p_400Field;
            }
            set {
                this.p_400Field = value;
            }
        }

        public string P_401 {
            get {
                return this.p_401Field;
            }
            set {
                this.p_401Field = value;
            }
        }

        public string P_402 {
            get {
                return this.p_402Field;
            }
            set {
                this.p_402Field = value;
            }
        }

        public string P_403 {
            get {
                return this.p_403Field;
            }
            set {
                this.p_403Field = value;
            }
        }

        public string P_404 {
            get {
                return this.p_404Field;
            }
            set {
                this.p_404Field = value;
            }
        }

        public string P_405 {
            get {
                return this.p_405Field;
            }
            set {
                this.p_405Field = value;
            }
        }

        public string P_406 {
            get {
                return this.p_406Field;
            }
            set {
                this.p_406Field = value;
            }
        }

        public string P_407 {
            get {
                return this.p_407Field;
            }
            set {
                this.p_407Field = value;
            }
        }

        public string P_408 {
            get {
                return this.p_408Field;
            }
            set {
                this.p_408Field = value;
            }
        }

        public string P_409 {
            get {
                return this.p_409Field;
            }
            set {
                this.p_409Field = value;
            }
        }

        public string P_410 {
            get {
                return this.p_410Field;
            }
            set {
                this.p_410Field = value;
            }
        }

        public string P_411 {
            get {
                return this.p_411Field;
            }
            set {
                this.p_411Field = value;
            }
        }

        public string P_412 {
            get {
                return this.p_412Field;
            }
            set {
                this.p_412Field = value;
            }
        }

        public string P_413 {
            get {
                return this.p_413Field;
            }
            set {
                this.p_413Field = value;
            }
        }

        public string P_414 {
            get {
                return this.p_414Field;
            }
            set {
                this.p_414Field = value;
            }
        }

        public string P_415 {
            get {
                return this.p_415Field;
            }
            set {
                this.p_415Field = value;
            }
        }

        public string P_416 {
            get {
                return this.p_416Field;
            }
            set {
                this.p_416Field = value;
            }
        }

        public string P_417 {
            get {
                return this.p_417Field;
            }
            set {
                this.p_417Field = value;
            }
        }

        public string P_418 {
            get {
                return this.p_418Field;
            }
            set {
                this.p_418Field = value;
            }
        }

        public string P_419 {
            get {
                return this.p_419Field;
            }
            set {
                this.p_419Field = value;
            }
        }

        public string P_420 {
            get {
                return this.p_420Field;
            }
            set {
                this.p_420Field = value;
            }
        }

        public string P_421 {
            get {
                return this.p_421Field;
            }
            set {
                this.p_421Field = value;
            }
        }

        public string P_422 {
            get {
                return this.p_422Field;
            }
            set {
                this.p_422Field = value;
            }
        }

        public string P_423 {
            get {
                return this.p_423Field;
            }
            set {
                this.p_423Field = value;
            }
        }

        public string P_424 {
            get {
                return this.p_424Field;
            }
            set {
                this.p_424Field = value;
            }
        }

        public string P_425 {
            get {
                return this.p_425Field;
            }
            set {
                this.p_425Field = value;
            }
        }

        public string P_426 {
            get {
                return this.p_426Field;
            }
            set {
                this.p_426Field = value;
            }
        }

        public string P_427 {
            get {
                return this.p_427Field;
            }
            set {
                this.p_427Field = value;
            }
        }

        public string P_428 {
            get {
                return this.p_428Field;
            }
            set {
                this.p_428Field = value;
            }
        }

        /// <summary>
        /// Last position of the long text block; the next group is decimals with flags.
        /// </summary>
        public string P_429 {
            get {
                return this.p_429Field;
            }
            set {
                this.p_429Field = value;
            }
        }

        /// <summary>
        /// With the flag true, 0m writes &lt;P_430&gt;0&lt;/P_430&gt;, which is distinct from an
        /// absent P_430. This difference is only visible for positions that have a Specified flag.
        /// </summary>
        public decimal P_430 {
            get {
                return this.p_430Field;
            }
            set {
                this.p_430Field = value;
            }
        }

        /// <summary>
        /// Same contract as the other flags. It must be set to true for P_430 to appear, and it is
        /// set on reading when the element exists.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_430Specified {
            get {
                return this.p_430FieldSpecified;
            }
            set {
                this.p_430FieldSpecified = value;
            }
        }

        public decimal P_431 {
            get {
                return this.p_431Field;
            }
            set {
                this.p_431Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_431Specified {
            get {
                return this.p_431FieldSpecified;
            }
            set {
                this.p_431FieldSpecified = value;
            }
        }

        public decimal P_432 {
            get {
                return this.p_432Field;
            }
            set {
                this.p_432Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_432Specified {
            get {
                return this.p_432FieldSpecified;
            }
            set {
                this.p_432FieldSpecified = value;
            }
        }

        public decimal P_433 {
            get {
                return this.p_433Field;
            }
            set {
                this.p_433Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_433Specified {
            get {
                return this.p_433FieldSpecified;
            }
            set {
                this.p_433FieldSpecified = value;
            }
        }

        public decimal P_434 {
            get {
                return this.p_434Field;
            }
            set {
                this.p_434Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_434Specified {
            get {
                return this.p_434FieldSpecified;
            }
            set {
                this.p_434FieldSpecified = value;
            }
        }

        public decimal P_435 {
            get {
                return this.p_435Field;
            }
            set {
                this.p_435Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_435Specified {
            get {
                return this.p_435FieldSpecified;
            }
            set {
                this.p_435FieldSpecified = value;
            }
        }

        public decimal P_436 {
            get {
                return this.p_436Field;
            }
            set {
                this.p_436Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_436Specified {
            get {
                return this.p_436FieldSpecified;
            }
            set {
                this.p_436FieldSpecified = value;
            }
        }

        public decimal P_437 {
            get {
                return this.p_437Field;
            }
            set {
                this.p_437Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_437Specified {
            get {
                return this.p_437FieldSpecified;
            }
            set {
                this.p_437FieldSpecified = value;
            }
        }

        public decimal P_438 {
            get {
                return this.p_438Field;
            }
            set {
                this.p_438Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_438Specified {
            get {
                return this.p_438FieldSpecified;
            }
            set {
                this.p_438FieldSpecified = value;
            }
        }

        public decimal P_439 {
            get {
                return this.p_439Field;
            }
            set {
                this.p_439Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_439Specified {
            get {
                return this.p_439FieldSpecified;
            }
            set {
                this.p_439FieldSpecified = value;
            }
        }

        public decimal P_440 {
            get {
                return this.p_440Field;
            }
            set {
                this.p_440Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_440Specified {
            get {
                return this.p_440FieldSpecified;
            }
            set {
                this.p_440FieldSpecified = value;
            }
        }

        public decimal P_441 {
            get {
                return this.p_441Field;
            }
            set {
                this.p_441Field = value;
            }
        }

        /// <summary>
        /// Last flag of this twelve-pair block; twelve string positions follow.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_441Specified {
            get {
                return this.p_441FieldSpecified;
            }
            set {
                this.p_441FieldSpecified = value;
            }
        }

        /// <summary>
        /// Starts the short text block that runs up to P_453. It uses the same null-omits rule as
        /// the other string positions.
        /// </summary>
        public string P_442 {
            get {
                return this.p_442Field;
            }
            set {
                this.p_442Field = value;
            }
        }

        public string P_443 {
            get {
                return this.p_443Field;
            }
            set {
                this.p_443Field = value;
            }
        }

        public string P_444 {
            get {
                return this.p_444Field;
            }
            set {
                this.p_444Field = value;
            }
        }

        public string P_445 {
            get {
                return this.p_445Field;
            }
            set {
                this.p_445Field = value;
            }
        }

        public string P_446 {
            get {
                return this.p_446Field;
            }
            set {
                this.p_446Field = value;
            }
        }

        public string P_447 {
            get {
                return this.p_447Field;
            }
            set {
                this.p_447Field = value;
            }
        }

        public string P_448 {
            get {
                return this.p_448Field;
            }
            set {
                this.p_448Field = value;
            }
        }

        public string P_449 {
            get {
                return this.p_449Field;
            }
            set {
                this.p_449Field = value;
            }
        }

        public string P_450 {
            get {
                return this.p_450Field;
            }
            set {
                this.p_450Field = value;
            }
        }

        public string P_451 {
            get {
                return this.p_451Field;
            }
            set {
                this.p_451Field = value;
            }
        }

        public string P_452 {
            get {
                return this.p_452Field;
            }
            set {
                this.p_452Field = value;
            }
        }

        public string P_453 {
            get {
                return this.p_453Field;
            }
            set {
                this.p_453Field = value;
            }
        }

        /// <summary>
        /// No P_454Specified exists, so the serializer cannot skip this position: a new instance
        /// writes &lt;P_454&gt;0&lt;/P_454&gt;. Reading a document without P_454 leaves it 0, which
        /// cannot be told apart from an explicit zero.
        /// </summary>
        public decimal P_454 {
            get {
                return this.p_454Field;
            }
            set {
                this.p_454Field = value;
            }
        }

        public decimal P_455 {
            get {
                return this.p_455Field;
            }
            set {
                this.p_455Field = value;
            }
        }

        public decimal P_456 {
            get {
                return this.p_456Field;
            }
            set {
                this.p_456Field = value;
            }
        }

        public decimal P_457 {
            get {
                return this.p_457Field;
            }
            set {
                this.p_457Field = value;
            }
        }

        public decimal P_458 {
            get {
                return this.p_458Field;
            }
            set {
                this.p_458Field = value;
            }
        }

        public decimal P_459 {
            get {
                return this.p_459Field;
            }
            set {
                this.p_459Field = value;
            }
        }

        public decimal P_460 {
            get {
                return this.p_460Field;
            }
            set {
                this.p_460Field = value;
            }
        }

        public decimal P_461 {
            get {
                return this.p_461Field;
            }
            set {
                this.p_461Field = value;
            }
        }

        public decimal P_462 {
            get {
                return this.p_462Field;
            }
            set {
                this.p_462Field = value;
            }
        }

        public decimal P_463 {
            get {
                return this.p_463Field;
            }
            set {
                this.p_463Field = value;
            }
        }

        public decimal P_464 {
            get {
                return this.p_464Field;
            }
            set {
                this.p_464Field = value;
            }
        }

        /// <summary>
        /// Last of the always-written decimals. Together with P_466 it brings the unconditional
        /// numeric elements in this class to thirteen.
        /// </summary>
        public decimal P_465 {
            get {
                return this.p_465Field;
            }
            set {
                this.p_465Field = value;
            }
        }

        /// <summary>
        /// sbyte without a flag, so it is always written, 0 by default. Its range is -128..127, and
        /// out-of-range text in an incoming document fails conversion.
        /// </summary>
        public sbyte P_466 {
            get {
                return this.p_466Field;
            }
            set {
                this.p_466Field = value;
            }
        }

        /// <summary>
        /// Flagged again, like P_166..P_201. Assigning P_467 alone is not enough for it to be
        /// written.
        /// </summary>
        public decimal P_467 {
            get {
                return this.p_467Field;
            }
            set {
                this.p_467Field = value;
            }
        }

        /// <summary>
        /// XmlIgnore'd partner of P_467. It is found by name, and deserialization sets it true when
        /// the element is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_467Specified {
            get {
                return this.p_467FieldSpecified;
            }
            set {
                this.p_467FieldSpecified = value;
            }
        }

        public decimal P_468 {
            get {
                return this.p_468Field;
            }
            set {
                this.p_468Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_468Specified {
            get {
                return this.p_468FieldSpecified;
            }
            set {
                this.p_468FieldSpecified = value;
            }
        }

        public decimal P_469 {
            get {
                return this.p_469Field;
            }
            set {
                this.p_469Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_469Specified {
            get {
                return this.p_469FieldSpecified;
            }
            set {
                this.p_469FieldSpecified = value;
            }
        }

        public decimal P_470 {
            get {
                return this.p_470Field;
            }
            set {
                this.p_470Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_470Specified {
            get {
                return this.p_470FieldSpecified;
            }
            set {
                this.p_470FieldSpecified = value;
            }
        }

        public decimal P_471 {
            get {
                return this.p_471Field;
            }
            set {
                this.p_471Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_471Specified {
            get {
                return this.p_471FieldSpecified;
            }
            set {
                this.p_471FieldSpecified = value;
            }
        }

        public decimal P_472 {
            get {
                return this.p_472Field;
            }
            set {
                this.p_472Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_472Specified {
            get {
                return this.p_472FieldSpecified;
            }
            set {
                this.p_472FieldSpecified = value;
            }
        }

        public decimal P_473 {
            get {
                return this.p_473Field;
            }
            set {
                this.p_473Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_473Specified {
            get {
                return this.p_473FieldSpecified;
            }
            set {
                this.p_473FieldSpecified = value;
            }
        }

        public decimal P_474 {
            get {
                return this.p_474Field;
            }
            set {
                this.p_474Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_474Specified {
            get {
                return this.p_474FieldSpecified;
            }
            set {
                this.p_474FieldSpecified = value;
            }
        }

        public decimal P_475 {
            get {
                return this.p_475Field;
            }
            set {
                this.p_475Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_475Specified {
            get {
                return this.p_475FieldSpecified;
            }
            set {
                this.p_475FieldSpecified = value;
            }
        }

        public decimal P_476 {
            get {
                return this.p_476Field;
            }
            set {
                this.p_476Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_476Specified {
            get {
                return this.p_476FieldSpecified;
            }
            set {
                this.p_476FieldSpecified = value;
            }
        }

        public decimal P_477 {
            get {
                return this.p_477Field;
            }
            set {
                this.p_477Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_477Specified {
            get {
                return this.p_477FieldSpecified;
            }
            set {
                this.p_477FieldSpecified = value;
            }
        }

        public decimal P_478 {
            get {
                return this.p_478Field;
            }
            set {
                this.p_478Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_478Specified {
            get {
                return this.p_478FieldSpecified;
            }
            set {
                this.p_478FieldSpecified = value;
            }
        }

        public decimal P_479 {
            get {
                return this.p_479Field;
            }
            set {
                this.p_479Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_479Specified {
            get {
                return this.p_479FieldSpecified;
            }
            set {
                this.p_479FieldSpecified = value;
            }
        }

        public decimal P_480 {
            get {
                return this.p_480Field;
            }
            set {
                this.p_480Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_480Specified {
            get {
                return this.p_480FieldSpecified;
            }
            set {
                this.p_480FieldSpecified = value;
            }
        }

        public decimal P_481 {
            get {
                return this.p_481Field;
            }
            set {
                this.p_481Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_481Specified {
            get {
                return this.p_481FieldSpecified;
            }
            set {
                this.p_481FieldSpecified = value;
            }
        }

        public decimal P_482 {
            get {
                return this.p_482Field;
            }
            set {
                this.p_482Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_482Specified {
            get {
                return this.p_482FieldSpecified;
            }
            set {
                this.p_482FieldSpecified = value;
            }
        }

        public decimal P_483 {
            get {
                return this.p_483Field;
            }
            set {
                this.p_483Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_483Specified {
            get {
                return this.p_483FieldSpecified;
            }
            set {
                this.p_483FieldSpecified = value;
            }
        }

        public decimal P_484 {
            get {
                return this.p_484Field;
            }
            set {
                this.p_484Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_484Specified {
            get {
                return this.p_484FieldSpecified;
            }
            set {
                this.p_484FieldSpecified = value;
            }
        }

        public decimal P_485 {
            get {
                return this.p_485Field;
            }
            set {
                this.p_485Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_485Specified {
            get {
                return this.p_485FieldSpecified;
            }
            set {
                this.p_485FieldSpecified = value;
            }
        }

        public decimal P_486 {
            get {
                return this.p_486Field;
            }
            set {
                this.p_486Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_486Specified {
            get {
                return this.p_486FieldSpecified;
            }
            set {
                this.p_486FieldSpecified = value;
            }
        }

        public decimal P_487 {
            get {
                return this.p_487Field;
            }
            set {
                this.p_487Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_487Specified {
            get {
                return this.p_487FieldSpecified;
            }
            set {
                this.p_487FieldSpecified = value;
            }
        }

        public decimal P_488 {
            get {
                return this.p_488Field;
            }
            set {
                this.p_488Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_488Specified {
            get {
                return this.p_488FieldSpecified;
            }
            set {
                this.p_488FieldSpecified = value;
            }
        }

        public decimal P_489 {
            get {
                return this.p_489Field;
            }
            set {
                this.p_489Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_489Specified {
            get {
                return this.p_489FieldSpecified;
            }
            set {
                this.p_489FieldSpecified = value;
            }
        }

        public decimal P_490 {
            get {
                return this.p_490Field;
            }
            set {
                this.p_490Field = value;
            }
        }

        /// <summary>
        /// Last decimal flag in the class; the remaining positions are strings and sbytes.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_490Specified {
            get {
                return this.p_490FieldSpecified;
            }
            set {
                this.p_490FieldSpecified = value;
            }
        }

        /// <summary>
        /// Twelve string positions P_491..P_502 follow, each written only when not null.
        /// </summary>
        public string P_491 {
            get {
                return this.p_491Field;
            }
            set {
                this.p_491Field = value;
            }
        }

        public string P_492 {
            get {
                return this.p_492Field;
            }
            set {
                this.p_492Field = value;
            }
        }

        public string P_493 {
            get {
                return this.p_493Field;
            }
            set {
                this.p_493Field = value;
            }
        }

        public string P_494 {
            get {
                return this.p_494Field;
            }
            set {
                this.p_494Field = value;
            }
        }

        public string P_495 {
            get {
                return this.p_495Field;
            }
            set {
                this.p_495Field = value;
            }
        }

        public string P_496 {
            get {
                return this.p_496Field;
            }
            set {
                this.p_496Field = value;
            }
        }

        public string P_497 {
            get {
                return this.p_497Field;
            }
            set {
                this.p_497Field = value;
            }
        }

        public string P_498 {
            get {
                return this.p_498Field;
            }
            set {
                this.p_498Field = value;
            }
        }

        public string P_499 {
            get {
                return this.p_499Field;
            }
            set {
                this.p_499Field = value;
            }
        }

        public string P_500 {
            get {
                return this.p_500Field;
            }
            set {
                this.p_500Field = value;
            }
        }

        public string P_501 {
            get {
                return this.p_501Field;
            }
            set {
                this.p_501Field = value;
            }
        }

        public string P_502 {
            get {
                return this.p_502Field;
            }
            set {
                this.p_502Field = value;
            }
        }

        /// <summary>
        /// To write the value 1, set P_503 = 1 and P_503Specified = true. Reading
        /// &lt;P_503&gt;1&lt;/P_503&gt; sets both properties in the same way.
        /// </summary>
        public sbyte P_503 {
            get {
                return this.p_503Field;
            }
            set {
                this.p_503Field = value;
            }
        }

        /// <summary>
        /// False by default, so P_503 to P_514 are all left out of a new instance's output until
        /// their flags are set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_503Specified {
            get {
                return this.p_503FieldSpecified;
            }
            set {
                this.p_503FieldSpecified = value;
            }
        }

        public sbyte P_504 {
            get {
                return this.p_504Field;
            }
            set {
                this.p_504Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_504Specified {
            get {
                return this.p_504FieldSpecified;
            }
            set {
                this.p_504FieldSpecified = value;
            }
        }

        public sbyte P_505 {
            get {
                return this.p_505Field;
            }
            set {
                this.p_505Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_505Specified {
            get {
                return this.p_505FieldSpecified;
            }
            set {
                this.p_505FieldSpecified = value;
            }
        }

        public sbyte P_506 {
            get {
                return this.p_506Field;
            }
            set {
                this.p_506Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_506Specified {
            get {
                return this.p_506FieldSpecified;
            }
            set {
                this.p_506FieldSpecified = value;
            }
        }

        public sbyte P_507 {
            get {
                return this.p_507Field;
            }
            set {
                this.p_507Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_507Specified {
            get {
                return this.p_507FieldSpecified;
            }
            set {
                this.p_507FieldSpecified = value;
            }
        }

        public sbyte P_508 {
            get {
                return this.p_508Field;
            }
            set {
                this.p_508Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_508Specified {
            get {
                return this.p_508FieldSpecified;
            }
            set {
                this.p_508FieldSpecified = value;
            }
        }

        public sbyte P_509 {
            get {
                return this.p_509Field;
            }
            set {
                this.p_509Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_509Specified {
            get {
                return this.p_509FieldSpecified;
            }
            set {
                this.p_509FieldSpecified = value;
            }
        }

        public sbyte P_510 {
            get {
                return this.p_510Field;
            }
            set {
                this.p_510Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_510Specified {
            get {
                return this.p_510FieldSpecified;
            }
            set {
                this.p_510FieldSpecified = value;
            }
        }

        public sbyte P_511 {
            get {
                return this.p_511Field;
            }
            set {
                this.p_511Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_511Specified {
            get {
                return this.p_511FieldSpecified;
            }
            set {
                this.p_511FieldSpecified = value;
            }
        }

        public sbyte P_512 {
            get {
                return this.p_512Field;
            }
            set {
                this.p_512Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_512Specified {
            get {
                return this.p_512FieldSpecified;
            }
            set {
                this.p_512FieldSpecified = value;
            }
        }

        public sbyte P_513 {
            get {
                return this.p_513Field;
            }
            set {
                this.p_513Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_513Specified {
            get {
                return this.p_513FieldSpecified;
            }
            set {
                this.p_513FieldSpecified = value;
            }
        }

        /// <summary>
        /// Last position in declaration order, so its element is the final child written when
        /// present.
        /// </summary>
        public sbyte P_514 {
            get {
                return this.p_514Field;
            }
            set {
                this.p_514Field = value;
            }
        }

        /// <summary>
        /// Final flag. Like every flag in this class, it only controls output and is never written
        /// as an element of its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_514Specified {
            get {
                return this.p_514FieldSpecified;
            }
            set {
                this.p_514FieldSpecified = value;
            }
        }
    }
}
