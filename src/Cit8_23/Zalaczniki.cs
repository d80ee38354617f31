/*
 * Maps the CIT-8/O attachment for XmlSerializer, with its own header and a long run of positions.
 * It also declares empty types for other attachments and headers, plus the choice enums that
 * belong to them. Most decimal and date positions are paired with an XmlIgnore'd Specified flag.
 * The serializer writes such a position only while its flag is true, and sets the flag when it
 * reads the element, so a value without its flag is never written. Positions held as strings,
 * including whole numbers typed as XML Schema integers, have no flag and are left out only when
 * null.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_23 {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// The XML type name contains hyphens, which a C# identifier cannot, so TypeName carries the
    /// real name and the class uses underscores.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/CIT8O/")]
    public class TNaglowek_CIT8_O {

        /// <summary>
        /// Unlike the main header, this one has no purpose of filing and no tax office code, only
        /// the form code, variant and period.
        /// </summary>
        public TNaglowek_CIT8_OKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowek_CIT8_OOkresOd OkresOd { get; set; }

        public TNaglowek_CIT8_OOkresDo OkresDo { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/CIT8O/")]
    public class TNaglowek_CIT8_OKodFormularza {

        /// <summary>
        /// The attachment's system code defaults here and is written as an attribute; a value read
        /// from XML replaces it.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "CIT-8/O (10)";

        /// <summary>
        /// Here the form code is plain text with a default, not an enum, so any string assigned is
        /// written unchanged.
        /// </summary>
        [XmlText]
        public string Value { get; set; } = "CIT-8/O";
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresOd {

        /// <summary>
        /// Only the calendar day is written; any time of day on the value is dropped.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/CIT8O/")]
    public class TNaglowek_CIT8_OOkresDo {

        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    /// <summary>
    /// Each optional position below pairs a value property with the Specified property after it,
    /// and filling a position means setting both. Positions without a Specified partner are strings
    /// and depend on null alone.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/CIT8O/")]
    public class Zalacznik_CIT8_OPozycjeSzczegolowe {

        /// <summary>
        /// A decimal defaults to 0, which cannot be told apart from an entered zero, so the flag,
        /// not the value, decides whether the element appears.
        /// </summary>
        public decimal P_8 { get; set; }

        /// <summary>
        /// While this is false, P_8 is left out of the XML even if it holds a non-zero value. After
        /// reading, it tells whether the element was present.
        /// </summary>
        [XmlIgnore]
        public bool P_8Specified { get; set; }

        public decimal P_9 { get; set; }

        [XmlIgnore]
        public bool P_9Specified { get; set; }

        public decimal P_10 { get; set; }

        [XmlIgnore]
        public bool P_10Specified { get; set; }

        public decimal P_11 { get; set; }

        [XmlIgnore]
        public bool P_11Specified { get; set; }

        public decimal P_12 { get; set; }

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

        /// <summary>
        /// P_37 is text with no flag: null omits the element, while an empty string still writes an
        /// empty element.
        /// </summary>
        public string P_37 { get; set; }

        public decimal P_38 { get; set; }

        [XmlIgnore]
        public bool P_38Specified { get; set; }

        public decimal P_39 { get; set; }

        [XmlIgnore]
        public bool P_39Specified { get; set; }

        /// <summary>
        /// P_40 holds a whole number as text, so it can carry any length the XML integer type
        /// allows. The caller supplies the digits, and null leaves the element out.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_40 { get; set; }

        /// <summary>
        /// P_41 to P_43 return to the decimal-plus-flag pattern. The integer-text positions P_44,
        /// P_48, P_52 and P_56 break up the following runs in the same way.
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

        [XmlElement(DataType="integer")]
        public string P_44 { get; set; }

        public decimal P_45 { get; set; }

        [XmlIgnore]
        public bool P_45Specified { get; set; }

        public decimal P_46 { get; set; }

        [XmlIgnore]
        public bool P_46Specified { get; set; }

        public decimal P_47 { get; set; }

        [XmlIgnore]
        public bool P_47Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_48 { get; set; }

        public decimal P_49 { get; set; }

        [XmlIgnore]
        public bool P_49Specified { get; set; }

        public decimal P_50 { get; set; }

        [XmlIgnore]
        public bool P_50Specified { get; set; }

        public decimal P_51 { get; set; }

        [XmlIgnore]
        public bool P_51Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_52 { get; set; }

        public decimal P_53 { get; set; }

        [XmlIgnore]
        public bool P_53Specified { get; set; }

        public decimal P_54 { get; set; }

        [XmlIgnore]
        public bool P_54Specified { get; set; }

        public decimal P_55 { get; set; }

        [XmlIgnore]
        public bool P_55Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_56 { get; set; }

        public decimal P_57 { get; set; }

        [XmlIgnore]
        public bool P_57Specified { get; set; }

        public decimal P_58 { get; set; }

        [XmlIgnore]
        public bool P_58Specified { get; set; }

        public decimal P_59 { get; set; }

        [XmlIgnore]
        public bool P_59Specified { get; set; }

        public decimal P_60 { get; set; }

        [XmlIgnore]
        public bool P_60Specified { get; set; }

        public decimal P_61 { get; set; }

        [XmlIgnore]
        public bool P_61Specified { get; set; }

        public decimal P_62 { get; set; }

        [XmlIgnore]
        public bool P_62Specified { get; set; }

        public decimal P_63 { get; set; }

        [XmlIgnore]
        public bool P_63Specified { get; set; }

        public decimal P_64 { get; set; }

        [XmlIgnore]
        public bool P_64Specified { get; set; }

        public decimal P_65 { get; set; }

        [XmlIgnore]
        public bool P_65Specified { get; set; }

        /// <summary>
        /// P_66, like P_37 and P_75, is text without a flag and is written whenever it is not null.
        /// </summary>
        public string P_66 { get; set; }

        public decimal P_67 { get; set; }

        [XmlIgnore]
        public bool P_67Specified { get; set; }

        public decimal P_68 { get; set; }

        [XmlIgnore]
        public bool P_68Specified { get; set; }

        public decimal P_69 { get; set; }

        [XmlIgnore]
        public bool P_69Specified { get; set; }

        public decimal P_70 { get; set; }

        [XmlIgnore]
        public bool P_70Specified { get; set; }

        public decimal P_71 { get; set; }

        [XmlIgnore]
        public bool P_71Specified { get; set; }

        public decimal P_72 { get; set; }

        [XmlIgnore]
        public bool P_72Specified { get; set; }

        public decimal P_73 { get; set; }

        [XmlIgnore]
        public bool P_73Specified { get; set; }

        public decimal P_74 { get; set; }

        [XmlIgnore]
        public bool P_74Specified { get; set; }

        public string P_75 { get; set; }

        public decimal P_76 { get; set; }

        [XmlIgnore]
        public bool P_76Specified { get; set; }

        /// <summary>
        /// P_77 is written as a calendar day, and only while P_77Specified is true, because
        /// DateTime's default value would otherwise pass for a real day.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime P_77 { get; set; }

        [XmlIgnore]
        public bool P_77Specified { get; set; }

        [XmlElement(DataType="date")]
        public DateTime P_78 { get; set; }

        [XmlIgnore]
        public bool P_78Specified { get; set; }

        public decimal P_79 { get; set; }

        [XmlIgnore]
        public bool P_79Specified { get; set; }

        /// <summary>
        /// P_80 and P_81 are plain text positions without a flag; null leaves each out.
        /// </summary>
        public string P_80 { get; set; }

        public string P_81 { get; set; }

        public decimal P_82 { get; set; }

        [XmlIgnore]
        public bool P_82Specified { get; set; }

        public decimal P_83 { get; set; }

        [XmlIgnore]
        public bool P_83Specified { get; set; }

        public decimal P_84 { get; set; }

        [XmlIgnore]
        public bool P_84Specified { get; set; }

        public decimal P_85 { get; set; }

        [XmlIgnore]
        public bool P_85Specified { get; set; }

        public decimal P_86 { get; set; }

        [XmlIgnore]
        public bool P_86Specified { get; set; }

        /// <summary>
        /// P_87 and P_88 carry whole numbers as text, like P_40, and are written whenever they are
        /// not null.
        /// </summary>
        [XmlElement(DataType="integer")]
        public string P_87 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_88 { get; set; }

        /// <summary>
        /// P_89 is the last flagged decimal; the two positions after it are integer text again.
        /// </summary>
        public decimal P_89 { get; set; }

        [XmlIgnore]
        public bool P_89Specified { get; set; }

        [XmlElement(DataType="integer")]
        public string P_90 { get; set; }

        [XmlElement(DataType="integer")]
        public string P_91 { get; set; }
    }

    // Attachments, headers and parts that this edition's constructor never fills.
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/CITD/")]
    public class Zalacznik_CITD {
    }

    /// <summary>
    /// It has no members, so an instance would serialize as an empty element in its namespace.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZU {
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/SPRMT/")]
    public class Zalacznik_SPR_MT {
    }

    /// <summary>
    /// Names which of P_14, P_15 or P_16 a three-way choice holds; the member used becomes the
    /// element name.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/SPRMT/", IncludeInSchema=false)]
    public enum ItemsChoiceType {
        P_14,
        P_15,
        P_16,
    }

    /// <summary>
    /// The type name contains a hyphen, so it goes through TypeName, since the class name cannot
    /// contain one.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/01/14/eD/CITSTZ/")]
    public class TNaglowek_CITST {
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_CIT-ST_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CITSTA/")]
    public class TNaglowek_CITST_A {
    }

    /// <summary>
    /// The same hyphen rule applies here: the XML name is TNaglowek_SSE-R.
    /// </summary>
    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSER/")]
    public class TNaglowek_SSER {
    }

    /// <summary>
    /// The suffix 1 is needed because ItemChoiceType already exists in this C# namespace, even
    /// though the XML namespace differs. This enum chooses between P_45 and P_46.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSER/", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        P_45,
        P_46,
    }

    [Serializable]
    [XmlType(TypeName="TNaglowek_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSERA/")]
    public class TNaglowek_SSER_A {
    }

    /// <summary>
    /// Without a TypeName, the XML type name is the class name itself, TNaglowek_SSE_A.
    /// </summary>
    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSEA/")]
    public class TNaglowek_SSE_A {
    }
}
