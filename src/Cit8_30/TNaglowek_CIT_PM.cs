 namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/04/21/eD/CITPM/")]
    [Serializable]
    [DesignerCategory("code")]
    public class TNaglowek_CIT_PM
    {
        private TNaglowek_CIT_PMKodFormularza kodFormularzaField;
        private sbyte wariantFormularzaField = 1;
        private TNaglowek_CIT_PMOkresOd okresOdField;
        private TNaglowek_CIT_PMOkresDo okresDoField;
        public TNaglowek_CIT_PMKodFormularza KodFormularza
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

        public TNaglowek_CIT_PMOkresOd OkresOd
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

        public TNaglowek_CIT_PMOkresDo OkresDo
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
