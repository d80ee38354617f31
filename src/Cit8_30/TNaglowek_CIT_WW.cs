namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.3081.0")]
    [System.Xml.Serialization.XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWW/")]
    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    public class TNaglowek_CIT_WW
    {
        
        private TNaglowek_CIT_WWKodFormularza kodFormularzaField;
        private sbyte wariantFormularzaField = 3;
        private TNaglowek_CIT_WWOkresOd okresOdField;
        private TNaglowek_CIT_WWOkresDo okresDoField;
        public TNaglowek_CIT_WWKodFormularza KodFormularza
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

        public TNaglowek_CIT_WWOkresOd OkresOd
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

        public TNaglowek_CIT_WWOkresDo OkresDo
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
    }
}
