using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITIP/")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITIP/", IsNullable=false)]
public partial class Zalacznik_CIT_IP {
    
    private TNaglowek_CIT_IP naglowekField;
    
    private Zalacznik_CIT_IPPozycjeSzczegolowe pozycjeSzczegoloweField;
    
    /// <remarks/>
    public TNaglowek_CIT_IP Naglowek {
        get {
            return this.naglowekField;
        }
        set {
            this.naglowekField = value;
        }
    }
    
    /// <remarks/>
    public Zalacznik_CIT_IPPozycjeSzczegolowe PozycjeSzczegolowe {
        get {
            return this.pozycjeSzczegoloweField;
        }
        set {
            this.pozycjeSzczegoloweField = value;
        }
    }
}
}
