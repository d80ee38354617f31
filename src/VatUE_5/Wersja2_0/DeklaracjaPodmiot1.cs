namespace eDeklaracje.TaxDeclarationForms.VatUE_5.Wersja2_0
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2021/01/12/10293/")]
    public class DeklaracjaPodmiot1
    {
        /// <summary>
        /// Holds either identity type. The serializer names the element OsobaFizyczna or
        /// OsobaNiefizyczna from the runtime type, and a null value leaves Podmiot1 with no child.
        /// </summary>
        private object itemField;

        private string rolaField;

        /// <summary>
        /// XmlSerializer runs this constructor before it reads, so a document with no rola
        /// attribute keeps Podatnik. Setting rola to null leaves the attribute out on writing.
        /// </summary>
        public DeklaracjaPodmiot1()
        {
            this.rolaField = "Podatnik";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej2))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej1))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola
        {
            get
            {
                return this.rolaField;
            }
            set
            {
                this.rolaField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://crd.gov.pl/wzor/2021/01/12/10293/")]
    public enum TKodFormularza
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("VAT-UE")]
        VATUE,
    }
}
