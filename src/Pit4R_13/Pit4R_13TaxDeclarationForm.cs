namespace eDeklaracje.TaxDeclarationForms.Pit4R_13
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/11/07/12978/")]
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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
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
}
namespace eDeklaracje.TaxDeclarationForms.Pit4R_13
{
    using System;
    using System.IO;
    using System.Xml;
    
    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// This class provides methods for manipulating PIT-4R(13) declaration.
    /// </summary>
    public class Pit4R_13TaxDeclarationForm : ITaxDeclarationForm
    {
        /// <summary>
        /// The PIT-4R(13) schema file.
        /// </summary>
        private const string SchemaFile = "PIT-4R(13)_v1-0E.xsd";

        /// <summary>
        /// The PIT-4R(13) xslt transform file.
        /// </summary>
        private const string TransformFile = "PIT-4R(13)_v1-0E.xsl";

        /// <summary>
        /// Initializes a new instance of the <see cref="Pit4R_13TaxDeclarationForm"/> class.
        /// Hides the constructor from this library's exported types.
        /// </summary>
        /// <param name="formType">Type of the tax form declaration.</param>
        /// <param name="document">The XML document.</param>
        internal Pit4R_13TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        /// <summary>
        /// Gets the type of the tax form.
        /// </summary>
        /// <value>Type of the tax form.</value>
        public ITaxDeclarationFormType Type { get; private set; }
        
        /// <summary>
        /// Gets the XML document used to define the tax declaration.
        /// </summary>
        /// <value>The XML document used to define the tax declaration.</value>
        public XmlDocument XML { get; private set; }

        /// <summary>
        /// Gets the tax declaration PDF file.
        /// </summary>
        /// <param name="signer">The signature information.</param>
        /// <param name="isLicensed">if set to <c>true</c> then there is no need to present a "not licensed by MF RP" message.</param>
        /// <param name="showDigitallySigned">if set to <c>true</c> then show a "digitally signed" message on the PDF form.</param>
        /// <returns>
        /// The tax declaration PDF file (in HTML format).
        /// </returns>
        public string GetPdfFile(SignatureInformation signer,
                                 bool isLicensed,
                                 bool showDigitallySigned)
        {
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }

        /// <summary>
        /// Gets the tax declaration PDF file.
        /// </summary>
        /// <param name="signer">The signature information.</param>
        /// <param name="isLicensed">if set to <c>true</c> then there is no need to present a "not licensed by MF RP" message.</param>
        /// <param name="showDigitallySigned">if set to <c>true</c> then show a "digitally signed" message on the PDF form.</param>
        /// <param name="pdfFileName">Name of the PDF file.</param>
        /// <returns>
        /// The tax declaration PDF file (in HTML format).
        /// </returns>
        public string GetPdfFile(SignatureInformation signer,
                                 bool isLicensed,
                                 bool showDigitallySigned,
                                 string pdfFileName)
        {
            pdfFileName = XslTransformer.GetTransformedDocument(this.XML, TransformFile, pdfFileName);
            HtmlStamper.AddSignerInformation(pdfFileName, signer);
            return pdfFileName;
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>An array of errors detected.</returns>
        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(this.XML, SchemaFile);
        }

        /// <summary>
        /// Gets the tax payer's NIP number.
        /// </summary>
        /// <value>The NIP number.</value>
        public string NIP
        {
            get
            {
                return this.GetNIP();
            }
        }

        /// <summary>
        /// Gets the amount property.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return 0m;
            }
        }

        /// <summary>
        /// Gets the form property by name.
        /// </summary>
        /// <param name="property">The property name.</param>
        /// <returns>
        /// The form property value.
        /// </returns>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Gets the taxpayer's NIP number.
        /// </summary>
        /// <returns>The NIP number.</returns>
        private string GetNIP()
        {
            string result = string.Empty;
            XmlNode node = this.XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
            if (node != null)
            {
                result = node.InnerText;
            }

            return result;
        }
    }
}
