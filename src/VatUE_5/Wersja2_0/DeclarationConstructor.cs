/*
 * Builds a VAT-UE declaration XML document from a flat dictionary of imported values keyed by
 * field codes. Construct stores the dictionary, then fills the header, the filing subject and the
 * detail section through private builders. Each builder reads values through the GetValue helpers
 * and the form type's value converter, and XmlCreator then serializes the object. Detail rows come
 * from indexed keys, grouped by their numeric suffix into four row groups.
 * EnsurePozycjeSzczegolowePresent instead round-trips an existing document through the same
 * creator to add an empty detail section when it is absent.
 */
namespace eDeklaracje.TaxDeclarationForms.VatUE_5.Wersja2_0
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using TaxDeclarationFormContracts;

    class DeclarationConstructor
    {
        /// <summary>
        /// Converts raw imported strings to typed values by field name, for the form type given to
        /// the constructor.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set by Construct and read by every GetValue helper and group builder; it must be
        /// non-null before they run, since TryGetValue and Keys are called on it directly.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Serializes a Deklaracja to an XmlDocument and back; one instance serves both Construct
        /// and EnsurePozycjeSzczegolowePresent.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }


        /// <summary>
        /// Tworzy XML z deklaracją.
        /// </summary>
        /// <returns>XML</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja taxDeclaration = new Deklaracja();
            // The header and subject builders are mostly outside try blocks, so an exception there
            // propagates out of Construct, whereas detail-group failures are swallowed.
            taxDeclaration.Naglowek = this.Naglowek();
            taxDeclaration.Podmiot1 = this.Podmiot1();
            taxDeclaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            taxDeclaration.Pouczenie = 1;

            return this.xmlCreator.Create(taxDeclaration);
        }

        /// <summary>
        /// Właściwość PozycjeSzczegolowe inicjuje obiektem domyślnym w przypadku pustej wartości
        /// </summary>
        /// <returns>XML</returns>
        public XmlDocument EnsurePozycjeSzczegolowePresent(XmlDocument xmlDeclaration)
        {
            // When the detail section exists, the input document itself is returned unchanged;
            // otherwise a freshly serialized document with an empty section is returned. The field
            // dictionary is not read, so no prior Construct call is needed.
            Deklaracja taxDeclaration = this.xmlCreator.Create(xmlDeclaration);
            if (taxDeclaration.PozycjeSzczegolowe == null)
            {
                taxDeclaration.PozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();
                xmlDeclaration = this.xmlCreator.Create(taxDeclaration);
            }

            return xmlDeclaration;
        }

        #region Konwertowanie wartości danych - metody skróty do konwertera wartości danych

        /// <summary>
        /// A missing key leaves importValue null, so the converter receives null and decides the
        /// result for an absent field.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string importValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out importValue);
            return this.valueConverter.GetValue<T>(fieldName, importValue);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string importValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out importValue);
            return this.valueConverter.GetValue<T>(fieldName, importValue, defaultValue);
        }

        /// <summary>
        /// Reads the raw value under the indexed key, for example "P_Da_3", but converts it under
        /// the base name "P_Da", so every row of a column is converted by the same field rule.
        /// </summary>
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
        {
            string importValue = null;
            this.taxDeclarationFields.TryGetValue(fieldNameIndexed, out importValue);
            return this.valueConverter.GetValue<T>(fieldName, importValue);
        }

        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
        {
            string importValue = null;
            this.taxDeclarationFields.TryGetValue(fieldNameIndexed, out importValue);
            return this.valueConverter.GetValue<T>(fieldName, importValue, defaultValue);
        }

        #endregion

        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();

            naglowek.KodFormularza = this.KodFormularza();
            naglowek.WariantFormularza = 5;
            naglowek.CelZlozenia = 1;

            // The fallback is the previous month clamped at 1: in March 3 - 1 = 2, and in January
            // 1 - 1 = 0 becomes 1. Convert.ToSByte throws OverflowException outside -128..127, and
            // nothing here catches it.
            int? miesiac = this.GetValue<int?>("P004", Math.Max(1, DateTime.Now.Month - 1));
            naglowek.Miesiac = Convert.ToSByte(miesiac.Value);
            // The fallback is the current year; P005 is also the value VersionSelector reads to
            // choose between versions 1 and 2.
            naglowek.Rok = this.GetValue<int>("P005", DateTime.Now.Year).ToString();

            // The empty fallback becomes "Item", which does not parse, so an absent office code
            // leaves KodUrzedu at its default enum value.
            var urzad = this.GetValue<string>("P006", "");

            try
            {
                // TKodUS member names carry an "Item" prefix, so a bare value such as "1234"
                // becomes "Item1234" before parsing, and an already prefixed value is kept. A null
                // value or an unknown name throws inside the try and is ignored.
                if (!urzad.StartsWith("Item")) urzad = "Item" + urzad;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), urzad);
            }
            catch
            {
            }

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var item = new DeklaracjaPodmiot1();

            // P007 picks the subject type and defaults to 1. A value of 1 builds the
            // non-natural-person identifier and 2 the natural-person one; any other value leaves
            // Item null.
            int chechbox = this.GetValue<int>("P007", 1);
            if (chechbox == 1) item.Item = IdentyfikatorOsobyNiefizycznej();
            else if (chechbox == 2) item.Item = IdentyfikatorOsobyFizycznej();

            return item;
        }

        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe pozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();
            try
            {
                #region P_D - Grupa1

                // Takes keys starting with "P_D", uses the integer after the last underscore as
                // the row number and the character at index 3 as the column letter; "P_Db_3" gives
                // row 3, column 'b'. Grouping by row number and ordering ascending makes each
                // distinct number one Grupa1 entry, so numbering gaps close up. The query runs
                // lazily inside the foreach, so a non-integer suffix throws there and the catch
                // leaves Grupa1 unset.
                var fieldNumsGroup = this.taxDeclarationFields.Keys
                        .Where(fieldName => fieldName.StartsWith("P_D"))
                        .Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
                        .Select(e => new { e, fieldNum = int.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                        .Select(e => new { e, fieldColumn = e.e.fieldName[3] })
                        .GroupBy(e => e.e.fieldNum, fieldNum => new { Field = fieldNum.e.e.fieldName, FieldColumn = fieldNum.fieldColumn })
                        .OrderBy(fieldNumGroup => fieldNumGroup.Key)
                        .Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

                List<DeklaracjaPozycjeSzczegoloweGrupa1> Grupa1 = new List<DeklaracjaPozycjeSzczegoloweGrupa1>();

                foreach (var fieldNum in fieldNumsGroup)
                {
                    var fieldData = new DeklaracjaPozycjeSzczegoloweGrupa1();

                    foreach (var fieldValue in fieldNum)
                    {

                        // Column letters other than a–d match no case, so such keys add nothing to
                        // the row.
                        switch (fieldValue.FieldColumn)
                        {
                            case 'a':
                                string _P_Da = this.GetValueIndexed<string>(fieldValue.Field, "P_Da");
                                try
                                {
                                    // A country value that is null or not a TKodKrajuUE member
                                    // throws and is swallowed, leaving P_Da unset while the rest
                                    // of the row is still filled.
                                    fieldData.P_Da = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), _P_Da);
                                }
                                catch
                                {
                                }
                                break;
                            case 'b':
                                fieldData.P_Db = this.GetValueIndexed<string>(fieldValue.Field, "P_Db");
                                break;
                            case 'c':
                                fieldData.P_Dc = this.GetValueIndexed<decimal>(fieldValue.Field, "P_Dc").ToString();
                                break;
                            case 'd':
                                // Under default unchecked arithmetic the int-to-sbyte cast wraps
                                // out-of-range values, e.g. 200 becomes -56.
                                fieldData.P_Dd = (sbyte)this.GetValueIndexed<int>(fieldValue.Field, "P_Dd");
                                break;
                        }
                    }
                    Grupa1.Add(fieldData);
                }

                // Assigned only after every row is built, so an exception in the loop leaves
                // Grupa1 null.
                pozycjeSzczegolowe.Grupa1 = Grupa1.ToArray();

                #endregion
            }
            catch { }

            // Each group has its own try, so a failure in one group does not stop the others;
            // Grupa2 follows the Grupa1 scheme for "P_N" keys.
            try
            {
                #region P_N - Grupa2

                var fieldNumsGroup = this.taxDeclarationFields.Keys
                        .Where(fieldName => fieldName.StartsWith("P_N"))
                        .Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
                        .Select(e => new { e, fieldNum = int.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                        .Select(e => new { e, fieldColumn = e.e.fieldName[3] })
                        .GroupBy(e => e.e.fieldNum, fieldNum => new { Field = fieldNum.e.e.fieldName, FieldColumn = fieldNum.fieldColumn })
                        .OrderBy(fieldNumGroup => fieldNumGroup.Key)
                        .Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

                List<DeklaracjaPozycjeSzczegoloweGrupa2> Grupa2 = new List<DeklaracjaPozycjeSzczegoloweGrupa2>();

                foreach (var fieldNum in fieldNumsGroup)
                {
                    var fieldData = new DeklaracjaPozycjeSzczegoloweGrupa2();

                    foreach (var fieldValue in fieldNum)
                    {

                        switch (fieldValue.FieldColumn)
                        {
                            case 'a':
                                string _P_Na = this.GetValueIndexed<string>(fieldValue.Field, "P_Na");
                                try
                                {
                                    fieldData.P_Na = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), _P_Na);
                                }
                                catch
                                {
                                }
                                break;
                            case 'b':
                                fieldData.P_Nb = this.GetValueIndexed<string>(fieldValue.Field, "P_Nb");
                                break;
                            case 'c':
                                fieldData.P_Nc = this.GetValueIndexed<decimal>(fieldValue.Field, "P_Nc").ToString();
                                break;
                            case 'd':
                                fieldData.P_Nd = (sbyte)this.GetValueIndexed<int>(fieldValue.Field, "P_Nd");
                                break;
                        }
                    }
                    Grupa2.Add(fieldData);
                }

                pozycjeSzczegolowe.Grupa2 = Grupa2.ToArray();

                #endregion
            }
            catch { }

            try
            {
                #region P_U - Grupa3

                // Grupa3 uses the same scheme for "P_U" keys, but with only columns a–c and the
                // TKodKrajuUEUslugi enum for the country.
                var fieldNumsGroup = this.taxDeclarationFields.Keys
                        .Where(fieldName => fieldName.StartsWith("P_U"))
                        .Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
                        .Select(e => new { e, fieldNum = int.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                        .Select(e => new { e, fieldColumn = e.e.fieldName[3] })
                        .GroupBy(e => e.e.fieldNum, fieldNum => new { Field = fieldNum.e.e.fieldName, FieldColumn = fieldNum.fieldColumn })
                        .OrderBy(fieldNumGroup => fieldNumGroup.Key)
                        .Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

                List<DeklaracjaPozycjeSzczegoloweGrupa3> Grupa3 = new List<DeklaracjaPozycjeSzczegoloweGrupa3>();

                foreach (var fieldNum in fieldNumsGroup)
                {
                    var fieldData = new DeklaracjaPozycjeSzczegoloweGrupa3();

                    foreach (var fieldValue in fieldNum)
                    {

                        switch (fieldValue.FieldColumn)
                        {
                            case 'a':
                                string _P_Ua = this.GetValueIndexed<string>(fieldValue.Field, "P_Ua");
                                try
                                {
                                    fieldData.P_Ua = (TKodKrajuUEUslugi)Enum.Parse(typeof(TKodKrajuUEUslugi), _P_Ua);
                                }
                                catch
                                {
                                }
                                break;
                            case 'b':
                                fieldData.P_Ub = this.GetValueIndexed<string>(fieldValue.Field, "P_Ub");
                                break;
                            case 'c':
                                fieldData.P_Uc = this.GetValueIndexed<decimal>(fieldValue.Field, "P_Uc").ToString();
                                break;
                        }
                    }
                    Grupa3.Add(fieldData);
                }

                pozycjeSzczegolowe.Grupa3 = Grupa3.ToArray();

                #endregion
            }
            catch { }
            try
            {
                #region P_C - Grupa4

                var fieldNumsGroup = this.taxDeclarationFields.Keys
                        .Where(fieldName => fieldName.StartsWith("P_C"))
                        .Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
                        .Select(e => new { e, fieldNum = int.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                        .Select(e => new { e, fieldColumn = e.e.fieldName[3] })
                        .GroupBy(e => e.e.fieldNum, fieldNum => new { Field = fieldNum.e.e.fieldName, FieldColumn = fieldNum.fieldColumn })
                        .OrderBy(fieldNumGroup => fieldNumGroup.Key)
                        .Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

                List<DeklaracjaPozycjeSzczegoloweGrupa4> Grupa4 = new List<DeklaracjaPozycjeSzczegoloweGrupa4>();

                foreach (var fieldNum in fieldNumsGroup)
                {
                    var fieldData = new DeklaracjaPozycjeSzczegoloweGrupa4();

                    foreach (var fieldValue in fieldNum)
                    {

                        switch (fieldValue.FieldColumn)
                        {
                            case 'a':
                                string _P_Ca = this.GetValueIndexed<string>(fieldValue.Field, "P_Ca");
                                try
                                {
                                    fieldData.P_Ca = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), _P_Ca);
                                }
                                catch
                                {
                                }
                                break;
                            case 'b':
                                fieldData.P_Cb = this.GetValueIndexed<string>(fieldValue.Field, "P_Cb");
                                break;
                            case 'c':
                                // Columns c and d both write Item, so when a row has both, the one
                                // later in the group's key order wins, and Item then holds either
                                // a string or an sbyte.
                                fieldData.Item = this.GetValueIndexed<string>(fieldValue.Field, "P_Cc");
                                break;
                            case 'd':
                                fieldData.Item = (sbyte)this.GetValueIndexed<int>(fieldValue.Field, "P_Cd");
                                break;
                        }
                    }
                    Grupa4.Add(fieldData);
                }

                pozycjeSzczegolowe.Grupa4 = Grupa4.ToArray();

                #endregion
            }
            catch { }

            return pozycjeSzczegolowe;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 p = null;
            // NIP comes from P001, surname from P008_1, first name from P008_2 and birth date from
            // P008_3, all converted without fallbacks.
            p = new TIdentyfikatorOsobyFizycznej2 { NIP = this.GetValue<string>("P001"), Nazwisko = this.GetValue<string>("P008_1"), ImiePierwsze = this.GetValue<string>("P008_2"), DataUrodzenia = this.GetValue<DateTime>("P008_3") };
            return p;
        }


        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej1 p = new TIdentyfikatorOsobyNiefizycznej1();
            p.NIP = this.GetValue<string>("P001");
            // A non-empty P008_1 overrides this name, so P008 is used only when P008_1 is missing
            // or empty.
            p.PelnaNazwa = this.GetValue<string>("P008");
            var imie = this.GetValue<string>("P008_1");
            if (!String.IsNullOrEmpty(imie))
                p.PelnaNazwa = imie;
            return p;
        }

        /// <summary>
        /// The constructor presets kodSystemowy to "VAT-UE (5)" and wersjaSchemy to "2-0E"; Value
        /// is not set here and stays at its enum default.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

    }
}
