/*
 * The OkresDo header element, with a date-only text value.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/11/25/13586/")]
    public class TNaglowekOkresDo {

        /// <summary>
        /// DataType date keeps the date and drops any time of day on writing.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }
}
