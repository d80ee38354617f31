namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/25/eD/ORDZU/")]
    [Serializable]
    [DesignerCategory("code")]
    public class TNaglowek_ORDZU
    {
        private TNaglowek_ORDZUKodFormularza kodFormularzaField;
        private sbyte wariantFormularzaField;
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
}
