using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.TprC_6 {
    /// <summary>
    /// Zadłużenie
    /// <para>Nazwa w schemie: Zadluzenie</para>
    /// </summary>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.7.3081.0")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaC_Zadluzenie {

        private currCode_Type kodWalutyField;

        private string valueField;

        public DeklaracjaPozycjeSzczegoloweTransakcjaC_Zadluzenie() {
            this.kodWalutyField = currCode_Type.PLN;
        }

        [XmlAttribute()]
        public currCode_Type kodWaluty {
            get => this.kodWalutyField;
            set => this.kodWalutyField = value;
        }

        [XmlText(DataType = "integer")]
        public string Value {
            get => this.valueField;
            set => this.valueField = value;
        }
    }
}
