/*
 * Fills a VAT-7(20) PDF template from an XML declaration, checks that XML against its schema, and
 * reads the taxpayer NIP and an amount from it. The constructor stores the form type and
 * XmlDocument, and every other member reads from that stored document. GetPdfFile copies the
 * Deklaracja element into the template's XFA data. It then appends JavaScript globals for the
 * signer, the signature label and the licence before PDFCreator writes the file. NIP and Amount
 * rerun their XPath lookups on each read and do not cache the result.
 */
#region namespace

namespace eDeklaracje.TaxDeclarationForms.Vat7_20
{
    #region using

    using System;
    using System.Xml;
    using System.IO;
    using System.Xml.Xsl;
    using System.Text;
    using System.Xml.Serialization;

    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using iTextSharp.text.pdf.security;

    using eDeklaracje.TaxDeclarationFormContracts;
    using System.Globalization;

    #endregion
    #region class

    public class Vat7_20TaxDeclarationForm : ITaxDeclarationForm
    {
        #region constructors

        /// <summary>
        /// Konstruktor
        /// </summary>
        internal Vat7_20TaxDeclarationForm( ITaxDeclarationFormType formType, XmlDocument document )
        {
            this.Type = formType;
            this.XML = document;
        }
        #endregion
        #region methods

        /// <summary>
        /// Metoda zwracająca dokument PDF
        /// </summary>
        /// <returns></returns>
        public string GetPdfFile( SignatureInformation signer, bool isLicensed, bool showDigitallySigned )
        {
            // Path.GetTempFileName creates an empty temp file. The PDF is written to that name
            // with ".pdf" appended, so the two paths differ.
            return this.GetPdfFile( signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf" );
        }

        public string GetPdfFile( SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName )
        {
            string pdf = PDFCreator.GetPDF( "vat-7-20-_v1-0e_2019.pdf", ( PdfStamper stamper ) =>
            {
                // The whole Deklaracja element, tags included, replaces the first child of the XFA
                // datasets node. If the document has no Deklaracja element, the list index yields
                // null and this line throws.
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[ 0 ].InnerXml = this.XML.GetElementsByTagName( "Deklaracja" )[ 0 ].OuterXml;
                // Marking the XFA as changed makes the stamper write the edited datasets into the
                // output.
                stamper.AcroFields.Xfa.Changed = true;
                // Starting from the template's existing JavaScript keeps its scripts, and the
                // globals below are appended after them.
                StringBuilder js = new StringBuilder( stamper.Reader.JavaScript );
                if ( signer != null )
                {
                    // Each value goes inside a double-quoted JavaScript literal, so it is escaped
                    // first. Name and surname are written whenever a signer is given, even if they
                    // are empty.
                    js.AppendLine( "global.imie = \"" + EscapeJavaScript( signer.Name ) + "\";" );
                    js.AppendLine( "global.nazwisko = \"" + EscapeJavaScript( signer.Surname ) + "\";" );
                    if ( !string.IsNullOrEmpty( signer.ReferenceNumber ) )
                    {
                        js.AppendLine( "global.nrRef = \"" + EscapeJavaScript( signer.ReferenceNumber.Trim() ) + "\";" );
                    }
                    if ( !string.IsNullOrEmpty( signer.StatusNumber ) )
                    {
                        js.AppendLine( "global.nrStatus = \"" + EscapeJavaScript( signer.StatusNumber.Trim() ) + "\";" );
                    }
                }
                if ( showDigitallySigned )
                {
                    js.AppendLine( "global.podpis = \"Podpisane cyfrowo\";" );
                }
                if ( isLicensed )
                {
                    js.AppendLine( "global.licencja = true;" );
                }
                stamper.JavaScript = js.ToString();
            }, pdfFileName );
            return pdf;
        }

        /// <summary>
        /// Backslashes are escaped first, so the backslashes added by later replacements are not
        /// doubled again. For example, a"b\c becomes a\"b\\c. Null or empty input is returned
        /// unchanged.
        /// </summary>
        private static string EscapeJavaScript( string value )
        {
            if ( string.IsNullOrEmpty( value ) )
            {
                return value;
            }
            return value.Replace( "\\", "\\\\" ).Replace( "\"", "\\\"" ).Replace( "\r", "\\r" ).Replace( "\n", "\\n" );
        }

        /// <summary>
        /// Weryfikacja dokumentu
        /// </summary>
        /// <returns>Zwraca wynik walidacji XSD</returns>
        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            // Returns whatever XmlValidator reports for the stored document against the named
            // schema.
            return validator.Validate( this.XML, "VAT-7(20)_v1-0E.xsd" );
        }

        #endregion
        #region properties

        /// <summary>
        /// Typ formularza
        /// </summary>
        public ITaxDeclarationFormType Type { get; private set; }

        /// <summary>
        /// Document XML
        /// </summary>
        public XmlDocument XML { get; private set; }

        /// <summary>
        /// Właściwość zwraca numer NIP podatnika
        /// </summary>
        public string NIP
        {
            get
            {
                return this.GetNIP();
            }
        }

        /// <summary>
        /// Wartości druku
        /// </summary>
        public decimal Amount
        {
            get { return this.GetAmount(); }
        }

        /// <summary>
        /// Metoda zwracająca dodatkowe informacje dla dokumentu
        /// </summary>
        /// <param name="property">Nazwa "właściwości"</param>
        /// <returns>wartość właściwości</returns>
        public object GetProperty( string property )
        {
            return null;
        }

        /// <summary>
        /// Metoda pobierająca NIP podatnika
        /// </summary>
        /// <returns></returns>
        private string GetNIP()
        {
            string nip = string.Empty;
            // local-name() matches elements in any namespace, and the middle step accepts any
            // child of Podmiot1. A missing node leaves the result as an empty string.
            XmlNode nNip = this.XML.SelectSingleNode( "/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']" );
            if ( nNip != null )
            {
                nip = nNip.InnerText;
            }
            return nip;
        }

        public decimal GetAmount()
        {
            decimal amount = 0;
            XmlNode P_54Node = null;
            XmlNode P_56Node = null;
            XmlNamespaceManager ns = new XmlNamespaceManager( this.XML.NameTable );
            // Unlike the NIP lookup, these paths require this exact namespace. A declaration in
            // another namespace yields two null nodes and an amount of 0.
            ns.AddNamespace( "dek", "http://crd.gov.pl/wzor/2019/11/08/8836/" );
            P_54Node = this.XML.SelectSingleNode( "/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_54", ns );
            P_56Node = this.XML.SelectSingleNode( "/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_56", ns );
            string P_54 = "0";
            string P_56 = "0";
            if ( P_54Node != null )
            {
                P_54 = P_54Node.InnerText;
            }
            if ( P_56Node != null )
            {
                P_56 = P_56Node.InnerText;
            }
            // A value is returned only when exactly one of P_54 and P_56 differs from the text
            // "0". P_54 "1500" with P_56 absent gives 1500, while P_54 "1500" with P_56 "200"
            // gives 0. The test compares text, so "0.00" counts as differing from "0".
            if ( P_54 != "0" && P_56 == "0" )
            {
                try
                {
                    // Text that fails invariant-culture parsing, such as "1 500,00", is swallowed
                    // and the amount stays 0.
                    amount = Decimal.Parse( P_54, NumberFormatInfo.InvariantInfo );
                }
                catch { }
            }
            else if ( P_54 == "0" && P_56 != "0" )
            {
                try
                {
                    amount = Decimal.Parse( P_56, NumberFormatInfo.InvariantInfo );
                }
                catch { }
            }
            return amount;
        }

        #endregion
    }
    #endregion
}
#endregion
