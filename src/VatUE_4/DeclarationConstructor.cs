/*
 * Turns a flat map of form field names to string values into a VAT-UE declaration object and
 * serializes it to XML. Construct stores the map in a field, then fills the header, the filing
 * subject and the detail rows in that order. Each builder reads values through the GetValue
 * helpers, which look the key up and hand the raw string, or null for a missing key, to the
 * converter built for the form type. Detail rows are found by key prefix and grouped by the number
 * after the last underscore. A saved declaration can also be read back and re-serialized to add a
 * missing details section.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace eDeklaracje.TaxDeclarationForms.VatUE_4
{
    /// <summary>
    /// An instance keeps the field map of its latest Construct call, so the private builders only
    /// make sense during that call.
    /// </summary>
    internal class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the map passed to the current Construct call; every private builder and GetValue
        /// overload reads it, so it must be assigned before any of them runs.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            // One creator serves both directions: it builds an XmlDocument from a Deklaracja and
            // reads a Deklaracja back from a document.
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Assigned first because Naglowek, Podmiot1 and PozycjeSzczegolowe all read the map
            // through the GetValue helpers.
            this.taxDeclarationFields = taxDeclarationFields;
            var deklaracja = new Deklaracja();
            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();
            deklaracja.Pouczenie = 1;
            return xmlCreator.Create(deklaracja);
        }


        /// <summary>
        /// The details section may be missing in a saved declaration.
        /// If it is missing, an empty one is added to it.
        /// </summary>
        public XmlDocument EnsurePozycjeSzczegolowePresent(XmlDocument xmlDeclaration)
        {
            var deklaracja = xmlCreator.Create(xmlDeclaration);
            if (deklaracja.PozycjeSzczegolowe == null)
            {
                deklaracja.PozycjeSzczegolowe = new PozycjeSzczegolowe();
                // A new document is built only in this case; otherwise the caller gets back the
                // same XmlDocument instance it passed in.
                xmlDeclaration = xmlCreator.Create(deklaracja);
            }
            return xmlDeclaration;
        }

        T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            // A missing key leaves stringValue null, so the converter, not this method, decides
            // what a null means for the requested type.
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue);
        }

        T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            // Same lookup as above, but defaultValue is handed to the converter together with the
            // raw string.
            return valueConverter.GetValue(fieldName, stringValue, defaultValue);
        }
        /// <summary>
        /// Looks up a numbered key such as P_Dc_2 but passes the converter the unnumbered name
        /// P_Dc, so every row of a column is converted under the same field name.
        /// </summary>
        T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue);
        }

        T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out stringValue);
            return valueConverter.GetValue(fieldName, stringValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 4;
            naglowek.CelZlozenia = 1;
            // A missing P004 falls back to last month, floored at 1: in March 3-1 gives 2, but in
            // January 1-1 gives 0 and Math.Max turns it into 1.
            var month = GetValue<int?>("P004", Math.Max(1, DateTime.Now.Month - 1));
            naglowek.Miesiac = Convert.ToSByte(month.Value);
            // The year defaults to the current year and is stored as text because Rok is a string
            // serialized with the gYear data type.
            naglowek.Rok = GetValue("P005", DateTime.Now.Year).ToString();
            var kodUrzedu = GetValue<string>("P006", "");
            try
            {
                // The parse expects names with an Item prefix, so a bare office code such as 1234
                // becomes Item1234; a value that already has the prefix is left alone.
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }
            return naglowek;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P008_1"),
                ImiePierwsze = GetValue<string>("P008_2"),
                DataUrodzenia = GetValue<DateTime>("P008_3"),
            };
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            // P008 gives the full name, but a non-empty P008_1 replaces it.
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P008");
            var name = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(name))
                identyfikatorOsobyNiefizycznej.PelnaNazwa = name;
            var regon = GetValue<string>("P008_2");
            // Hyphens are stripped from the REGON, e.g. 123-456-789 becomes 123456789; null or
            // empty passes through unchanged.
            if (!string.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");
            identyfikatorOsobyNiefizycznej.REGON = regon;
            return identyfikatorOsobyNiefizycznej;
        }
        
        private TNaglowekKodFormularza KodFormularza()
        {
            // The TNaglowekKodFormularza constructor fills the kodSystemowy and wersjaSchemy
            // attributes; Value keeps its default.
            return new TNaglowekKodFormularza();
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot = new DeklaracjaPodmiot1();
            // P007 defaults to 1, which selects IdentyfikatorOsobyNiefizycznej; any value other
            // than 1 or 2 leaves Item null.
            var rodzajPodmiotu = GetValue("P007", 1);
            if (rodzajPodmiotu == 1)
                podmiot.Item = IdentyfikatorOsobyNiefizycznej();
            else if (rodzajPodmiotu == 2)
                podmiot.Item = IdentyfikatorOsobyFizycznej();
            return podmiot;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // Each of the three sections is built in its own try, so a failure in one leaves that
            // array null without affecting the other two.
            try
            {
                // Key P_Db_2 splits into column 'b' (the character at index 3) and row 2 (the text
                // after the last underscore). Keys are grouped by row and ordered by row number,
                // so P_Da_1, P_Db_1 and P_Da_3 give two rows with no empty row for the missing 2.
                // The query runs lazily inside the foreach, so a non-numeric suffix throws there
                // and the catch drops the whole Grupa1 array.
                var grupa1FieldGroups = (from fieldName in taxDeclarationFields.Keys
                                         where fieldName.StartsWith("P_D")
                                         let numIndex = fieldName.LastIndexOf('_')
                                         let fieldNum = int.Parse(fieldName.Substring(numIndex + 1, fieldName.Length - numIndex - 1))
                                         let fieldColumn = fieldName[3]
                                         group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                                         orderby fieldNumGroup.Key
                                         select fieldNumGroup.AsEnumerable());

                var grupa1List = new List<Grupa1>();

                foreach (var grupa1FieldGroup in grupa1FieldGroups)
                {
                    // A column absent from a row leaves that property at its default value.
                    var grupa1 = new Grupa1();
                    foreach (var field in grupa1FieldGroup)
                    {
                        switch (field.FieldColumn)
                        {
                            case 'a':
                                var P_Da = GetValueIndexed<string>(field.Field, "P_Da");
                                try
                                {
                                    // A code that is not a TKodKrajuUE member name leaves P_Da at
                                    // its default instead of failing the row.
                                    grupa1.P_Da = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), P_Da);
                                }
                                catch { }
                                break;
                            case 'b':
                                grupa1.P_Db = GetValueIndexed<string>(field.Field, "P_Db");
                                break;
                            case 'c':
                                // P_Dc is a string serialized with the integer data type, so the
                                // converted decimal is written out as text.
                                grupa1.P_Dc = GetValueIndexed<decimal>(field.Field, "P_Dc").ToString();
                                break;
                            case 'd':
                                grupa1.P_Dd = (sbyte)GetValueIndexed<int>(field.Field, "P_Dd");
                                break;
                            default:
                                break;
                        }
                    }
                    grupa1List.Add(grupa1);
                }

                // Assigned only after every row is built; with no P_D keys it becomes an empty
                // array rather than null.
                pozycjeSzczegolowe.Grupa1 = grupa1List.ToArray();
            }
            catch { }

            try
            {
                // Same parsing as the P_D rows, applied to keys starting with P_N, which fill
                // Grupa2.
                var grupa2FieldGroups = (from fieldName in taxDeclarationFields.Keys
                                         where fieldName.StartsWith("P_N")
                                         let numIndex = fieldName.LastIndexOf('_')
                                         let fieldNum = int.Parse(fieldName.Substring(numIndex + 1, fieldName.Length - numIndex - 1))
                                         let fieldColumn = fieldName[3]
                                         group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                                         orderby fieldNumGroup.Key
                                         select fieldNumGroup.AsEnumerable());

                var grupa2List = new List<Grupa2>();

                foreach (var grupa2FieldGroup in grupa2FieldGroups)
                {
                    var grupa2 = new Grupa2();
                    foreach (var field in grupa2FieldGroup)
                    {
                        switch (field.FieldColumn)
                        {
                            case 'a':
                                var P_Na = GetValueIndexed<string>(field.Field, "P_Na");
                                try
                                {
                                    grupa2.P_Na = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), P_Na);
                                }
                                catch { }
                                break;
                            case 'b':
                                grupa2.P_Nb = GetValueIndexed<string>(field.Field, "P_Nb");
                                break;
                            case 'c':
                                grupa2.P_Nc = GetValueIndexed<decimal>(field.Field, "P_Nc").ToString();
                                break;
                            case 'd':
                                grupa2.P_Nd = (sbyte)GetValueIndexed<int>(field.Field, "P_Nd");
                                break;
                            default:
                                break;
                        }
                    }
                    grupa2List.Add(grupa2);
                }

                pozycjeSzczegolowe.Grupa2 = grupa2List.ToArray();
            }
            catch { }

            try
            {
                // Same parsing again for keys starting with P_U, which fill Grupa3.
                var grupa3FieldGroups = (from fieldName in taxDeclarationFields.Keys
                                         where fieldName.StartsWith("P_U")
                                         let numIndex = fieldName.LastIndexOf('_')
                                         let fieldNum = int.Parse(fieldName.Substring(numIndex + 1, fieldName.Length - numIndex - 1))
                                         let fieldColumn = fieldName[3]
                                         group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                                         orderby fieldNumGroup.Key
                                         select fieldNumGroup.AsEnumerable());

                var grupa3List = new List<Grupa3>();

                foreach (var grupa3FieldGroup in grupa3FieldGroups)
                {
                    var grupa3 = new Grupa3();
                    foreach (var field in grupa3FieldGroup)
                    {
                        // Grupa3 has no column d, so a P_U key with that column falls to the
                        // default branch and is ignored.
                        switch (field.FieldColumn)
                        {
                            case 'a':
                                var P_Ua = GetValueIndexed<string>(field.Field, "P_Ua");
                                try
                                {
                                    grupa3.P_Ua = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), P_Ua);
                                }
                                catch { }
                                break;
                            case 'b':
                                grupa3.P_Ub = GetValueIndexed<string>(field.Field, "P_Ub");
                                break;
                            case 'c':
                                grupa3.P_Uc = GetValueIndexed<decimal>(field.Field, "P_Uc").ToString();
                                break;
                            default:
                                break;
                        }
                    }
                    grupa3List.Add(grupa3);
                }

                pozycjeSzczegolowe.Grupa3 = grupa3List.ToArray();
            }
            catch { }

            return pozycjeSzczegolowe;
        }
    }
}
