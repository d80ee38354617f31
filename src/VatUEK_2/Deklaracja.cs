/*
 * XmlSerializer maps these classes to and from a VAT-UEK (2) declaration. The root holds a header
 * and one subject. The header carries the form code with preset attributes, the variant, year, a
 * quarter-or-month number and purpose. The subject holds one identifier, for a natural or a
 * non-natural person, and one address, Polish or foreign. Each one-of slot takes its element name
 * from the runtime type of its object, except the quarter-or-month number, whose name comes from a
 * separate enum the caller sets beside the value.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.VatUEK_2
{
    // The VAT-UEK (2) classes, written from DeclarationConstructor's use of them. The form's own
    // XML namespace is not known here: both namespaces below are borrowed from the nearest edition
    // that has classes, VatUEK_3 (VatUEK_3_Schema.cs).

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/", IsNullable = false)]
    public class Deklaracja
    {
        /// <summary>
        /// A null header or subject is left out of the written XML rather than written as an empty
        /// element.
        /// </summary>
        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// Value-type members such as this one and CelZlozenia are always written; left unset they
        /// come out as 0.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        /// <summary>
        /// Held as text, so the caller supplies the year itself, e.g. "2013".
        /// </summary>
        [XmlElement(DataType = "gYear")]
        public string Rok { get; set; }

        /// <summary>
        /// Both choices are sbyte, so the runtime type cannot pick the element name and
        /// ItemElementName does. With Item = 3 and ItemElementName = Miesiac the output is
        /// &lt;Miesiac&gt;3&lt;/Miesiac&gt;.
        /// </summary>
        [XmlElement("Kwartal", typeof(sbyte))]
        [XmlElement("Miesiac", typeof(sbyte))]
        [XmlChoiceIdentifier("ItemElementName")]
        public sbyte Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }

        public sbyte CelZlozenia { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    /// <summary>
    /// Member names must match the element names on TNaglowek.Item exactly; IncludeInSchema = false
    /// keeps the enum out of generated schemas.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        Kwartal,
        Miesiac,
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    public class TNaglowekKodFormularza
    {
        /// <summary>
        /// Every newly built header gets these values; deserialization replaces them with any
        /// attribute values it reads.
        /// </summary>
        public TNaglowekKodFormularza()
        {
            this.kodSystemowy = "VATUEK (2)";
            this.wersjaSchemy = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        /// <summary>
        /// Written as the element's text under its XmlEnum name, so VATUEK becomes "VAT-UEK".
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    public enum TKodFormularza
    {
        [XmlEnum("VAT-UEK")]
        VATUEK,
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    public class DeklaracjaPodmiot1 : TPodmiotDowolny
    {
        public DeklaracjaPodmiot1()
        {
            // Preset attribute value, written unless the caller replaces it.
            this.rola = "Podatnik";
        }

        [XmlAttribute]
        public string rola { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TPodmiotDowolny
    {
        /// <summary>
        /// The element name follows the runtime type: a TIdentyfikatorOsobyFizycznej is written as
        /// OsobaFizyczna, a TIdentyfikatorOsobyNiefizycznej as OsobaNiefizyczna, and any other type
        /// makes serialization fail.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item { get; set; }

        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej
    {
        public string NIP { get; set; }

        [XmlElement(DataType = "token")]
        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej
    {
        public string NIP { get; set; }

        [XmlElement(DataType = "token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType = "token")]
        public string Nazwisko { get; set; }

        /// <summary>
        /// Written as a date without a time part; left unset it is DateTime.MinValue, written as
        /// 0001-01-01.
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime DataUrodzenia { get; set; }

        public string PESEL { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyAdresZamieszkaniaSiedziby
    {
        /// <summary>
        /// Same runtime-type choice: a TAdresPolski is written as AdresPol, a TAdresZagraniczny as
        /// AdresZagr.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TAdresPolski
    {
        public TAdresPolski()
        {
            // Only the Polish address presets its country code; TAdresZagraniczny keeps the enum's
            // zero value until the caller sets one.
            this.KodKraju = TKodKraju.PL;
        }

        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType = "token")]
        public string Wojewodztwo { get; set; }

        [XmlElement(DataType = "token")]
        public string Powiat { get; set; }

        [XmlElement(DataType = "token")]
        public string Gmina { get; set; }

        [XmlElement(DataType = "token")]
        public string Ulica { get; set; }

        [XmlElement(DataType = "token")]
        public string NrDomu { get; set; }

        [XmlElement(DataType = "token")]
        public string NrLokalu { get; set; }

        [XmlElement(DataType = "token")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType = "token")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType = "token")]
        public string Poczta { get; set; }
    }

    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny
    {
        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType = "token")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType = "token")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType = "token")]
        public string Ulica { get; set; }

        [XmlElement(DataType = "token")]
        public string NrDomu { get; set; }

        [XmlElement(DataType = "token")]
        public string NrLokalu { get; set; }
    }
}
