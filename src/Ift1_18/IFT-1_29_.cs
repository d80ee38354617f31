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
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class DeklaracjaPozycjeSzczegoloweP_N
    {
        private decimal p_N1Field;
        private decimal p_N2Field;
        private decimal p_N3Field;
        private decimal p_N4Field;
        private decimal p_N5Field;
        private string typField;

        public DeklaracjaPozycjeSzczegoloweP_N()
        {
            typField = "G";
        }

        public decimal P_N1
        {
            get { return p_N1Field; }
            set { p_N1Field = value; }
        }

        public decimal P_N2
        {
            get { return p_N2Field; }
            set { p_N2Field = value; }
        }

        public decimal P_N3
        {
            get { return p_N3Field; }
            set { p_N3Field = value; }
        }

        public decimal P_N4
        {
            get { return p_N4Field; }
            set { p_N4Field = value; }
        }

        public decimal P_N5
        {
            get { return p_N5Field; }
            set { p_N5Field = value; }
        }

        [XmlAttribute]
        public string typ
        {
            get { return typField; }
            set { typField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class DeklaracjaPozycjeSzczegoloweP_O
    {
        private decimal p_O1Field;
        private decimal p_O2Field;
        private decimal p_O3Field;
        private decimal p_O4Field;
        private string typField;

        public DeklaracjaPozycjeSzczegoloweP_O()
        {
            typField = "G";
        }

        public decimal P_O1
        {
            get { return p_O1Field; }
            set { p_O1Field = value; }
        }

        public decimal P_O2
        {
            get { return p_O2Field; }
            set { p_O2Field = value; }
        }

        public decimal P_O3
        {
            get { return p_O3Field; }
            set { p_O3Field = value; }
        }

        public decimal P_O4
        {
            get { return p_O4Field; }
            set { p_O4Field = value; }
        }

        [XmlAttribute]
        public string typ
        {
            get { return typField; }
            set { typField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class DeklaracjaPozycjeSzczegoloweP_P
    {
        private decimal p_P1Field;
        private decimal p_P2Field;
        private decimal p_P3Field;
        private decimal p_P4Field;
        private decimal p_P5Field;
        private string typField;

        public DeklaracjaPozycjeSzczegoloweP_P()
        {
            typField = "G";
        }

        public decimal P_P1
        {
            get { return p_P1Field; }
            set { p_P1Field = value; }
        }

        public decimal P_P2
        {
            get { return p_P2Field; }
            set { p_P2Field = value; }
        }

        public decimal P_P3
        {
            get { return p_P3Field; }
            set { p_P3Field = value; }
        }

        public decimal P_P4
        {
            get { return p_P4Field; }
            set { p_P4Field = value; }
        }

        public decimal P_P5
        {
            get { return p_P5Field; }
            set { p_P5Field = value; }
        }

        [XmlAttribute]
        public string typ
        {
            get { return typField; }
            set { typField = value; }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/10/27/13950/")]
    public class DeklaracjaZalaczniki
    {
        private Zalacznik_ORDZU zalacznik_ORDZUField;

        [XmlElement("Zalacznik_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU
        {
            get { return zalacznik_ORDZUField; }
            set { zalacznik_ORDZUField = value; }
        }
    }
}
