namespace eDeklaracje.TaxDeclarationForms.Vat7K_8.Wersja2014
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable]
    [GeneratedCode( "xsd", "4.0.30319.1" )]
    [DebuggerStepThrough]
    [DesignerCategory( "code" )]
    [XmlType( AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/" )]
    [XmlRoot( Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/", IsNullable = false )]
    public class Deklaracja
    {
        private TNaglowek naglowekField;
        private DeklaracjaPodmiot1 podmiot1Field;
        private PozycjeSzczegolowe pozycjeSzczegoloweField;
        private DeklaracjaPouczenie pouczenieField;
        private DeklaracjaOswiadczenie oswiadczenieField;
        private DeklaracjaZalaczniki zalacznikiField;

        public TNaglowek Naglowek
        {
            get { return this.naglowekField; }
            set { this.naglowekField = value; }
        }

        public DeklaracjaPodmiot1 Podmiot1
        {
            get { return this.podmiot1Field; }
            set { this.podmiot1Field = value; }
        }

        public PozycjeSzczegolowe PozycjeSzczegolowe
        {
            get { return this.pozycjeSzczegoloweField; }
            set { this.pozycjeSzczegoloweField = value; }
        }

        public DeklaracjaPouczenie Pouczenie
        {
            get { return this.pouczenieField; }
            set { this.pouczenieField = value; }
        }

        public DeklaracjaOswiadczenie Oswiadczenie
        {
            get { return this.oswiadczenieField; }
            set { this.oswiadczenieField = value; }
        }

        public DeklaracjaZalaczniki Zalaczniki
        {
            get { return this.zalacznikiField; }
            set { this.zalacznikiField = value; }
        }
    }

    [Serializable]
    [GeneratedCode( "xsd", "4.0.30319.1" )]
    [DebuggerStepThrough]
    [DesignerCategory( "code" )]
    [XmlType( Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/" )]
    public class TNaglowek
    {
        private TNaglowekKodFormularza kodFormularzaField;
        private sbyte wariantFormularzaField;
        private TNaglowekCelZlozenia celZlozeniaField;
        private string rokField;
        private sbyte kwartalField;
        private TKodUS kodUrzeduField;

        public TNaglowekKodFormularza KodFormularza
        {
            get { return this.kodFormularzaField; }
            set { this.kodFormularzaField = value; }
        }

        public sbyte WariantFormularza
        {
            get { return this.wariantFormularzaField; }
            set { this.wariantFormularzaField = value; }
        }

        public TNaglowekCelZlozenia CelZlozenia
        {
            get { return this.celZlozeniaField; }
            set { this.celZlozeniaField = value; }
        }

        [XmlElement( DataType = "gYear" )]
        public string Rok
        {
            get { return this.rokField; }
            set { this.rokField = value; }
        }

        public sbyte Kwartal
        {
            get { return this.kwartalField; }
            set { this.kwartalField = value; }
        }

        public TKodUS KodUrzedu
        {
            get { return this.kodUrzeduField; }
            set { this.kodUrzeduField = value; }
        }
    }

    [Serializable]
    [GeneratedCode( "xsd", "4.0.30319.1" )]
    [DebuggerStepThrough]
    [DesignerCategory( "code" )]
    [XmlType( AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/04/09/1114/" )]
    public class TNaglowekKodFormularza
    {
        private string kodSystemowyField;
        private string kodPodatkuField;
        private string rodzajZobowiazaniaField;
        private string wersjaSchemyField;
        private TKodFormularza valueField;

        public TNaglowekKodFormularza()
        {
            this.kodSystemowyField = "VAT-7K (8)";
            this.kodPodatkuField = "VAT";
            this.rodzajZobowiazaniaField = "Z";
            this.wersjaSchemyField = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy
        {
            get { return this.kodSystemowyField; }
            set { this.kodSystemowyField = value; }
        }

        [XmlAttribute]
        public string kodPodatku
        {
            get { return this.kodPodatkuField; }
            set { this.kodPodatkuField = value; }
        }

        [XmlAttribute( DataType = "token" )]
        public string rodzajZobowiazania
        {
            get { return this.rodzajZobowiazaniaField; }
            set { this.rodzajZobowiazaniaField = value; }
        }

        [XmlAttribute]
        public string wersjaSchemy
        {
            get { return this.wersjaSchemyField; }
            set { this.wersjaSchemyField = value; }
        }

        [XmlText]
        public TKodFormularza Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [Serializable]
    [GeneratedCode( "xsd", "4.0.30319.1" )]
    [DebuggerStepThrough]
    [DesignerCategory( "code" )]
    [XmlType( TypeName = "TNaglowek_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/" )]
    public class TNaglowek_ORDZU
    {
        private TNaglowek_ORDZUKodFormularza kodFormularzaField;
        private sbyte wariantFormularzaField;

        public TNaglowek_ORDZUKodFormularza KodFormularza
        {
            get { return this.kodFormularzaField; }
            set { this.kodFormularzaField = value; }
        }

        public sbyte WariantFormularza
        {
            get { return this.wariantFormularzaField; }
            set { this.wariantFormularzaField = value; }
        }
    }

    [Serializable]
    [GeneratedCode( "xsd", "4.0.30319.1" )]
    [DebuggerStepThrough]
    [DesignerCategory( "code" )]
    [XmlType( AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/" )]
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

        [XmlAttribute]
        public string kodSystemowy
        {
            get { return this.kodSystemowyField; }
            set { this.kodSystemowyField = value; }
        }

        [XmlAttribute]
        public string wersjaSchemy
        {
            get { return this.wersjaSchemyField; }
            set { this.wersjaSchemyField = value; }
        }

        [XmlText]
        public TKodFormularza_ZU Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [Serializable]
    [GeneratedCode( "xsd", "4.0.30319.1" )]
    [DebuggerStepThrough]
    [DesignerCategory( "code" )]
    [XmlType( TypeName = "TNaglowek_VAT-ZD", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/" )]
    public class TNaglowek_VATZD
    {
        private TNaglowek_VATZDKodFormularza kodFormularzaField;
        private sbyte wariantFormularzaField;

        public TNaglowek_VATZDKodFormularza KodFormularza
        {
            get { return this.kodFormularzaField; }
            set { this.kodFormularzaField = value; }
        }

        public sbyte WariantFormularza
        {
            get { return this.wariantFormularzaField; }
            set { this.wariantFormularzaField = value; }
        }
    }

    [Serializable]
    [GeneratedCode( "xsd", "4.0.30319.1" )]
    [DebuggerStepThrough]
    [DesignerCategory( "code" )]
    [XmlType( AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/" )]
    public class TNaglowek_VATZDKodFormularza
    {
        private string kodSystemowyField;
        private string wersjaSchemyField;
        private TKodFormularza_ZD valueField;

        public TNaglowek_VATZDKodFormularza()
        {
            this.kodSystemowyField = "VAT-ZD (1)";
            this.wersjaSchemyField = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy
        {
            get { return this.kodSystemowyField; }
            set { this.kodSystemowyField = value; }
        }

        [XmlAttribute]
        public string wersjaSchemy
        {
            get { return this.wersjaSchemyField; }
            set { this.wersjaSchemyField = value; }
        }

        [XmlText]
        public TKodFormularza_ZD Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
