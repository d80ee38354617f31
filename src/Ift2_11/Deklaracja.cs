/*
 * Maps a tax declaration document to and from XML through System.Xml.Serialization. Deklaracja is
 * the root element, and each property below it becomes a child element, an attribute or the text
 * of its enclosing element. Child elements are written in the order their properties are declared.
 * Serializing a Deklaracja walks through the header, the two Podmiot blocks, the detail section, a
 * decimal value and the attachments, and from there into the address and identifier types further
 * down. Constructors pre-fill fixed attribute values. Each choice between two element kinds is an
 * object-typed Item whose runtime type picks the element name.
 */
namespace eDeklaracje.TaxDeclarationForms.Ift2_11 {
    using System.Xml.Serialization;
    using TAdresZagranicznyKodKraju = eDeklaracje.TaxDeclarationForms.TKodKraju;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/", IsNullable=false)]
    public partial class Deklaracja {
        
        /// <summary>
        /// Written as the first child of the root. XmlSerializer emits elements in property
        /// declaration order, so moving the Naglowek property moves the Naglowek element in the
        /// output as well.
        /// </summary>
        private TNaglowek naglowekField;
        
        /// <summary>
        /// Reference-typed children such as this one are left out of the output entirely while they
        /// are null. On read, a missing element leaves the field null, so code walking a
        /// deserialized Deklaracja has to allow for that.
        /// </summary>
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private DeklaracjaPodmiot2 podmiot2Field;
        
        /// <summary>
        /// Sits between the Podmiot blocks and Pouczenie. Its position among the fields fixes where
        /// the element appears in the generated XML.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <summary>
        /// A decimal value type with no companion Specified flag, so this element is always
        /// written. An object that never assigns Pouczenie outputs 0. A document read without this
        /// element also leaves it at 0, so an explicit 0 and an absent element cannot be told apart
        /// afterwards.
        /// </summary>
        private decimal pouczenieField;
        
        /// <summary>
        /// Last child of the root, because this is the last property declared in Deklaracja.
        /// </summary>
        private DeklaracjaZalaczniki zalacznikiField;
        
        /// <remarks/>
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPodmiot2 Podmiot2 {
            get {
                return this.podmiot2Field;
            }
            set {
                this.podmiot2Field = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        /// <remarks/>
        public decimal Pouczenie {
            get {
                return this.pouczenieField;
            }
            set {
                this.pouczenieField = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TNaglowek {
        
        /// <summary>
        /// Holds the element whose text is the TKodFormularza value and whose attributes come from
        /// the defaults set in the TNaglowekKodFormularza constructor. A TNaglowek created in code
        /// starts with this field null, so callers assign a new TNaglowekKodFormularza before
        /// serializing.
        /// </summary>
        private TNaglowekKodFormularza kodFormularzaField;
        
        /// <summary>
        /// Written as a plain integer element. As an sbyte it can only hold -128 to 127, and if it
        /// is never assigned it is written as 0. An input number outside that range makes
        /// deserialization fail rather than wrap around.
        /// </summary>
        private sbyte wariantFormularzaField;
        
        /// <summary>
        /// The value is wrapped in its own class so that its sbyte becomes the text of the
        /// CelZlozenia element, not a nested element.
        /// </summary>
        private TNaglowekCelZlozenia celZlozeniaField;
        
        /// <summary>
        /// The period start and period end are wrapped the same way. Each holds a DateTime written
        /// as element text with the schema date type, so any time of day is dropped on output.
        /// </summary>
        private TNaglowekOkresOd okresOdField;
        
        private TNaglowekOkresDo okresDoField;
        
        /// <remarks/>
        public TNaglowekKodFormularza KodFormularza {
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
        
        /// <remarks/>
        public TNaglowekCelZlozenia CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }
        
        /// <remarks/>
        public TNaglowekOkresOd OkresOd {
            get {
                return this.okresOdField;
            }
            set {
                this.okresOdField = value;
            }
        }
        
        /// <remarks/>
        public TNaglowekOkresDo OkresDo {
            get {
                return this.okresDoField;
            }
            set {
                this.okresDoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TNaglowekKodFormularza {
        
        private string kodSystemowyField;
        
        private string kodPodatkuField;
        
        /// <summary>
        /// Mapped to the schema token type through DataType on its property, while the other three
        /// attributes are plain strings. Setting any of the four to null removes that attribute
        /// from the output.
        /// </summary>
        private string rodzajZobowiazaniaField;
        
        private string wersjaSchemyField;
        
        /// <summary>
        /// Defaults to IFT2, the enum's only member and its zero value, so an untouched instance
        /// still has valid text. XmlSerializer writes the XmlEnum name IFT-2 rather than the C#
        /// identifier, and on read it accepts only that exact text.
        /// </summary>
        private TKodFormularza valueField;
        
        /// <summary>
        /// Seeds the four attributes so a new form code element already carries them. During
        /// deserialization XmlSerializer runs this constructor first and then overwrites each
        /// attribute found in the input. An attribute missing from the input therefore keeps the
        /// value set here instead of becoming null.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowyField = "IFT-2 (11)";
            this.kodPodatkuField = "CIT";
            this.rodzajZobowiazaniaField = "Z";
            this.wersjaSchemyField = "1-0E";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku {
            get {
                return this.kodPodatkuField;
            }
            set {
                this.kodPodatkuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string rodzajZobowiazania {
            get {
                return this.rodzajZobowiazaniaField;
            }
            set {
                this.rodzajZobowiazaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            // Marked as XmlText, so the enum becomes the element's text content next to the four
            // attributes. An element carrying attributes and text is represented this way because
            // XmlSerializer allows only one text member per class.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TAdresPolski1 {
        
        /// <summary>
        /// Set to TKodKraju.PL by the constructor. A Polish address built in code, or read from XML
        /// without a KodKraju element, therefore carries that code without the caller setting it.
        /// </summary>
        private TKodKraju kodKrajuField;
        
        /// <summary>
        /// Each string field below is mapped as a token-typed element. They are written in
        /// declaration order, from Wojewodztwo through KodPocztowy, and any field left null is
        /// omitted.
        /// </summary>
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string miejscowoscField;
        
        private string kodPocztowyField;
        
        /// <summary>
        /// The only logic in this class. It runs before XmlSerializer fills the object from input,
        /// so a KodKraju element present in the XML replaces the PL default.
        /// </summary>
        public TAdresPolski1() {
            this.kodKrajuField = TKodKraju.PL;
        }
        
        /// <remarks/>
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TAdresZagraniczny {
        
        /// <summary>
        /// Typed through the file's alias for TKodKraju, so it takes the same country codes as
        /// TAdresPolski1. Unlike there, no constructor sets a default, so until assigned it holds
        /// the enum's zero member.
        /// </summary>
        private TAdresZagranicznyKodKraju kodKrajuField;
        
        /// <summary>
        /// Element order differs from TAdresPolski1: here the postal code comes before the town,
        /// and there are no region-level fields. Field order decides the output, so swapping these
        /// declarations changes the XML.
        /// </summary>
        private string kodPocztowyField;
        
        private string miejscowoscField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        /// <summary>
        /// As with the other strings here, a null NrLokalu means no NrLokalu element is written.
        /// </summary>
        private string nrLokaluField;
        
        /// <remarks/>
        public TAdresZagranicznyKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public enum TKodFormularza {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IFT-2")]
        IFT2,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TNaglowekCelZlozenia {
        
        /// <summary>
        /// Carried as the element's text. On read, the text must parse as a whole number from -128
        /// to 127, or XmlSerializer reports an error for the whole document.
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TNaglowekOkresOd {
        
        /// <summary>
        /// With the date data type, only the calendar date is written. An instance that is never
        /// assigned writes the date part of DateTime.MinValue instead of being omitted, because
        /// DateTime is a value type.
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TNaglowekOkresDo {
        
        /// <summary>
        /// Mirrors TNaglowekOkresOd. Nothing in this class checks that the end date is on or after
        /// the start date.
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class DeklaracjaPodmiot1 {
        
        /// <summary>
        /// Holds either a TIdentyfikatorOsobyFizycznej2 or a TIdentyfikatorOsobyNiefizycznej. The
        /// two XmlElement attributes on Item map the runtime type to the element name. For example,
        /// assigning a TIdentyfikatorOsobyNiefizycznej writes an OsobaNiefizyczna element. On read,
        /// the element name decides which class is created. Assigning any other type makes
        /// XmlSerializer throw when serializing.
        /// </summary>
        private object itemField;
        
        private DeklaracjaPodmiot1AdresZamieszkaniaSiedziby adresZamieszkaniaSiedzibyField;
        
        /// <summary>
        /// Becomes the rola attribute of the Podmiot1 element. The constructor value stands unless
        /// the caller or the input XML supplies a different one.
        /// </summary>
        private string rolaField;
        
        /// <summary>
        /// Fills rola with a fixed text so serialized output always carries the attribute. A value
        /// of rola read from XML replaces this default.
        /// </summary>
        public DeklaracjaPodmiot1() {
            this.rolaField = "Płatnik";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2), Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej), Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
        public object Item {
            // Returns object, so readers must test the result against both permitted types before
            // using it. A null result means neither choice element was present.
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {
        
        /// <summary>
        /// The same choice pattern as Podmiot1.Item. A TAdresPolski1 is written as AdresPol and a
        /// TAdresZagraniczny as AdresZagr, and any other type cannot be serialized.
        /// </summary>
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski1), Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny), Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TIdentyfikatorOsobyFizycznej2 {
        
        /// <summary>
        /// Plain string, not token-typed like the name fields. XmlSerializer does not change its
        /// content, and a null value drops the NIP element.
        /// </summary>
        private string nIPField;
        
        private string imiePierwszeField;
        
        private string nazwiskoField;
        
        /// <summary>
        /// Written with the date data type. Because DateTime cannot be null, this element is always
        /// present, and it shows the date part of DateTime.MinValue if the caller never sets it.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TIdentyfikatorOsobyNiefizycznej {
        
        private string nIPField;
        
        /// <summary>
        /// Token-typed element that follows NIP, since its property is declared second.
        /// </summary>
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class DeklaracjaPodmiot2 {
        
        /// <summary>
        /// Unlike Podmiot1, this block has no choice between element types. It takes a single fixed
        /// element for the party and a separate element for the address.
        /// </summary>
        private DeklaracjaPodmiot2OsobaNieFizZagr osobaNieFizZagrField;
        
        private DeklaracjaPodmiot2AdresSiedziby adresSiedzibyField;
        
        private string rolaField;
        
        /// <summary>
        /// Same defaulting pattern as DeklaracjaPodmiot1: a fixed rola text that input XML or the
        /// caller may overwrite.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2024/12/10/13615/")]
    public partial class TIdentyfikatorOsobyNiefizycznejZagranicznej {
        
        /// <summary>
        /// Here the names come first and NIP is written last, the reverse of
        /// TIdentyfikatorOsobyNiefizycznej. Keep that difference in mind when moving fields between
        /// the two classes.
        /// </summary>
        private string pelnaNazwaField;
        
        private string skroconaNazwaField;
        
        /// <summary>
        /// Optional as far as XmlSerializer is concerned: a null NIP omits the element, and no code
        /// here enforces its presence.
        /// </summary>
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class TNaglowek_ORDZU {
        
        /// <summary>
        /// A header for another form that lives in a different XML namespace from the rest of the
        /// file. Its TypeName carries a hyphen, which a C# identifier cannot contain, so the XML
        /// type name is given explicitly.
        /// </summary>
        private TNaglowek_ORDZUKodFormularza kodFormularzaField;
        
        /// <summary>
        /// Same sbyte limits as TNaglowek.WariantFormularza, and written as 0 when never assigned.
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class TNaglowek_ORDZUKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        /// <summary>
        /// Defaults to ORDZU, the zero and only member of TKodFormularza_ZU, which is written as
        /// the text ORD-ZU.
        /// </summary>
        private TKodFormularza_ZU valueField;
        
        /// <summary>
        /// Pre-fills only two attributes. Unlike TNaglowekKodFormularza, this form code element has
        /// no kodPodatku or rodzajZobowiazania attribute. Input XML overwrites these values in the
        /// same way.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowyField = "ORD-ZU (3)";
            this.wersjaSchemyField = "1-0E";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZU Value {
            // XmlText makes this enum the element's text next to the two attributes, matching the
            // layout of TNaglowekKodFormularza.Value.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public enum TKodFormularza_ZU {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }
}
