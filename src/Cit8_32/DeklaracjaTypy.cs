/*
 * Maps the CIT-8 declaration to XML for XmlSerializer. Deklaracja is the root, and its header,
 * filer, detail and attachment properties become child elements whose types set their own element
 * and attribute layout. A caller builds a Deklaracja graph and serializes it. On deserialization
 * each parameterless constructor runs first, so form-code defaults set there remain whenever the
 * incoming XML omits those attributes. Two-way choices appear either as an object property with
 * one XmlElement per allowed type or as small enums that pair element names.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_32 {
    using System;
    using System.Xml.Serialization;

    // Declaration classes written from the DeclarationConstructor's callers, in the style of the generated classes beside them.

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/", IsNullable=false)]
    public partial class Deklaracja {
        /// <summary>
        /// Reference-typed properties left null produce no element at all. No Order is given, so
        /// child element order follows the order in which reflection returns these properties.
        /// </summary>
        public TNaglowek Naglowek { get; set; }
        public DeklaracjaPodmiot1 Podmiot1 { get; set; }
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        /// <summary>
        /// A non-nullable decimal, so it reads 0 until assigned rather than null.
        /// </summary>
        public decimal Pouczenia { get; set; }
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public partial class TNaglowek {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        /// <summary>
        /// sbyte limits the variant to -128..127; a larger number in incoming XML fails to parse.
        /// </summary>
        public sbyte WariantFormularza { get; set; }
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
        public TNaglowekOkresOd OkresOd { get; set; }
        public TNaglowekOkresDo OkresDo { get; set; }
        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public partial class TNaglowekKodFormularza {
        /// <summary>
        /// Deserialization calls this constructor before reading attributes, so any of these four
        /// attributes missing from the input keeps the value set here. A fresh instance is complete
        /// without further assignment, because Value's only enum member is also its default.
        /// </summary>
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "CIT-8 (32)";
            this.kodPodatku = "CIT";
            this.rodzajZobowiazania = "Z";
            this.wersjaSchemy = "3-0E";
        }
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        [XmlAttribute]
        public string kodPodatku { get; set; }
        [XmlAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; }
        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        /// <summary>
        /// Written as element text, so the form code sits between the tags while the four
        /// properties above become attributes of the same element.
        /// </summary>
        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public enum TKodFormularza {
        /// <summary>
        /// XmlEnum maps the member to the text CIT-8, which a C# identifier cannot spell because of
        /// the hyphen. Reading any other text fails.
        /// </summary>
        [XmlEnum("CIT-8")]
        CIT8,
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public partial class TNaglowekCelZlozenia {
        /// <summary>
        /// The purpose code is the element's whole content, written as the sbyte's plain text.
        /// </summary>
        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public partial class TNaglowekOkresOd {
        /// <summary>
        /// The date DataType writes only the calendar part of the DateTime. Any time of day is
        /// dropped, and reading back yields midnight.
        /// </summary>
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public partial class TNaglowekOkresDo {
        [XmlText(DataType="date")]
        public DateTime Value { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public partial class DeklaracjaPodmiot1 {
        public TIdentyfikatorOsobyNiefizycznej1 OsobaNiefizyczna { get; set; }
        public TOsobaNiefizyczna2AdresSiedziby AdresSiedziby { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public partial class TOsobaNiefizyczna2AdresSiedziby {
        /// <summary>
        /// The runtime type of Item picks the element name: a TAdresPolski1 is written as AdresPol,
        /// a TAdresZagraniczny as AdresZagr, and any other type makes serialization throw. On
        /// reading, the element name selects the class.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski1))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyNiefizycznej1 {
        public string NIP { get; set; }
        [XmlElement(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public partial class TAdresPolski1 {
        /// <summary>
        /// A new domestic address starts with the PL country code, and deserialization keeps it
        /// when KodKraju is absent from the input.
        /// </summary>
        public TAdresPolski1() {
            this.KodKraju = TKodKraju.PL;
        }
        public TKodKraju KodKraju { get; set; }
        [XmlElement(DataType="token")]
        public string Wojewodztwo { get; set; }
        [XmlElement(DataType="token")]
        public string Powiat { get; set; }
        [XmlElement(DataType="token")]
        public string Gmina { get; set; }
        [XmlElement(DataType="token")]
        public string Ulica { get; set; }
        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }
        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }
        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }
        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public partial class TAdresZagraniczny {
        public TKodKraju KodKraju { get; set; }
        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }
        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }
        [XmlElement(DataType="token")]
        public string Ulica { get; set; }
        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }
        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }
    }

    /// <summary>
    /// IncludeInSchema=false keeps these paired-name enums out of exported schemas. Each member is
    /// spelled exactly like an element name, which a choice identifier needs in order to match an
    /// Item to its element.
    /// </summary>
    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public enum ItemChoiceType {
        P_28,
        P_29,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public enum Item1ChoiceType {
        P_30,
        P_31,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public enum Item2ChoiceType {
        P_78,
        P_80,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public enum Item3ChoiceType {
        P_79,
        P_81,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public enum Item4ChoiceType {
        P_90,
        P_92,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public enum Item5ChoiceType {
        P_91,
        P_93,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public enum Item6ChoiceType {
        P_246,
        P_247,
    }

    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/wzor/2023/05/10/12464/")]
    public enum Item7ChoiceType {
        P_259,
        P_260,
    }

    /// <summary>
    /// Unlike the enums above, this one sits in the SSE-R attachment's namespace rather than the
    /// declaration's.
    /// </summary>
    [Serializable]
    [XmlType(IncludeInSchema=false, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSER/")]
    public enum ItemChoiceType1 {
        P_45,
        P_46,
    }
}
