using System;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_32
{
    // UWAGA: kod wygenerowany przez narzędzie.
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSER/")]
    public class Zalacznik_SSERZalaczniki
    {
        [XmlElement("Zalacznik_SSE_A", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSEA/")]
        public Zalacznik_SSE_A[] Zalacznik_SSE_A { get; set; }

        [XmlElement("Zalacznik_SSE-R_A", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSERA/")]
        public Zalacznik_SSER_A[] Zalacznik_SSER_A { get; set; }
    }
}
