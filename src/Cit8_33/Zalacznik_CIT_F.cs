using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITF/")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITF/", IsNullable=false)]
public partial class Zalacznik_CIT_F {
    
    private TNaglowek_CIT_F naglowekField;
    
    private Zalacznik_CIT_FPozycjeSzczegolowe pozycjeSzczegoloweField;
    
    /// <remarks/>
    public TNaglowek_CIT_F Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_CIT_FPozycjeSzczegolowe PozycjeSzczegolowe {
        get {
            return this.pozycjeSzczegoloweField;
        }
        set {
            this.pozycjeSzczegoloweField = value;
        }
    }
}
}
