/*
 * Serialization shapes for four attachment forms, each in its own XML namespace: an ORD-ZU
 * attachment and VAT-ZZ, VAT-ZT and VAT-ZD requests. Each root pairs a header object with a
 * details object, except VAT-ZD, which has only the header. The header holds a form-code element
 * whose attributes default to fixed system-code and schema-version strings and whose text is a
 * one-member enum. XmlSerializer takes element names, namespaces and the hyphenated type names
 * from the attributes rather than from the C# names. The three request classes carry XmlRoot and
 * can be serialized as documents on their own; the ORD-ZU class cannot.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_17
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class Zalacznik_ORDZU
    {
        /// <summary>
        /// XmlSerializer leaves a null reference member out of the output, so an attachment without
        /// a header is written with no header element.
        /// </summary>
        public TNaglowek_ORDZU Naglowek { get; set; }

        /// <summary>
        /// Null omits the details element, the same as for the header.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "TNaglowek_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class TNaglowek_ORDZU
    {
        /// <summary>
        /// A new header has this set to null, so no form-code element is written until one is
        /// assigned.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Value type, so it is always written: 0 when never set, and it can only hold -128 to 127.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class TNaglowek_ORDZUKodFormularza
    {
        /// <summary>
        /// The initializer gives every new instance this value. On deserialization it is replaced
        /// only when the input has the attribute.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// Written as the element's text using the XmlEnum name rather than the C# member name.
        /// </summary>
        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    /// <summary>
    /// Single-member enum, so the default value 0 is ORDZU and an unset Value still serializes as
    /// the code string.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public enum TKodFormularza_ZU
    {
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegolowe
    {
        /// <summary>
        /// The details element's only child; null omits it.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegoloweP_13
    {
        /// <summary>
        /// Stored as the text content of P_13, with no conversion or checking.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
    [XmlRoot("Wniosek_VAT-ZZ", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/", IsNullable = false)]
    public partial class Wniosek_VATZZ
    {
        /// <summary>
        /// Unlike the ORD-ZU attachment, this class can be a document root because of its XmlRoot.
        /// </summary>
        public TNaglowek_VATZZ Naglowek { get; set; }

        public Wniosek_VATZZPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
    public partial class Wniosek_VATZZPozycjeSzczegolowe
    {
        /// <summary>
        /// P_8 and P_9 are value types and are always emitted, as 0 when unset. P_10 is a string
        /// and is omitted when null.
        /// </summary>
        public sbyte P_8 { get; set; }

        public decimal P_9 { get; set; }

        public string P_10 { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "TNaglowek_VAT-ZZ", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
    public partial class TNaglowek_VATZZ
    {
        public TNaglowek_VATZZKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
    public partial class TNaglowek_VATZZKodFormularza
    {
        /// <summary>
        /// Defaults hold until input or a caller overwrites them, as in the ORD-ZU header.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-ZZ (5)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza_ZZ Value { get; set; }
    }

    /// <summary>
    /// As with the ORD-ZU code, the zero default is the only member, so Value never needs setting.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
    public enum TKodFormularza_ZZ
    {
        [XmlEnum("VAT-ZZ")]
        VATZZ,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    [XmlRoot("Wniosek_VAT-ZT", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/", IsNullable = false)]
    public partial class Wniosek_VATZT
    {
        public TNaglowek_VATZT Naglowek { get; set; }

        public Wniosek_VATZTPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public partial class Wniosek_VATZTPozycjeSzczegolowe
    {
        /// <summary>
        /// Decimal, so it is always written, as 0 when unset. P_11 is dropped when null.
        /// </summary>
        public decimal P_10 { get; set; }

        public string P_11 { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "TNaglowek_VAT-ZT", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public partial class TNaglowek_VATZT
    {
        public TNaglowek_VATZTKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public partial class TNaglowek_VATZTKodFormularza
    {
        /// <summary>
        /// Each new header code starts with this system code and the schema version below.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-ZT (5)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza_ZT Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public enum TKodFormularza_ZT
    {
        /// <summary>
        /// The XmlEnum name is what appears as element text.
        /// </summary>
        [XmlEnum("VAT-ZT")]
        VATZT,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/")]
    [XmlRoot("Wniosek_VAT-ZD", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/", IsNullable = false)]
    public partial class Wniosek_VATZD
    {
        /// <summary>
        /// The root's only child. The request has no details section.
        /// </summary>
        public TNaglowek_VATZD Naglowek { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "TNaglowek_VAT-ZD", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/")]
    public partial class TNaglowek_VATZD
    {
        public TNaglowek_VATZDKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/")]
    public partial class TNaglowek_VATZDKodFormularza
    {
        /// <summary>
        /// Default system code for new instances; input with the attribute overrides it.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-ZD (1)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza_ZD Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZD/")]
    public enum TKodFormularza_ZD
    {
        /// <summary>
        /// Sole member, so it is both the default and the serialized code.
        /// </summary>
        [XmlEnum("VAT-ZD")]
        VATZD,
    }
}
