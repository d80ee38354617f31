namespace eDeklaracje.TaxDeclarationForms.Cit8_25 {
  using System.Xml.Serialization;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSEA/")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/04/21/eD/SSEA/", IsNullable=false)]
  public class Zalacznik_SSE_A {
    
    private TNaglowek_SSE_A naglowekField;
    
    private Zalacznik_SSE_APozycjeSzczegolowe pozycjeSzczegoloweField;
    
    public TNaglowek_SSE_A Naglowek {
      get {
        return this.naglowekField;
      }
      set {
        this.naglowekField = value;
      }
    }
    
    public Zalacznik_SSE_APozycjeSzczegolowe PozycjeSzczegolowe {
      get {
        return this.pozycjeSzczegoloweField;
      }
      set {
        this.pozycjeSzczegoloweField = value;
      }
    }
  }
}
