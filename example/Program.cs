/*
 * A command-line host that finds every form type in the library, lists them or their fields, or
 * builds one filled form and writes its XML and printable file. Main picks a command by argument
 * count and shape. LoadFormTypes finds and constructs the form types by reflection, and List,
 * Fields and Fill all go through it. Fill reads either key=value lines, from which TakeSigner
 * first removes the signer.* keys, or an XML document. When several versions share a type name it
 * picks one, then validates, prints NIP and Amount, and saves the outputs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.Example
{
    /// <summary>
    /// The example host: it finds the form types in the library, as the program that loads them
    /// would, and fills one form from a values file or an XML file.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Printed to stderr, with exit code 2, whenever the arguments fit none of the shapes Main
        /// accepts.
        /// </summary>
        private const string Usage =
            "usage:\n" +
            "  list                          every form type\n" +
            "  fields TYPE                   sections and fields of TYPE (highest version)\n" +
            "  TYPE values.txt OUTDIR        fill TYPE from key=value lines\n" +
            "  TYPE --xml FILE OUTDIR        load TYPE from an XML declaration";

        /// <summary>
        /// Exit codes: 0 success, 1 filled but with validation messages, 2 usage error, unknown
        /// type or missing version, 3 any exception.
        /// </summary>
        public static int Main(string[] args)
        {
            try
            {
                if (args.Length == 1 && args[0] == "list") return List();
                if (args.Length == 2 && args[0] == "fields") return Fields(args[1]);
                // Three arguments mean a values fill unless the second is --xml, so "TYPE --xml
                // OUTDIR" matches no branch and gets the usage text.
                if (args.Length == 3 && args[1] != "--xml") return Fill(args[0], args[1], null, args[2]);
                if (args.Length == 4 && args[1] == "--xml") return Fill(args[0], null, args[2], args[3]);
                Console.Error.WriteLine(Usage);
                return 2;
            }
            catch (Exception ex)
            {
                // A form type's constructor fails inside Activator: show the real cause.
                Exception cause = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                Console.Error.WriteLine("error: " + cause.GetType().Name + ": " + cause.Message);
                return 3;
            }
        }

        /// <summary>Every form type in the library assembly, sorted by Type then Version.</summary>
        private static List<ITaxDeclarationFormType> LoadFormTypes()
        {
            // Only the assembly holding the interface is scanned, so form types in other
            // assemblies are never found.
            Assembly library = typeof(ITaxDeclarationFormType).Assembly;
            // Keeps public concrete non-generic classes that implement the interface and have a
            // public parameterless constructor, then creates one instance of each; a throwing
            // constructor surfaces in Main's catch.
            return library.GetExportedTypes()
                .Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters
                            && typeof(ITaxDeclarationFormType).IsAssignableFrom(t)
                            && t.GetConstructor(Type.EmptyTypes) != null)
                .Select(t => (ITaxDeclarationFormType)Activator.CreateInstance(t))
                .OrderBy(f => f.Type, StringComparer.Ordinal)
                .ThenBy(f => f.Version)
                .ToList();
        }

        /// <summary>
        /// Every call scans the assembly and constructs all form types again; the match on Type is
        /// exact and case-sensitive.
        /// </summary>
        private static List<ITaxDeclarationFormType> FormTypesOf(string type) =>
            LoadFormTypes().Where(f => f.Type == type).ToList();

        private static int List()
        {
            foreach (ITaxDeclarationFormType f in LoadFormTypes())
            {
                // One tab-separated row per form type: Type, Version, DisplayName and ValidSince
                // as yyyy-MM-dd.
                Console.WriteLine(string.Join("\t", f.Type, f.Version.ToString(CultureInfo.InvariantCulture),
                    f.DisplayName, f.ValidSince.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)));
            }
            return 0;
        }

        private static int Fields(string type)
        {
            List<ITaxDeclarationFormType> types = FormTypesOf(type);
            if (types.Count == 0) return UnknownType(type);
            // Only the highest Version is described when a type has several.
            ITaxDeclarationFormType formType = types.OrderBy(f => f.Version).Last();

            foreach (TaxDeclarationSection section in formType.Sections)
            {
                Console.WriteLine(section.Id + "\t" + section.DisplayName);
                // Fields are grouped by SectionId, so a field whose SectionId matches no listed
                // section is not printed.
                foreach (TaxDeclarationField field in formType.Fields.Where(x => x.SectionId == section.Id))
                {
                    // Shows the runtime class name of the field's DataType, or "-" when it has
                    // none.
                    string dataType = field.DataType == null ? "-" : field.DataType.GetType().Name;
                    Console.WriteLine("  " + field.Id + "\t" + field.DisplayName + "\t" + dataType + (field.IsMandatory ? "\t*" : ""));
                }
            }
            return 0;
        }

        /// <summary>Fills a form from a values file (valuesPath) or an XML file (xmlPath) and writes its files.</summary>
        private static int Fill(string type, string valuesPath, string xmlPath, string outDir)
        {
            List<ITaxDeclarationFormType> types = FormTypesOf(type);
            if (types.Count == 0) return UnknownType(type);

            // The host always hands a signer to the print, empty when none is known.
            SignatureInformation signer = new SignatureInformation();
            Dictionary<string, string> values = null;
            XmlDocument xml = null;
            // In the XML branch values stays null and the signer stays the empty one, so XML input
            // never carries signer data.
            if (xmlPath != null) { xml = new XmlDocument(); xml.Load(xmlPath); }
            else { values = ReadValues(valuesPath); signer = TakeSigner(values); }

            // One form type: use it. Several (versions of one edition): any of them names the version.
            ITaxDeclarationFormType formType = types[0];
            if (types.Count > 1)
            {
                // The first form type in the sorted list, the lowest version, reads the input and
                // names the version wanted.
                int version = xml != null ? types[0].SelectVersion(xml) : types[0].SelectVersion(values);
                formType = types.FirstOrDefault(f => f.Version == version);
                // A version that no loaded form type has ends the run with code 2 before anything
                // is written.
                if (formType == null) { Console.Error.WriteLine("no version " + version + " of " + type); return 2; }
            }

            ITaxDeclarationForm form = xml != null ? formType.CreateFromXML(xml) : formType.CreateFromDictionary(values);
            string[] messages = form.Validate();
            foreach (string message in messages) Console.WriteLine("validation: " + message);
            Console.WriteLine("NIP: " + form.NIP);
            Console.WriteLine("Amount: " + form.Amount.ToString(CultureInfo.InvariantCulture));

            Directory.CreateDirectory(outDir);
            // Output files are named after the type, with unsafe chars replaced: "CIT 6R/x"
            // becomes "CIT_6R_x", while "CIT-10Z" stays as is.
            string baseName = Path.Combine(outDir, SafeName(formType.Type));
            form.XML.Save(baseName + ".xml");
            Console.WriteLine("xml: " + baseName + ".xml");

            // The form decides what it prints (PDF or HTML); the file's first bytes tell which.
            string printed = form.GetPdfFile(signer, false, false);
            // The printed temp file is read as text only to check for the "%PDF" prefix, which
            // picks the .pdf or .html extension.
            string printable = baseName + (File.ReadAllText(printed).StartsWith("%PDF") ? ".pdf" : ".html");
            // An existing file of the same name is overwritten, and the temp file is deleted
            // afterwards.
            File.Copy(printed, printable, true);
            File.Delete(printed);
            Console.WriteLine("printable: " + printable);

            // The files are written even when validation failed; only the exit code tells the two
            // cases apart.
            return messages.Length > 0 ? 1 : 0;
        }

        /// <summary>key=value lines; blank lines and lines starting with # are skipped.</summary>
        private static Dictionary<string, string> ReadValues(string path)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                // Only a '#' in the first column marks a comment; "  # a=b" is read as the key "#
                // a" with the value "b".
                if (string.IsNullOrWhiteSpace(line) || line.StartsWith('#')) continue;
                int eq = line.IndexOf('=');
                if (eq < 0) { Console.Error.WriteLine("skipped (no '='): " + line); continue; }
                // The key is trimmed but the value is kept verbatim, so "P_8 = 1" gives key "P_8"
                // and value " 1"; a repeated key keeps its last value.
                values[line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
            }
            return values;
        }

        /// <summary>Takes the signer.* keys out of the values.</summary>
        private static SignatureInformation TakeSigner(Dictionary<string, string> values)
        {
            string take(string key)
            {
                // A missing key leaves value null, so that signer property is null; removing the
                // keys keeps them out of the dictionary the form is built from.
                values.Remove(key, out string value);
                return value;
            }
            return new SignatureInformation
            {
                Name = take("signer.Name"),
                Surname = take("signer.Surname"),
                ReferenceNumber = take("signer.ReferenceNumber"),
                StatusNumber = take("signer.StatusNumber"),
                StatusDescription = take("signer.StatusDescription"),
            };
        }

        /// <summary>The type name with every char other than a letter, digit, '-' or '_' made '_'.</summary>
        private static string SafeName(string type) =>
            new string(type.Select(c => char.IsLetterOrDigit(c) || c == '-' || c == '_' ? c : '_').ToArray());

        /// <summary>
        /// Shared by Fields and Fill: names the unknown type and returns exit code 2.
        /// </summary>
        private static int UnknownType(string type)
        {
            Console.Error.WriteLine("unknown form type: " + type + " (see 'list')");
            return 2;
        }
    }
}
