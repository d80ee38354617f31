/*
 * Subject identity records: a natural person with NIP, first name, surname and birth date, or an
 * entity with NIP, full name and REGON, both in this folder's type-definitions namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_7 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2 {

        public string NIP { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        /// <summary>
        /// Serialized as an XML date without a time part.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }
}
