using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITPM/")]
public partial class Zalacznik_CIT_PMPozycjeSzczegolowe {
    
    private string p_6Field;
    
    private TKodKraju p_8Field;
    
    private Zalacznik_CIT_PMPozycjeSzczegoloweP_C[] p_CField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
    public string P_6 {
        get {
            return this.p_6Field;
        }
        set {
            this.p_6Field = value;
        }
    }
    
    /// <remarks/>
    public TKodKraju P_8 {
        get {
            return this.p_8Field;
        }
        set {
            this.p_8Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_C")]
    public Zalacznik_CIT_PMPozycjeSzczegoloweP_C[] P_C {
        get {
            return this.p_CField;
        }
        set {
            this.p_CField = value;
        }
    }
}
}
