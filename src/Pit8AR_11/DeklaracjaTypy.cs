/*
 * Tells XmlSerializer how a declaration document maps to XML. A Deklaracja root element in its
 * namespace holds five child elements, written in the order their properties are declared. Header
 * classes preset their fixed attribute values in constructors. Those constructors run both when
 * callers create the objects and when the serializer builds them during reading, so the attributes
 * are written unless they are replaced or set to null. The subject element takes its child name
 * from the runtime type of one object-typed property, and the identifier classes it accepts sit in
 * a second namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_11 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/02/10564/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2021/04/02/10564/", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Deklaracja {
        
        /// <summary>
        /// Null on a new Deklaracja. While it is null no Naglowek element is written, and reading a
        /// document without one leaves this field null rather than holding an empty header.
        /// </summary>
        private TNaglowek naglowekField;
        
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private DeklaracjaPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <summary>
        /// Unlike its reference-typed siblings, this decimal has no matching Specified flag. Every
        /// write therefore emits a Pouczenia element, holding 0 when never assigned, and a missing
        /// element reads back as 0.
        /// </summary>
        private decimal pouczeniaField;
        
        /// <summary>
        /// Declared last, so its element is written after Pouczenia. When it is null the document
        /// simply ends without an attachments element.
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
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        /// <remarks/>
        public decimal Pouczenia {
            get {
                return this.pouczeniaField;
            }
            set {
                this.pouczeniaField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2021/04/02/10564/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowek {
        
        /// <summary>
        /// Starts null. The preset attribute values reach the XML only after a
        /// TNaglowekKodFormularza instance is created and assigned here.
        /// </summary>
        private TNaglowekKodFormularza kodFormularzaField;
        
        /// <summary>
        /// Always written, because no Specified flag pairs with it. As an sbyte it holds -128 to
        /// 127, and XML text outside that range makes reading fail.
        /// </summary>
        private sbyte wariantFormularzaField;
        
        private TNaglowekCelZlozenia celZlozeniaField;
        
        /// <summary>
        /// Held as a string, so the year text is written exactly as assigned. The gYear DataType
        /// names the schema type and does not convert a number.
        /// </summary>
        private string rokField;
        
        private TKodUS kodUrzeduField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
        
        /// <remarks/>
        public TKodUS KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/02/10564/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowekKodFormularza {
        
        private string kodSystemowyField;
        
        private string kodPodatkuField;
        
        private string rodzajZobowiazaniaField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza valueField;

        /// <summary>
        /// Runs for every instance, including each one XmlSerializer creates while reading. The
        /// four attributes therefore keep the literals below unless the document supplies its own
        /// values. Assigning null to one of them drops that attribute from the output.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowyField = "PIT-8AR (11)";
            this.kodPodatkuField = "PPR";
            this.rodzajZobowiazaniaField = "P";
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
            // XmlText places Value in the element's text content. One KodFormularza element thus
            // carries the four attributes above plus this value as its body.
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/02/10564/")]
    public class TNaglowekCelZlozenia {
        
        private string pozField;
        
        /// <summary>
        /// Because of XmlText, the CelZlozenia element's body is the integer text of this sbyte,
        /// written even when it is 0, with poz as the element's attribute.
        /// </summary>
        private sbyte valueField;
        
        /// <summary>
        /// Presets the poz attribute, so a new instance writes it without the caller setting
        /// anything.
        /// </summary>
        public TNaglowekCelZlozenia() {
            this.pozField = "P_6";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string poz {
            get {
                return this.pozField;
            }
            set {
                this.pozField = value;
            }
        }
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/02/10564/")]
    public class DeklaracjaPodmiot1 {
        
        /// <summary>
        /// Holds null, a TIdentyfikatorOsobyFizycznej2 or a TIdentyfikatorOsobyNiefizycznej. The
        /// runtime type decides whether the child element is named OsobaFizyczna or
        /// OsobaNiefizyczna; on read, the element name decides which type is created. Any other
        /// object type makes serialization throw InvalidOperationException, and null writes no
        /// child.
        /// </summary>
        private object itemField;
        
        private string rolaField;
        
        /// <summary>
        /// Presets the rola attribute for every new instance, including those built during reading,
        /// so a document that omits rola still reads back with this literal.
        /// </summary>
        public DeklaracjaPodmiot1() {
            this.rolaField = "Płatnik";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {
        
        /// <summary>
        /// A plain string with no DataType, written exactly as given and left out when null.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 {
        
        private string nIPField;
        
        private string imiePierwszeField;
        
        private string nazwiskoField;
        
        /// <summary>
        /// DataType date writes only the calendar part as yyyy-MM-dd and drops any time of day.
        /// With no Specified flag the element is always written, so an unassigned value goes out as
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public class TNaglowek_ORDZU {
        
        /// <summary>
        /// A header shape in its own namespace with just a form-code element and a variant number.
        /// Like TNaglowek, its code element starts null, and its variant is always written.
        /// </summary>
        private TNaglowek_ORDZUKodFormularza kodFormularzaField;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowek_ORDZUKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza_ZU valueField;
        
        /// <summary>
        /// Sets the two attribute literals on each instance, so they are written unless replaced or
        /// set to null.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowyField = "ORD-ZU (3)";
            this.wersjaSchemyField = "2-0E";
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
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
