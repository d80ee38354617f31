/*
 * Defines XmlSerializer types for the ORD-ZU attachment of the VAT-7 declaration. The attachments
 * container holds one attachment, which nests a header and detail positions. The header has a
 * form-code element with fixed default attributes and a variant number, and among the detail
 * positions P_13 is free text.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_19
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/02/11/7013/")]
    public class DeklaracjaZalaczniki
    {
        /// <summary>
        /// Hyphens cannot appear in C# names, so XmlElement supplies the element name; it also
        /// moves the attachment into its own namespace while the container stays in the
        /// declaration's namespace.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZU
    {
        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class TNaglowek_ORDZU
    {
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// sbyte limits the variant to the range -128 to 127.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza
    {
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "2-0E";

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public enum TKodFormularza_ZU
    {
        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe
    {
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13
    {
        /// <summary>
        /// XmlText writes Value as the element's text content, so P_13 has no child elements.
        /// </summary>
        [XmlText]
        public string Value { get; set; }
    }
}
