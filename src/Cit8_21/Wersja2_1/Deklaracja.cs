/*
 * Serialization classes for the older CIT-8 layout: a root Deklaracja holding header, subject,
 * positions, instruction and attachments. The root is declared with an empty namespace and no type
 * here names one. VersionSelector relies on this when it finds /Deklaracja/Naglowek/KodFormularza
 * without a namespace and picks version 1. The subject pairs an identifier with a seat address
 * that is either Polish or foreign.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja2_1 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaPouczenie Pouczenie { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaPodmiot1 {

        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }

        public TOsobaNiefizycznaAdresSiedziby AdresSiedziby { get; set; }
    }

    [Serializable]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        /// <summary>
        /// normalizedString only marks the schema type, and the property is still an ordinary
        /// string.
        /// </summary>
        [XmlElement(DataType="normalizedString")]
        public string PelnaNazwa { get; set; }

        public string REGON { get; set; }
    }

    [Serializable]
    public class TOsobaNiefizycznaAdresSiedziby {

        /// <summary>
        /// The element name picks the type: AdresPol reads into TAdresPolski and AdresZagr into
        /// TAdresZagraniczny. When writing, Item must hold one of these two types or the serializer
        /// throws.
        /// </summary>
        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    public class TAdresPolski {

        /// <summary>
        /// Presets KodKraju to PL, so a Polish address built in code carries the country without
        /// the caller setting it.
        /// </summary>
        public TAdresPolski() {
            this.KodKraju = TKodKraju.PL;
        }

        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Wojewodztwo { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Powiat { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Gmina { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Ulica { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string NrDomu { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string NrLokalu { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Poczta { get; set; }
    }

    [Serializable]
    public class TAdresZagraniczny {

        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Ulica { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string NrDomu { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string NrLokalu { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType="normalizedString")]
        public string KodPocztowy { get; set; }
    }
}
