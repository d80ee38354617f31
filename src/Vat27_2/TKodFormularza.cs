using System;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Vat27_2
{
    [Serializable]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2017/01/11/3844/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public enum TKodFormularza
    {
        [XmlEnum("VAT-27")]
        VAT27,
    }
}
