#pragma warning disable 1591

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_13 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/11/08/12979/")]
    public class DeklaracjaZalaczniki {
        
        private Zalacznik_ORDZU zalacznik_ORDZUField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/", IsNullable=false)]
    public class Zalacznik_ORDZU {
        
        private TNaglowek_ORDZU naglowekField;
        
        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_ORDZU Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public class Zalacznik_ORDZUPozycjeSzczegolowe {
        
        private string p_13Field;
        
        public string P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
    }

    public class Pit8AR_13TaxDeclarationForm : eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationForm {

        private const string SchemaFile = "PIT-8AR(13)_v1-0E.xsd";
        private const string TransformFile = "PIT-8AR(13)_v1-0E.xsl";

        internal Pit8AR_13TaxDeclarationForm(eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType formType, System.Xml.XmlDocument document) {
            this.Type = formType;
            this.XML = document;
        }

        public eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType Type { get; private set; }

        public string NIP {
            get {
                return this.GetNIP();
            }
        }

        public System.Xml.XmlDocument XML { get; private set; }

        public decimal Amount {
            get {
                return decimal.Zero;
            }
        }

        public string GetPdfFile(
                    eDeklaracje.TaxDeclarationFormContracts.SignatureInformation signer,
                    bool isLicensed,
                    bool showDigitallySigned
                ) {
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".html");
        }

        public string GetPdfFile(
                    eDeklaracje.TaxDeclarationFormContracts.SignatureInformation signer,
                    bool isLicensed,
                    bool showDigitallySigned,
                    string pdfFileName
        ) {

            pdfFileName = XslTransformer.GetTransformedDocument(this.XML, TransformFile, pdfFileName);
            HtmlStamper.AddSignerInformation(pdfFileName, signer);

            return pdfFileName;
        }

        public string[] Validate() {
            XmlValidator validation = new XmlValidator();
            return validation.Validate(this.XML, SchemaFile);
        }

        public object GetProperty(string property) {
            return null;
        }

        private string GetNIP() {
            var nip = string.Empty;

            var node = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (node != null) {
                nip = node.InnerText;
            }

            return nip;
        }
    }
}
