/*
 * XML-serializable address of the declarant: country code, locality, street, house number, flat
 * number and postal code, each a string mapped by XmlSerializer to a child element in the form's
 * namespace. AnonymousType=true means the type is written inline inside its parent element instead
 * of as a named schema type. Every string field starts as null, and XmlSerializer leaves out a
 * null element because no IsNullable is set.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat23_3 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/06/7886/")]
    public partial class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby {

        /// <summary>
        /// The only property with no DataType, so the country code is typed as a plain xs:string,
        /// while the other five are typed as xs:token.
        /// </summary>
        private string kodKrajuField;

        private string miejscowoscField;

        private string ulicaField;

        private string nrDomuField;

        private string nrLokaluField;

        private string kodPocztowyField;

        /// <remarks/>
        public string KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            // The "token" DataType sets only the element's schema type. The getter and setter pass
            // the string through unchanged.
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
}
