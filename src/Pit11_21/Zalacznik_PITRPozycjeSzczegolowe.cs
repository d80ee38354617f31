/*
 * Holds the detailed items P_12 to P_60 of the PIT-R attachment for XmlSerializer, in the
 * attachment's own XML namespace. Every item is a decimal, and each one up to P_59 pairs with an
 * XmlIgnore'd bool ...Specified flag. The serializer writes an item only when its flag is true and
 * sets the flag when reading the element, so a caller building the attachment must set both the
 * value and the flag. P_60 has no flag, so it is always written. The parent Zalacznik_PITR owns an
 * instance of this class under its PozycjeSzczegolowe property.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit11_21 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// AnonymousType means no named schema type is produced for this class. The element name
    /// PozycjeSzczegolowe comes from the parent property, and the namespace is the PIT-R one rather
    /// than the form's.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
    public class Zalacznik_PITRPozycjeSzczegolowe {

        /// <summary>
        /// Decimals are written in invariant culture and keep their scale. For example, 2500.50m is
        /// written as 2500.50, with a dot regardless of the current culture, and 2500m as 2500.
        /// </summary>
        public decimal P_12 { get; set; }

        /// <summary>
        /// With this flag false, P_12 is skipped even if it holds a nonzero value. After reading,
        /// the flag tells whether the element was present, which distinguishes an absent item from
        /// an explicit 0.
        /// </summary>
        [XmlIgnore]
        public bool P_12Specified { get; set; }

        public decimal P_13 { get; set; }

        [XmlIgnore]
        public bool P_13Specified { get; set; }

        public decimal P_14 { get; set; }

        [XmlIgnore]
        public bool P_14Specified { get; set; }

        public decimal P_15 { get; set; }

        [XmlIgnore]
        public bool P_15Specified { get; set; }

        public decimal P_16 { get; set; }

        [XmlIgnore]
        public bool P_16Specified { get; set; }

        public decimal P_17 { get; set; }

        [XmlIgnore]
        public bool P_17Specified { get; set; }

        public decimal P_18 { get; set; }

        [XmlIgnore]
        public bool P_18Specified { get; set; }

        public decimal P_19 { get; set; }

        [XmlIgnore]
        public bool P_19Specified { get; set; }

        public decimal P_20 { get; set; }

        [XmlIgnore]
        public bool P_20Specified { get; set; }

        /// <summary>
        /// Same pairing: P_21 is emitted only with P_21Specified set. Setting the flag while
        /// leaving P_21 unset writes 0.
        /// </summary>
        public decimal P_21 { get; set; }

        [XmlIgnore]
        public bool P_21Specified { get; set; }

        public decimal P_22 { get; set; }

        [XmlIgnore]
        public bool P_22Specified { get; set; }

        public decimal P_23 { get; set; }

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

        public decimal P_33 { get; set; }

        [XmlIgnore]
        public bool P_33Specified { get; set; }

        public decimal P_34 { get; set; }

        [XmlIgnore]
        public bool P_34Specified { get; set; }

        public decimal P_35 { get; set; }

        [XmlIgnore]
        public bool P_35Specified { get; set; }

        public decimal P_36 { get; set; }

        [XmlIgnore]
        public bool P_36Specified { get; set; }

        public decimal P_37 { get; set; }

        [XmlIgnore]
        public bool P_37Specified { get; set; }

        public decimal P_38 { get; set; }

        [XmlIgnore]
        public bool P_38Specified { get; set; }

        public decimal P_39 { get; set; }

        [XmlIgnore]
        public bool P_39Specified { get; set; }

        public decimal P_40 { get; set; }

        [XmlIgnore]
        public bool P_40Specified { get; set; }

        /// <summary>
        /// The flags are independent of one another, so any subset of P_12 to P_59 can be emitted.
        /// For example, setting only P_41 and P_41Specified yields an attachment section holding
        /// just P_41 and P_60.
        /// </summary>
        public decimal P_41 { get; set; }

        [XmlIgnore]
        public bool P_41Specified { get; set; }

        public decimal P_42 { get; set; }

        [XmlIgnore]
        public bool P_42Specified { get; set; }

        public decimal P_43 { get; set; }

        [XmlIgnore]
        public bool P_43Specified { get; set; }

        public decimal P_44 { get; set; }

        [XmlIgnore]
        public bool P_44Specified { get; set; }

        public decimal P_45 { get; set; }

        [XmlIgnore]
        public bool P_45Specified { get; set; }

        public decimal P_46 { get; set; }

        [XmlIgnore]
        public bool P_46Specified { get; set; }

        public decimal P_47 { get; set; }

        [XmlIgnore]
        public bool P_47Specified { get; set; }

        public decimal P_48 { get; set; }

        [XmlIgnore]
        public bool P_48Specified { get; set; }

        public decimal P_49 { get; set; }

        [XmlIgnore]
        public bool P_49Specified { get; set; }

        public decimal P_50 { get; set; }

        [XmlIgnore]
        public bool P_50Specified { get; set; }

        public decimal P_51 { get; set; }

        [XmlIgnore]
        public bool P_51Specified { get; set; }

        public decimal P_52 { get; set; }

        [XmlIgnore]
        public bool P_52Specified { get; set; }

        public decimal P_53 { get; set; }

        [XmlIgnore]
        public bool P_53Specified { get; set; }

        public decimal P_54 { get; set; }

        [XmlIgnore]
        public bool P_54Specified { get; set; }

        public decimal P_55 { get; set; }

        [XmlIgnore]
        public bool P_55Specified { get; set; }

        public decimal P_56 { get; set; }

        [XmlIgnore]
        public bool P_56Specified { get; set; }

        public decimal P_57 { get; set; }

        [XmlIgnore]
        public bool P_57Specified { get; set; }

        public decimal P_58 { get; set; }

        [XmlIgnore]
        public bool P_58Specified { get; set; }

        public decimal P_59 { get; set; }

        [XmlIgnore]
        public bool P_59Specified { get; set; }

        /// <summary>
        /// P_60 has no Specified partner, so it is always written, as 0 if never assigned. An empty
        /// attachment section therefore still contains a P_60 element.
        /// </summary>
        public decimal P_60 { get; set; }
    }
}
