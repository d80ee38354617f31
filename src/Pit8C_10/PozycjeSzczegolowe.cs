/*
 * Holds the PIT-8C detail amounts for XmlSerializer. Each amount paired with a Specified flag is
 * written only when that flag is true, so setting an amount alone leaves it out of the XML.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit8C_10 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/12/19/8982/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2019/12/19/8982/", IsNullable=false)]
    public class PozycjeSzczegolowe {

        public decimal P_23 { get; set; }

        /// <summary>
        /// Example: P_23 = 150.00 with P_23Specified false produces no P_23 element, and setting
        /// the flag to true writes &lt;P_23&gt;150.00&lt;/P_23&gt;.
        /// </summary>
        [XmlIgnore]
        public bool P_23Specified { get; set; }

        public decimal P_24 { get; set; }

        [XmlIgnore]
        public bool P_24Specified { get; set; }

        public decimal P_25 { get; set; }

        [XmlIgnore]
        public bool P_25Specified { get; set; }

        public decimal P_26 { get; set; }

        [XmlIgnore]
        public bool P_26Specified { get; set; }

        public decimal P_27 { get; set; }

        [XmlIgnore]
        public bool P_27Specified { get; set; }

        public decimal P_28 { get; set; }

        [XmlIgnore]
        public bool P_28Specified { get; set; }

        public decimal P_29 { get; set; }

        [XmlIgnore]
        public bool P_29Specified { get; set; }

        public decimal P_30 { get; set; }

        [XmlIgnore]
        public bool P_30Specified { get; set; }

        public decimal P_31 { get; set; }

        [XmlIgnore]
        public bool P_31Specified { get; set; }

        public decimal P_32 { get; set; }

        [XmlIgnore]
        public bool P_32Specified { get; set; }

        /// <summary>
        /// P_33 has no Specified flag, so it is always written, as 0 when never assigned.
        /// </summary>
        public decimal P_33 { get; set; }

        public decimal P_34 { get; set; }

        [XmlIgnore]
        public bool P_34Specified { get; set; }

        /// <summary>
        /// Item is one amount written as P_35 or P_36 according to ItemElementName. With no
        /// Specified flag it is always present, and an unset choice writes it as P_35, the enum's
        /// zero value.
        /// </summary>
        [XmlElement("P_35", typeof(decimal))]
        [XmlElement("P_36", typeof(decimal))]
        [XmlChoiceIdentifier("ItemElementName")]
        public decimal Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }

        public decimal P_37 { get; set; }

        [XmlIgnore]
        public bool P_37Specified { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2019/12/19/8982/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {

        P_35,

        P_36,
    }
}
