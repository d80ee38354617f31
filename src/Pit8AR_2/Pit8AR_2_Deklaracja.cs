namespace eDeklaracje.TaxDeclarationForms.Pit8AR_2 {
    using System.Xml.Serialization;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2012/05/14/834/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2012/05/14/834/", IsNullable = false)]
     public class Deklaracja {
        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
        
        public DeklaracjaPouczenie Pouczenie { get; set; }
        
        public DeklaracjaOswiadczenie Oswiadczenie { get; set; }
        
        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2012/05/14/834/")]
     public class TNaglowek {
        public TNaglowekKodFormularza KodFormularza { get; set; }
        
        public sbyte WariantFormularza { get; set; }
        
        public TNaglowekCelZlozenia CelZlozenia { get; set; }
   
        [XmlElement(DataType = "gYear")]
        public string Rok { get; set; }
        
        public TKodUS KodUrzedu { get; set; }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2012/05/14/834/")]
     public class TNaglowekKodFormularza {
        public TNaglowekKodFormularza() {
            this.kodSystemowy = "PT-8AR (2)";
            this.kodPodatku = "PPR";
            this.rodzajZobowiazania = "P";
            this.wersjaSchemy = "1-0E";
        }
        
        [XmlAttribute]
        public string kodSystemowy { get; set; }
        
        [XmlAttribute]
        public string kodPodatku { get; set; }
        
        [XmlAttribute(DataType = "token")]
        public string rodzajZobowiazania { get; set; }
        
        [XmlAttribute]
        public string wersjaSchemy { get; set; }

        [XmlText]
        public TKodFormularza Value { get; set; }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowy = "ORD-ZU (2)";
            this.wersjaSchemy = "2-0E";
        }
        
        [XmlAttribute]
        public string kodSystemowy { get; set; }

        [XmlAttribute]
        public string wersjaSchemy { get; set; }
        
        [XmlText]
        public TKodFormularza_ZU Value { get; set; }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
     public class TAdresZagraniczny {
        public TKodKraju KodKraju { get; set; }
        
        [XmlElement(DataType = "token")]
        public string KodPocztowy { get; set; }
        
        [XmlElement(DataType = "token")]
        public string Miejscowosc { get; set; }
        
        [XmlElement(DataType = "token")]
        public string Ulica { get; set; }

        [XmlElement(DataType = "token")]
        public string NrDomu { get; set; }
        
        [XmlElement(DataType = "token")]
        public string NrLokalu { get; set; }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
     public class TAdresPolski {
        public TAdresPolski() {
            this.KodKraju = TKodKraju.PL;
        }
        
        public TKodKraju KodKraju { get; set; }
        
        [XmlElement(DataType = "token")]
        public string Wojewodztwo { get; set; }
        
        [XmlElement(DataType = "token")]
        public string Powiat { get; set; }
        
        [XmlElement(DataType = "token")]
        public string Gmina { get; set; }
        
        [XmlElement(DataType = "token")]
        public string Ulica { get; set; }
        
        [XmlElement(DataType = "token")]
        public string NrDomu { get; set; }
        
        [XmlElement(DataType = "token")]
        public string NrLokalu { get; set; }
        
        [XmlElement(DataType = "token")]
        public string Miejscowosc { get; set; }
        
        [XmlElement(DataType = "token")]
        public string KodPocztowy { get; set; }
        
        [XmlElement(DataType = "token")]
        public string Poczta { get; set; }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
     public class TIdentyfikatorOsobyFizycznej2 {
        public string NIP { get; set; }
        
        [XmlElement(DataType = "token")]
        public string ImiePierwsze { get; set; }
        
        [XmlElement(DataType = "token")]
        public string Nazwisko { get; set; }
        
        [XmlElement(DataType = "date")]
        public System.DateTime DataUrodzenia { get; set; }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2012/05/14/834/")]
     public class TNaglowekCelZlozenia {
        public TNaglowekCelZlozenia() {
            this.poz = "P_6";
        }
        
        [XmlAttribute]
        public string poz { get; set; }

        [XmlText]
        public sbyte Value { get; set; }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2012/05/14/834/")]
     public class DeklaracjaPodmiot1 : TPodmiotDowolnyBezAdresu2 {
        public DeklaracjaPodmiot1() {
            this.rola = "Płatnik";
        }
        
        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby { get; set; }

        [XmlAttribute]
        public string rola { get; set; }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2012/05/14/834/")]
     public class DeklaracjaPodmiot1AdresZamieszkaniaSiedziby : TAdres {
        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby() {
            this.rodzajAdresu = "RAD";
        }
        
        [XmlAttribute]
        public string rodzajAdresu { get; set; }
    }
}
