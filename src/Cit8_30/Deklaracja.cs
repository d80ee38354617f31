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
    [XmlRoot(Namespace="http://crd.gov.pl/wzor/2021/04/23/10620/", IsNullable=false)]
    [Serializable]
    [DesignerCategory("code")]
    public class Deklaracja
    {
        
        private TNaglowek naglowekField;
        
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private DeklaracjaPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private decimal pouczeniaField;
        
        private DeklaracjaZalaczniki zalacznikiField;
        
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
        
        public decimal Pouczenia
        {
            get
            {
                return this.pouczeniaField;
            }
            set
            {
                this.pouczeniaField = value;
            }
        }
        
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
}
