namespace eDeklaracje.TaxDeclarationForms.Pit40_16 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class Deklaracja {

        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    public class TNaglowek {

        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        [XmlElement(DataType="gYear")]
        public string Rok { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekKodFormularza {

        [XmlAttribute]
        public string kodSystemowy { get; set; } = "PIT-40 (16)";

        [XmlAttribute]
        public string kodPodatku { get; set; } = "PIT";

        [XmlAttribute(DataType="token")]
        public string rodzajZobowiazania { get; set; } = "Z";

        [XmlAttribute]
        public string wersjaSchemy { get; set; } = "1-0E";

        [XmlText]
        public TKodFormularza Value { get; set; }
    }

    [Serializable]
    public enum TKodFormularza {

        [XmlEnum("PIT-40")]
        PIT40,
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TNaglowekCelZlozenia {

        [XmlText]
        public sbyte Value { get; set; }
    }

    [Serializable]
    public class TPodmiotDowolny : TPodmiotDowolnyBezAdresu {

        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TPodmiotDowolnyAdresZamieszkaniaSiedziby {

        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaPodmiot1 : TPodmiotDowolny {
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaPodmiot2 {

        public TIdentyfikatorOsobyFizycznej OsobaFizyczna { get; set; }

        public TOsobaFizycznaAdresZamieszkania AdresZamieszkania { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class TOsobaFizycznaAdresZamieszkania {

        [XmlElement("AdresPol", typeof(TAdresPolski))]
        [XmlElement("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item { get; set; }
    }

    [Serializable]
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
    public class TAdresZagraniczny {

        public TKodKraju KodKraju { get; set; }

        public string KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Ulica { get; set; }

        public string NrDomu { get; set; }

        public string NrLokalu { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class PozycjeSzczegolowe {

        public sbyte P_34 { get; set; }

        [XmlIgnore]
        public bool P_34Specified { get; set; }

        public sbyte P_35 { get; set; }

        [XmlIgnore]
        public bool P_35Specified { get; set; }

        public sbyte P_36 { get; set; }

        [XmlIgnore]
        public bool P_36Specified { get; set; }

        public decimal P_37 { get; set; }

        [XmlIgnore]
        public bool P_37Specified { get; set; }

        public decimal P_38 { get; set; }

        [XmlIgnore]
        public bool P_38Specified { get; set; }

        public decimal P_39 { get; set; }

        [XmlIgnore]
        public bool P_39Specified { get; set; }

        public decimal P_40 { get; set; }

        [XmlIgnore]
        public bool P_40Specified { get; set; }

        public decimal P_41 { get; set; }

        [XmlIgnore]
        public bool P_41Specified { get; set; }

        public decimal P_42 { get; set; }

        [XmlIgnore]
        public bool P_42Specified { get; set; }

        public decimal P_43 { get; set; }

        [XmlIgnore]
        public bool P_43Specified { get; set; }

        public decimal P_44 { get; set; }

        [XmlIgnore]
        public bool P_44Specified { get; set; }

        public decimal P_45 { get; set; }

        [XmlIgnore]
        public bool P_45Specified { get; set; }

        public decimal P_46 { get; set; }

        [XmlIgnore]
        public bool P_46Specified { get; set; }

        public decimal P_47 { get; set; }

        [XmlIgnore]
        public bool P_47Specified { get; set; }

        public decimal P_48 { get; set; }

        [XmlIgnore]
        public bool P_48Specified { get; set; }

        public decimal P_49 { get; set; }

        [XmlIgnore]
        public bool P_49Specified { get; set; }

        public decimal P_50 { get; set; }

        [XmlIgnore]
        public bool P_50Specified { get; set; }

        public decimal P_51 { get; set; }

        [XmlIgnore]
        public bool P_51Specified { get; set; }

        public decimal P_52 { get; set; }

        [XmlIgnore]
        public bool P_52Specified { get; set; }

        public decimal P_53 { get; set; }

        [XmlIgnore]
        public bool P_53Specified { get; set; }

        public decimal P_54 { get; set; }

        [XmlIgnore]
        public bool P_54Specified { get; set; }

        public decimal P_55 { get; set; }

        [XmlIgnore]
        public bool P_55Specified { get; set; }

        public decimal P_56 { get; set; }

        [XmlIgnore]
        public bool P_56Specified { get; set; }

        public decimal P_57 { get; set; }

        [XmlIgnore]
        public bool P_57Specified { get; set; }

        public decimal P_58 { get; set; }

        [XmlIgnore]
        public bool P_58Specified { get; set; }

        public decimal P_59 { get; set; }

        [XmlIgnore]
        public bool P_59Specified { get; set; }

        public decimal P_60 { get; set; }

        [XmlIgnore]
        public bool P_60Specified { get; set; }

        public decimal P_61 { get; set; }

        [XmlIgnore]
        public bool P_61Specified { get; set; }

        public decimal P_62 { get; set; }

        [XmlIgnore]
        public bool P_62Specified { get; set; }

        public decimal P_63 { get; set; }

        [XmlIgnore]
        public bool P_63Specified { get; set; }

        public decimal P_64 { get; set; }

        public decimal P_65 { get; set; }

        [XmlIgnore]
        public bool P_65Specified { get; set; }

        public decimal P_66 { get; set; }

        public decimal P_67 { get; set; }

        public decimal P_68 { get; set; }

        [XmlIgnore]
        public bool P_68Specified { get; set; }

        public decimal P_69 { get; set; }

        [XmlIgnore]
        public bool P_69Specified { get; set; }

        public decimal P_70 { get; set; }

        [XmlIgnore]
        public bool P_70Specified { get; set; }

        public string P_71 { get; set; }

        public decimal P_72 { get; set; }

        [XmlIgnore]
        public bool P_72Specified { get; set; }

        public decimal P_73 { get; set; }

        public decimal P_74 { get; set; }

        public decimal P_75 { get; set; }

        [XmlIgnore]
        public bool P_75Specified { get; set; }

        public decimal P_76 { get; set; }

        public decimal P_77 { get; set; }

        [XmlIgnore]
        public bool P_77Specified { get; set; }

        public decimal P_78 { get; set; }

        [XmlIgnore]
        public bool P_78Specified { get; set; }

        public decimal P_79 { get; set; }

        [XmlIgnore]
        public bool P_79Specified { get; set; }

        public string P_80 { get; set; }

        public decimal P_81 { get; set; }

        [XmlIgnore]
        public bool P_81Specified { get; set; }

        public decimal P_82 { get; set; }


        [XmlElement("P_83", typeof(decimal))]
        [XmlElement("P_84", typeof(decimal))]
        [XmlChoiceIdentifier("ItemElementName")]
        public decimal Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType ItemElementName { get; set; }
    }

    [Serializable]
    [XmlType(IncludeInSchema=false)]
    public enum ItemChoiceType {

        P_83,

        P_84,
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class DeklaracjaZalaczniki {

        [XmlElement("Zalacznik_ORD-ZU")]
        public Zalacznik_ORDZU Zalacznik_ORDZU { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {

        public Zalacznik_ORDZUPozycjeSzczegoloweP_13 P_13 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType=true)]
    public class Zalacznik_ORDZUPozycjeSzczegoloweP_13 {

        [XmlText]
        public string Value { get; set; }
    }
}
