using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.TprC_6 {
    /// <summary>
    /// DaneKontrahenta
    /// <para>Nazwa w schemie: D_DaneKontrahenta_G3x0x0x0</para>
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaD_DaneKontrahenta_G3x0x0x0 {

        private TKodKrajuWydania d_KrajSiedzibyKontr_G3x0x0x0Field;

        private DeklaracjaPozycjeSzczegoloweTransakcjaD_DaneKontrahenta_G3x0x0x0D_Kontrahent_G3x0x0x0[] d_Kontrahent_G3x0x0x0Field;

        /// <summary>
        /// KrajSiedzibyKontr
        /// <para>Nazwa w schemie: D_KrajSiedzibyKontr_G3x0x0x0</para>
        /// </summary>
        public TKodKrajuWydania D_KrajSiedzibyKontr_G3x0x0x0 {
            get => this.d_KrajSiedzibyKontr_G3x0x0x0Field;
            set => this.d_KrajSiedzibyKontr_G3x0x0x0Field = value;
        }

        /// <summary>
        /// Kontrahent
        /// <para>Nazwa w schemie: D_Kontrahent_G3x0x0x0</para>
        /// </summary>
        [XmlElement("D_Kontrahent_G3x0x0x0")]
        public DeklaracjaPozycjeSzczegoloweTransakcjaD_DaneKontrahenta_G3x0x0x0D_Kontrahent_G3x0x0x0[] D_Kontrahent_G3x0x0x0 {
            get => this.d_Kontrahent_G3x0x0x0Field;
            set => this.d_Kontrahent_G3x0x0x0Field = value;
        }
    }
}
