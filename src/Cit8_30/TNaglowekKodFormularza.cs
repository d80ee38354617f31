namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/")]
    [Serializable]
    [DesignerCategory("code")]
    public class TNaglowekKodFormularza
    {
        private string kodSystemowyField = "CIT-8 (30)";
        private string kodPodatkuField = "CIT";
        private string rodzajZobowiazaniaField = "Z";
        private string wersjaSchemyField = "2-0E";
        private TKodFormularza valueField;
        
        [XmlAttribute]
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
        
        [XmlAttribute]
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
        
        [XmlAttribute(DataType="token")]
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
        
        [XmlAttribute]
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
        
        [XmlText]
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
