using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/CITIP/")]
public partial class Zalacznik_CIT_IPPozycjeSzczegoloweP_G {
    
    private string p_G42Field;
    
    private System.DateTime p_G43Field;
    
    private decimal p_G44Field;
    
    private string typField;
    
    /// <remarks/>
    public Zalacznik_CIT_IPPozycjeSzczegoloweP_G() {
        this.typField = "G";
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string P_G42 {
        get {
            return this.p_G42Field;
        }
        set {
            this.p_G42Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime P_G43 {
        get {
            return this.p_G43Field;
        }
        set {
            this.p_G43Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_G44 {
        get {
            return this.p_G44Field;
        }
        set {
            this.p_G44Field = value;
        }
    }
    
    /// <remarks/>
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
}
