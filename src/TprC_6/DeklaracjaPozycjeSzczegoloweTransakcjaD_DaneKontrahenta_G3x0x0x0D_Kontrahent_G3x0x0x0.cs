using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.TprC_6 {
    /// <summary>
    /// D Kontrahent
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaD_DaneKontrahenta_G3x0x0x0D_Kontrahent_G3x0x0x0 {

        private object[] itemsField;

        private ItemsChoiceType[] itemsElementNameField;

        private string d_NazwaKontr_G3x0x0x0Field;

        private DeklaracjaPozycjeSzczegoloweTransakcjaD_DaneKontrahenta_G3x0x0x0D_Kontrahent_G3x0x0x0D_WartoscTransNaKontr_G3x0x0x0 d_WartoscTransNaKontr_G3x0x0x0Field;

        /// <summary>
        /// NIP, PESEL lub NrId kontrahenta
        /// </summary>
        [XmlElement("D_KrajWydaniaNrIdKontr_G3x3x0x0", typeof(TKodKrajuWydania))]
        [XmlElement("D_NIPKontr_G3x1x0x0", typeof(string))]
        [XmlElement("D_NrIdKontr_G3x3x0x0", typeof(string))]
        [XmlElement("D_PESELKontr_G3x2x0x0", typeof(string))]
        [XmlElement("D_RodzajNrIdKontr_G3x3x0x0", typeof(sbyte))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items {
            get => this.itemsField;
            set => this.itemsField = value;
        }

        /// <summary>
        /// Gets or sets the element naming schema of the Items property.
        /// </summary>
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType[] ItemsElementName {
            get => this.itemsElementNameField;
            set => this.itemsElementNameField = value;
        }

        /// <summary>
        /// NazwaKontr
        /// <para>Nazwa w schemie: D_NazwaKontr_G3x0x0x0</para>
        /// </summary>
        [XmlElement(DataType = "token")]
        public string D_NazwaKontr_G3x0x0x0 {
            get => this.d_NazwaKontr_G3x0x0x0Field;
            set => this.d_NazwaKontr_G3x0x0x0Field = value;
        }

        /// <summary>
        /// Wartość transakcji z kontrahentem
        /// </summary>
        public DeklaracjaPozycjeSzczegoloweTransakcjaD_DaneKontrahenta_G3x0x0x0D_Kontrahent_G3x0x0x0D_WartoscTransNaKontr_G3x0x0x0 D_WartoscTransNaKontr_G3x0x0x0 {
            get => this.d_WartoscTransNaKontr_G3x0x0x0Field;
            set => this.d_WartoscTransNaKontr_G3x0x0x0Field = value;
        }
    }
}
