namespace eDeklaracje.TaxDeclarationForms.Nip8_3 {
using System.Xml.Serialization;
using ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId = eDeklaracje.TaxDeclarationForms.TKodKraju;

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public enum TKodFormularza {

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("NIP-8")]
    NIP8,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
public enum TWyborT {

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("1")]
    Item1,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public enum PodklasyPKD_Type {

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("01.11.Z")]
    Item0111Z,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("62.01.Z")]
    Item6201Z,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("69.20.Z")]
    Item6920Z,
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
public class TIdentyfikatorOsobyNiefizycznej {

    /// <remarks/>
    public string NIP { get; set; }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PelnaNazwa { get; set; }

    /// <remarks/>
    public string REGON { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class ZgloszenieNIPJednostkaMacierzysta : TIdentyfikatorOsobyNiefizycznej {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
public class TPodmiotDowolnyBezAdresu1 {

    /// <remarks/>
    public TIdentyfikatorOsobyNiefizycznej OsobaNiefizyczna { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class ZgloszenieNIPPodmiot1NrIdWInnychKrajach {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string NrId { get; set; }

    /// <remarks/>
    public ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId KrajWydaniaNrId { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class ZgloszenieNIPKontaktAdresKorespondencyjny : TAdresPolski1 {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class ZgloszenieNIPAdresMiejscaProwadzeniaDzialalnosciAdresMiejscaWykDzialaln : TAdresPolski1 {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class ZgloszenieNIPDokumentacjaRachunkowa {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PelnaNazwa { get; set; }

    /// <remarks/>
    public TAdresPolski1 AdresPol { get; set; }
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class ZgloszenieNIPRachunekDoZwrotuPodatku : TRachunekBankowy {
}

/// <remarks/>
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class ZgloszenieNIPDodatkoweInformacjePrzewazajacyRodzajDzialalnosci {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Opis { get; set; }
}
}
