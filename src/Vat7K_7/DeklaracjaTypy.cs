/*
 * Maps the declaration's classes to XML for XmlSerializer. Each XmlType, XmlElement and XmlEnum
 * attribute fixes the element name, namespace or text that the serializer writes and reads, so the
 * C# names only need to be valid identifiers. Properties typed object carry an XML choice, and the
 * element written is picked from the runtime type of the value. One-member enums pin single fixed
 * texts, such as the form code. The ORD-ZU attachment is reached through DeklaracjaZalaczniki, and
 * its XmlRoot also lets it be serialized on its own under the same name.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_7 {
    using System;
    using System.Xml.Serialization;

    // The classes of the declaration that DeclarationConstructor fills and that the classes beside
    // them name, written from their callers: form elements in the form namespace, the taxpayer in
    // the DefinicjeTypy namespace of the identity and address classes beside them, the ORD-ZU
    // attachment in the namespace of its header beside them.

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TPodmiotDowolny {

        private object itemField;

        private TPodmiotDowolnyAdresZamieszkaniaSiedziby adresZamieszkaniaSiedzibyField;

        /// <summary>
        /// A choice between two elements. XmlSerializer writes OsobaFizyczna when Item holds a
        /// TIdentyfikatorOsobyFizycznej and OsobaNiefizyczna for a TIdentyfikatorOsobyNiefizycznej,
        /// and on reading it sets Item to the matching type. A value of any other type cannot be
        /// serialized, and null writes neither element.
        /// </summary>
        [XmlElement("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej))]
        [XmlElement("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }

        /// <summary>
        /// A null address leaves the AdresZamieszkaniaSiedziby element out of the output.
        /// </summary>
        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby {
            get { return this.adresZamieszkaniaSiedzibyField; }
            set { this.adresZamieszkaniaSiedzibyField = value; }
        }
    }

    /// <summary>
    /// Declared anonymous, so this wrapper gets no named schema type of its own. Its Item picks
    /// AdresPol or AdresZagr from the runtime type of the address object, the same way as the
    /// taxpayer choice above.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyAdresZamieszkaniaSiedziby {

        private object itemField;

        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item {
            get { return this.itemField; }
            set { this.itemField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej {

        private string nIPField;

        private string pelnaNazwaField;

        private string rEGONField;

        public string NIP {
            get { return this.nIPField; }
            set { this.nIPField = value; }
        }

        /// <summary>
        /// DataType token maps the full name to xs:token rather than xs:string for the serializer.
        /// </summary>
        [XmlElement(DataType = "token")]
        public string PelnaNazwa {
            get { return this.pelnaNazwaField; }
            set { this.pelnaNazwaField = value; }
        }

        public string REGON {
            get { return this.rEGONField; }
            set { this.rEGONField = value; }
        }
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2013/01/17/1084/")]
    public enum TKodFormularza {

        /// <summary>
        /// C# names cannot hold a hyphen, so XmlEnum maps the member VAT7K to and from the text
        /// VAT-7K. Because the enum has this single member, reading any other form code fails.
        /// </summary>
        [XmlEnum("VAT-7K")]
        VAT7K,
    }

    /// <summary>
    /// The attachment code enums follow the same pattern: one member standing for exactly one
    /// hyphenated code, each in its own attachment namespace.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public enum TKodFormularza_ZD {

        [XmlEnum("VAT-ZD")]
        VATZD,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public enum TKodFormularza_ZT {

        [XmlEnum("VAT-ZT")]
        VATZT,
    }

    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    public enum TKodFormularza_ZZ {

        [XmlEnum("VAT-ZZ")]
        VATZZ,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/01/17/1084/")]
    public enum DeklaracjaPouczenie {

        /// <summary>
        /// The only member carries the whole fixed notice as its XML text. Serializing Item1 writes
        /// that exact text, and deserializing accepts nothing else, so changing even one character
        /// changes what is written and what can be read.
        /// </summary>
        [XmlEnum("W przypadku niewpłacenia w obowiązującym terminie kwoty z poz. 58 lub wpłacenia jej w " +
            "niepełnej wysokości, niniejsza deklaracja stanowi podstawę do wystawienia tytułu" +
            " wykonawczego zgodnie z przepisami ustawy z dnia 17 czerwca 1966 r. o postępowani" +
            "u egzekucyjnym w administracji.")]
        Item1,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/01/17/1084/")]
    public enum DeklaracjaOswiadczenie {

        /// <summary>
        /// Same one-text pattern for the statement element: Item1 is written as this exact
        /// sentence.
        /// </summary>
        [XmlEnum("Za podanie nieprawdy lub zatajenie prawdy i przez to narażenie podatku na uszczuple" +
            "nie grozi odpowiedzialność przewidziana w Kodeksie karnym skarbowym.")]
        Item1,
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/01/17/1084/")]
    public class DeklaracjaZalaczniki {

        private Zalacznik_ORDZU zalacznik_ORDZUField;

        /// <summary>
        /// The element name and namespace come from this attribute, because the property name
        /// cannot contain the hyphen and the attachment sits outside the form namespace.
        /// </summary>
        [XmlElement("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get { return this.zalacznik_ORDZUField; }
            set { this.zalacznik_ORDZUField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/", IsNullable = false)]
    public class Zalacznik_ORDZU {

        private TNaglowek_ORDZU naglowekField;

        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_ORDZU Naglowek {
            get { return this.naglowekField; }
            set { this.naglowekField = value; }
        }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe {
            get { return this.pozycjeSzczegoloweField; }
            set { this.pozycjeSzczegoloweField = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        private Zalacznik_ORDZUPozycjeSzczegoloweP_13 p_13Field;

        /// <summary>
        /// P_13 has its own class so its content can be held in an XmlText property.
        /// </summary>
        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 {
            get { return this.p_13Field; }
            set { this.p_13Field = value; }
        }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        private string valueField;

        /// <summary>
        /// XmlText makes Value the text content of the P_13 element rather than a child element.
        /// </summary>
        [XmlText]
        public string Value {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

}
