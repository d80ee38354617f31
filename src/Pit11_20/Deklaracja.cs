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
    [XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2013/10/11/1327/", IsNullable=false)]
    public class Deklaracja
    {
        
        private TNaglowek naglowekField;

        private DeklaracjaPodmiot1 podmiot1Field;

        private DeklaracjaPodmiot2 podmiot2Field;

        private PozycjeSzczegolowe pozycjeSzczegoloweField;

        private DeklaracjaPouczenie pouczenieField;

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

        public DeklaracjaPodmiot2 Podmiot2
        {
            get
            {
                return this.podmiot2Field;
            }
            set
            {
                this.podmiot2Field = value;
            }
        }

        public PozycjeSzczegolowe PozycjeSzczegolowe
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

        public DeklaracjaPouczenie Pouczenie
        {
            get
            {
                return this.pouczenieField;
            }
            set
            {
                this.pouczenieField = value;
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
