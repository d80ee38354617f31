/*
 * Detail section of the VAT-23 form, holding one position, P_31, written as an xs:integer element.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat23_3 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/06/06/7886/")]
    public partial class PozycjeSzczegolowe {

        /// <summary>
        /// Held as a string, so no CLR numeric type limits the integer's range.
        /// </summary>
        private string p_31Field;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }
    }
}
