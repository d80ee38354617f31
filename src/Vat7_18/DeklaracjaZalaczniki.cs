/*
 * Attachment container for this declaration, along with its own copies of the ORD-ZU, VAT-ZZ and
 * VAT-ZT serialization types. DeklaracjaZalaczniki sits in the declaration's namespace, but the
 * Namespace argument of each XmlElement places every attachment element in its form's own
 * namespace, so each attachment subtree keeps its schema's namespace. Each of the three members is
 * optional, and null omits that element. The request classes here have no XmlRoot and are written
 * only as children. Their constructors pre-create the header object.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_18
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2018/08/27/5658/")]
    public partial class DeklaracjaZalaczniki
    {
        /// <summary>
        /// The element name contains a hyphen, which a C# identifier cannot, so the name is given
        /// explicitly together with the attachment namespace.
        /// </summary>
        [XmlElement("Wniosek_VAT-ZZ", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
        public Wniosek_VATZZ Wniosek_VATZZ { get; set; }

        [XmlElement("Wniosek_VAT-ZT", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
        public Wniosek_VATZT Wniosek_VATZT { get; set; }

        /// <summary>
        /// Same pattern: explicit hyphenated name, and the ORD-ZU namespace rather than the
        /// declaration's.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class Zalacznik_ORDZU
    {
        /// <summary>
        /// Null header or details are left out of the attachment's output.
        /// </summary>
        public TNaglowek_ORDZU Naglowek { get; set; }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(TypeName = "TNaglowek_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class TNaglowek_ORDZU
    {
        /// <summary>
        /// Null until assigned, so a new header writes only WariantFormularza.
        /// </summary>
        public TNaglowek_ORDZUKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class TNaglowek_ORDZUKodFormularza
    {
        /// <summary>
        /// Initializer defaults that hold unless the input carries the attribute.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "ORD-ZU (3)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }

    /// <summary>
    /// Single member, so the default enum value already serializes as the ORD-ZU code.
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
        /// Only child of the details element.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegoloweP_13
    {
        [XmlText]
        public string Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
    public partial class Wniosek_VATZZ
    {
        /// <summary>
        /// Pre-creates the header so callers can set Naglowek.WariantFormularza without a null
        /// check. Naglowek.KodFormularza inside it stays null until assigned.
        /// </summary>
        public Wniosek_VATZZ()
        {
            this.Naglowek = new TNaglowek_VATZZ();
        }

        public TNaglowek_VATZZ Naglowek { get; set; }

        public Wniosek_VATZZPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/08/03/eD/VATZZ/")]
    public partial class Wniosek_VATZZPozycjeSzczegolowe
    {
        /// <summary>
        /// P_8 and P_9 are value types that are always emitted, as 0 when unset. P_10 is omitted
        /// when null.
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
        /// Defaults applied to every new instance.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-ZZ (5)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza_ZZ Value { get; set; }
    }

    /// <summary>
    /// Zero default equals the only member.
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
    public partial class Wniosek_VATZT
    {
        /// <summary>
        /// Same pre-created header as the VAT-ZZ request, with its form code still null.
        /// </summary>
        public Wniosek_VATZT()
        {
            this.Naglowek = new TNaglowek_VATZT();
        }

        public TNaglowek_VATZT Naglowek { get; set; }

        public Wniosek_VATZTPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public partial class Wniosek_VATZTPozycjeSzczegolowe
    {
        /// <summary>
        /// Always written because it is a decimal. P_11 is dropped when null.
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
        /// Defaults applied to every new instance.
        /// </summary>
        [XmlAttribute]
        public string kodSystemowy { get; set; } = "VAT-ZT (5)";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza_ZT Value { get; set; }
    }

    /// <summary>
    /// Zero default equals the only member.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/07/29/eD/VATZT/")]
    public enum TKodFormularza_ZT
    {
        [XmlEnum("VAT-ZT")]
        VATZT,
    }
}
