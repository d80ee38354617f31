/*
 * XML-serializable identity of a non-natural-person declarant: a tax number and a full name in the
 * VAT-23 form namespace. Null properties are left out of the output.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat23_3 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/06/7886/")]
    public partial class DeklaracjaPodmiot1OsobaNiefizyczna {

        private string nIPField;

        /// <summary>
        /// Written as an xs:token element. NIP above has no DataType and stays xs:string.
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
}
