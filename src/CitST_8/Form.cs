using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.CitST_8
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/04/23/10619/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2021/04/23/10619/", IsNullable = false)]
    public class Deklaracja
    {
        private TNaglowek naglowekField;

        private DeklaracjaPodmiot1 podmiot1Field;

        private DeklaracjaPozycjeSzczegolowe pozycjeSzczegoloweField;

        private decimal pouczenieField;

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
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe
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
        public decimal Pouczenie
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class TNaglowek
    {
        private TNaglowekKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        private TNaglowekCelZlozenia celZlozeniaField;

        private TNaglowekOkresOd okresOdField;

        private TNaglowekOkresDo okresDoField;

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
        public TNaglowekOkresOd OkresOd
        {
            get
            {
                return this.okresOdField;
            }
            set
            {
                this.okresOdField = value;
            }
        }

        /// <remarks/>
        public TNaglowekOkresDo OkresDo
        {
            get
            {
                return this.okresDoField;
            }
            set
            {
                this.okresDoField = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/04/23/10619/")]
    public class TNaglowekKodFormularza
    {
        private string kodSystemowyField;

        private string kodPodatkuField;

        private string rodzajZobowiazaniaField;

        private string wersjaSchemyField;

        private TKodFormularza valueField;
        
        public TNaglowekKodFormularza()
        {
            this.kodSystemowyField = "CIT-ST (8)";
            this.kodPodatkuField = "CIT";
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TNaglowek_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private TKodFormularza_ZU valueField;

        public TNaglowek_ORDZUKodFormularza()
        {
            this.kodSystemowyField = "ORD-ZU (3)";
            this.wersjaSchemyField = "3-0E";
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TNaglowek_CIT-ST_A", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/21/eD/CITSTAM/")]
    public class TNaglowek_CITST_A
    {

        private TNaglowek_CITST_AKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        /// <remarks/>
        public TNaglowek_CITST_AKodFormularza KodFormularza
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/01/21/eD/CITSTAM/")]
    public class TNaglowek_CITST_AKodFormularza
    {

        private string kodSystemowyField;

        private string wersjaSchemyField;

        private TKodFormularza_STA valueField;

        public TNaglowek_CITST_AKodFormularza()
        {
            this.kodSystemowyField = "CITSTA (5)";
            this.wersjaSchemyField = "5-0E";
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
        public TKodFormularza_STA Value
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny
    {

        private TKodKraju kodKrajuField;

        private string kodPocztowyField;

        private string miejscowoscField;

        private string ulicaField;

        private string nrDomuField;

        private string nrLokaluField;

        /// <remarks/>
        public TKodKraju KodKraju
        {
            get
            {
                return this.kodKrajuField;
            }
            set
            {
                this.kodKrajuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string KodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NrDomu
        {
            get
            {
                return this.nrDomuField;
            }
            set
            {
                this.nrDomuField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string NrLokalu
        {
            get
            {
                return this.nrLokaluField;
            }
            set
            {
                this.nrLokaluField = value;
            }
        }

        public TAdresZagraniczny()
        {
        }
    }
}
