/*
 * Builds a VAT-UE declaration as an XmlDocument from a flat dictionary that maps field codes to
 * raw string values. Construct stores the dictionary in a field, then fills the header, the
 * subject and the detailed positions in that order. Each part reads its values through the
 * GetValue helpers, which look up a key and pass the raw string (null when the key is absent) to a
 * converter created for the form type. Detail rows are found by key prefix and numeric suffix.
 * Many parse failures are caught and ignored, so the affected element keeps its default, and the
 * finished object graph is serialized by the XmlCreator.
 */
namespace eDeklaracje.TaxDeclarationForms.VatUE_2
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;

    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// The dictionary passed to the most recent Construct call is kept in a field, so the private
    /// builders only work inside Construct, and two overlapping Construct calls on one instance
    /// would read each other's fields.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw strings into typed values for this form type; what a null or malformed string
        /// yields, when no default is given, is decided there.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Assigned at the start of Construct and read by every GetValue helper, so it must be set
        /// before any builder runs.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Created once in the constructor and reused for every Construct call.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The header, subject and positions are built in sequence from the same dictionary;
        /// Oswiadczenie is never assigned and stays null.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            var declaration = new Deklaracja();

            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// TryGetValue leaves value null for a missing key, so the converter receives null rather
        /// than an exception being thrown here.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// The fallback goes to the converter together with the raw value; for example,
        /// GetValue&lt;int?&gt;("P004", null) lets the caller test for null when P004 is absent.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Looks up the full row key, such as "P_Da_3", but gives the converter only the column
        /// name, such as "P_Da", so one conversion rule covers that column in every row.
        /// </summary>
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldNameIndexed, out value);

            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldNameIndexed, out value);

            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();

            naglowek.KodFormularza = this.KodFormularza();
            // Form variant 2 and submission purpose 1 are fixed here and are not read from the
            // dictionary.
            naglowek.WariantFormularza = 2;
            naglowek.CelZlozenia = 1;

            // A monthly period takes precedence: P005 (quarter) is read only when P004 converts to
            // null.
            int? miesiac = this.GetValue<int?>("P004", null);
            if (miesiac != null)
            {
                naglowek.ItemElementName = ItemChoiceType.Miesiac;
                // Convert.ToSByte throws an OverflowException outside -128..127, and this method
                // does not catch it.
                naglowek.Item = Convert.ToSByte(miesiac.Value);
            }
            else
            {
                int? kwartal = this.GetValue<int?>("P005", null);
                if (kwartal != null)
                {
                    naglowek.ItemElementName = ItemChoiceType.Kwartal;
                    naglowek.Item = Convert.ToSByte(kwartal.Value);
                }
                else
                {
                    naglowek.ItemElementName = ItemChoiceType.Miesiac;
                    // With no month or quarter, the previous month is used; in March this gives 2,
                    // and in January 1-1=0 is raised to 1 by Math.Max.
                    naglowek.Item = Convert.ToSByte(Math.Max(1, (DateTime.Now.Month - 1)));
                }
            }

            // Rok is stored as text because the property is serialized as an XML gYear.
            naglowek.Rok = this.GetValue<int>("P006", DateTime.Now.Year).ToString();
            var urzad_Text = this.GetValue<string>("P007", "");
            try
            {
                // Enum members are matched by name with an "Item" prefix, so a bare office code is
                // prefixed before parsing; an empty P007 becomes just "Item".
                if (!urzad_Text.StartsWith("Item"))
                {
                    urzad_Text = "Item" + urzad_Text;
                }
                // Any name that Enum.Parse rejects is caught below, which leaves KodUrzedu at its
                // default enum value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), urzad_Text);
            }
            catch
            {

            }

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();

            // P008 defaults to 1 (non-natural person) and 2 selects a natural person; any other
            // value leaves Item null.
            int typPodmiotu = this.GetValue<int>("P008", 1);
            if (typPodmiotu == 1)
            {
                podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (typPodmiotu == 2)
            {
                podmiot1.Item = this.IdentyfikatorOsobyFizycznej();
            }

            var podmiotDowolny = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
            var kodKraju = this.GetValue<string>("P010", "PL");
            // P010 defaults to "PL". The case-sensitive checks choose a Polish address for values
            // starting with "PL" or containing "POLSKA"; all other values choose a foreign
            // address, which parses P010 again as a country code.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                podmiotDowolny.Item = this.AdresPolski();
            }
            else
            {
                podmiotDowolny.Item = this.AdresZagraniczny();
            }
            podmiot1.AdresZamieszkaniaSiedziby = podmiotDowolny;

            return podmiot1;
        }

        /// <summary>
        /// The three sections (P_D, P_N, P_U) each have their own try block, so an exception in one
        /// leaves only that section's array null while the others are still built.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozycjeSzczegolowe = new PozycjeSzczegolowe();

            try
            {
                // For the key "P_Da_3", LastIndexOf('_') is 4, the substring from index 5 is "3",
                // so indexN is 3, and fieldName[3] is 'a'. Keys that share an index form one row,
                // and rows are ordered by index. A non-numeric suffix makes int.Parse throw during
                // the foreach, and the outer catch then leaves Grupa1 unset.
                var grupyPolska = from fieldName in this.taxDeclarationFields.Keys
                                  where fieldName.StartsWith("P_D")
                                  let lastUnderscoreId = fieldName.LastIndexOf('_')
                                  let indexN = int.Parse(fieldName.Substring(lastUnderscoreId + 1, fieldName.Length - lastUnderscoreId - 1))
                                  let fieldColumn = fieldName[3]
                                  group new { Field = fieldName, FieldColumn = fieldColumn } by indexN into fieldNumGroup
                                  orderby fieldNumGroup.Key
                                  select fieldNumGroup.AsEnumerable();

                // Rows are collected in a list and turned into an array only after every group has
                // been processed, so a failure midway assigns nothing.
                var grupy1 = new List<Grupa1>();

                foreach (var grupaPolska in grupyPolska)
                {
                    var grupa1 = new Grupa1();

                    foreach (var field in grupaPolska)
                    {
                        // Only columns a–d are handled; any other character after the prefix is
                        // ignored and adds nothing to the row.
                        switch (field.FieldColumn)
                        {
                            case 'a': // column a
                                var kdKrajUE = this.GetValueIndexed<string>(field.Field, "P_Da");
                                try
                                {
                                    // The country value must match a TKodKrajuUE member name
                                    // exactly; otherwise the exception is caught and P_Da keeps
                                    // its default.
                                    grupa1.P_Da = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), kdKrajUE);
                                }
                                catch
                                {
                                }
                                break;

                            case 'b': // column b
                                grupa1.P_Db = this.GetValueIndexed<string>(field.Field, "P_Db");
                                break;

                            case 'c': // column c
                                grupa1.P_Dc = this.GetValueIndexed<Decimal>(field.Field, "P_Dc");
                                break;

                            case 'd': // column d
                                // The converted int is cast to sbyte to fit the schema property
                                // type.
                                grupa1.P_Dd = (sbyte)this.GetValueIndexed<int>(field.Field, "P_Dd");
                                break;
                        }
                    }

                    grupy1.Add(grupa1);
                }

                pozycjeSzczegolowe.Grupa1 = grupy1.ToArray();
            }
            catch
            {
            }

            try
            {
                // Same key scheme as the P_D section, with "P_Na_2" giving row 2 and column 'a',
                // filling Grupa2 rows.
                var grupaNabycia = from fieldName in this.taxDeclarationFields.Keys
                                   where fieldName.StartsWith("P_N")
                                   let lastUnderscoreId = fieldName.LastIndexOf('_')
                                   let indexN = int.Parse(fieldName.Substring(lastUnderscoreId + 1, fieldName.Length - lastUnderscoreId - 1))
                                   let fieldColumn = fieldName[3]
                                   group new { Field = fieldName, FieldColumn = fieldColumn } by indexN into fieldNumGroup
                                   orderby fieldNumGroup.Key
                                   select fieldNumGroup.AsEnumerable();

                var grupy2 = new List<Grupa2>();

                foreach (var grupaPolska in grupaNabycia)
                {
                    var grupa2 = new Grupa2();

                    foreach (var field in grupaPolska)
                    {
                        switch (field.FieldColumn)
                        {
                            case 'a': // column a
                                var kdKrajUE = this.GetValueIndexed<string>(field.Field, "P_Na");
                                try
                                {
                                    grupa2.P_Na = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), kdKrajUE);
                                }
                                catch
                                {
                                }
                                break;

                            case 'b': // column b
                                grupa2.P_Nb = this.GetValueIndexed<string>(field.Field, "P_Nb");
                                break;

                            case 'c': // column c
                                grupa2.P_Nc = this.GetValueIndexed<Decimal>(field.Field, "P_Nc");
                                break;

                            case 'd': // column d
                                grupa2.P_Nd = (sbyte)this.GetValueIndexed<int>(field.Field, "P_Nd");
                                break;
                        }
                    }

                    grupy2.Add(grupa2);
                }

                pozycjeSzczegolowe.Grupa2 = grupy2.ToArray();
            }
            catch
            {
            }

            try
            {
                // Same key scheme for the P_U section, but Grupa3 has only columns a–c, so a 'd'
                // key is ignored here.
                var grupaUslugi = from fieldName in this.taxDeclarationFields.Keys
                                  where fieldName.StartsWith("P_U")
                                  let lastUnderscoreId = fieldName.LastIndexOf('_')
                                  let indexN = int.Parse(fieldName.Substring(lastUnderscoreId + 1, fieldName.Length - lastUnderscoreId - 1))
                                  let fieldColumn = fieldName[3]
                                  group new { Field = fieldName, FieldColumn = fieldColumn } by indexN into fieldNumGroup
                                  orderby fieldNumGroup.Key
                                  select fieldNumGroup.AsEnumerable();

                var grupy3 = new List<Grupa3>();

                foreach (var grupaUsluga in grupaUslugi)
                {
                    var grupa3 = new Grupa3();

                    foreach (var field in grupaUsluga)
                    {
                        switch (field.FieldColumn)
                        {
                            case 'a': // column a
                                var kdKrajUE = this.GetValueIndexed<string>(field.Field, "P_Ua");
                                try
                                {
                                    grupa3.P_Ua = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), kdKrajUE);
                                }
                                catch
                                {
                                }
                                break;

                            case 'b': // column b
                                grupa3.P_Ub = this.GetValueIndexed<string>(field.Field, "P_Ub");
                                break;

                            case 'c': // column c
                                grupa3.P_Uc = this.GetValueIndexed<Decimal>(field.Field, "P_Uc");
                                break;
                        }
                    }

                    grupy3.Add(grupa3);
                }

                pozycjeSzczegolowe.Grupa3 = grupy3.ToArray();
            }
            catch
            {
            }

            return pozycjeSzczegolowe;
        }

        private TAdresPolski AdresPolski()
        {
            // Most parts default to an empty string, while Ulica and NrLokalu pass no default, so
            // the converter decides their missing value. KodKraju is already PL from the
            // TAdresPolski constructor.
            var adresPolski = new TAdresPolski()
            {
                Wojewodztwo = this.GetValue<string>("P011", ""),
                Powiat = this.GetValue<string>("P012", ""),
                Gmina = this.GetValue<string>("P013", ""),
                Ulica = this.GetValue<string>("P014"),
                NrDomu = this.GetValue<string>("P015", ""),
                NrLokalu = this.GetValue<string>("P016"),
                Miejscowosc = this.GetValue<string>("P017", ""),
                KodPocztowy = this.GetValue<string>("P018", ""),
                Poczta = this.GetValue<string>("P019", "")
            };

            return adresPolski;
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            var adresZagraniczny = new TAdresZagraniczny();

            // P010 is read without a default here, and the branch that led here means it neither
            // starts with "PL" nor contains "POLSKA". A value that is not a TKodKraju member name
            // leaves KodKraju at its default.
            var dane = this.GetValue<string>("P010");
            try
            {
                adresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), dane);
            }
            catch
            {
            }
            adresZagraniczny.Ulica = this.GetValue<string>("P014");
            adresZagraniczny.NrDomu = this.GetValue<string>("P015");
            adresZagraniczny.NrLokalu = this.GetValue<string>("P016");
            // Miejscowosc is the only foreign-address part given an empty-string default.
            adresZagraniczny.Miejscowosc = this.GetValue<string>("P017", "");
            adresZagraniczny.KodPocztowy = this.GetValue<string>("P018");

            return adresZagraniczny;
        }

        /// <summary>
        /// The natural-person name, birth date and PESEL come from the sub-fields P009_1 to P009_4,
        /// and the birth date is converted to DateTime by the converter.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            var identyfikatorPodmiotu = new TIdentyfikatorOsobyFizycznej()
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P009_1"),
                ImiePierwsze = this.GetValue<string>("P009_2"),
                DataUrodzenia = this.GetValue<DateTime>("P009_3"),
                PESEL = this.GetValue<string>("P009_4"),
            };

            return identyfikatorPodmiotu;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var identyfikatorPodmiotu = new TIdentyfikatorOsobyNiefizycznej();

            identyfikatorPodmiotu.NIP = this.GetValue<string>("P001");
            // P009 is read first as the full name; a non-empty P009_1 then overrides it.
            identyfikatorPodmiotu.PelnaNazwa = this.GetValue<string>("P009");

            var pelnaNazwa = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikatorPodmiotu.PelnaNazwa = pelnaNazwa;
            }

            var regon = this.GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Hyphens are removed from REGON, so "12-34" becomes "1234"; a null or empty value
                // is stored unchanged.
                regon = regon.Replace("-", "");
            }
            identyfikatorPodmiotu.REGON = regon;

            return identyfikatorPodmiotu;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // The constructor of TNaglowekKodFormularza sets the kodSystemowy attribute, and Value
            // keeps the default TKodFormularza member.
            return new TNaglowekKodFormularza();
        }
    }
}
