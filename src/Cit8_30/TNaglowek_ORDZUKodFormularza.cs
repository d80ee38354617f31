namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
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

        [System.Xml.Serialization.XmlAttribute]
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
        
        [System.Xml.Serialization.XmlAttribute]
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
        
        [System.Xml.Serialization.XmlText]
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
}
