namespace eDeklaracje.TaxDeclarationForms.TprC_4
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2022/09/16/11799/")]
    public partial class TNaglowek
    {
        private TNaglowekKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        private sbyte celZlozeniaField;
        
        private System.DateTime okresOdField;
        
        private System.DateTime okresDoField;
        
        private TNaglowekKodUrzedu kodUrzeduField;
        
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
        
        /// <remarks/>
        [XmlElementAttribute(DataType="date")]
        public System.DateTime OkresOd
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
        [XmlElementAttribute(DataType="date")]
        public System.DateTime OkresDo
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
        public TNaglowekKodUrzedu KodUrzedu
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
