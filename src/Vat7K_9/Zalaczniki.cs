namespace eDeklaracje.TaxDeclarationForms.Vat7K_9 {
    using System.Xml.Serialization;

    // The attachments DeklaracjaZalaczniki names, copied from the editions beside this one: the
    // VAT-ZD request and the VAT-ZT position P_11 from Vat7K_8 (2015), the VAT-ZT, VAT-ZZ and VAT-ZD
    // headers from Vat7K_7, the VAT-ZT and VAT-ZZ positions from Vat7_11, put in the namespaces of
    // their headers.

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZD", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/", IsNullable=false)]
    public class Wniosek_VATZD {
        
        private TNaglowek_VATZD naglowekField;
        
        private Wniosek_VATZDPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_VATZD Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Wniosek_VATZDPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public class Wniosek_VATZDPozycjeSzczegolowe {
        
        private Wniosek_VATZDPozycjeSzczegoloweP_B[] p_BField;
        
        private string p_10Field;
        
        private string p_11Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Wniosek_VATZDPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public class Wniosek_VATZDPozycjeSzczegoloweP_B {
        
        private string p_BBField;
        
        private string p_BCField;
        
        private string p_BD1Field;
        
        private System.DateTime p_BD2Field;
        
        private System.DateTime p_BEField;
        
        private decimal p_BFField;
        
        private decimal p_BGField;
        
        private string typField;
        
        public Wniosek_VATZDPozycjeSzczegoloweP_B() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_BB {
            get {
                return this.p_BBField;
            }
            set {
                this.p_BBField = value;
            }
        }
        
        public string P_BC {
            get {
                return this.p_BCField;
            }
            set {
                this.p_BCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_BD1 {
            get {
                return this.p_BD1Field;
            }
            set {
                this.p_BD1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_BD2 {
            get {
                return this.p_BD2Field;
            }
            set {
                this.p_BD2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_BE {
            get {
                return this.p_BEField;
            }
            set {
                this.p_BEField = value;
            }
        }
        
        public decimal P_BF {
            get {
                return this.p_BFField;
            }
            set {
                this.p_BFField = value;
            }
        }
        
        public decimal P_BG {
            get {
                return this.p_BGField;
            }
            set {
                this.p_BGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_VAT-ZD", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public partial class TNaglowek_VATZD {
        
        private TNaglowek_VATZDKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        public TNaglowek_VATZDKodFormularza KodFormularza {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public partial class TNaglowek_VATZDKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza_ZD valueField;
        
        public TNaglowek_VATZDKodFormularza() {
            this.kodSystemowyField = "VAT-ZD (1)";
            this.wersjaSchemyField = "1-0E";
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZD Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_VAT-ZT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public partial class TNaglowek_VATZT {
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public partial class TNaglowek_VATZTKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza_ZT valueField;
        
        public TNaglowek_VATZTKodFormularza() {
            this.kodSystemowyField = "VAT-ZT (5)";
            this.wersjaSchemyField = "1-0E";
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_VAT-ZZ", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    public partial class TNaglowek_VATZZ {
        
        private TNaglowek_VATZZKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        public TNaglowek_VATZZKodFormularza KodFormularza {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    public partial class TNaglowek_VATZZKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza_ZZ valueField;
        
        public TNaglowek_VATZZKodFormularza() {
            this.kodSystemowyField = "VAT-ZZ (5)";
            this.wersjaSchemyField = "1-0E";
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZZ Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/", IsNullable=false)]
    public partial class Wniosek_VATZT {
        
        private TNaglowek_VATZT naglowekField;

        private Wniosek_VATZTPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_VATZT Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Wniosek_VATZTPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public partial class Wniosek_VATZTPozycjeSzczegolowe {
        
        private decimal p_10Field;
        
        private Wniosek_VATZTPozycjeSzczegoloweP_11 p_11Field;
        
        /// <remarks/>
        public decimal P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        /// <remarks/>
        public Wniosek_VATZTPozycjeSzczegoloweP_11 P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public class Wniosek_VATZTPozycjeSzczegoloweP_11 {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZZ", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/", IsNullable=false)]
    public partial class Wniosek_VATZZ {
        
        private TNaglowek_VATZZ naglowekField;

        private Wniosek_VATZZPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_VATZZ Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Wniosek_VATZZPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    public partial class Wniosek_VATZZPozycjeSzczegolowe {
        
        private sbyte p_8Field;
        
        private decimal p_9Field;
        
        private Wniosek_VATZZPozycjeSzczegoloweP_10 p_10Field;
        
        /// <remarks/>
        public sbyte P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        /// <remarks/>
        public decimal P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        /// <remarks/>
        public Wniosek_VATZZPozycjeSzczegoloweP_10 P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZZ/")]
    public partial class Wniosek_VATZZPozycjeSzczegoloweP_10 {
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

}
