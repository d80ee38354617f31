/*
 * XML-serializable identity of a natural-person declarant: tax number, first name, surname and
 * date of birth, written as elements of the VAT-23 form namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat23_3 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/06/7886/")]
    public partial class DeklaracjaPodmiot1OsobaFizyczna {

        /// <summary>
        /// NIP has no DataType, so it is typed as a plain xs:string, unlike the name fields, which
        /// are xs:token.
        /// </summary>
        private string nIPField;

        private string imiePierwszeField;

        private string nazwiskoField;

        /// <summary>
        /// A value type, so it is always written. With DataType="date" only the date part goes out,
        /// and an unset field becomes 0001-01-01 (DateTime.MinValue).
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
}
