using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Ift1_18
{
    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    [XmlRoot("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/", IsNullable = false)]
    public class Zalacznik_ORDZU
    {
        private TNaglowek_ORDZU naglowekField;
        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;

        public TNaglowek_ORDZU Naglowek
        {
            get { return naglowekField; }
            set { naglowekField = value; }
        }

        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe
        {
            get { return pozycjeSzczegoloweField; }
            set { pozycjeSzczegoloweField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe
    {
        private string p_13Field;

        public string P_13
        {
            get { return p_13Field; }
            set { p_13Field = value; }
        }
    }
}
