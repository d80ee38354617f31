namespace eDeklaracje.TaxDeclarationForms.Vat7K_6 {
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZT", Namespace="", IsNullable=false)]
    public class Wniosek_VATZT {
        
        private TNaglowek_VATZT naglowekField;
        
        private Wniosek_VATZTPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_VATZT Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Wniosek_VATZTPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_VAT-ZT")]
    public class TNaglowek_VATZT {
        
        private TNaglowek_VATZTKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        public TNaglowek_VATZTKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TNaglowek_VATZTKodFormularza {
        
        private string kodSystemowyField;
        
        private TKodFormularza_ZT valueField;
        
        public TNaglowek_VATZTKodFormularza() {
            this.kodSystemowyField = "VAT-ZT (5)";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZT Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdresZagraniczny {
        
        private TKodKraju kodKrajuField;
        
        private string kodPocztowyField;
        
        private string miejscowoscField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdresPolski {
        
        private TKodKraju kodKrajuField;
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string miejscowoscField;
        
        private string kodPocztowyField;
        
        private string pocztaField;

        public TAdresPolski()
        {
            this.kodKrajuField = TKodKraju.PL;
        }

        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdres {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski))]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyNiefizycznej
    {

        private string nIPField;

        private string pelnaNazwaField;

        private string rEGONField;

        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string PelnaNazwa
        {
            get
            {
                return this.pelnaNazwaField;
            }
            set
            {
                this.pelnaNazwaField = value;
            }
        }

        public string REGON
        {
            get
            {
                return this.rEGONField;
            }
            set
            {
                this.rEGONField = value;
            }
        }
    }
}
