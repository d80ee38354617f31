using System;
using System.Xml.Serialization;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit11_19
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2011/12/12/725/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2011/12/12/725/", IsNullable = false)]
    public class Deklaracja
    {

        private TNaglowek naglowekField;

        private DeklaracjaPodmiot1 podmiot1Field;

        private DeklaracjaPodmiot2 podmiot2Field;

        private PozycjeSzczegolowe pozycjeSzczegoloweField;

        private DeklaracjaOswiadczenie oswiadczenieField;

        private DeklaracjaZalaczniki zalacznikiField;

        /// <remarks/>
        public TNaglowek Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        /// <remarks/>
        public DeklaracjaPodmiot1 Podmiot1
        {
            get
            {
                return this.podmiot1Field;
            }
            set
            {
                this.podmiot1Field = value;
            }
        }

        /// <remarks/>
        public DeklaracjaPodmiot2 Podmiot2
        {
            get
            {
                return this.podmiot2Field;
            }
            set
            {
                this.podmiot2Field = value;
            }
        }

        /// <remarks/>
        public PozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }

        /// <remarks/>
        public DeklaracjaOswiadczenie Oswiadczenie
        {
            get
            {
                return this.oswiadczenieField;
            }
            set
            {
                this.oswiadczenieField = value;
            }
        }

        /// <remarks/>
        public DeklaracjaZalaczniki Zalaczniki
        {
            get
            {
                return this.zalacznikiField;
            }
            set
            {
                this.zalacznikiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/wzor/2011/12/12/725/")]
    public class TNaglowek
    {

        private TNaglowekKodFormularza kodFormularzaField;
        private sbyte wariantFormularzaField;
        private TNaglowekCelZlozenia celZlozeniaField;
        private string rokField;
        private TKodUS kodUrzeduField;

        /// <remarks/>
        public TNaglowekKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        /// <remarks/>
        public sbyte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }

        /// <remarks/>
        public TNaglowekCelZlozenia CelZlozenia
        {
            get
            {
                return this.celZlozeniaField;
            }
            set
            {
                this.celZlozeniaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "gYear")]
        public string Rok
        {
            get
            {
                return this.rokField;
            }
            set
            {
                this.rokField = value;
            }
        }

        /// <remarks/>
        public TKodUS KodUrzedu
        {
            get
            {
                return this.kodUrzeduField;
            }
            set
            {
                this.kodUrzeduField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2011/12/12/725/")]
    public class TNaglowekKodFormularza
    {

        private string kodSystemowyField;

        private string kodPodatkuField;

        private string rodzajZobowiazaniaField;

        private string wersjaSchemyField;

        private TKodFormularza valueField;

        public TNaglowekKodFormularza()
        {
            this.kodSystemowyField = "PIT-11 (19)";
            this.kodPodatkuField = "PIT";
            this.rodzajZobowiazaniaField = "Z";
            this.wersjaSchemyField = "1-0E";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku
        {
            get
            {
                return this.kodPodatkuField;
            }
            set
            {
                this.kodPodatkuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string rodzajZobowiazania
        {
            get
            {
                return this.rodzajZobowiazaniaField;
            }
            set
            {
                this.rodzajZobowiazaniaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TNaglowek_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZU
    {

        private TNaglowek_ORDZUKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        /// <remarks/>
        public TNaglowek_ORDZUKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        /// <remarks/>
        public sbyte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private TKodFormularza_ZU valueField;

        public TNaglowek_ORDZUKodFormularza()
        {
            this.kodSystemowyField = "ORD-ZU (2)";
            this.wersjaSchemyField = "2-0E";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZU Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TNaglowek_PIT-R", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
    public class TNaglowek_PITR
    {

        private TNaglowek_PITRKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        /// <remarks/>
        public TNaglowek_PITRKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        /// <remarks/>
        public sbyte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/12/08/eD/PITR/")]
    public class TNaglowek_PITRKodFormularza
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private TKodFormularza1 valueField;

        public TNaglowek_PITRKodFormularza()
        {
            this.kodSystemowyField = "PIT-R (15)";
            this.wersjaSchemyField = "1-0E";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza1 Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej1 {

        private string itemField;

        private ItemChoiceType itemElementNameField;

        private string imiePierwszeField;

        private string nazwiskoField;

        private System.DateTime dataUrodzeniaField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NIP", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PESEL", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ImiePierwsze {
            get {
                return this.imiePierwszeField;
            }
            set {
                this.imiePierwszeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this.dataUrodzeniaField;
            }
            set {
                this.dataUrodzeniaField = value;
            }
        }
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TOsobaFizyczna1
    {

        private TIdentyfikatorOsobyFizycznej1 osobaFizycznaField;

        private TOsobaFizyczna1AdresZamieszkania adresZamieszkaniaField;

        /// <remarks/>
        public TIdentyfikatorOsobyFizycznej1 OsobaFizyczna
        {
            get
            {
                return this.osobaFizycznaField;
            }
            set
            {
                this.osobaFizycznaField = value;
            }
        }

        /// <remarks/>
        public TOsobaFizyczna1AdresZamieszkania AdresZamieszkania
        {
            get
            {
                return this.adresZamieszkaniaField;
            }
            set
            {
                this.adresZamieszkaniaField = value;
            }
        }
    }
}
