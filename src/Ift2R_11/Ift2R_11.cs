using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace eDeklaracje.TaxDeclarationForms.Ift2R_11
{
    /// <summary>
    /// PozycjeSzczegoloweP_K type.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_K {
        
        private decimal p_K1Field;
        
        private string p_K2Field;
        
        private string p_K3Field;
        
        private string p_K4Field;
        
        private string typField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DeklaracjaPozycjeSzczegoloweP_K"/> class.
        /// </summary>
        public DeklaracjaPozycjeSzczegoloweP_K() {
            this.typField = "G";
        }
        
        /// <summary>
        /// Gets or sets the P_K1 property.
        /// </summary>
        /// <remarks />
        public decimal P_K1 {
            get {
                return this.p_K1Field;
            }
            set {
                this.p_K1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_K2 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_K2 {
            get {
                return this.p_K2Field;
            }
            set {
                this.p_K2Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_K3 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_K3 {
            get {
                return this.p_K3Field;
            }
            set {
                this.p_K3Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_K4 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_K4 {
            get {
                return this.p_K4Field;
            }
            set {
                this.p_K4Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the typ property.
        /// </summary>
        /// <remarks />
        [XmlAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    /// <summary>
    /// PozycjeSzczegoloweP_L type.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_L {
        
        private decimal p_L1Field;
        
        private string p_L2Field;
        
        private string p_L3Field;
        
        private string p_L4Field;
        
        private string p_L5Field;
        
        private string typField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DeklaracjaPozycjeSzczegoloweP_L"/> class.
        /// </summary>
        public DeklaracjaPozycjeSzczegoloweP_L() {
            this.typField = "G";
        }
        
        /// <summary>
        /// Gets or sets the P_L1 property.
        /// </summary>
        /// <remarks />
        public decimal P_L1 {
            get {
                return this.p_L1Field;
            }
            set {
                this.p_L1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_L2 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_L2 {
            get {
                return this.p_L2Field;
            }
            set {
                this.p_L2Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_L3 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_L3 {
            get {
                return this.p_L3Field;
            }
            set {
                this.p_L3Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_L4 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_L4 {
            get {
                return this.p_L4Field;
            }
            set {
                this.p_L4Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_L5 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_L5 {
            get {
                return this.p_L5Field;
            }
            set {
                this.p_L5Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the typ property.
        /// </summary>
        /// <remarks />
        [XmlAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    /// <summary>
    /// PozycjeSzczegoloweP_M type.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_M {
        
        private decimal p_M1Field;
        
        private string p_M2Field;
        
        private string p_M3Field;
        
        private string p_M4Field;
        
        private string p_M5Field;
        
        private string typField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DeklaracjaPozycjeSzczegoloweP_M"/> class.
        /// </summary>
        public DeklaracjaPozycjeSzczegoloweP_M() {
            this.typField = "G";
        }
        
        /// <summary>
        /// Gets or sets the P_M1 property.
        /// </summary>
        /// <remarks />
        public decimal P_M1 {
            get {
                return this.p_M1Field;
            }
            set {
                this.p_M1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_M2 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_M2 {
            get {
                return this.p_M2Field;
            }
            set {
                this.p_M2Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_M3 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_M3 {
            get {
                return this.p_M3Field;
            }
            set {
                this.p_M3Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_M4 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_M4 {
            get {
                return this.p_M4Field;
            }
            set {
                this.p_M4Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_M5 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_M5 {
            get {
                return this.p_M5Field;
            }
            set {
                this.p_M5Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the typ property.
        /// </summary>
        /// <remarks />
        [XmlAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    /// <summary>
    /// PozycjeSzczegoloweP_N type.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_N {
        
        private decimal p_N1Field;
        
        private string p_N2Field;
        
        private string p_N3Field;
        
        private string p_N4Field;
        
        private string p_N5Field;
        
        private string typField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DeklaracjaPozycjeSzczegoloweP_N"/> class.
        /// </summary>
        public DeklaracjaPozycjeSzczegoloweP_N() {
            this.typField = "G";
        }
        
        /// <summary>
        /// Gets or sets the P_N1 property.
        /// </summary>
        /// <remarks />
        public decimal P_N1 {
            get {
                return this.p_N1Field;
            }
            set {
                this.p_N1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_N2 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_N2 {
            get {
                return this.p_N2Field;
            }
            set {
                this.p_N2Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_N3 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_N3 {
            get {
                return this.p_N3Field;
            }
            set {
                this.p_N3Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_N4 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_N4 {
            get {
                return this.p_N4Field;
            }
            set {
                this.p_N4Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_N5 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_N5 {
            get {
                return this.p_N5Field;
            }
            set {
                this.p_N5Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the typ property.
        /// </summary>
        /// <remarks />
        [XmlAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    /// <summary>
    /// PozycjeSzczegoloweP_O type.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaPozycjeSzczegoloweP_O {
        
        private decimal p_O1Field;
        
        private string p_O2Field;
        
        private string p_O3Field;
        
        private string p_O4Field;
        
        private string typField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DeklaracjaPozycjeSzczegoloweP_O"/> class.
        /// </summary>
        public DeklaracjaPozycjeSzczegoloweP_O() {
            this.typField = "G";
        }
        
        /// <summary>
        /// Gets or sets the P_O1 property.
        /// </summary>
        /// <remarks />
        public decimal P_O1 {
            get {
                return this.p_O1Field;
            }
            set {
                this.p_O1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_O2 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_O2 {
            get {
                return this.p_O2Field;
            }
            set {
                this.p_O2Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_O3 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_O3 {
            get {
                return this.p_O3Field;
            }
            set {
                this.p_O3Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the P_O4 property.
        /// </summary>
        /// <remarks />
        [XmlElement(DataType="integer")]
        public string P_O4 {
            get {
                return this.p_O4Field;
            }
            set {
                this.p_O4Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the typ property.
        /// </summary>
        /// <remarks />
        [XmlAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }

    /// <summary>
    /// Zalaczniki type.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/12/10/13616/")]
    public partial class DeklaracjaZalaczniki {
        
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        /// <summary>
        /// Gets or sets the Zalacznik_ORD-ZU property.
        /// </summary>
        /// <remarks />
        [XmlElement("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }

    /// <summary>
    /// Zalacznik_ORD-ZU type.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    [XmlRootAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/", IsNullable=false)]
    public partial class Zalacznik_ORDZU {
        
        private TNaglowek_ORDZU naglowekField;
        
        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <summary>
        /// Gets or sets the Naglowek property.
        /// </summary>
        /// <remarks />
        public TNaglowek_ORDZU Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the PozycjeSzczegolowe property.
        /// </summary>
        /// <remarks />
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    /// <summary>
    /// PozycjeSzczegolowe type.
    /// </summary>
    [Serializable]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public partial class Zalacznik_ORDZUPozycjeSzczegolowe {
        
        private string p_13Field;
        
        /// <summary>
        /// Gets or sets the P_13 property.
        /// </summary>
        /// <remarks />
        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
    }
}
