using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.TprC_6 {
    /// <summary>
    /// Informacja o kraju
    /// <para>Nazwa w schemie: B_InformacjaOKraju_G3x0x0x0</para>
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaB_InformacjaOKraju_G3x0x0x0 {

        private TKodKrajuWydania b_Kraj_G3x0x0x0Field;

        private DeklaracjaPozycjeSzczegoloweTransakcjaB_InformacjaOKraju_G3x0x0x0B_WartoscNaKraj_G3x0x0x0 b_WartoscNaKraj_G3x0x0x0Field;

        /// <summary>
        /// Kraj
        /// <para>Nazwa w schemie: B_Kraj_G3x0x0x0</para>
        /// </summary>
        public TKodKrajuWydania B_Kraj_G3x0x0x0 {
            get => this.b_Kraj_G3x0x0x0Field;
            set => this.b_Kraj_G3x0x0x0Field = value;
        }

        /// <summary>
        /// Wartość na kraj
        /// </summary>
        public DeklaracjaPozycjeSzczegoloweTransakcjaB_InformacjaOKraju_G3x0x0x0B_WartoscNaKraj_G3x0x0x0 B_WartoscNaKraj_G3x0x0x0 {
            get => this.b_WartoscNaKraj_G3x0x0x0Field;
            set => this.b_WartoscNaKraj_G3x0x0x0Field = value;
        }
    }
}
