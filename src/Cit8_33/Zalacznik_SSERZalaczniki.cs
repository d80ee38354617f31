namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {
  using System.Xml.Serialization;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSER/")]
  public class Zalacznik_SSERZalaczniki {
    private Zalacznik_SSE_A[] zalacznik_SSE_AField;
    
    private Zalacznik_SSER_A[] zalacznik_SSER_AField;
    
    [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSEA/")]
    public Zalacznik_SSE_A[] Zalacznik_SSE_A {
      get {
        return this.zalacznik_SSE_AField;
      }
      set {
        this.zalacznik_SSE_AField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/02/05/eD/SSERA/")]
    public Zalacznik_SSER_A[] Zalacznik_SSER_A {
      get {
        return this.zalacznik_SSER_AField;
      }
      set {
        this.zalacznik_SSER_AField = value;
      }
    }
  }
}
