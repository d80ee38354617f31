/*
 * Defines the XML-serializable root and header shapes of the declaration, all in one XML namespace
 * so XmlSerializer writes every element in it. Deklaracja holds a header, a subject block and the
 * detailed positions. The header's form-code element carries fixed attribute values from property
 * initializers, with an enum as its text content.
 */
namespace eDeklaracje.TaxDeclarationForms.TprC_6 {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        /// <summary>
        /// These sbyte properties are value types, so XmlSerializer always writes them; an unset
        /// one still appears as 0.
        /// </summary>
        public sbyte WariantFormularza { get; set; }

        public sbyte CelZlozenia { get; set; }

        /// <summary>
        /// DataType date makes XmlSerializer write only the calendar date and drop the time part of
        /// the DateTime.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OkresOd { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OkresDo { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class TNaglowekKodFormularza {

        /// <summary>
        /// These four attributes start from their initializers, so a new instance serializes with
        /// them unless a caller overwrites them. Deserialization replaces them with whatever the
        /// XML holds.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; } = "TPR-C (6)";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku { get; set; } = "CIT";

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; } = "Z";

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; } = "1-0E";

        /// <summary>
        /// XmlText writes the enum's mapped string as the element's content, beside the attributes
        /// above. The enum's default member maps to TPR-C.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TKodFormularza {

        [System.Xml.Serialization.XmlEnumAttribute("TPR-C")]
        TPRC,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class DeklaracjaPodmiot1 {

        public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }

        /// <summary>
        /// This text comes from the initializer and is written whenever a subject block is
        /// serialized without overriding it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola { get; set; } = "Podmiot, którego dotyczy informacja o cenach transferowych";
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        public string NIP { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PelnaNazwa { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// XmlElement on the array writes each item as its own repeated Transakcja element directly
        /// under this one, with no wrapping list element. A null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Transakcja")]
        public DeklaracjaPozycjeSzczegoloweTransakcja[] Transakcja { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class TStopaBazowa {

        public string InnaSB { get; set; }

        public string Okres { get; set; }
    }
}
