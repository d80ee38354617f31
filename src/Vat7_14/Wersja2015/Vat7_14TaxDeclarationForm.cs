namespace eDeklaracje.TaxDeclarationForms.Vat7_14.Wersja2015
{
    using System;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Represents VAT-7(14) tax declaration form.
    /// </summary>
    public class Vat7_14TaxDeclarationForm : ITaxDeclarationForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Vat7_14TaxDeclarationForm"/> class.
        /// </summary>
        /// <param name="formType">The type of the form.</param>
        /// <param name="document">The tax declaration form document.</param>
        internal Vat7_14TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        /// <summary>
        /// Gets the type of the form.
        /// </summary>
        /// <value>
        /// The type of the form.
        /// </value>
        public ITaxDeclarationFormType Type { get; private set; }

        /// <summary>
        /// Gets the tax declaration form document.
        /// </summary>
        /// <value>
        /// The tax declaration form document.
        /// </value>
        public XmlDocument XML { get; private set; }

        /// <summary>
        /// Gets the PDF file.
        /// </summary>
        /// <param name="signer">The signer.</param>
        /// <param name="isLicensed">if set to <c>true</c> [is licensed].</param>
        /// <param name="showDigitallySigned">if set to <c>true</c> [show digitally signed information].</param>
        /// <returns>
        /// The path to the temporary PDF file with tax declaration.
        /// </returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // The returned path is the temp-file name with ".pdf" appended, which is not the file
            // that GetTempFileName creates.
            return this.GetPdfFile(signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".pdf");
        }

        /// <summary>
        /// Gets the PDF file.
        /// </summary>
        /// <param name="signer">The signer.</param>
        /// <param name="isLicensed">if set to <c>true</c> [is licensed].</param>
        /// <param name="showDigitallySigned">if set to <c>true</c> [show digitally signed information].</param>
        /// <param name="pdfFileName">Name of the PDF file.</param>
        /// <returns>
        /// The path to the temporary PDF file with tax declaration.
        /// </returns>
        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF(
                "VAT-7(14)_v1-0E_2015.pdf",
                stamper =>
                {
                    // This replaces the first child of the XFA datasets node with the whole
                    // Deklaracja element. GetElementsByTagName returns null at index 0 when there
                    // is no such element, so OuterXml then throws a NullReferenceException.
                    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                    // Without this flag the stamper does not write the changed XFA data back into
                    // the PDF.
                    stamper.AcroFields.Xfa.Changed = true;

                    // The new assignments are appended to the document's existing JavaScript so
                    // that the form's own scripts still run. They run after that script and can
                    // read the global values it uses.
                    System.Text.StringBuilder js = new System.Text.StringBuilder(stamper.Reader.JavaScript);

                    // With no signer, none of these globals is set and the form keeps its own
                    // values.
                    if (signer != null)
                    {
                        // Each value is escaped because it is embedded inside a double-quoted
                        // JavaScript literal.
                        js.AppendLine("global.imie = \"" + EscapeJavaScriptString(signer.Name) + "\";");
                        js.AppendLine("global.nazwisko = \"" + EscapeJavaScriptString(signer.Surname) + "\";");
                        js.AppendLine("global.telKontakt = \"" + EscapeJavaScriptString(signer.Telephone) + "\";");
                        if (signer.SignatureDate.HasValue)
                        {
                            // The date is written as day-month-year with zero padding, for example
                            // day 5 of month 3 becomes "05-03-" followed by the four-digit year.
                            js.AppendLine("global.dataW = \"" + signer.SignatureDate.Value.ToString("dd-MM-yyyy") + "\";");
                        }
                    }

                    if (showDigitallySigned)
                    {
                        js.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                    }

                    if (isLicensed)
                    {
                        js.AppendLine("global.licencja = true;");
                    }

                    stamper.JavaScript = js.ToString();
                },
                pdfFileName);
        }

        /// <summary>
        /// Validates tax declaration form document.
        /// </summary>
        /// <returns>
        /// Array of validation errors.
        /// </returns>
        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            // The schema name must match the form version used for the PDF template.
            return validator.Validate(this.XML, "VAT-7(14)_v1-0E.xsd");
        }

        /// <summary>
        /// Gets the NIP.
        /// </summary>
        /// <value>
        /// The NIP.
        /// </value>
        public string NIP
        {
            get { return this.GetNIP(); }
        }

        /// <summary>
        /// Gets the amount due.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        public decimal Amount
        {
            get { return this.GetAmount(); }
        }

        /// <summary>
        /// Gets the property of tax declaration form document.
        /// </summary>
        /// <param name="property">The name of the property.</param>
        /// <returns>
        /// Value of the <paramref name="property"/>.
        /// </returns>
        public object GetProperty(string property)
        {
            // No property names are recognised, so this always returns null.
            switch (property)
            {
                default:
                    return null;
            }
        }

        private string GetNIP()
        {
            string result = string.Empty;
            // The NIP of a legal entity takes precedence. The NIP of a natural person is read only
            // when that path is absent. If neither exists, the result is an empty string.
            XmlNamespaceManager ns = NamespaceManager(this.XML);
            XmlNode node = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/etd:OsobaNiefizyczna/etd:NIP", ns);
            if (node == null)
            {
                node = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/etd:OsobaFizyczna/etd:NIP", ns);
            }

            if (node != null)
            {
                result = node.InnerText;
            }

            return result;
        }

        /// <summary>
        /// The declaration's own namespace (dek) and the namespace of the shared identity types (etd).
        /// </summary>
        private static XmlNamespaceManager NamespaceManager(XmlDocument xml)
        {
            XmlNamespaceManager ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("dek", "http://crd.gov.pl/wzor/2013/04/09/1113/");
            ns.AddNamespace("etd", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");
            return ns;
        }

        /// <summary>
        /// Null becomes an empty string, so a missing signer field appears as "" in the script.
        /// </summary>
        private static string EscapeJavaScriptString(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            System.Text.StringBuilder sb = new System.Text.StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\':
                        sb.Append("\\\\");
                        break;
                    case '"':
                        sb.Append("\\\"");
                        break;
                    case '\'':
                        sb.Append("\\'");
                        break;
                    default:
                        if (c < ' ' || c == '\u2028' || c == '\u2029')
                        {
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        }
                        else
                        {
                            sb.Append(c);
                        }

                        break;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Gets the amount.
        /// </summary>
        /// <returns>
        /// Amount due.
        /// </returns>
        public decimal GetAmount()
        {
            decimal result = 0;
            XmlNode toPaid = null;
            XmlNode toReturn = null;

            XmlNamespaceManager ns = NamespaceManager(this.XML);
            toPaid = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_48", ns);
            toReturn = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_50", ns);

            string paid = "0";
            string ret = "0";

            if (toPaid != null)
            {
                paid = toPaid.InnerText;
            }

            if (toReturn != null)
            {
                ret = toReturn.InnerText;
            }

            // The amount is read only when exactly one of P_48 and P_50 differs from the literal
            // string "0". If both are set or both are "0", it stays 0. The test compares text, so
            // "0.00" counts as non-zero.
            if (paid != "0" && ret == "0")
            {
                try
                {
                    // A value that fails to parse leaves the result at 0 rather than throwing.
                    // Parsing uses the invariant culture, so "1234.50" parses but "1234,50" does
                    // not.
                    result = decimal.Parse(paid, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch
                {
                    //// nie wyrzucamy wyjątku
                }
            }
            else if (paid == "0" && ret != "0")
            {
                try
                {
                    // A refund from P_50 is returned as a positive number, just like a payment
                    // from P_48. The result alone cannot tell them apart.
                    result = decimal.Parse(ret, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch
                {
                    //// nie wyrzucamy wyjątku
                }
            }

            return result;
        }
    }
}
