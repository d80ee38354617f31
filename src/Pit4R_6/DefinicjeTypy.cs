/*
 * Holds the two subject identity shapes the declaration can carry: a natural person with NIP,
 * first name, surname and birth date, or an entity with NIP, full name and REGON, both in the
 * type-definitions namespace.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_6 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej {

        public string NIP { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        /// <summary>
        /// DataType date keeps only the calendar day in the XML.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }
}
