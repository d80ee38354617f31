/*
 * Defines XML-serializable shapes for a taxpayer's identity, either an individual or an entity,
 * and for a Polish or foreign address, all in the empty XML namespace.
 * TPodmiotDowolnyAdresZamieszkaniaSiedziby wraps one of the two address classes, and the element
 * written for it depends on which object is actually stored.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_3.Wersja1 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="")]
    public class TIdentyfikatorOsobyFizycznej {

        public string NIP { get; set; }

        public string ImiePierwsze { get; set; }

        public string Nazwisko { get; set; }

        /// <summary>
        /// The date data type writes only the calendar part in xs:date form, so any time of day
        /// held in the value is dropped.
        /// </summary>
        [XmlElement(DataType="date")]
        public DateTime DataUrodzenia { get; set; }

        public string PESEL { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="")]
    public class TPodmiotDowolnyAdresZamieszkaniaSiedziby {

        /// <summary>
        /// XmlSerializer writes AdresPol or AdresZagr according to the runtime type of Item. An
        /// object of any other type makes serialization fail, and a null Item writes no address
        /// element.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="")]
    public class TAdresPolski {

        public string Wojewodztwo { get; set; }

        public string Powiat { get; set; }

        public string Gmina { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }

        public string Miejscowosc { get; set; }

        public string KodPocztowy { get; set; }

        public string Poczta { get; set; }
    }

    [Serializable]
    [XmlType(Namespace="")]
    public class TAdresZagraniczny {

        public TKodKraju KodKraju { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }
    }
}
