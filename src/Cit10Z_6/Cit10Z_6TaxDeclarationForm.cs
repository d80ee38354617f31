/*
 * Wraps one CIT-10Z(6) XML document together with the form type that produced it, and derives
 * everything else from that document on demand: schema validation, an HTML rendering stamped with
 * signer data, and the payer's NIP read by XPath. Instances are created by the form type's factory
 * methods, which decide what document is held.
 */
using System.Xml;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6
{
	public class Cit10Z_6TaxDeclarationForm : ITaxDeclarationForm
	{
	    private const string SchemaFile = "CIT-10Z(6)_v1-0E.xsd";
	    private const string TransformFile = "CIT-10Z(6)_v1-0E.xsl";

		internal Cit10Z_6TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
		{
			Type = formType;
			XML = document;
		}

        public ITaxDeclarationFormType Type { get; private set; }
        public XmlDocument XML { get; private set; }

	    public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            // Without a target name, a new temporary file name with ".html" appended is used, so
            // each call picks a fresh path.
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".html");
        }

	    public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            // The path returned by the transformer replaces the requested one, and the signer
            // stamp is applied to that returned file, so the transform must run before the
            // stamping.
            pdfFileName = XslTransformer.GetTransformedDocument(XML, TransformFile, pdfFileName);
            HtmlStamper.AddSignerInformation(pdfFileName, signer);
	        return pdfFileName;
	    }

	    public string[] Validate()
	    {
	        var validator = new XmlValidator();
            return validator.Validate(XML, SchemaFile);
	    }

	    public string NIP
	    {
	        get { return this.GetNIP(); }
	    }

	    public decimal Amount
	    {
	        get { return decimal.Zero; }
	    }

	    public object GetProperty(string property)
	    {
	        return null;
	    }

	    private string GetNIP()
	    {
	        string nip = string.Empty;

	        // The local-name() tests ignore XML namespaces, and the bare * step matches the single
	        // element between Podmiot1 and NIP whatever its name; if no node matches, the empty
	        // string is returned.
	        var podmiot1 = XML.SelectSingleNode("/*[local-name()='Deklaracja']/*[local-name()='Podmiot1']/*/*[local-name()='NIP']");
	        if (podmiot1 != null)
	        {
	            nip = podmiot1.InnerText;
	        }

	        return nip;
	    }
	}
}
