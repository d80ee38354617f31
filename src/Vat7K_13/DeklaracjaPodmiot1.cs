/*
 * Maps the subject block of a declaration to and from XML with XmlSerializer. DeklaracjaPodmiot1
 * carries a rola attribute and one identity element, which is either a natural-person or a
 * non-natural-person identifier. When writing, the serializer picks the element name from the
 * runtime type of Item. When reading, it picks the class from the element name, so those two
 * classes are the only types Item can hold. All three classes share one XML namespace, and
 * incoming elements must be in it to be read.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_13 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/11/7012/")]
    public partial class DeklaracjaPodmiot1 {

        /// <summary>
        /// Holds a TIdentyfikatorOsobyFizycznej2 or a TIdentyfikatorOsobyNiefizycznej. Null writes
        /// no identity element, and any other type makes XmlSerializer throw an
        /// InvalidOperationException when writing.
        /// </summary>
        private object itemField;

        private string rolaField;

        /// <summary>
        /// XmlSerializer creates instances through this parameterless constructor, so when the
        /// input has no rola attribute the value stays "Podatnik". Setting rola to null leaves the
        /// attribute out of the output.
        /// </summary>
        public DeklaracjaPodmiot1() {
            this.rolaField = "Podatnik";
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/02/11/7012/")]
    public partial class TIdentyfikatorOsobyFizycznej2 {

        private string nIPField;

        private string imiePierwszeField;

        private string nazwiskoField;

        /// <summary>
        /// DataType "date" writes only the year, month and day, so the time of day is dropped. This
        /// field has no Specified flag, so it is always written, and an unset value goes out as
        /// DateTime's default.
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/02/11/7012/")]
    public partial class TIdentyfikatorOsobyNiefizycznej {

        /// <summary>
        /// NIP and REGON have no DataType, so they are written as plain string text, and a null
        /// value leaves its element out.
        /// </summary>
        private string nIPField;

        private string pelnaNazwaField;

        private string rEGONField;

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

        /// <remarks/>
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
    }
}
