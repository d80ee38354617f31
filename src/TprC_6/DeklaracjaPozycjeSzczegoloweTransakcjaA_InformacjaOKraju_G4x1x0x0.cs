using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.TprC_6 {
    /// <summary>
    /// Informacja o kraju
    /// <para>Nazwa w schemie: A_InformacjaOKraju_G4x1x0x0</para>
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaA_InformacjaOKraju_G4x1x0x0 {

        private TKodKrajuWydania a_Kraj_G4x1x0x0Field;

        private DeklaracjaPozycjeSzczegoloweTransakcjaA_InformacjaOKraju_G4x1x0x0A_WartoscNaKraj_G4x1x0x0 a_WartoscNaKraj_G4x1x0x0Field;

        /// <summary>
        /// Kraj
        /// <para>Nazwa w schemie: A_Kraj_G4x1x0x0</para>
        /// </summary>
        public TKodKrajuWydania A_Kraj_G4x1x0x0 {
            get => this.a_Kraj_G4x1x0x0Field;
            set => this.a_Kraj_G4x1x0x0Field = value;
        }

        /// <summary>
        /// Wartość na kraj
        /// </summary>
        public DeklaracjaPozycjeSzczegoloweTransakcjaA_InformacjaOKraju_G4x1x0x0A_WartoscNaKraj_G4x1x0x0 A_WartoscNaKraj_G4x1x0x0 {
            get => this.a_WartoscNaKraj_G4x1x0x0Field;
            set => this.a_WartoscNaKraj_G4x1x0x0Field = value;
        }
    }
}
