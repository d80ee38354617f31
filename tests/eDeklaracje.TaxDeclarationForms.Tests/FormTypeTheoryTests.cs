using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using iTextSharp.text.pdf;
using Xunit;

namespace eDeklaracje.TaxDeclarationForms.Tests
{
    /// <summary>
    /// Runs the jobs of every form type in the library: build from values, validate, read the
    /// NIP, print, and read the XML back.
    /// </summary>
    public class FormTypeTheoryTests
    {
        public const string Nip = "1234563218";

        public static IEnumerable<object[]> FormTypes()
        {
            return typeof(ITaxDeclarationFormType).Assembly.GetTypes()
                .Where(t => t.IsClass && !t.IsAbstract && typeof(ITaxDeclarationFormType).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.FullName)
                .Select(t => new object[] { t.FullName });
        }

        /// <summary>
        /// A value for every field, chosen by its data type so that the form's schema takes it.
        /// </summary>
        public static Dictionary<string, string> SampleValues(ITaxDeclarationFormType formType)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (TaxDeclarationField field in formType.Fields)
            {
                // A text field that takes the NIP (or a PESEL in its place) is given the NIP.
                values[field.Id] = field.DataType is TextDT && field.DisplayName.Contains("NIP") ? Nip : SampleValue(field.DataType);
            }
            return values;
        }

        private static string SampleValue(IDataType dataType)
        {
            switch (dataType)
            {
                case NipDT _: return Nip;
                case PeselDT _: return "44051401359";
                case RegonDT _: return "123456785";
                case InlandRevenueDT _: return "1471";
                case CountryDT _: return "PL";
                case DateDT _: return "2020-01-15";
                case DecimalDT _: return "100";
                case IntegerDT integer: return (integer.MinValue ?? 2020).ToString();
                case NumOptionDT options: return options.Options.Keys.First().ToString();
                default: return "Tekst";
            }
        }

        [Theory]
        [MemberData(nameof(FormTypes))]
        public void FormTypeDoesItsJobs(string formTypeName)
        {
            ITaxDeclarationFormType formType = (ITaxDeclarationFormType)Activator.CreateInstance(typeof(ITaxDeclarationFormType).Assembly.GetType(formTypeName));
            Dictionary<string, string> values = SampleValues(formType);
            ITaxDeclarationForm form = formType.CreateFromDictionary(values);

            Assert.Empty(form.Validate());
            // The NIP read back is the one given; a form type with no NIP field gives none.
            Assert.Equal(values.ContainsValue(Nip) ? Nip : string.Empty, form.NIP);

            SignatureInformation signer = new SignatureInformation { Name = "Jan", Surname = "Kowalski", ReferenceNumber = "REF-123", StatusNumber = "200", StatusDescription = "Przyjęto" };
            string printed = form.GetPdfFile(signer, false, false, Path.GetTempFileName());
            try
            {
                if (File.ReadAllText(printed).StartsWith("%PDF"))
                {
                    PdfReader reader = new PdfReader(printed);
                    XmlNode data = new XfaForm(reader).DatasetsNode;
                    Assert.Contains(form.XML.DocumentElement.OuterXml, data.OuterXml);
                    reader.Close();
                }
                else
                {
                    XmlDocument html = new XmlDocument();
                    html.Load(printed);
                    Assert.NotNull(html.SelectSingleNode("//div[@class='naglowek']//tr[td='Nr referencyjny' and td='REF-123']"));
                }
            }
            finally
            {
                File.Delete(printed);
            }

            ITaxDeclarationForm again = formType.CreateFromXML((XmlDocument)form.XML.Clone());
            Assert.Equal(form.XML.OuterXml, again.XML.OuterXml);
        }
    }
}
