/*
 * Defines XmlSerializer-mapped classes for parts of the IFT-2 declaration XML: detail dates,
 * header values, the Podmiot1 and Podmiot2 sections and the ORD-ZU attachment. Attributes bind
 * each property to an element, an attribute or a text node, in either the form's namespace or a
 * shared-definitions namespace, so names and namespaces in the XML must match them exactly.
 * Classes nest through properties, and a null reference leaves its element out when written. Two
 * enums map C# names to hyphenated codes, IFT2 to "IFT-2" and ORDZU to "ORD-ZU", because a hyphen
 * cannot appear in an identifier.
 */
namespace eDeklaracje.TaxDeclarationForms.Ift2_8 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/", IsNullable=false)]
    public partial class PozycjeSzczegolowe {
        
        /// <summary>
        /// PozycjeSzczegolowe is the one class here with an XmlRoot in the form's namespace, so it
        /// can be serialized on its own as a top-level element as well as nested.
        /// </summary>
        private System.DateTime p_118Field;
        
        /// <summary>
        /// P_118 and P_119 use DataType "date", which writes the xs:date form yyyy-MM-dd and drops
        /// any time part. An unset field holds DateTime.MinValue, which is written as 0001-01-01.
        /// </summary>
        private System.DateTime p_119Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_118 {
            get {
                return this.p_118Field;
            }
            set {
                this.p_118Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_119 {
            get {
                return this.p_119Field;
            }
            set {
                this.p_119Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public enum TKodFormularza {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IFT-2")]
        IFT2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class TNaglowekCelZlozenia {
        
        /// <summary>
        /// XmlText makes the sbyte the element's own text rather than a child element. Text outside
        /// -128..127, such as "200", or non-integer text fails when deserializing. Which codes are
        /// allowed is left to the schema.
        /// </summary>
        private sbyte valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public sbyte Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class TNaglowekOkresOd {
        
        /// <summary>
        /// The date is the element's text, in xs:date form with no time. A null TNaglowekOkresOd
        /// reference leaves the element out entirely.
        /// </summary>
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class TNaglowekOkresDo {
        
        /// <summary>
        /// Same shape as TNaglowekOkresOd but a separate class, because each maps to its own inline
        /// (anonymous) schema type.
        /// </summary>
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaPodmiot1 {
        
        /// <summary>
        /// Item is a choice, and on writing the runtime type picks the element name.
        /// TIdentyfikatorOsobyFizycznej2 is written as OsobaFizyczna and
        /// TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna, both in the shared-definitions
        /// namespace. On reading, the element name picks the type. Any other type throws when
        /// serializing, and null writes neither element.
        /// </summary>
        private object itemField;
        
        private DeklaracjaPodmiot1AdresZamieszkaniaSiedziby adresZamieszkaniaSiedzibyField;
        
        /// <summary>
        /// Serialized as the rola attribute of the Podmiot1 element, not as a child element.
        /// </summary>
        private string rolaField;
        
        /// <summary>
        /// XmlSerializer runs this constructor before reading, so a document with no rola attribute
        /// keeps "Płatnik". The value is written back whenever it is not null.
        /// </summary>
        public DeklaracjaPodmiot1() {
            this.rolaField = "Płatnik";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get {
                return this.adresZamieszkaniaSiedzibyField;
            }
            set {
                this.adresZamieszkaniaSiedzibyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {
        
        /// <summary>
        /// Same choice pattern as DeklaracjaPodmiot1.Item. A TAdresPolski is written as AdresPol
        /// and a TAdresZagraniczny as AdresZagr, so the address kind follows from the object's type
        /// alone.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny), Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyFizycznej2 {
        
        /// <summary>
        /// NIP has no DataType and maps to a plain string. ImiePierwsze and Nazwisko are xs:token
        /// strings, and DataUrodzenia is an xs:date.
        /// </summary>
        private string nIPField;
        
        private string imiePierwszeField;
        
        private string nazwiskoField;
        
        /// <summary>
        /// DataUrodzenia is a value type, so it is never null. If it is never set, it is written as
        /// 0001-01-01.
        /// </summary>
        private System.DateTime dataUrodzeniaField;
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ImiePierwsze {
            get {
                return this.imiePierwszeField;
            }
            set {
                this.imiePierwszeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this.dataUrodzeniaField;
            }
            set {
                this.dataUrodzeniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyNiefizycznej {
        
        /// <summary>
        /// One of the two types accepted by DeklaracjaPodmiot1.Item, carrying NIP (plain string)
        /// and PelnaNazwa (xs:token).
        /// </summary>
        private string nIPField;
        
        private string pelnaNazwaField;
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PelnaNazwa {
            get {
                return this.pelnaNazwaField;
            }
            set {
                this.pelnaNazwaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaPodmiot2 {
        
        /// <summary>
        /// OsobaNieFizZagr and AdresSiedziby are ordinary element properties, not a choice. Either
        /// or both may be present, and a null one is omitted.
        /// </summary>
        private DeklaracjaPodmiot2OsobaNieFizZagr osobaNieFizZagrField;
        
        private DeklaracjaPodmiot2AdresSiedziby adresSiedzibyField;
        
        private string rolaField;
        
        /// <summary>
        /// As in DeklaracjaPodmiot1, this default survives reading a document that lacks the rola
        /// attribute.
        /// </summary>
        public DeklaracjaPodmiot2() {
            this.rolaField = "Podatnik (Odbiorca Należności)";
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagr OsobaNieFizZagr {
            get {
                return this.osobaNieFizZagrField;
            }
            set {
                this.osobaNieFizZagrField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2AdresSiedziby AdresSiedziby {
            get {
                return this.adresSiedzibyField;
            }
            set {
                this.adresSiedzibyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagr : TIdentyfikatorOsobyNiefizycznejZagranicznej {
        
        /// <summary>
        /// Inherits PelnaNazwa, SkroconaNazwa and NIP from
        /// TIdentyfikatorOsobyNiefizycznejZagranicznej. XmlSerializer writes those inherited
        /// elements before the four declared here.
        /// </summary>
        private DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci dataRozpoczeciaDzialalnosciField;
        
        /// <summary>
        /// Each of these properties is a wrapper class with one XmlText Value. A null wrapper omits
        /// the element, while a new, unfilled wrapper still writes it. For example, a fresh
        /// DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji writes its element with text 0.
        /// </summary>
        private DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji rodzajIdentyfikacjiField;
        
        private DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika numerIdentyfikacyjnyPodatnikaField;
        
        private DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania kodKrajuWydaniaField;
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci DataRozpoczeciaDzialalnosci {
            get {
                return this.dataRozpoczeciaDzialalnosciField;
            }
            set {
                this.dataRozpoczeciaDzialalnosciField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji RodzajIdentyfikacji {
            get {
                return this.rodzajIdentyfikacjiField;
            }
            set {
                this.rodzajIdentyfikacjiField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika NumerIdentyfikacyjnyPodatnika {
            get {
                return this.numerIdentyfikacyjnyPodatnikaField;
            }
            set {
                this.numerIdentyfikacyjnyPodatnikaField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania KodKrajuWydania {
            get {
                return this.kodKrajuWydaniaField;
            }
            set {
                this.kodKrajuWydaniaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci {
        
        /// <summary>
        /// Date text in xs:date form, like the header period wrappers. The time part of the
        /// DateTime is not kept.
        /// </summary>
        private System.DateTime valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
        public System.DateTime Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji {
        
        /// <summary>
        /// sbyte text content, so non-integer text or text outside -128..127 fails on reading.
        /// </summary>
        private sbyte valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public sbyte Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika {
        
        /// <summary>
        /// Written as an xs:token string in the element's text.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="token")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania {
        
        /// <summary>
        /// The element's text comes from TKodKraju's own XML mapping.
        /// </summary>
        private TKodKraju valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodKraju Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaPodmiot2AdresSiedziby : TAdresZagraniczny {
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyNiefizycznejZagranicznej {
        
        /// <summary>
        /// Base type of DeklaracjaPodmiot2OsobaNieFizZagr. PelnaNazwa and SkroconaNazwa are
        /// xs:token strings, while NIP carries no DataType and is a plain string.
        /// </summary>
        private string pelnaNazwaField;
        
        private string skroconaNazwaField;
        
        private string nIPField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PelnaNazwa {
            get {
                return this.pelnaNazwaField;
            }
            set {
                this.pelnaNazwaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SkroconaNazwa {
            get {
                return this.skroconaNazwaField;
            }
            set {
                this.skroconaNazwaField = value;
            }
        }
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2018/07/17/5571/")]
    public partial class DeklaracjaZalaczniki {
        
        /// <summary>
        /// The element name "Zalacznik_ORD-ZU" is given explicitly because the hyphen cannot appear
        /// in the property name. The element goes in the ORD-ZU namespace rather than the form's.
        /// </summary>
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/", IsNullable=false)]
    public partial class Zalacznik_ORDZU {
        
        /// <summary>
        /// Zalacznik_ORDZU carries its own XmlRoot with the same name and namespace, so it gives
        /// the same element whether written standalone or nested under DeklaracjaZalaczniki.
        /// </summary>
        private TNaglowek_ORDZU naglowekField;
        
        /// <summary>
        /// This PozycjeSzczegolowe is Zalacznik_ORDZUPozycjeSzczegolowe in the ORD-ZU namespace,
        /// not the form's PozycjeSzczegolowe class above that shares the element name.
        /// </summary>
        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_ORDZU Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class TNaglowek_ORDZU {
        
        /// <summary>
        /// TypeName restores the hyphenated schema type name "TNaglowek_ORD-ZU", which the class
        /// name cannot hold.
        /// </summary>
        private TNaglowek_ORDZUKodFormularza kodFormularzaField;
        
        /// <summary>
        /// WariantFormularza is a value type, so a variant that is never set reads as 0 rather than
        /// being absent.
        /// </summary>
        private sbyte wariantFormularzaField;
        
        /// <remarks/>
        public TNaglowek_ORDZUKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public enum TKodFormularza_ZU {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegolowe {
        
        /// <summary>
        /// P_13 is the attachment's single detail element. A null P_13 omits it, and a non-null one
        /// writes its Value as text.
        /// </summary>
        private Zalacznik_ORDZUPozycjeSzczegoloweP_13 p_13Field;
        
        /// <remarks/>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {
        
        /// <summary>
        /// With no DataType, Value is a plain xs:string, so no format check is applied on reading
        /// or writing.
        /// </summary>
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
