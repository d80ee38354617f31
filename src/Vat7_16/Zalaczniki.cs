/*
 * Declares XmlSerializer types for attachments and applications in the ORD-ZU, VAT-ZZ, VAT-ZT and
 * VAT-ZD schema namespaces, each tied to its own namespace URI through XmlType. Wniosek_VATZD is
 * the only type here marked as a document root, under the element name Wniosek_VAT-ZD; the other
 * classes appear only as nested content. Each enum has a single member whose XmlEnum text carries
 * the hyphen the C# name cannot.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_16
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public partial class Zalacznik_ORDZU
    {
        public TNaglowek_ORDZU Naglowek { get; set; }

        /// <summary>
        /// A null reference property is left out of the serialized output.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU
    {
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegolowe
    {
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegoloweP_13
    {
        /// <summary>
        /// Written as the element's text, so P_13 appears as a plain text element.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "TNaglowek_VAT-ZZ", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    public partial class TNaglowek_VATZZ
    {
        public TNaglowek_VATZZKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// sbyte limits the variant to -128 through 127; a larger value in the input makes
        /// deserialization fail.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    public enum TKodFormularza_ZZ
    {
        [XmlEnum("VAT-ZZ")]
        VATZZ,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    public partial class Wniosek_VATZZPozycjeSzczegolowe
    {
        /// <summary>
        /// P_8 and P_9 are value types and are always written, as 0 when never set; P_10 is omitted
        /// when null.
        /// </summary>
        public sbyte P_8 { get; set; }

        public decimal P_9 { get; set; }

        public string P_10 { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "TNaglowek_VAT-ZT", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public partial class TNaglowek_VATZT
    {
        public TNaglowek_VATZTKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public enum TKodFormularza_ZT
    {
        [XmlEnum("VAT-ZT")]
        VATZT,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public partial class Wniosek_VATZTPozycjeSzczegolowe
    {
        /// <summary>
        /// P_10 is always written, as 0 when never set. Here P_11 is a plain string element, with
        /// no wrapper type around its text.
        /// </summary>
        public decimal P_10 { get; set; }

        public string P_11 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    [XmlRoot("Wniosek_VAT-ZD", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/", IsNullable = false)]
    public partial class Wniosek_VATZD
    {
        /// <summary>
        /// The root element carries only the header.
        /// </summary>
        public TNaglowek_VATZD Naglowek { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public enum TKodFormularza_ZD
    {
        [XmlEnum("VAT-ZD")]
        VATZD,
    }
}
