using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPM/")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPM/", IsNullable=false)]
public partial class Zalacznik_CIT_PM {
    
    private TNaglowek_CIT_PM naglowekField;
    
    private Zalacznik_CIT_PMPozycjeSzczegolowe pozycjeSzczegoloweField;
    
    /// <remarks/>
    public TNaglowek_CIT_PM Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_CIT_PMPozycjeSzczegolowe PozycjeSzczegolowe {
        get {
            return this.pozycjeSzczegoloweField;
        }
        set {
            this.pozycjeSzczegoloweField = value;
        }
    }
}
}
