/*
 * XmlSerializer mappings for the attachment section of the VAT-7 (20) declaration, which can carry
 * a VAT-ZD request and an ORD-ZU attachment. The file also maps the header, form code and detail
 * types those two use. Each part is bound to its own form namespace, separate from the
 * declaration's.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_20
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2019/11/08/8836/")]
    public partial class DeklaracjaZalaczniki
    {
        /// <summary>
        /// The element namespace overrides the declaration's, so the VAT-ZD request is written in
        /// its own schema namespace; a null property leaves the element out, so either attachment
        /// may be absent.
        /// </summary>
        [XmlElement("Wniosek_VAT-ZD", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
        public Wniosek_VATZD Wniosek_VATZD { get; set; }

        [XmlElement("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "TNaglowek_VAT-ZD", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
    public partial class TNaglowek_VATZD
    {
        public TNaglowek_VATZDKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Variant number; as an sbyte it is always written, 0 when unset.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/02/07/eD/VATZD/")]
    public enum TKodFormularza_VATZD
    {
        [XmlEnum("VAT-ZD")]
        VATZD,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public partial class Zalacznik_ORDZU
    {
        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "TNaglowek_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public partial class TNaglowek_ORDZU
    {
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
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
    public partial class Zalacznik_ORDZUPozycjeSzczegolowe
    {
        /// <summary>
        /// The only detail position of the ORD-ZU attachment in this mapping; null leaves the
        /// element out.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegoloweP_13
    {
        [XmlText]
        public string Value { get; set; }
    }
}
