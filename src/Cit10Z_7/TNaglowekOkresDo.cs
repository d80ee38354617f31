/*
 * OkresDo with a date-only text value.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit10Z_7 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/11/05/13979/")]
    public class TNaglowekOkresDo {

        /// <summary>
        /// Time of day is dropped on writing.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }
}
