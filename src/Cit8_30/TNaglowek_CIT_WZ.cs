namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITWZ/")]
    [Serializable]
    [DesignerCategory("code")]
    public class TNaglowek_CIT_WZ
    {
        
        private TNaglowek_CIT_WZKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField = ((sbyte)(2));
        
        private TNaglowek_CIT_WZOkresOd okresOdField;
        
        private TNaglowek_CIT_WZOkresDo okresDoField;
        
        public TNaglowek_CIT_WZKodFormularza KodFormularza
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
        
        public TNaglowek_CIT_WZOkresOd OkresOd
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
        
        public TNaglowek_CIT_WZOkresDo OkresDo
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
