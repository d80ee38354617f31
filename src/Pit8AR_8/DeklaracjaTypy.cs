/*
 * Maps parts of the PIT-8AR declaration to XML for XmlSerializer: the payer subject, the ORD-ZU
 * attachment, the header's purpose field and the form code. DeklaracjaPodmiot1 holds one
 * identifier, for either a natural person or a legal entity, and the serializer picks the element
 * name from the runtime type of that value. DeklaracjaZalaczniki wraps a Zalacznik_ORDZU, which
 * pairs an ORD-ZU header with detail positions whose P_13 carries free text. Declaration-level
 * types use the declaration namespace, identifiers the shared types namespace and the attachment
 * the ORD-ZU namespace, so each object is written under the namespace of the class it belongs to.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_8 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/19/8980/")]
    public class DeklaracjaPodmiot1 {
        
        /// <summary>
        /// Holds a TIdentyfikatorOsobyFizycznej2, written as OsobaFizyczna, or a
        /// TIdentyfikatorOsobyNiefizycznej, written as OsobaNiefizyczna. XmlSerializer rejects a
        /// value of any other type, and a null value writes neither element.
        /// </summary>
        private object itemField;
        
        private string rolaField;
        
        /// <summary>
        /// The rola attribute starts as "Płatnik", so it is written even when callers never set it.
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
                // No type check happens here; a value of the wrong type only surfaces when the
                // object is serialized.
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
                // Setting null drops the rola attribute from the output.
                this.rolaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/19/8980/")]
    public class DeklaracjaZalaczniki {
        
        /// <summary>
        /// Written as Zalacznik_ORD-ZU in the ORD-ZU namespace; the attribute supplies that name
        /// because a hyphen cannot appear in a C# identifier.
        /// </summary>
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/19/8980/")]
    public class TNaglowekCelZlozenia {
        
        private string pozField;
        
        /// <summary>
        /// Becomes the element's text content. sbyte limits the value to -128 through 127, and an
        /// unset value is written as 0.
        /// </summary>
        private sbyte valueField;
        
        /// <summary>
        /// The poz attribute defaults to "P_6" and is written as an xs:token.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/12/19/8980/")]
    public enum TKodFormularza {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("PIT-8AR")]
        PIT8AR,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {
        
        /// <summary>
        /// NIP is written as a plain string, while PelnaNazwa below is declared as a token.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 {
        
        /// <summary>
        /// The natural-person identifier carries NIP, first name, surname and birth date as
        /// separate child elements.
        /// </summary>
        private string nIPField;
        
        private string imiePierwszeField;
        
        private string nazwiskoField;
        
        /// <summary>
        /// Written with DataType date, so only the date part appears. Being a non-nullable
        /// DateTime, an unset value is written as 0001-01-01.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public enum TKodFormularza_ZU {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("ORD-ZU")]
        ORDZU,
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class TNaglowek_ORDZU {
        
        /// <summary>
        /// Together with WariantFormularza this makes up the ORD-ZU header. The variant is an
        /// sbyte, so values above 127 cannot be stored.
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {
        
        /// <summary>
        /// The XmlRoot attribute lets this attachment be serialized on its own as Zalacznik_ORD-ZU,
        /// as well as inside DeklaracjaZalaczniki.
        /// </summary>
        private TNaglowek_ORDZU naglowekField;
        
        /// <summary>
        /// A null PozycjeSzczegolowe leaves its element out of the output.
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {
        
        /// <summary>
        /// A null P_13 omits the element, while a P_13 whose Value is null is still written, as an
        /// empty element.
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {
        
        /// <summary>
        /// The string becomes the text of P_13, with no type constraint on the .NET side.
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
