/*
 * Wraps a finished NIP-8 (3) XML document together with its form type. It validates the document
 * against the XSD, renders it into the PDF template, and reads the NIP back out. GetPdfFile copies
 * the ZgloszenieNIP element into the template's XFA data. It then appends script lines that set
 * globals for the signer's name, the signed label and the licence flag.
 */
using System;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Nip8_3
{
	public class Nip8_3TaxDeclarationForm : ITaxDeclarationForm
	{	
		/// <summary>
		/// Only callable inside the assembly. The form type's Create methods use it.
		/// </summary>
		internal Nip8_3TaxDeclarationForm( ITaxDeclarationFormType formType, XmlDocument document )
		{
			Type = formType;
			XML = document;
		}

		#region ITaxDeclarationForm Members

		public ITaxDeclarationFormType Type { get; private set; }

		public XmlDocument XML { get; private set; }

		public string GetPdfFile( SignatureInformation signer, bool isLicensed, bool showDigitallySigned )
		{
			// The name comes from GetTempFileName, which also creates the base file on disk, with
			// .pdf appended; for example tmp1A2B.tmp becomes tmp1A2B.tmp.pdf.
			return GetPdfFile( signer, isLicensed, showDigitallySigned, System.IO.Path.GetTempFileName() + ".pdf" );
		}

		public string GetPdfFile( SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName )
		{
			return PDFCreator.GetPDF( "nip-8-3-_v1-0e.pdf" ,
				stamper => {
					    // Replaces the contents of the first XFA datasets child with the
					    // ZgloszenieNIP element. If the document has no such element, as with an
					    // empty one, indexing gives null and OuterXml throws.
					    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName( "ZgloszenieNIP" )[0].OuterXml;
						// Flags the XFA as changed so the stamper writes the new data when it
						// saves.
						stamper.AcroFields.Xfa.Changed = true;

                        // Starts from the template's existing document script, so the appended
                        // lines add to it rather than replace it.
                        System.Text.StringBuilder sb = new System.Text.StringBuilder( stamper.Reader.JavaScript );
                        if ( signer != null ) {
                            // Names are escaped before being inserted between quotes, so a quote
                            // in a name stays part of the string.
                            sb.AppendLine( "global.imie = \"" + JavaScriptText.Escape( signer.Name ) + "\";" );
                            sb.AppendLine( "global.nazwisko = \"" + JavaScriptText.Escape( signer.Surname ) + "\";" );
                        }
                        if ( showDigitallySigned ) {
                            sb.AppendLine( "global.podpis = \"Podpisane cyfrowo\";" );
                        }
                        if ( isLicensed ) {
                            sb.AppendLine( "global.licencja = true;" );
					    }
                        // Replaces the document script with the combined text.
                        stamper.JavaScript = sb.ToString();
				},  pdfFileName );
		}

		public string [] Validate()
		{
			XmlValidator validator = new XmlValidator();
			return validator.Validate( XML, "NIP-8(3)_1-0E.xsd" );
		}

		public string NIP
		{
			get { return GetNIP(); }
		}

		public decimal Amount
		{
			get { return GetAmount(); }
		}

		public object GetProperty( string property )
		{
			return null;
		}

		#endregion
		
		#region Private methods

		/// <summary>
		/// Returns an empty string when nothing sits at that path, including for an empty document.
		/// The dek prefix maps to the same namespace as the ZgloszenieNIP root type, so the path
		/// matches the serialized output.
		/// </summary>
		string GetNIP()
		{
			string nip = string.Empty;
			XmlNamespaceManager nsmgr = new XmlNamespaceManager( XML.NameTable );
			nsmgr.AddNamespace( "dek", "http://crd.gov.pl/wzor/2019/02/18/7062/" );
			nsmgr.AddNamespace( "typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/" );
            XmlNode node = XML.SelectSingleNode( "/dek:ZgloszenieNIP/dek:Podmiot1/dek:OsobaNiefizyczna/dek:NIP", nsmgr );
			if ( node != null ) 
				nip = node.InnerText; 
			return nip;
		}

		/// <summary>
		/// Always returns zero.
		/// </summary>
		decimal GetAmount()
		{
			decimal amount = decimal.Zero;
			return amount;
		}
		#endregion
	}
}
