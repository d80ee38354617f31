/*
 * Carries the numbered positions of the declaration as one flat object. XmlSerializer maps each
 * property to one child element, named as the property and qualified by the class's namespace.
 * Text positions are strings, written only when not null. Numeric positions are decimal or sbyte,
 * and most of them pair with an XmlIgnore'd ...Specified flag that alone decides whether the
 * element is emitted. P_418 to P_429 have no flag and are always written. Every accessor just
 * stores or returns its field, so nothing is computed, validated or cross-checked here; callers
 * must set each value and its flag together.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_10 {
    using System.Xml.Serialization;

    /// <summary>
    /// DesignerCategory("code") only makes Visual Studio open the class in the code editor instead
    /// of a component designer; it has no effect on the XML. AnonymousType=true makes the class
    /// describe the content of the element that holds it rather than a named schema type. The
    /// Namespace given here qualifies every P_ child element, both on writing and on reading.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/02/10564/")]
    public class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// Backing store for P_7. As an sbyte it holds -128 to 127 and starts at 0, which is not
        /// written until the flag below is set.
        /// </summary>
        private sbyte p_7Field;

        /// <summary>
        /// Presence flag for P_7, false on construction. XmlSerializer consults P_7Specified, not
        /// the value, so a P_7 of 0 with this flag true is still written as
        /// &lt;P_7&gt;0&lt;/P_7&gt;.
        /// </summary>
        private bool p_7FieldSpecified;

        /// <summary>
        /// First of the text positions. A string field starts null, and XmlSerializer writes no
        /// element for a null property, so untouched text positions vanish from the output instead
        /// of appearing empty.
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

        /// <summary>
        /// Text positions have no Specified partner, so null means absent. An empty string is
        /// written as an empty element such as &lt;P_24 /&gt;, which a reader turns back into ""
        /// rather than null.
        /// </summary>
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

        /// <summary>
        /// No DataType is given for these strings, so the serializer writes them verbatim apart
        /// from XML escaping: "A &amp; B" goes out as A &amp;amp; B, and surrounding spaces are
        /// kept.
        /// </summary>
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

        /// <summary>
        /// Fields are private and reached only through the public properties, which are what
        /// XmlSerializer reads and writes. Renaming a field changes nothing in the XML; renaming a
        /// property changes its element name.
        /// </summary>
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

        /// <summary>
        /// Values are stored as given. A string of 300 characters, or one with letters where digits
        /// are expected, passes through untouched, so any length or format rule has to be enforced
        /// by the caller.
        /// </summary>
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

        /// <summary>
        /// No field here is derived from another, so changing one text position never refreshes a
        /// related amount or total elsewhere in the class.
        /// </summary>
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

        /// <summary>
        /// Last text field before the first run of amounts. Field order is irrelevant to the
        /// output; only the order of the public properties matters.
        /// </summary>
        private string p_141Field;

        /// <summary>
        /// First decimal amount. A decimal keeps its scale, so 100m and 100.00m are distinct values
        /// that serialize as 100 and 100.00; choose the scale before assignment if the text form
        /// matters.
        /// </summary>
        private decimal p_142Field;

        /// <summary>
        /// Presence flag for the amount above. Each decimal from P_142 to P_177 has one, and each
        /// starts false, so a freshly built object writes none of these 36 amounts.
        /// </summary>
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

        private decimal p_151Field;

        private bool p_151FieldSpecified;

        /// <summary>
        /// Decimals default to 0. A 0 read back may therefore mean a document carried
        /// &lt;P_152&gt;0&lt;/P_152&gt;, or, if P_152Specified is false, that the element was
        /// absent.
        /// </summary>
        private decimal p_152Field;

        private bool p_152FieldSpecified;

        private decimal p_153Field;

        private bool p_153FieldSpecified;

        private decimal p_154Field;

        private bool p_154FieldSpecified;

        private decimal p_155Field;

        private bool p_155FieldSpecified;

        private decimal p_156Field;

        private bool p_156FieldSpecified;

        private decimal p_157Field;

        private bool p_157FieldSpecified;

        private decimal p_158Field;

        private bool p_158FieldSpecified;

        private decimal p_159Field;

        private bool p_159FieldSpecified;

        private decimal p_160Field;

        private bool p_160FieldSpecified;

        private decimal p_161Field;

        private bool p_161FieldSpecified;

        private decimal p_162Field;

        private bool p_162FieldSpecified;

        /// <summary>
        /// A decimal covers roughly ±7.9e28 with 28-29 significant digits, so realistic amounts fit
        /// without overflow; any arithmetic on them is done by the caller, not here.
        /// </summary>
        private decimal p_163Field;

        private bool p_163FieldSpecified;

        private decimal p_164Field;

        private bool p_164FieldSpecified;

        private decimal p_165Field;

        private bool p_165FieldSpecified;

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

        /// <summary>
        /// Closes the first flagged run. An amount whose flag is left false is dropped silently on
        /// output, even though its value stays in memory and the getter still returns it.
        /// </summary>
        private bool p_177FieldSpecified;

        /// <summary>
        /// Second run of text positions; it continues to P_393, and the same null-means-absent rule
        /// applies to each of them.
        /// </summary>
        private string p_178Field;

        private string p_179Field;

        private string p_180Field;

        private string p_181Field;

        private string p_182Field;

        private string p_183Field;

        private string p_184Field;

        private string p_185Field;

        private string p_186Field;

        private string p_187Field;

        private string p_188Field;

        private string p_189Field;

        private string p_190Field;

        private string p_191Field;

        private string p_192Field;

        private string p_193Field;

        private string p_194Field;

        private string p_195Field;

        private string p_196Field;

        private string p_197Field;

        private string p_198Field;

        private string p_199Field;

        private string p_200Field;

        private string p_201Field;

        private string p_202Field;

        /// <summary>
        /// A position that must appear even without content should be set to "", not null, because
        /// only a non-null string yields an element.
        /// </summary>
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

        /// <summary>
        /// Reading a document sets only the properties whose elements are present, so every other
        /// text position in this run stays null after deserialization.
        /// </summary>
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

        /// <summary>
        /// Reusing one instance for several declarations carries old text forward. Nothing resets
        /// fields, so clear positions to null explicitly or build a new object.
        /// </summary>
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

        /// <summary>
        /// Property order drives element order in the output: P_200 is written after P_199 because
        /// it is declared after it, so moving a property moves its element.
        /// </summary>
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

        /// <summary>
        /// Assigning the same string to two positions is harmless, because strings are immutable
        /// and a later assignment to one position cannot alter the other.
        /// </summary>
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

        /// <summary>
        /// No member here reports which positions are filled; to find out, a caller checks each
        /// string for null or each flag in turn.
        /// </summary>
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

        /// <summary>
        /// Whitespace-only text such as " " is not null, so it is written as an element containing
        /// that space rather than being omitted.
        /// </summary>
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

        /// <summary>
        /// Last text field of the second run. The next field starts a second set of twelve flagged
        /// amounts, P_394 to P_405.
        /// </summary>
        private string p_393Field;

        /// <summary>
        /// Amount with a presence flag, like P_142 to P_177. For example, P_394 = 2500.75m with
        /// P_394Specified = true writes &lt;P_394&gt;2500.75&lt;/P_394&gt;, while the same value
        /// with the flag false writes nothing.
        /// </summary>
        private decimal p_394Field;

        /// <summary>
        /// Flags in this run default to false and are set by the deserializer when their element is
        /// read, so reading and rewriting an unchanged document keeps the same set of amounts.
        /// </summary>
        private bool p_394FieldSpecified;

        private decimal p_395Field;

        private bool p_395FieldSpecified;

        private decimal p_396Field;

        private bool p_396FieldSpecified;

        private decimal p_397Field;

        private bool p_397FieldSpecified;

        private decimal p_398Field;

        private bool p_398FieldSpecified;

        private decimal p_399Field;

        private bool p_399FieldSpecified;

        private decimal p_400Field;

        private bool p_400FieldSpecified;

        private decimal p_401Field;

        private bool p_401FieldSpecified;

        private decimal p_402Field;

        private bool p_402FieldSpecified;

        private decimal p_403Field;

        private bool p_403FieldSpecified;

        private decimal p_404Field;

        private bool p_404FieldSpecified;

        private decimal p_405Field;

        /// <summary>
        /// Last flag of this run. Text positions follow, and after them come amounts without flags,
        /// where the output rule differs.
        /// </summary>
        private bool p_405FieldSpecified;

        /// <summary>
        /// Twelve text positions, P_406 to P_417, treated like the earlier strings: null is omitted
        /// and "" is written empty.
        /// </summary>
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

        /// <summary>
        /// First of twelve decimals, P_418 to P_429, with no Specified partner. XmlSerializer
        /// writes these every time, so an object that never sets P_418 still outputs
        /// &lt;P_418&gt;0&lt;/P_418&gt;.
        /// </summary>
        private decimal p_418Field;

        /// <summary>
        /// With no flag, reading a document that lacks P_419 leaves 0 here, which cannot be told
        /// apart from an explicit zero.
        /// </summary>
        private decimal p_419Field;

        private decimal p_420Field;

        private decimal p_421Field;

        private decimal p_422Field;

        private decimal p_423Field;

        private decimal p_424Field;

        private decimal p_425Field;

        private decimal p_426Field;

        private decimal p_427Field;

        private decimal p_428Field;

        /// <summary>
        /// Last unflagged amount. Like the eleven before it, it cannot be left out of the output,
        /// only set to 0.
        /// </summary>
        private decimal p_429Field;

        /// <summary>
        /// First of six sbyte positions, P_430 to P_435, each with a flag. An sbyte holds -128 to
        /// 127, and an int such as 200 cast unchecked to sbyte wraps to -56, so larger numbers do
        /// not fit.
        /// </summary>
        private sbyte p_430Field;

        /// <summary>
        /// Flag for P_430, false until set, so P_430 is absent by default. A document carrying a
        /// number outside -128..127 in this position cannot be read into the field, and
        /// deserialization fails.
        /// </summary>
        private bool p_430FieldSpecified;

        private sbyte p_431Field;

        private bool p_431FieldSpecified;

        private sbyte p_432Field;

        private bool p_432FieldSpecified;

        private sbyte p_433Field;

        private bool p_433FieldSpecified;

        private sbyte p_434Field;

        private bool p_434FieldSpecified;

        private sbyte p_435Field;

        /// <summary>
        /// Flag of the last position. With every flag false and every string null, the element
        /// still contains the twelve unflagged amounts.
        /// </summary>
        private bool p_435FieldSpecified;

        /// <summary>
        /// Get and set only touch p_7Field, and assigning P_7 does not raise P_7Specified. Callers
        /// set both, e.g. P_7 = 2 and P_7Specified = true, to write &lt;P_7&gt;2&lt;/P_7&gt;.
        /// </summary>
        public sbyte P_7 {
            get {
                return this.p_7Field;
            }
            // The setter stores any sbyte without a further range or code check; converting a
            // wider number to sbyte is the caller's step.
            set {
                this.p_7Field = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer pairs it with P_7 through
        /// the Specified suffix and reads it to decide whether P_7 is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_7Specified {
            get {
                return this.p_7FieldSpecified;
            }
            // Setting this to false later removes P_7 from the next output without clearing the
            // stored number, so the getter may still return a value that will not be written.
            set {
                this.p_7FieldSpecified = value;
            }
        }

        /// <summary>
        /// First text property. The accessors are plain, so null, empty and any content pass
        /// through; the serializer alone decides what appears: nothing for null, an element
        /// otherwise.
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

        /// <summary>
        /// Like every text property, P_13 keeps exactly the string it is given; trimming,
        /// upper-casing or length limits are left to the caller.
        /// </summary>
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

        /// <summary>
        /// Element names follow the property names exactly, so renaming P_20 changes the element
        /// name both written and expected on reading.
        /// </summary>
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

        /// <summary>
        /// Reading sets this only when a P_30 element exists. A document without one leaves the
        /// value null, and a later write omits it again.
        /// </summary>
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

        /// <summary>
        /// Nothing links neighbouring positions: filling P_40 neither requires nor fills P_39 or
        /// P_41.
        /// </summary>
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

        /// <summary>
        /// Assigning an empty string here yields &lt;P_50 /&gt; on output, while assigning null
        /// yields no element at all.
        /// </summary>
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

        /// <summary>
        /// Characters special in XML are escaped on output and unescaped on input, so "&lt;x&gt;"
        /// stored here reads back as the same string.
        /// </summary>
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

        /// <summary>
        /// The getter returns the stored string object itself without copying; since strings cannot
        /// change in place, callers cannot alter the position through it.
        /// </summary>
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

        /// <summary>
        /// Callers that put numbers into text positions choose the format themselves, so a culture
        /// with comma decimals would put a comma into the XML. The decimal properties are instead
        /// always written with a dot.
        /// </summary>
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

        /// <summary>
        /// Setting a position twice keeps only the last value; there is no history or merging.
        /// </summary>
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
        /// Written as element P_100, right after P_99, because property order sets document order.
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

        /// <summary>
        /// Elements in a read document that match no property do not land here. XmlSerializer skips
        /// them and reports them through its UnknownElement event, leaving every property
        /// untouched.
        /// </summary>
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

        /// <summary>
        /// No accessor here throws, so an invalid value is accepted silently and can only be
        /// noticed after serialization.
        /// </summary>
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

        /// <summary>
        /// Text positions up to P_141 sit before the first amount block. Adding a position means
        /// adding a field and a property, and the property's place in the class decides where its
        /// element is written.
        /// </summary>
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

        /// <summary>
        /// Last text property before the amounts. From the next property on, the numeric properties
        /// use the flag pattern.
        /// </summary>
        public string P_141 {
            get {
                return this.p_141Field;
            }
            set {
                this.p_141Field = value;
            }
        }

        /// <summary>
        /// Returns the raw decimal even when P_142Specified is false, so code reading values back
        /// must check the flag to tell an absent amount from a set one.
        /// </summary>
        public decimal P_142 {
            get {
                return this.p_142Field;
            }
            // The setter stores the value with its scale: P_142 = 12.3m writes 12.3 and P_142 =
            // 12.30m writes 12.30, once the flag is on.
            set {
                this.p_142Field = value;
            }
        }

        /// <summary>
        /// Flag for P_142. XmlIgnore prevents it from being written as an element of its own, while
        /// XmlSerializer still uses it to include or skip P_142.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_142Specified {
            get {
                return this.p_142FieldSpecified;
            }
            // Reading a document that contains P_142 sets this to true through the setter, so a
            // read-modify-write cycle keeps the amount.
            set {
                this.p_142FieldSpecified = value;
            }
        }

        public decimal P_143 {
            get {
                return this.p_143Field;
            }
            set {
                this.p_143Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_143Specified {
            get {
                return this.p_143FieldSpecified;
            }
            set {
                this.p_143FieldSpecified = value;
            }
        }

        public decimal P_144 {
            get {
                return this.p_144Field;
            }
            set {
                this.p_144Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_144Specified {
            get {
                return this.p_144FieldSpecified;
            }
            set {
                this.p_144FieldSpecified = value;
            }
        }

        /// <summary>
        /// Negative values are stored and written with a leading minus, e.g. -150.5m gives -150.5;
        /// no sign rule is applied here.
        /// </summary>
        public decimal P_145 {
            get {
                return this.p_145Field;
            }
            set {
                this.p_145Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_145Specified {
            get {
                return this.p_145FieldSpecified;
            }
            set {
                this.p_145FieldSpecified = value;
            }
        }

        public decimal P_146 {
            get {
                return this.p_146Field;
            }
            set {
                this.p_146Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_146Specified {
            get {
                return this.p_146FieldSpecified;
            }
            set {
                this.p_146FieldSpecified = value;
            }
        }

        public decimal P_147 {
            get {
                return this.p_147Field;
            }
            set {
                this.p_147Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_147Specified {
            get {
                return this.p_147FieldSpecified;
            }
            set {
                this.p_147FieldSpecified = value;
            }
        }

        public decimal P_148 {
            get {
                return this.p_148Field;
            }
            set {
                this.p_148Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_148Specified {
            get {
                return this.p_148FieldSpecified;
            }
            set {
                this.p_148FieldSpecified = value;
            }
        }

        public decimal P_149 {
            get {
                return this.p_149Field;
            }
            set {
                this.p_149Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_149Specified {
            get {
                return this.p_149FieldSpecified;
            }
            set {
                this.p_149FieldSpecified = value;
            }
        }

        /// <summary>
        /// Output uses invariant formatting, so P_150 = 1234.5m is written as 1234.5 whatever the
        /// current culture, never with a comma or a thousands separator.
        /// </summary>
        public decimal P_150 {
            get {
                return this.p_150Field;
            }
            set {
                this.p_150Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_150Specified {
            get {
                return this.p_150FieldSpecified;
            }
            set {
                this.p_150FieldSpecified = value;
            }
        }

        public decimal P_151 {
            get {
                return this.p_151Field;
            }
            set {
                this.p_151Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_151Specified {
            get {
                return this.p_151FieldSpecified;
            }
            set {
                this.p_151FieldSpecified = value;
            }
        }

        public decimal P_152 {
            get {
                return this.p_152Field;
            }
            set {
                this.p_152Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_152Specified {
            get {
                return this.p_152FieldSpecified;
            }
            set {
                this.p_152FieldSpecified = value;
            }
        }

        public decimal P_153 {
            get {
                return this.p_153Field;
            }
            set {
                this.p_153Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_153Specified {
            get {
                return this.p_153FieldSpecified;
            }
            set {
                this.p_153FieldSpecified = value;
            }
        }

        public decimal P_154 {
            get {
                return this.p_154Field;
            }
            set {
                this.p_154Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_154Specified {
            get {
                return this.p_154FieldSpecified;
            }
            set {
                this.p_154FieldSpecified = value;
            }
        }

        public decimal P_155 {
            get {
                return this.p_155Field;
            }
            set {
                this.p_155Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_155Specified {
            get {
                return this.p_155FieldSpecified;
            }
            set {
                this.p_155FieldSpecified = value;
            }
        }

        /// <summary>
        /// When reading, P_156 text that is not a valid XML decimal, such as "1,5", makes
        /// deserialization fail rather than leaving 0.
        /// </summary>
        public decimal P_156 {
            get {
                return this.p_156Field;
            }
            set {
                this.p_156Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_156Specified {
            get {
                return this.p_156FieldSpecified;
            }
            set {
                this.p_156FieldSpecified = value;
            }
        }

        public decimal P_157 {
            get {
                return this.p_157Field;
            }
            set {
                this.p_157Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_157Specified {
            get {
                return this.p_157FieldSpecified;
            }
            set {
                this.p_157FieldSpecified = value;
            }
        }

        public decimal P_158 {
            get {
                return this.p_158Field;
            }
            set {
                this.p_158Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_158Specified {
            get {
                return this.p_158FieldSpecified;
            }
            set {
                this.p_158FieldSpecified = value;
            }
        }

        public decimal P_159 {
            get {
                return this.p_159Field;
            }
            set {
                this.p_159Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_159Specified {
            get {
                return this.p_159FieldSpecified;
            }
            set {
                this.p_159FieldSpecified = value;
            }
        }

        public decimal P_160 {
            get {
                return this.p_160Field;
            }
            set {
                this.p_160Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_160Specified {
            get {
                return this.p_160FieldSpecified;
            }
            set {
                this.p_160FieldSpecified = value;
            }
        }

        public decimal P_161 {
            get {
                return this.p_161Field;
            }
            set {
                this.p_161Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_161Specified {
            get {
                return this.p_161FieldSpecified;
            }
            set {
                this.p_161FieldSpecified = value;
            }
        }

        /// <summary>
        /// Summing is left to the caller. If P_162 is meant to equal other positions added
        /// together, that total must be computed and assigned, flag included.
        /// </summary>
        public decimal P_162 {
            get {
                return this.p_162Field;
            }
            set {
                this.p_162Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_162Specified {
            get {
                return this.p_162FieldSpecified;
            }
            set {
                this.p_162FieldSpecified = value;
            }
        }

        public decimal P_163 {
            get {
                return this.p_163Field;
            }
            set {
                this.p_163Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_163Specified {
            get {
                return this.p_163FieldSpecified;
            }
            set {
                this.p_163FieldSpecified = value;
            }
        }

        public decimal P_164 {
            get {
                return this.p_164Field;
            }
            set {
                this.p_164Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_164Specified {
            get {
                return this.p_164FieldSpecified;
            }
            set {
                this.p_164FieldSpecified = value;
            }
        }

        public decimal P_165 {
            get {
                return this.p_165Field;
            }
            set {
                this.p_165Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_165Specified {
            get {
                return this.p_165FieldSpecified;
            }
            set {
                this.p_165FieldSpecified = value;
            }
        }

        public decimal P_166 {
            get {
                return this.p_166Field;
            }
            set {
                this.p_166Field = value;
            }
        }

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

        /// <summary>
        /// An amount with a larger scale, like 10.005m, is written as 10.005; no rounding to two
        /// places happens here.
        /// </summary>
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

        /// <summary>
        /// To clear an amount, set P_174Specified to false. Setting P_174 to 0 instead still writes
        /// &lt;P_174&gt;0&lt;/P_174&gt; while the flag is true.
        /// </summary>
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

        /// <summary>
        /// Last flagged amount of this block; its flag below ends the run of 36 paired amounts.
        /// </summary>
        public decimal P_177 {
            get {
                return this.p_177Field;
            }
            set {
                this.p_177Field = value;
            }
        }

        /// <summary>
        /// False by default, set true by the deserializer when P_177 is present, and never written
        /// as an element of its own, exactly as with each preceding flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_177Specified {
            get {
                return this.p_177FieldSpecified;
            }
            set {
                this.p_177FieldSpecified = value;
            }
        }

        /// <summary>
        /// Start of the second text block; from here to P_393, every property is a string with no
        /// flag.
        /// </summary>
        public string P_178 {
            get {
                return this.p_178Field;
            }
            set {
                this.p_178Field = value;
            }
        }

        public string P_179 {
            get {
                return this.p_179Field;
            }
            set {
                this.p_179Field = value;
            }
        }

        public string P_180 {
            get {
                return this.p_180Field;
            }
            set {
                this.p_180Field = value;
            }
        }

        public string P_181 {
            get {
                return this.p_181Field;
            }
            set {
                this.p_181Field = value;
            }
        }

        public string P_182 {
            get {
                return this.p_182Field;
            }
            set {
                this.p_182Field = value;
            }
        }

        public string P_183 {
            get {
                return this.p_183Field;
            }
            set {
                this.p_183Field = value;
            }
        }

        public string P_184 {
            get {
                return this.p_184Field;
            }
            set {
                this.p_184Field = value;
            }
        }

        public string P_185 {
            get {
                return this.p_185Field;
            }
            set {
                this.p_185Field = value;
            }
        }

        public string P_186 {
            get {
                return this.p_186Field;
            }
            set {
                this.p_186Field = value;
            }
        }

        public string P_187 {
            get {
                return this.p_187Field;
            }
            set {
                this.p_187Field = value;
            }
        }

        public string P_188 {
            get {
                return this.p_188Field;
            }
            set {
                this.p_188Field = value;
            }
        }

        public string P_189 {
            get {
                return this.p_189Field;
            }
            set {
                this.p_189Field = value;
            }
        }

        /// <summary>
        /// Null versus empty is visible in the output: P_190 = null leaves no element, and P_190 =
        /// "" leaves &lt;P_190 /&gt;.
        /// </summary>
        public string P_190 {
            get {
                return this.p_190Field;
            }
            set {
                this.p_190Field = value;
            }
        }

        public string P_191 {
            get {
                return this.p_191Field;
            }
            set {
                this.p_191Field = value;
            }
        }

        public string P_192 {
            get {
                return this.p_192Field;
            }
            set {
                this.p_192Field = value;
            }
        }

        public string P_193 {
            get {
                return this.p_193Field;
            }
            set {
                this.p_193Field = value;
            }
        }

        public string P_194 {
            get {
                return this.p_194Field;
            }
            set {
                this.p_194Field = value;
            }
        }

        public string P_195 {
            get {
                return this.p_195Field;
            }
            set {
                this.p_195Field = value;
            }
        }

        public string P_196 {
            get {
                return this.p_196Field;
            }
            set {
                this.p_196Field = value;
            }
        }

        public string P_197 {
            get {
                return this.p_197Field;
            }
            set {
                this.p_197Field = value;
            }
        }

        public string P_198 {
            get {
                return this.p_198Field;
            }
            set {
                this.p_198Field = value;
            }
        }

        public string P_199 {
            get {
                return this.p_199Field;
            }
            set {
                this.p_199Field = value;
            }
        }

        public string P_200 {
            get {
                return this.p_200Field;
            }
            set {
                this.p_200Field = value;
            }
        }

        public string P_201 {
            get {
                return this.p_201Field;
            }
            set {
                this.p_201Field = value;
            }
        }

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

        /// <summary>
        /// Deserialize builds a fresh instance through the implicit parameterless constructor, so
        /// positions absent from the document come back null and never carry old data.
        /// </summary>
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

        /// <summary>
        /// Text holding digits is still text: "007" keeps its zeros here, whereas a numeric
        /// position would write 7.
        /// </summary>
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

        /// <summary>
        /// Nothing ties a text position to a flag or an amount. Leaving P_250 null while a related
        /// amount is flagged produces output with the amount but without the text.
        /// </summary>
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

        /// <summary>
        /// Two instances are equal only if they are the same object, since the class does not
        /// override Equals; comparing declarations means comparing properties one by one.
        /// </summary>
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

        /// <summary>
        /// The class offers only these accessors, so a copy has to be made property by property or
        /// through a serialize and deserialize round trip.
        /// </summary>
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

        /// <summary>
        /// Strings may contain any Unicode letters, such as Polish diacritics; the encoding of the
        /// writer used for serialization decides how they are stored as bytes.
        /// </summary>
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

        /// <summary>
        /// Reading is namespace-sensitive: a P_330 element in any namespace other than the one on
        /// the class is not bound here, and the property stays null.
        /// </summary>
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
        /// The class holds no reference to an enclosing declaration, so values filled in here reach
        /// the XML only once the instance is attached to the object that gets serialized.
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

        /// <summary>
        /// The same text may appear in several positions; each property holds its own reference and
        /// writes its own element.
        /// </summary>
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

        /// <summary>
        /// Last stretch of the second text block; the property after P_393 switches back to flagged
        /// amounts.
        /// </summary>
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

        /// <summary>
        /// Final string before P_394; a null here keeps the element out, as with every other text
        /// position.
        /// </summary>
        public string P_393 {
            get {
                return this.p_393Field;
            }
            set {
                this.p_393Field = value;
            }
        }

        /// <summary>
        /// Twelve flagged amounts start here and behave like P_142 to P_177: value and flag are
        /// separate, and both must be set for the amount to be written.
        /// </summary>
        public decimal P_394 {
            get {
                return this.p_394Field;
            }
            set {
                this.p_394Field = value;
            }
        }

        /// <summary>
        /// XmlIgnore'd flag for P_394. True writes the stored amount and false skips it, whether or
        /// not the amount is 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_394Specified {
            get {
                return this.p_394FieldSpecified;
            }
            set {
                this.p_394FieldSpecified = value;
            }
        }

        public decimal P_395 {
            get {
                return this.p_395Field;
            }
            set {
                this.p_395Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_395Specified {
            get {
                return this.p_395FieldSpecified;
            }
            set {
                this.p_395FieldSpecified = value;
            }
        }

        public decimal P_396 {
            get {
                return this.p_396Field;
            }
            set {
                this.p_396Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_396Specified {
            get {
                return this.p_396FieldSpecified;
            }
            set {
                this.p_396FieldSpecified = value;
            }
        }

        public decimal P_397 {
            get {
                return this.p_397Field;
            }
            set {
                this.p_397Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_397Specified {
            get {
                return this.p_397FieldSpecified;
            }
            set {
                this.p_397FieldSpecified = value;
            }
        }

        public decimal P_398 {
            get {
                return this.p_398Field;
            }
            set {
                this.p_398Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_398Specified {
            get {
                return this.p_398FieldSpecified;
            }
            set {
                this.p_398FieldSpecified = value;
            }
        }

        /// <summary>
        /// Worked case: P_399 = 0.1m + 0.2m is exactly 0.3 in decimal, so
        /// &lt;P_399&gt;0.3&lt;/P_399&gt; is written, without the binary rounding a double would
        /// bring.
        /// </summary>
        public decimal P_399 {
            get {
                return this.p_399Field;
            }
            set {
                this.p_399Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_399Specified {
            get {
                return this.p_399FieldSpecified;
            }
            set {
                this.p_399FieldSpecified = value;
            }
        }

        public decimal P_400 {
            get {
                return this.p_400Field;
            }
            set {
                this.p_400Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_400Specified {
            get {
                return this.p_400FieldSpecified;
            }
            set {
                this.p_400FieldSpecified = value;
            }
        }

        public decimal P_401 {
            get {
                return this.p_401Field;
            }
            set {
                this.p_401Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_401Specified {
            get {
                return this.p_401FieldSpecified;
            }
            set {
                this.p_401FieldSpecified = value;
            }
        }

        public decimal P_402 {
            get {
                return this.p_402Field;
            }
            set {
                this.p_402Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_402Specified {
            get {
                return this.p_402FieldSpecified;
            }
            set {
                this.p_402FieldSpecified = value;
            }
        }

        public decimal P_403 {
            get {
                return this.p_403Field;
            }
            set {
                this.p_403Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_403Specified {
            get {
                return this.p_403FieldSpecified;
            }
            set {
                this.p_403FieldSpecified = value;
            }
        }

        public decimal P_404 {
            get {
                return this.p_404Field;
            }
            set {
                this.p_404Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_404Specified {
            get {
                return this.p_404FieldSpecified;
            }
            set {
                this.p_404FieldSpecified = value;
            }
        }

        /// <summary>
        /// Last amount of the second flagged block.
        /// </summary>
        public decimal P_405 {
            get {
                return this.p_405Field;
            }
            set {
                this.p_405Field = value;
            }
        }

        /// <summary>
        /// Flag closing the block. The text and unflagged positions that follow do not consult any
        /// flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_405Specified {
            get {
                return this.p_405FieldSpecified;
            }
            set {
                this.p_405FieldSpecified = value;
            }
        }

        /// <summary>
        /// Text positions P_406 to P_417 follow the same null and empty rules as the earlier
        /// strings.
        /// </summary>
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

        /// <summary>
        /// Last string property; the next twelve amounts differ in always being written.
        /// </summary>
        public string P_417 {
            get {
                return this.p_417Field;
            }
            set {
                this.p_417Field = value;
            }
        }

        /// <summary>
        /// No P_418Specified exists, so XmlSerializer writes this amount every time; an instance
        /// that never sets it outputs &lt;P_418&gt;0&lt;/P_418&gt;.
        /// </summary>
        public decimal P_418 {
            get {
                return this.p_418Field;
            }
            set {
                this.p_418Field = value;
            }
        }

        /// <summary>
        /// On reading, an absent P_419 element leaves 0, so code cannot tell an absent amount from
        /// a declared zero in this block.
        /// </summary>
        public decimal P_419 {
            get {
                return this.p_419Field;
            }
            set {
                this.p_419Field = value;
            }
        }

        public decimal P_420 {
            get {
                return this.p_420Field;
            }
            set {
                this.p_420Field = value;
            }
        }

        public decimal P_421 {
            get {
                return this.p_421Field;
            }
            set {
                this.p_421Field = value;
            }
        }

        public decimal P_422 {
            get {
                return this.p_422Field;
            }
            set {
                this.p_422Field = value;
            }
        }

        public decimal P_423 {
            get {
                return this.p_423Field;
            }
            set {
                this.p_423Field = value;
            }
        }

        public decimal P_424 {
            get {
                return this.p_424Field;
            }
            set {
                this.p_424Field = value;
            }
        }

        public decimal P_425 {
            get {
                return this.p_425Field;
            }
            set {
                this.p_425Field = value;
            }
        }

        public decimal P_426 {
            get {
                return this.p_426Field;
            }
            set {
                this.p_426Field = value;
            }
        }

        public decimal P_427 {
            get {
                return this.p_427Field;
            }
            set {
                this.p_427Field = value;
            }
        }

        public decimal P_428 {
            get {
                return this.p_428Field;
            }
            set {
                this.p_428Field = value;
            }
        }

        /// <summary>
        /// Last always-written amount; together with the eleven before it, these twelve elements
        /// appear in every output of this class.
        /// </summary>
        public decimal P_429 {
            get {
                return this.p_429Field;
            }
            set {
                this.p_429Field = value;
            }
        }

        /// <summary>
        /// sbyte position with a flag, range -128 to 127. P_430 = 5 with P_430Specified = true
        /// writes &lt;P_430&gt;5&lt;/P_430&gt;, while a value of 128 in a read document cannot be
        /// stored and makes deserialization fail.
        /// </summary>
        public sbyte P_430 {
            get {
                return this.p_430Field;
            }
            set {
                this.p_430Field = value;
            }
        }

        /// <summary>
        /// Flag for P_430, with the same effect as the decimal flags: it alone decides whether the
        /// element appears.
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

        public sbyte P_431 {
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

        public sbyte P_432 {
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

        public sbyte P_433 {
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

        public sbyte P_434 {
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

        /// <summary>
        /// Last position of the class; because it is declared last, its element is the final child
        /// written.
        /// </summary>
        public sbyte P_435 {
            get {
                return this.p_435Field;
            }
            set {
                this.p_435Field = value;
            }
        }

        /// <summary>
        /// Flag for P_435, false by default, so the final element is absent unless the caller sets
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_435Specified {
            get {
                return this.p_435FieldSpecified;
            }
            set {
                this.p_435FieldSpecified = value;
            }
        }
    }
}
