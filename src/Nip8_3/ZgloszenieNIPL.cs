namespace eDeklaracje.TaxDeclarationForms.Nip8_3 {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
    public partial class ZgloszenieNIPKontakt {
        
        private sbyte zgodaNaUdostepnienieField;
        
        private bool zgodaNaUdostepnienieFieldSpecified;
        
        private string telefonField;
        
        private string faksField;
        
        private string emailField;
        
        private object itemField;
        
        private ZgloszenieNIPKontaktAdresKorespondencyjny adresKorespondencyjnyField;

        public sbyte ZgodaNaUdostepnienie {
            get {
                return this.zgodaNaUdostepnienieField;
            }
            set {
                this.zgodaNaUdostepnienieField = value;
            }
        }

        [XmlIgnore()]
        public bool ZgodaNaUdostepnienieSpecified {
            get {
                return this.zgodaNaUdostepnienieFieldSpecified;
            }
            set {
                this.zgodaNaUdostepnienieFieldSpecified = value;
            }
        }

        [XmlElement(DataType="token")]
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }

        [XmlElement(DataType="token")]
        public string Faks {
            get {
                return this.faksField;
            }
            set {
                this.faksField = value;
            }
        }

        [XmlElement(DataType="token")]
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }

        [XmlElement("AdresElektroniczny", typeof(string), DataType="token")]
        [XmlElement("RezygnacjaZAdresuElektronicznego", typeof(TWyborT))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public ZgloszenieNIPKontaktAdresKorespondencyjny AdresKorespondencyjny {
            get {
                return this.adresKorespondencyjnyField;
            }
            set {
                this.adresKorespondencyjnyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
    public partial class ZgloszenieNIPAdresMiejscaProwadzeniaDzialalnosci {
        private sbyte powodZgloszeniaAdresuField;

        private object itemField;

        private string rodzajAdresuField;

        public ZgloszenieNIPAdresMiejscaProwadzeniaDzialalnosci() {
            this.rodzajAdresuField = "DAD";
        }
        
        public sbyte PowodZgloszeniaAdresu {
            get {
                return this.powodZgloszeniaAdresuField;
            }
            set {
                this.powodZgloszeniaAdresuField = value;
            }
        }
        
        [XmlElement("AdresMiejscaWykDzialaln", typeof(ZgloszenieNIPAdresMiejscaProwadzeniaDzialalnosciAdresMiejscaWykDzialaln))]
        [XmlElement("OkreslenieOpisoweAdresuNietypowego", typeof(string), DataType="token")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttribute()]
        public string rodzajAdresu {
            get {
                return this.rodzajAdresuField;
            }
            set {
                this.rodzajAdresuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
    public partial class ZgloszenieNIPRachunekZwiazanyZDzialalnoscia : TRachunekBankowy {
        
        private TWyborT likwidacjaField;
        
        private bool likwidacjaFieldSpecified;
        
        private string typRachunkuField;
        
        public ZgloszenieNIPRachunekZwiazanyZDzialalnoscia() {
            this.typRachunkuField = "G";
        }

        public TWyborT Likwidacja {
            get {
                return this.likwidacjaField;
            }
            set {
                this.likwidacjaField = value;
            }
        }

        [XmlIgnore()]
        public bool LikwidacjaSpecified {
            get {
                return this.likwidacjaFieldSpecified;
            }
            set {
                this.likwidacjaFieldSpecified = value;
            }
        }

        [XmlAttribute()]
        public string typRachunku {
            get {
                return this.typRachunkuField;
            }
            set {
                this.typRachunkuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
    public partial class ZgloszenieNIPDodatkoweInformacje {
        private object itemField;

        private ZgloszenieNIPDodatkoweInformacjePrzewazajacyRodzajDzialalnosci przewazajacyRodzajDzialalnosciField;

        private PodklasyPKD_Type kodPKDField;

        private bool kodPKDFieldSpecified;

        private ZgloszenieNIPDodatkoweInformacjeStatusSzczegolny statusSzczegolnyField;

        private ZgloszenieNIPDodatkoweInformacjeProcentowyUdzialWlasnosci procentowyUdzialWlasnosciField;

        private decimal gospodarstwoRolneField;

        private bool gospodarstwoRolneFieldSpecified;

        private decimal uzytkiRolneField;

        private bool uzytkiRolneFieldSpecified;

        private string liczbaPracujacychField;

        private string adresStronyInternetowejField;

        [XmlElement("BrakObowiazkuOplacaniaSkladek", typeof(sbyte))]
        [XmlElement("ObowiazekOplacaniaSkladek", typeof(ZgloszenieNIPDodatkoweInformacjeObowiazekOplacaniaSkladek))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public ZgloszenieNIPDodatkoweInformacjePrzewazajacyRodzajDzialalnosci PrzewazajacyRodzajDzialalnosci {
            get {
                return this.przewazajacyRodzajDzialalnosciField;
            }
            set {
                this.przewazajacyRodzajDzialalnosciField = value;
            }
        }

        public PodklasyPKD_Type KodPKD {
            get {
                return this.kodPKDField;
            }
            set {
                this.kodPKDField = value;
            }
        }

        [XmlIgnore()]
        public bool KodPKDSpecified {
            get {
                return this.kodPKDFieldSpecified;
            }
            set {
                this.kodPKDFieldSpecified = value;
            }
        }

        public ZgloszenieNIPDodatkoweInformacjeStatusSzczegolny StatusSzczegolny {
            get {
                return this.statusSzczegolnyField;
            }
            set {
                this.statusSzczegolnyField = value;
            }
        }
        
        public ZgloszenieNIPDodatkoweInformacjeProcentowyUdzialWlasnosci ProcentowyUdzialWlasnosci {
            get {
                return this.procentowyUdzialWlasnosciField;
            }
            set {
                this.procentowyUdzialWlasnosciField = value;
            }
        }

        public decimal GospodarstwoRolne {
            get {
                return this.gospodarstwoRolneField;
            }
            set {
                this.gospodarstwoRolneField = value;
            }
        }

        [XmlIgnore()]
        public bool GospodarstwoRolneSpecified {
            get {
                return this.gospodarstwoRolneFieldSpecified;
            }
            set {
                this.gospodarstwoRolneFieldSpecified = value;
            }
        }

        public decimal UzytkiRolne {
            get {
                return this.uzytkiRolneField;
            }
            set {
                this.uzytkiRolneField = value;
            }
        }

        [XmlIgnore()]
        public bool UzytkiRolneSpecified {
            get {
                return this.uzytkiRolneFieldSpecified;
            }
            set {
                this.uzytkiRolneFieldSpecified = value;
            }
        }

        [XmlElement(DataType="integer")]
        public string LiczbaPracujacych {
            get {
                return this.liczbaPracujacychField;
            }
            set {
                this.liczbaPracujacychField = value;
            }
        }

        [XmlElement(DataType="token")]
        public string AdresStronyInternetowej {
            get {
                return this.adresStronyInternetowejField;
            }
            set {
                this.adresStronyInternetowejField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
    public partial class ZgloszenieNIPDodatkoweInformacjeObowiazekOplacaniaSkladek {
        
        private System.DateTime dataObowiazkuOplacaniaSkladekField;
        
        private System.DateTime dataWyrejestrowaniaField;
        
        private bool dataWyrejestrowaniaFieldSpecified;

        [XmlElement(DataType="date")]
        public System.DateTime DataObowiazkuOplacaniaSkladek {
            get {
                return this.dataObowiazkuOplacaniaSkladekField;
            }
            set {
                this.dataObowiazkuOplacaniaSkladekField = value;
            }
        }
        
        [XmlElement(DataType="date")]
        public System.DateTime DataWyrejestrowania {
            get {
                return this.dataWyrejestrowaniaField;
            }
            set {
                this.dataWyrejestrowaniaField = value;
            }
        }
        
        [XmlIgnore()]
        public bool DataWyrejestrowaniaSpecified {
            get {
                return this.dataWyrejestrowaniaFieldSpecified;
            }
            set {
                this.dataWyrejestrowaniaFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
    public partial class ZgloszenieNIPDodatkoweInformacjeStatusSzczegolny {
        
        private sbyte bankLubInneInstytucjaFinansowaField;
        
        private bool bankLubInneInstytucjaFinansowaFieldSpecified;
        
        private sbyte zakladPracyChronionejField;
        
        private bool zakladPracyChronionejFieldSpecified;
        
        private sbyte zakladAktywnosciZawodowejField;
        
        private bool zakladAktywnosciZawodowejFieldSpecified;
        
        private sbyte podmiotOkreslonyWUstawieField;
        
        private bool podmiotOkreslonyWUstawieFieldSpecified;

        public sbyte BankLubInneInstytucjaFinansowa {
            get {
                return this.bankLubInneInstytucjaFinansowaField;
            }
            set {
                this.bankLubInneInstytucjaFinansowaField = value;
            }
        }

        [XmlIgnore()]
        public bool BankLubInneInstytucjaFinansowaSpecified {
            get {
                return this.bankLubInneInstytucjaFinansowaFieldSpecified;
            }
            set {
                this.bankLubInneInstytucjaFinansowaFieldSpecified = value;
            }
        }

        public sbyte ZakladPracyChronionej {
            get {
                return this.zakladPracyChronionejField;
            }
            set {
                this.zakladPracyChronionejField = value;
            }
        }
        
        [XmlIgnore()]
        public bool ZakladPracyChronionejSpecified {
            get {
                return this.zakladPracyChronionejFieldSpecified;
            }
            set {
                this.zakladPracyChronionejFieldSpecified = value;
            }
        }
        
        public sbyte ZakladAktywnosciZawodowej {
            get {
                return this.zakladAktywnosciZawodowejField;
            }
            set {
                this.zakladAktywnosciZawodowejField = value;
            }
        }
        
        [XmlIgnore()]
        public bool ZakladAktywnosciZawodowejSpecified {
            get {
                return this.zakladAktywnosciZawodowejFieldSpecified;
            }
            set {
                this.zakladAktywnosciZawodowejFieldSpecified = value;
            }
        }
        
        public sbyte PodmiotOkreslonyWUstawie {
            get {
                return this.podmiotOkreslonyWUstawieField;
            }
            set {
                this.podmiotOkreslonyWUstawieField = value;
            }
        }
        
        [XmlIgnore()]
        public bool PodmiotOkreslonyWUstawieSpecified {
            get {
                return this.podmiotOkreslonyWUstawieFieldSpecified;
            }
            set {
                this.podmiotOkreslonyWUstawieFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/18/7062/")]
    public partial class ZgloszenieNIPDodatkoweInformacjeProcentowyUdzialWlasnosci {
        private decimal skarbPanstwaField;

        private bool skarbPanstwaFieldSpecified;

        private decimal osobaPrawnaField;

        private bool osobaPrawnaFieldSpecified;

        private decimal jednostkaSamorzaduField;

        private bool jednostkaSamorzaduFieldSpecified;

        private decimal osobaFizycznaField;

        private bool osobaFizycznaFieldSpecified;

        private decimal jednostkaPrywatnaField;

        private bool jednostkaPrywatnaFieldSpecified;

        private decimal osobaZagranicznaField;

        private bool osobaZagranicznaFieldSpecified;

        public decimal SkarbPanstwa {
            get {
                return this.skarbPanstwaField;
            }
            set {
                this.skarbPanstwaField = value;
            }
        }

        [XmlIgnore()]
        public bool SkarbPanstwaSpecified {
            get {
                return this.skarbPanstwaFieldSpecified;
            }
            set {
                this.skarbPanstwaFieldSpecified = value;
            }
        }

        public decimal OsobaPrawna {
            get {
                return this.osobaPrawnaField;
            }
            set {
                this.osobaPrawnaField = value;
            }
        }

        [XmlIgnore()]
        public bool OsobaPrawnaSpecified {
            get {
                return this.osobaPrawnaFieldSpecified;
            }
            set {
                this.osobaPrawnaFieldSpecified = value;
            }
        }

        public decimal JednostkaSamorzadu {
            get {
                return this.jednostkaSamorzaduField;
            }
            set {
                this.jednostkaSamorzaduField = value;
            }
        }

        [XmlIgnore()]
        public bool JednostkaSamorzaduSpecified {
            get {
                return this.jednostkaSamorzaduFieldSpecified;
            }
            set {
                this.jednostkaSamorzaduFieldSpecified = value;
            }
        }

        public decimal OsobaFizyczna {
            get {
                return this.osobaFizycznaField;
            }
            set {
                this.osobaFizycznaField = value;
            }
        }
        
        [XmlIgnore()]
        public bool OsobaFizycznaSpecified {
            get {
                return this.osobaFizycznaFieldSpecified;
            }
            set {
                this.osobaFizycznaFieldSpecified = value;
            }
        }
        
        public decimal JednostkaPrywatna {
            get {
                return this.jednostkaPrywatnaField;
            }
            set {
                this.jednostkaPrywatnaField = value;
            }
        }
        
        [XmlIgnore()]
        public bool JednostkaPrywatnaSpecified {
            get {
                return this.jednostkaPrywatnaFieldSpecified;
            }
            set {
                this.jednostkaPrywatnaFieldSpecified = value;
            }
        }
        
        public decimal OsobaZagraniczna {
            get {
                return this.osobaZagranicznaField;
            }
            set {
                this.osobaZagranicznaField = value;
            }
        }
        
        [XmlIgnore()]
        public bool OsobaZagranicznaSpecified {
            get {
                return this.osobaZagranicznaFieldSpecified;
            }
            set {
                this.osobaZagranicznaFieldSpecified = value;
            }
        }
    }
}
