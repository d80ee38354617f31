using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.TprC_6 {
    /// <summary>
    /// Informacja o kraju
    /// <para>Nazwa w schemie: C_InformacjaOKraju_G3x0x0x0</para>
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaC_InformacjaOKraju_G3x0x0x0 {

        private TKodKrajuWydania c_Kraj_G3x0x0x0Field;

        private DeklaracjaPozycjeSzczegoloweTransakcjaC_InformacjaOKraju_G3x0x0x0C_WartoscNaKraj_G3x0x0x0 c_WartoscNaKraj_G3x0x0x0Field;

        /// <summary>
        /// Kraj
        /// <para>Nazwa w schemie: C_Kraj_G3x0x0x0</para>
        /// </summary>
        public TKodKrajuWydania C_Kraj_G3x0x0x0 {
            get => this.c_Kraj_G3x0x0x0Field;
            set => this.c_Kraj_G3x0x0x0Field = value;
        }

        /// <summary>
        /// Wartość na kraj
        /// </summary>
        public DeklaracjaPozycjeSzczegoloweTransakcjaC_InformacjaOKraju_G3x0x0x0C_WartoscNaKraj_G3x0x0x0 C_WartoscNaKraj_G3x0x0x0 {
            get => this.c_WartoscNaKraj_G3x0x0x0Field;
            set => this.c_WartoscNaKraj_G3x0x0x0Field = value;
        }
    }
}
