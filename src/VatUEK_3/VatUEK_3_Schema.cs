using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
namespace eDeklaracje.TaxDeclarationForms.VatUEK_3
{

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    [XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/", IsNullable = false)]
    public class Deklaracja
    {

        private TNaglowek naglowekField;

        private DeklaracjaPodmiot1 podmiot1Field;

        private PozycjeSzczegolowe pozycjeSzczegoloweField;

        private DeklaracjaPouczenie pouczenieField;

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

        public DeklaracjaPouczenie Pouczenie
        {
            get
            {
                return this.pouczenieField;
            }
            set
            {
                this.pouczenieField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    public class TNaglowek
    {

        private TNaglowekKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        private string rokField;

        private sbyte itemField;

        private ItemChoiceType itemElementNameField;

        private sbyte celZlozeniaField;

        private TKodUS kodUrzeduField;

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

        [XmlElementAttribute(DataType = "gYear")]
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

        [XmlElementAttribute("Kwartal", typeof(sbyte))]
        [XmlElementAttribute("Miesiac", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public sbyte Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName
        {
            get
            {
                return this.itemElementNameField;
            }
            set
            {
                this.itemElementNameField = value;
            }
        }

        public sbyte CelZlozenia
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    public class TNaglowekKodFormularza
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private TKodFormularza valueField;

        public TNaglowekKodFormularza()
        {
            this.kodSystemowyField = "VATUEK (3)";
            this.wersjaSchemyField = "1-0E";
        }

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlTextAttribute()]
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

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyNiefizycznej
    {

        private string nIPField;

        private string pelnaNazwaField;

        private string rEGONField;

        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string PelnaNazwa
        {
            get
            {
                return this.pelnaNazwaField;
            }
            set
            {
                this.pelnaNazwaField = value;
            }
        }

        public string REGON
        {
            get
            {
                return this.rEGONField;
            }
            set
            {
                this.rEGONField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TIdentyfikatorOsobyFizycznej2
    {

        private string nIPField;

        private string imiePierwszeField;

        private string nazwiskoField;

        private System.DateTime dataUrodzeniaField;

        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string ImiePierwsze
        {
            get
            {
                return this.imiePierwszeField;
            }
            set
            {
                this.imiePierwszeField = value;
            }
        }

        [XmlElementAttribute(DataType = "token")]
        public string Nazwisko
        {
            get
            {
                return this.nazwiskoField;
            }
            set
            {
                this.nazwiskoField = value;
            }
        }

        [XmlElementAttribute(DataType = "date")]
        public System.DateTime DataUrodzenia
        {
            get
            {
                return this.dataUrodzeniaField;
            }
            set
            {
                this.dataUrodzeniaField = value;
            }
        }
    }
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/")]
    public class TPodmiotDowolnyBezAdresu2
    {

        private object itemField;

        [XmlElementAttribute("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [XmlElementAttribute("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    public class DeklaracjaPodmiot1 : TPodmiotDowolnyBezAdresu2
    {

        private string rolaField;

        public DeklaracjaPodmiot1()
        {
            this.rolaField = "Podatnik";
        }

        [XmlAttributeAttribute()]
        public string rola
        {
            get
            {
                return this.rolaField;
            }
            set
            {
                this.rolaField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    [XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/", IsNullable = false)]
    public class PozycjeSzczegolowe
    {

        private Grupa1[] grupa1Field;

        private Grupa2[] grupa2Field;

        private Grupa3[] grupa3Field;

        [XmlElementAttribute("Grupa1")]
        public Grupa1[] Grupa1
        {
            get
            {
                return this.grupa1Field;
            }
            set
            {
                this.grupa1Field = value;
            }
        }

        [XmlElementAttribute("Grupa2")]
        public Grupa2[] Grupa2
        {
            get
            {
                return this.grupa2Field;
            }
            set
            {
                this.grupa2Field = value;
            }
        }

        [XmlElementAttribute("Grupa3")]
        public Grupa3[] Grupa3
        {
            get
            {
                return this.grupa3Field;
            }
            set
            {
                this.grupa3Field = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/")]
    [XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2013/06/18/1214/", IsNullable = false)]
    public class Grupa1
    {

        private TKodKrajuUE p_DBaField;

        private bool p_DBaFieldSpecified;

        private string p_DBbField;

        private string p_DBcField;

        private sbyte p_DBdField;

        private bool p_DBdFieldSpecified;

        private TKodKrajuUE p_DJaField;

        private bool p_DJaFieldSpecified;

        private string p_DJbField;

        private string p_DJcField;

        private sbyte p_DJdField;

        private bool p_DJdFieldSpecified;

        public TKodKrajuUE P_DBa
        {
            get
            {
                return this.p_DBaField;
            }
            set
            {
                this.p_DBaField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool P_DBaSpecified
        {
            get
            {
                return this.p_DBaFieldSpecified;
            }
            set
            {
                this.p_DBaFieldSpecified = value;
            }
        }

        public string P_DBb
        {
            get
            {
                return this.p_DBbField;
            }
            set
            {
                this.p_DBbField = value;
            }
        }

        [XmlElementAttribute(DataType = "integer")]
        public string P_DBc
        {
            get
            {
                return this.p_DBcField;
            }
            set
            {
                this.p_DBcField = value;
            }
        }

        public sbyte P_DBd
        {
            get
            {
                return this.p_DBdField;
            }
            set
            {
                this.p_DBdField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool P_DBdSpecified
        {
            get
            {
                return this.p_DBdFieldSpecified;
            }
            set
            {
                this.p_DBdFieldSpecified = value;
            }
        }

        public TKodKrajuUE P_DJa
        {
            get
            {
                return this.p_DJaField;
            }
            set
            {
                this.p_DJaField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool P_DJaSpecified
        {
            get
            {
                return this.p_DJaFieldSpecified;
            }
            set
            {
                this.p_DJaFieldSpecified = value;
            }
        }

        public string P_DJb
        {
            get
            {
                return this.p_DJbField;
            }
            set
            {
                this.p_DJbField = value;
            }
        }

        [XmlElementAttribute(DataType = "integer")]
        public string P_DJc
        {
            get
            {
                return this.p_DJcField;
            }
            set
            {
                this.p_DJcField = value;
            }
        }

        public sbyte P_DJd
        {
            get
            {
                return this.p_DJdField;
            }
            set
            {
                this.p_DJdField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool P_DJdSpecified
        {
            get
            {
                return this.p_DJdFieldSpecified;
            }
            set
            {
                this.p_DJdFieldSpecified = value;
            }
        }
    }
}
