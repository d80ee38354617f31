namespace eDeklaracje.TaxDeclarationForms.Pit11_20
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [SerializableAttribute()]
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class TNaglowekKodFormularza
    {
        
        private string kodSystemowyField;

        private string kodPodatkuField;

        private string rodzajZobowiazaniaField;

        private string wersjaSchemyField;

        private TKodFormularza valueField;

        public TNaglowekKodFormularza()
        {
            this.kodSystemowyField = "PIT-11 (20)";
            this.kodPodatkuField = "PIT";
            this.rodzajZobowiazaniaField = "Z";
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
        
        [XmlAttributeAttribute(DataType="token")]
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
}
