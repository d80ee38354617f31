namespace eDeklaracje.TaxDeclarationForms.Nip8_3 {
using System.Xml.Serialization;
using ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId = eDeklaracje.TaxDeclarationForms.TKodKraju;
using TKodNaczUS = eDeklaracje.TaxDeclarationForms.TKodUS;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/", IsNullable=false)]
public class ZgloszenieNIP {
    
    private TNaglowek naglowekField;

    private ZgloszenieNIPPodmiot1 podmiot1Field;

    private ZgloszenieNIPKontakt kontaktField;

    private ZgloszenieNIPAdresMiejscaProwadzeniaDzialalnosci[] adresMiejscaProwadzeniaDzialalnosciField;

    private ZgloszenieNIPDokumentacjaRachunkowa dokumentacjaRachunkowaField;

    private ZgloszenieNIPRachunekDoZwrotuPodatku rachunekDoZwrotuPodatkuField;

    private ZgloszenieNIPRachunekZwiazanyZDzialalnoscia[] rachunekZwiazanyZDzialalnosciaField;

    private TRachunekBankowy rachunekDlaOPPField;

    private sbyte formaOrganizacyjnaField;

    private TIdentyfikatorOsobyNiefizycznej[] itemsField;

    private TPodmiotDowolnyBezAdresu1[] daneWspolnikowField;

    private ZgloszenieNIPDodatkoweInformacje dodatkoweInformacjeField;

    private decimal pouczenieField;

    /// <remarks/>
    public TNaglowek Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }

    /// <remarks/>
    public ZgloszenieNIPPodmiot1 Podmiot1 {
        get {
            return this.podmiot1Field;
        }
        set {
            this.podmiot1Field = value;
        }
    }

    /// <remarks/>
    public ZgloszenieNIPKontakt Kontakt {
        get {
            return this.kontaktField;
        }
        set {
            this.kontaktField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AdresMiejscaProwadzeniaDzialalnosci")]
    public ZgloszenieNIPAdresMiejscaProwadzeniaDzialalnosci[] AdresMiejscaProwadzeniaDzialalnosci {
        get {
            return this.adresMiejscaProwadzeniaDzialalnosciField;
        }
        set {
            this.adresMiejscaProwadzeniaDzialalnosciField = value;
        }
    }

    /// <remarks/>
    public ZgloszenieNIPDokumentacjaRachunkowa DokumentacjaRachunkowa {
        get {
            return this.dokumentacjaRachunkowaField;
        }
        set {
            this.dokumentacjaRachunkowaField = value;
        }
    }

    /// <remarks/>
    public ZgloszenieNIPRachunekDoZwrotuPodatku RachunekDoZwrotuPodatku {
        get {
            return this.rachunekDoZwrotuPodatkuField;
        }
        set {
            this.rachunekDoZwrotuPodatkuField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RachunekZwiazanyZDzialalnoscia")]
    public ZgloszenieNIPRachunekZwiazanyZDzialalnoscia[] RachunekZwiazanyZDzialalnoscia {
        get {
            return this.rachunekZwiazanyZDzialalnosciaField;
        }
        set {
            this.rachunekZwiazanyZDzialalnosciaField = value;
        }
    }

    /// <remarks/>
    public TRachunekBankowy RachunekDlaOPP {
        get {
            return this.rachunekDlaOPPField;
        }
        set {
            this.rachunekDlaOPPField = value;
        }
    }

    /// <remarks/>
    public sbyte FormaOrganizacyjna {
        get {
            return this.formaOrganizacyjnaField;
        }
        set {
            this.formaOrganizacyjnaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("JednostkaMacierzysta", typeof(ZgloszenieNIPJednostkaMacierzysta))]
    [System.Xml.Serialization.XmlElementAttribute("JednostkaWewnetrzna", typeof(TIdentyfikatorOsobyNiefizycznej))]
    public TIdentyfikatorOsobyNiefizycznej[] Items {
        get {
            return this.itemsField;
        }
        set {
            this.itemsField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("DaneWspolnikow")]
    public TPodmiotDowolnyBezAdresu1[] DaneWspolnikow {
        get {
            return this.daneWspolnikowField;
        }
        set {
            this.daneWspolnikowField = value;
        }
    }

    /// <remarks/>
    public ZgloszenieNIPDodatkoweInformacje DodatkoweInformacje {
        get {
            return this.dodatkoweInformacjeField;
        }
        set {
            this.dodatkoweInformacjeField = value;
        }
    }

    /// <remarks/>
    public decimal Pouczenie {
        get {
            return this.pouczenieField;
        }
        set {
            this.pouczenieField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class TNaglowek {
    
    private TNaglowekKodFormularza kodFormularzaField;

    private sbyte wariantFormularzaField;

    private sbyte celZlozeniaField;

    private System.DateTime dataField;

    private TKodNaczUS kodUrzeduField;

    private sbyte celField;

    /// <remarks/>
    public TNaglowekKodFormularza KodFormularza {
        get {
            return this.kodFormularzaField;
        }
        set {
            this.kodFormularzaField = value;
        }
    }

    /// <remarks/>
    public sbyte WariantFormularza {
        get {
            return this.wariantFormularzaField;
        }
        set {
            this.wariantFormularzaField = value;
        }
    }

    /// <remarks/>
    public sbyte CelZlozenia {
        get {
            return this.celZlozeniaField;
        }
        set {
            this.celZlozeniaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Data {
        get {
            return this.dataField;
        }
        set {
            this.dataField = value;
        }
    }

    /// <remarks/>
    public TKodNaczUS KodUrzedu {
        get {
            return this.kodUrzeduField;
        }
        set {
            this.kodUrzeduField = value;
        }
    }

    /// <remarks/>
    public sbyte Cel {
        get {
            return this.celField;
        }
        set {
            this.celField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class TNaglowekKodFormularza {
    
    private string kodSystemowyField;

    private string wersjaSchemyField;

    private TKodFormularza valueField;

    public TNaglowekKodFormularza() {
        this.kodSystemowyField = "NIP-8 (3)";
        this.wersjaSchemyField = "1-0E";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodSystemowy {
        get {
            return this.kodSystemowyField;
        }
        set {
            this.kodSystemowyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string wersjaSchemy {
        get {
            return this.wersjaSchemyField;
        }
        set {
            this.wersjaSchemyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public TKodFormularza Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class TRachunekBankowy {
    
    private string nrRachunkuBankowegoField;

    private ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId krajSiedzibyBankuField;

    private bool krajSiedzibyBankuFieldSpecified;

    private string kodSWIFTField;

    /// <remarks/>
    public string NrRachunkuBankowego {
        get {
            return this.nrRachunkuBankowegoField;
        }
        set {
            this.nrRachunkuBankowegoField = value;
        }
    }

    /// <remarks/>
    public ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId KrajSiedzibyBanku {
        get {
            return this.krajSiedzibyBankuField;
        }
        set {
            this.krajSiedzibyBankuField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool KrajSiedzibyBankuSpecified {
        get {
            return this.krajSiedzibyBankuFieldSpecified;
        }
        set {
            this.krajSiedzibyBankuFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string KodSWIFT {
        get {
            return this.kodSWIFTField;
        }
        set {
            this.kodSWIFTField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
public class TAdresZagraniczny {
    
    private ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId kodKrajuField;

    private string kodPocztowyField;

    private string miejscowoscField;

    private string ulicaField;

    private string nrDomuField;

    private string nrLokaluField;

    /// <remarks/>
    public ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId KodKraju {
        get {
            return this.kodKrajuField;
        }
        set {
            this.kodKrajuField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string KodPocztowy {
        get {
            return this.kodPocztowyField;
        }
        set {
            this.kodPocztowyField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Miejscowosc {
        get {
            return this.miejscowoscField;
        }
        set {
            this.miejscowoscField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Ulica {
        get {
            return this.ulicaField;
        }
        set {
            this.ulicaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string NrDomu {
        get {
            return this.nrDomuField;
        }
        set {
            this.nrDomuField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string NrLokalu {
        get {
            return this.nrLokaluField;
        }
        set {
            this.nrLokaluField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/")]
public class TAdresPolski1 {
    
    private ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId kodKrajuField;

    private string wojewodztwoField;

    private string powiatField;

    private string gminaField;

    private string ulicaField;

    private string nrDomuField;

    private string nrLokaluField;

    private string miejscowoscField;

    private string kodPocztowyField;

    public TAdresPolski1() {
        this.kodKrajuField = ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId.PL;
    }
    
    /// <remarks/>
    public ZgloszenieNIPPodmiot1NrIdWInnychKrajachKrajWydaniaNrId KodKraju {
        get {
            return this.kodKrajuField;
        }
        set {
            this.kodKrajuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Wojewodztwo {
        get {
            return this.wojewodztwoField;
        }
        set {
            this.wojewodztwoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Powiat {
        get {
            return this.powiatField;
        }
        set {
            this.powiatField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Gmina {
        get {
            return this.gminaField;
        }
        set {
            this.gminaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Ulica {
        get {
            return this.ulicaField;
        }
        set {
            this.ulicaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string NrDomu {
        get {
            return this.nrDomuField;
        }
        set {
            this.nrDomuField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string NrLokalu {
        get {
            return this.nrLokaluField;
        }
        set {
            this.nrLokaluField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string Miejscowosc {
        get {
            return this.miejscowoscField;
        }
        set {
            this.miejscowoscField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string KodPocztowy {
        get {
            return this.kodPocztowyField;
        }
        set {
            this.kodPocztowyField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class ZgloszenieNIPPodmiot1 {
    
    private ZgloszenieNIPPodmiot1OsobaNiefizyczna osobaNiefizycznaField;

    private ZgloszenieNIPPodmiot1NrIdWInnychKrajach[] nrIdWInnychKrajachField;

    private string rolaField;

    public ZgloszenieNIPPodmiot1() {
        this.rolaField = "Składający";
    }
    
    /// <remarks/>
    public ZgloszenieNIPPodmiot1OsobaNiefizyczna OsobaNiefizyczna {
        get {
            return this.osobaNiefizycznaField;
        }
        set {
            this.osobaNiefizycznaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("NrIdWInnychKrajach")]
    public ZgloszenieNIPPodmiot1NrIdWInnychKrajach[] NrIdWInnychKrajach {
        get {
            return this.nrIdWInnychKrajachField;
        }
        set {
            this.nrIdWInnychKrajachField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rola {
        get {
            return this.rolaField;
        }
        set {
            this.rolaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
public class ZgloszenieNIPPodmiot1OsobaNiefizyczna {
    
    private string nIPField;

    private string pelnaNazwaField;

    private string skroconaNazwaField;

    private string kRSField;

    private string rEGONField;

    /// <remarks/>
    public string NIP {
        get {
            return this.nIPField;
        }
        set {
            this.nIPField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PelnaNazwa {
        get {
            return this.pelnaNazwaField;
        }
        set {
            this.pelnaNazwaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string SkroconaNazwa {
        get {
            return this.skroconaNazwaField;
        }
        set {
            this.skroconaNazwaField = value;
        }
    }
    
    /// <remarks/>
    public string KRS {
        get {
            return this.kRSField;
        }
        set {
            this.kRSField = value;
        }
    }
    
    /// <remarks/>
    public string REGON {
        get {
            return this.rEGONField;
        }
        set {
            this.rEGONField = value;
        }
    }
}
}
