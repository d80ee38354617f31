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
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/")]
    public class TNaglowek
    {
        
        private TNaglowekKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        private TNaglowekCelZlozenia celZlozeniaField;

        private string rokField;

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

        [XmlElementAttribute(DataType="gYear")]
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
}
