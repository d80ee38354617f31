/*
 * Builds a Deklaracja object from a flat dictionary that maps field codes to raw string values,
 * then serializes it into an XmlDocument. Construct stores the dictionary in an instance field and
 * then fills the header, the taxpayer section and the detailed rows, in that order. Each part
 * reads its values through the GetValue helpers, which look up a key and pass the raw string, or
 * null when the key is absent, to a ValueDataTypeConverter. Keys ending in an underscore and a
 * number are grouped by that number into rows of three row groups. Many parse failures are caught,
 * so the affected element keeps its default value or is left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.VatUEK_3
{
    class DeclarationConstructor
    {
        /// <summary>
        /// Built once from the form type in the constructor and used for every conversion in every
        /// Construct call.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary of the current Construct call; every GetValue helper reads it, so
        /// they only work after Construct has stored it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Sets the shared dictionary first because Naglowek, Podmiot1 and PozycjeSzczegolowe all
        /// read it; the assembled object is then passed to xmlCreator for serialization.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();

            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();


            return xmlCreator.Create(deklaracja);
        }

        //Metoda GetValue<T> wyciąga z tabeli wartość pola o zadanej nazwie jako typ generyczny <T>
        private T GetValue<T>(string fieldName)
        {
            // TryGetValue leaves fieldValue null for a missing key, so the converter always
            // receives either the stored string or null.
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup, but the caller's default goes to the converter along with the value, for
        /// the converter to use when it sees fit.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Looks up the full indexed key, for example P_DBa_3, but passes the base name P_DBa to
        /// the converter, so every row of a column is converted under one field name.
        /// </summary>
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// WariantFormularza and CelZlozenia are fixed at 3 and 1, and the form code comes from
        /// KodFormularza; only the period, year and office code are read from the dictionary.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 3;
            naglowek.CelZlozenia = 1;

            // A month in P004 takes precedence over a quarter in P005, because the Item element
            // can hold only one of the two, and ItemElementName tells the serializer which element
            // name to write.
            var miesiac = GetValue<int?>("P004", null);
            if (miesiac != null)
            {
                naglowek.ItemElementName = ItemChoiceType.Miesiac;
                // Convert.ToSByte throws for values outside -128..127, and this call is not inside
                // a try block, so the exception leaves Construct.
                naglowek.Item = Convert.ToSByte(miesiac.Value);
            }
            else
            {
                var kwartal = GetValue<int?>("P005", null);
                if (kwartal != null)
                {
                    naglowek.ItemElementName = ItemChoiceType.Kwartal;
                    naglowek.Item = Convert.ToSByte(kwartal.Value);
                }
                else 
                {
                    naglowek.ItemElementName = ItemChoiceType.Miesiac;//miesięczna
                    // With neither field present, the previous month is used, clamped to at least
                    // 1: in March this gives 2, and in January 1 - 1 = 0 is raised to 1.
                    naglowek.Item = Convert.ToSByte(Math.Max(1, DateTime.Now.Month - 1));
                }
            }

            // P006 defaults to the current year and is stored as text because Rok is serialized as
            // an xsd gYear string.
            naglowek.Rok = GetValue<int>("P006", DateTime.Now.Year).ToString();

            var kodUrzedu = GetValue<string>("P008", "");
            try
            {
                // The enum member names carry an Item prefix, so a code such as 1234 is parsed as
                // the member Item1234; a value that already has the prefix is used unchanged.
                if(!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // If nothing matches, including an empty P008 that becomes just "Item", Enum.Parse
                // throws, the exception is swallowed, and KodUrzedu keeps the enum's default
                // value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
            }

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 Podmiot1 = new DeklaracjaPodmiot1();
            // The number chooses which identifier type fills Podmiot1.Item, and the serializer
            // names the element after that type.
            int osoba = GetValue<int>("P009", 1);    //Jeżeli nie ma w pliku wartości P009 to domyślną wartością jest osoba niefizyczna = 1
            if (osoba == 1)
            {
                Podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (osoba == 2)
            {
                Podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            // Any P009 value other than 1 or 2 leaves Item null.
            return Podmiot1;
        }

        /// <summary>
        /// Fills Grupa1, Grupa2 and Grupa3 from keys with the prefixes P_D, P_N and P_U. Each group
        /// sits in its own try block, so a failure in one group leaves only that array null.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe ps = new PozycjeSzczegolowe();

#region Grupa1
            try
            {
                // For the key P_DBc_2, LastIndexOf('_') is 5, the row number parsed after it is 2,
                // and Substring(3, 2) gives the column Bc. Keys are grouped by row number and
                // sorted ascending, so the numbers need not be contiguous. The query is deferred,
                // so a suffix that is not a number (as in a bare P_DBa) or a key shorter than five
                // characters throws during the foreach below, inside the try.
                var indexedGroup1Fields = taxDeclarationFields.Keys
                       .Where(fieldName => fieldName.StartsWith("P_D"))
                       .Select(fieldName => new { fieldName = fieldName, numIndex = fieldName.LastIndexOf('_') })
                       .Select(e => new { e = e, fieldNum = Int32.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                       .Select(e => new { e = e, fieldColumn = e.e.fieldName.Substring(3, 2) })
                       .GroupBy(e => e.e.fieldNum, e => new { Field = e.e.e.fieldName, FieldColumn = e.fieldColumn }) //Grupuj dane z jednego oddzielnego wiersza
                       .OrderBy(fieldNumGroup => fieldNumGroup.Key)
                       .Select(fieldNumGroup => fieldNumGroup.AsEnumerable());
                List<Grupa1> rows1 = new List<Grupa1>(); //kulumnny/wiersze

                foreach (var indexedGroup1Row in indexedGroup1Fields) // poszczególne wiersze
                {
                    // One Grupa1 per distinct row number; columns absent from the dictionary stay
                    // at their defaults.
                    Grupa1 row = new Grupa1();

                    foreach (var field in indexedGroup1Row)
                    {
                        // Columns not listed in the switch are ignored.
                        switch (field.FieldColumn)
                        {
                            case "Ba":
                                {
                                    string v = GetValueIndexed<string>(field.Field, "P_DBa");
                                    try
                                    {
                                        // A successful parse sets P_DBaSpecified, which tells
                                        // XmlSerializer to write the element; if the parse fails,
                                        // the flag stays false and the country element is omitted
                                        // from that row.
                                        row.P_DBa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), v);
                                        row.P_DBaSpecified = true;
                                    }
                                    catch
                                    {
                                    }
                                }
                                break;
                            case "Bb":
                                row.P_DBb = GetValueIndexed<string>(field.Field, "P_DBb");
                                break;
                            case "Bc":
                                // The value is converted as a decimal and written back as text for
                                // the integer-typed element.
                                row.P_DBc = GetValueIndexed<decimal>(field.Field, "P_DBc").ToString();
                                break;
                            case "Bd":
                                row.P_DBd = (sbyte)GetValueIndexed<int>(field.Field, "P_DBd");
                                // Set unconditionally, so P_DBd is serialized whenever a Bd key
                                // exists for the row.
                                row.P_DBdSpecified = true;
                                break;

                            case "Ja":
                                {
                                    string v = GetValueIndexed<string>(field.Field, "P_DJa");
                                    try
                                    {
                                        row.P_DJa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), v);
                                        row.P_DJaSpecified = true;
                                    }
                                    catch
                                    {
                                    }
                                }
                                break;
                            case "Jb":
                                row.P_DJb = GetValueIndexed<string>(field.Field, "P_DJb");
                                break;
                            case "Jc":
                                row.P_DJc = GetValueIndexed<decimal>(field.Field, "P_DJc").ToString();
                                break;
                            case "Jd":
                                row.P_DJd = (sbyte)GetValueIndexed<int>(field.Field, "P_DJd");
                                row.P_DJdSpecified = true;
                                break;
                        }
                    }
                    rows1.Add(row);
                }
                // Runs only after every row has been built; any exception thrown earlier skips it,
                // and Grupa1 stays null.
                ps.Grupa1 = rows1.ToArray();
            }
            catch
            {
            }
#endregion Grupa1

#region Grupa2
            try
            {
                // The same key parsing and row grouping as Grupa1, applied to P_N keys and filling
                // Grupa2 rows.
                var indexedGroup2Fields = taxDeclarationFields.Keys
                       .Where(fieldName => fieldName.StartsWith("P_N"))
                       .Select(fieldName => new { fieldName = fieldName, numIndex = fieldName.LastIndexOf('_') })
                       .Select(e => new { e = e, fieldNum = Int32.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                       .Select(e => new { e = e, fieldColumn = e.e.fieldName.Substring(3, 2) })
                       .GroupBy(e => e.e.fieldNum, e => new { Field = e.e.e.fieldName, FieldColumn = e.fieldColumn }) //Grupuj dane z jednego oddzielnego wiersza
                       .OrderBy(fieldNumGroup => fieldNumGroup.Key)
                       .Select(fieldNumGroup => fieldNumGroup.AsEnumerable());
                List<Grupa2> rows2 = new List<Grupa2>();

                foreach (var indexedGroup2Row in indexedGroup2Fields) // poszczególne wiersze
                {
                    Grupa2 row = new Grupa2();

                    foreach (var field in indexedGroup2Row)
                    {
                        switch (field.FieldColumn)
                        {
                            case "Ba":
                                {
                                    string v = GetValueIndexed<string>(field.Field, "P_NBa");
                                    try
                                    {
                                        row.P_NBa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), v);
                                        row.P_NBaSpecified = true;
                                    }
                                    catch
                                    {
                                    }
                                }
                                break;
                            case "Bb":
                                row.P_NBb = GetValueIndexed<string>(field.Field, "P_NBb");
                                break;
                            case "Bc":
                                row.P_NBc = GetValueIndexed<decimal>(field.Field, "P_NBc").ToString();
                                break;
                            case "Bd":
                                row.P_NBd = (sbyte)GetValueIndexed<int>(field.Field, "P_NBd");
                                row.P_NBdSpecified = true;
                                break;

                            case "Ja":
                                {
                                    string v = GetValueIndexed<string>(field.Field, "P_NJa");
                                    try
                                    {
                                        row.P_NJa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), v);
                                        row.P_NJaSpecified = true;
                                    }
                                    catch
                                    {
                                    }
                                }
                                break;
                            case "Jb":
                                row.P_NJb = GetValueIndexed<string>(field.Field, "P_NJb");
                                break;
                            case "Jc":
                                row.P_NJc = GetValueIndexed<decimal>(field.Field, "P_NJc").ToString();
                                break;
                            case "Jd":
                                row.P_NJd = (sbyte)GetValueIndexed<int>(field.Field, "P_NJd");
                                row.P_NJdSpecified = true;
                                break;
                        }
                    }
                    rows2.Add(row);
                }
                ps.Grupa2 = rows2.ToArray();
            }
            catch
            {
            }
#endregion Grupa2
            
#region Grupa3
            try
            {
                // The same key parsing and row grouping again, applied to P_U keys and filling
                // Grupa3 rows.
                var indexedGroup3Fields = taxDeclarationFields.Keys
                       .Where(fieldName => fieldName.StartsWith("P_U"))
                       .Select(fieldName => new { fieldName = fieldName, numIndex = fieldName.LastIndexOf('_') })
                       .Select(e => new { e = e, fieldNum = Int32.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                       .Select(e => new { e = e, fieldColumn = e.e.fieldName.Substring(3, 2) })
                       .GroupBy(e => e.e.fieldNum, e => new { Field = e.e.e.fieldName, FieldColumn = e.fieldColumn }) //Grupuj dane z jednego oddzielnego wiersza
                       .OrderBy(fieldNumGroup => fieldNumGroup.Key)
                       .Select(fieldNumGroup => fieldNumGroup.AsEnumerable());
                List<Grupa3> rows3 = new List<Grupa3>();

                foreach (var indexedGroup3Row in indexedGroup3Fields) // poszczególne wiersze
                {
                    Grupa3 row = new Grupa3();
                    foreach (var field in indexedGroup3Row)
                    {
                        // Grupa3 rows fill only the a, b and c columns; a Bd or Jd key reaches no
                        // case and is skipped.
                        switch (field.FieldColumn)
                        {
                            case "Ba":
                                {
                                    string v = GetValueIndexed<string>(field.Field, "P_UBa");
                                    try
                                    {
                                        row.P_UBa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), v);
                                        row.P_UBaSpecified = true;
                                    }
                                    catch
                                    {
                                    }
                                }
                                break;
                            case "Bb":
                                row.P_UBb = GetValueIndexed<string>(field.Field, "P_UBb");
                                break;
                            case "Bc":
                                row.P_UBc = GetValueIndexed<decimal>(field.Field, "P_UBc").ToString();
                                break;

                            case "Ja":
                                {
                                    string v = GetValueIndexed<string>(field.Field, "P_UJa");
                                    try
                                    {
                                        row.P_UJa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), v);
                                        row.P_UJaSpecified = true;
                                    }
                                    catch
                                    {
                                    }
                                }
                                break;
                            case "Jb":
                                row.P_UJb = GetValueIndexed<string>(field.Field, "P_UJb");
                                break;
                            case "Jc":
                                row.P_UJc = GetValueIndexed<decimal>(field.Field, "P_UJc").ToString();
                                break;
                        }
                    }                    
                    rows3.Add(row);
                }
                ps.Grupa3 = rows3.ToArray();
            }
            catch
            {
            }
#endregion Grupa3

            return ps;
        }

        /// <summary>
        /// NIP comes from P001, the surname from P010_1, the first name from P010_2 and the birth
        /// date from P010_3; the non-physical branch reads P010_1 and P010_2 with different
        /// meanings.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P010_1"),
                ImiePierwsze = GetValue<string>("P010_2"),
                DataUrodzenia = GetValue<DateTime>("P010_3")
            };
        }
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            IdentyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");                          //NIP jest wymagane
            // P010 supplies the full name, but a non-empty P010_1 replaces it.
            IdentyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P010");
            var name = GetValue<string>("P010_1");
            if (!string.IsNullOrEmpty(name))
            {
                IdentyfikatorOsobyNiefizycznej.PelnaNazwa = name;
            }
            
            var regon = GetValue<string>("P010_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Hyphens are stripped, so 12-34-56 becomes 123456; null or empty values are
                // stored as they are.
                regon = regon.Replace("-", "");
            }
            IdentyfikatorOsobyNiefizycznej.REGON = regon;

            return IdentyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// The empty initializer relies on the TNaglowekKodFormularza constructor, which sets the
        /// kodSystemowy and wersjaSchemy attributes; Value keeps its enum default.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza
            {
            };
        }
    }
}
