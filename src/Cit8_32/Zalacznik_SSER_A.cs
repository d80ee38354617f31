using System;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_32
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSERA/")]
    [XmlRoot("Zalacznik_SSE-R_A", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/12/05/eD/SSERA/", IsNullable = false)]
    public class Zalacznik_SSER_A
    {
        public TNaglowek_SSER_A Naglowek { get; set; }
        public Zalacznik_SSER_APozycjeSzczegolowe PozycjeSzczegolowe { get; set; }
    }
}
