/*
 * Builds a tax declaration XML document from a flat dictionary that maps field codes to raw string
 * values. Construct stores the dictionary in an instance field and fills three sections: the
 * header, the filing subject and the detailed positions. Each section builder reads that field
 * through the GetValue helpers, which pass the raw string to the value converter for typing and
 * defaults, so Construct must run before any builder. The finished Deklaracja object is turned
 * into an XmlDocument by the shared xmlCreator. EnsurePozycjeSzczegolowePresent uses the same
 * creator to read an existing document back into an object and add an empty details section when
 * none is present.
 */
namespace eDeklaracje.TaxDeclarationForms.VatUE_5.Wersja1_0{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Xml;
	using System.Xml.XPath;
    using System.Xml.Serialization;
    using eDeklaracje.TaxDeclarationFormContracts;

	internal class DeclarationConstructor																				 
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Replaced on every Construct call, so the instance always reads the dictionary passed
        /// most recently.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja xmlNodeData = new Deklaracja();
            xmlNodeData.Naglowek = Naglowek();
            xmlNodeData.Podmiot1 = Podmiot1();
            xmlNodeData.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Pouczenie is always set to 1, whatever the input dictionary holds.
            xmlNodeData.Pouczenie = 1;

            return xmlCreator.Create(xmlNodeData);
        }

        public XmlDocument EnsurePozycjeSzczegolowePresent(XmlDocument xmlDeclaration)
        {
            // Reads the given document back into a Deklaracja object, so the null check below runs
            // on the deserialized section and not on raw XML nodes.
            Deklaracja xmlNodeData = xmlCreator.Create(xmlDeclaration);
            if (xmlNodeData.PozycjeSzczegolowe == null)
            {
                xmlNodeData.PozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();
                // A new document is built only when the section was missing; otherwise the caller
                // gets back the same XmlDocument instance it passed in.
                xmlDeclaration = xmlCreator.Create(xmlNodeData);
            }

            return xmlDeclaration;
        }

        /// <summary>
        /// A missing key leaves fieldValue null, and the converter then receives null together with
        /// the field name and decides the result.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;

            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as above, but defaultValue is passed on for the converter to apply when the
        /// field is absent or cannot be converted.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;

            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// The lookup uses the real row key, while the converter gets the base column name. For
        /// example, key "P_Db_2" is read but converted under "P_Db", so every row of a column
        /// follows one set of conversion rules.
        /// </summary>
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
        {
            string fieldValue = null;

            this.taxDeclarationFields.TryGetValue(fieldNameIndexed, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
        {
            string fieldValue = null;

            this.taxDeclarationFields.TryGetValue(fieldNameIndexed, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

		private TNaglowek Naglowek()
		{
            TNaglowek value = new TNaglowek();
            value.KodFormularza = KodFormularza();
            // The form variant and the filing purpose are both fixed constants here and are not
            // read from the dictionary.
            value.WariantFormularza = 5;
            value.CelZlozenia = 1;

            // Defaults to the previous month, but never below 1. In March, Now.Month - 1 gives 2.
            // In January it gives 0, and Math.Max raises that to 1.
            int P_004_value = this.GetValue<int?>("P004", Math.Max(1, DateTime.Now.Month - 1)).Value;
            value.Miesiac = Convert.ToSByte(P_004_value);

            // Defaults to the current year. The value is stored as a string because Rok is
            // serialized with the gYear data type.
            value.Rok = this.GetValue<int>("P005", DateTime.Now.Year).ToString();

            string p006Content = this.GetValue<string>("P006", "");
            try
            {
                // Enum member names carry an "Item" prefix, so a raw value X becomes "ItemX"
                // before parsing. A value that already has the prefix is left unchanged.
                if (!p006Content.StartsWith("Item"))
                {
                    p006Content = "Item" + p006Content;
                }
                // If parsing fails, the exception is swallowed and KodUrzedu keeps its default
                // enum value, so the document is still produced.
                value.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), p006Content);
            }
            catch { }

            return value;
		}

		private DeklaracjaPodmiot1 Podmiot1()
		{
			DeklaracjaPodmiot1 value = new DeklaracjaPodmiot1();

			// P007 defaults to 1, which selects the non-natural-person identifier, and 2 selects
			// the natural-person one. Any other value leaves Item null, so no identifier is set
			// for the subject.
			int p_007_value = this.GetValue<int>("P007", 1);

			if (p_007_value == 1)
			{
                value.Item = IdentyfikatorOsobyNiefizycznej();
			}
			else if (p_007_value == 2)
			{
                value.Item = IdentyfikatorOsobyFizycznej();
			}

			return value;
		}

        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe value = new DeklaracjaPozycjeSzczegolowe();

            // Each of the four table blocks has its own try/catch, so an exception inside one
            // leaves only that group's array null and the other tables are still built.
            try {
                const char tableLetter = 'D';
                // Selects keys starting with "P_D" and splits each one into a row and a column.
                // The row is the integer after the last underscore, and the column is the
                // character at index 3; for example, "P_Db_2" gives column 'b' and row 2. Rows are
                // grouped and ordered by ascending number, and each row becomes one array entry.
                // The query is lazy, so a key with a non-numeric suffix, or a key too short to
                // have index 3, throws inside the foreach. That exception is caught below and
                // leaves Grupa1 unassigned.
                var groupedByRow =
                    from fieldName in taxDeclarationFields.Keys
                    where fieldName.StartsWith("P_" + tableLetter)
                    let fieldNumIndex = fieldName.LastIndexOf('_')
                    let fieldNum = int.Parse(fieldName.Substring(fieldNumIndex + 1, fieldName.Length - fieldNumIndex - 1))
                    let fieldColumn = fieldName[3]
                    group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                    orderby fieldNumGroup.Key
                    select fieldNumGroup.AsEnumerable();

                var pozycjeSzczegoloweGrupa1List = new List<DeklaracjaPozycjeSzczegoloweGrupa1>();
                foreach (var group in groupedByRow)
                {
                    var pozycjeSzczegoloweGrupa1 = new DeklaracjaPozycjeSzczegoloweGrupa1();

                    foreach (var builder in group)
                    {
                        // Columns outside a to d are ignored. A column with no key in a row leaves
                        // that property at its default value.
                        switch (builder.FieldColumn)
                        {
                            case 'a':
                                string a_field_string_value = this.GetValueIndexed<string>(builder.Field, string.Format("P_{0}a", tableLetter));
                                try
                                {
                                    // An unparseable or missing country code is swallowed, leaving
                                    // P_Da at its enum default while the rest of the row is still
                                    // filled.
                                    pozycjeSzczegoloweGrupa1.P_Da = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), a_field_string_value);
                                }
                                catch { }
                                break;
                            case 'b':
                                pozycjeSzczegoloweGrupa1.P_Db = this.GetValueIndexed<string>(builder.Field, string.Format("P_{0}b", tableLetter));
                                break;
                            case 'c':
                                pozycjeSzczegoloweGrupa1.P_Dc = this.GetValueIndexed<decimal>(builder.Field, string.Format("P_{0}c", tableLetter)).ToString();
                                break;
                            case 'd':
                                pozycjeSzczegoloweGrupa1.P_Dd = (sbyte)this.GetValueIndexed<int>(builder.Field, string.Format("P_{0}d", tableLetter));
                                break;
                        }
                    }

                    pozycjeSzczegoloweGrupa1List.Add(pozycjeSzczegoloweGrupa1);
                }

                // Reached only if every row converted without an exception escaping. After that
                // point, even an empty match produces an empty array rather than null.
                value.Grupa1 = pozycjeSzczegoloweGrupa1List.ToArray();
            } catch { }

            try {
                // Uses the same row and column parsing as table D, but for keys starting "P_N",
                // and fills Grupa2.
                const char tableLetter = 'N';
                var groupedByRow =
                    from fieldName in taxDeclarationFields.Keys
                    where fieldName.StartsWith("P_" + tableLetter)
                    let fieldNumIndex = fieldName.LastIndexOf('_')
                    let fieldNum = int.Parse(fieldName.Substring(fieldNumIndex + 1, fieldName.Length - fieldNumIndex - 1))
                    let fieldColumn = fieldName[3]
                    group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                    orderby fieldNumGroup.Key
                    select fieldNumGroup.AsEnumerable();

                var pozycjeSzczegoloweGrupa2List = new List<DeklaracjaPozycjeSzczegoloweGrupa2>();
                foreach (var group in groupedByRow)
                {
                    var pozycjeSzczegoloweGrupa2 = new DeklaracjaPozycjeSzczegoloweGrupa2();

                    foreach (var builder in group)
                    {
                        switch (builder.FieldColumn)
                        {
                            case 'a':
                                string a_field_string_value = this.GetValueIndexed<string>(builder.Field, string.Format("P_{0}a", tableLetter));
                                try
                                {
                                    pozycjeSzczegoloweGrupa2.P_Na = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), a_field_string_value);
                                }
                                catch { }
                                break;
                            case 'b':
                                pozycjeSzczegoloweGrupa2.P_Nb = this.GetValueIndexed<string>(builder.Field, string.Format("P_{0}b", tableLetter));
                                break;
                            case 'c':
                                pozycjeSzczegoloweGrupa2.P_Nc = this.GetValueIndexed<decimal>(builder.Field, string.Format("P_{0}c", tableLetter)).ToString();
                                break;
                            case 'd':
                                pozycjeSzczegoloweGrupa2.P_Nd = (sbyte)this.GetValueIndexed<int>(builder.Field, string.Format("P_{0}d", tableLetter));
                                break;
                        }
                    }

                    pozycjeSzczegoloweGrupa2List.Add(pozycjeSzczegoloweGrupa2);
                }

                value.Grupa2 = pozycjeSzczegoloweGrupa2List.ToArray();
            }
            catch { } 

            try {
                // Keys starting "P_U" fill Grupa3, and this table reads only columns a to c, so
                // any 'd' keys are silently skipped.
                const char tableLetter = 'U';
                var groupedByRow =
                    from fieldName in taxDeclarationFields.Keys
                    where fieldName.StartsWith("P_" + tableLetter)
                    let fieldNumIndex = fieldName.LastIndexOf('_')
                    let fieldNum = int.Parse(fieldName.Substring(fieldNumIndex + 1, fieldName.Length - fieldNumIndex - 1))
                    let fieldColumn = fieldName[3]
                    group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                    orderby fieldNumGroup.Key
                    select fieldNumGroup.AsEnumerable();

                var pozycjeSzczegoloweGrupa3List = new List<DeklaracjaPozycjeSzczegoloweGrupa3>();
                foreach (var group in groupedByRow)
                {
                    var pozycjeSzczegoloweGrupa3 = new DeklaracjaPozycjeSzczegoloweGrupa3();

                    foreach (var builder in group)
                    {
                        switch (builder.FieldColumn)
                        {
                            case 'a':
                                string a_field_string_value = this.GetValueIndexed<string>(builder.Field, string.Format("P_{0}a", tableLetter));
                                try
                                {
                                    pozycjeSzczegoloweGrupa3.P_Ua = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), a_field_string_value);
                                }
                                catch { }
                                break;
                            case 'b':
                                pozycjeSzczegoloweGrupa3.P_Ub = this.GetValueIndexed<string>(builder.Field, string.Format("P_{0}b", tableLetter));
                                break;
                            case 'c':
                                pozycjeSzczegoloweGrupa3.P_Uc = this.GetValueIndexed<decimal>(builder.Field, string.Format("P_{0}c", tableLetter)).ToString();
                                break;
                        }
                    }

                    pozycjeSzczegoloweGrupa3List.Add(pozycjeSzczegoloweGrupa3);
                }

                value.Grupa3 = pozycjeSzczegoloweGrupa3List.ToArray();
            }
            catch { }

            try {
                // Keys starting "P_C" fill Grupa4.
                const char tableLetter = 'C';
                var groupedByRow =
                    from fieldName in taxDeclarationFields.Keys
                    where fieldName.StartsWith("P_" + tableLetter)
                    let fieldNumIndex = fieldName.LastIndexOf('_')
                    let fieldNum = int.Parse(fieldName.Substring(fieldNumIndex + 1, fieldName.Length - fieldNumIndex - 1))
                    let fieldColumn = fieldName[3]
                    group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                    orderby fieldNumGroup.Key
                    select fieldNumGroup.AsEnumerable();

                var pozycjeSzczegoloweGrupa4List = new List<DeklaracjaPozycjeSzczegoloweGrupa4>();
                foreach (var group in groupedByRow)
                {
                    var pozycjeSzczegoloweGrupa4 = new DeklaracjaPozycjeSzczegoloweGrupa4();

                    foreach (var builder in group)
                    {
                        switch (builder.FieldColumn)
                        {
                            case 'a':
                                string a_field_string_value = this.GetValueIndexed<string>(builder.Field, string.Format("P_{0}a", tableLetter));
                                try
                                {
                                    pozycjeSzczegoloweGrupa4.P_Ca = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), a_field_string_value);
                                }
                                catch { }
                                break;
                            case 'b':
                                pozycjeSzczegoloweGrupa4.P_Cb = this.GetValueIndexed<string>(builder.Field, string.Format("P_{0}b", tableLetter));
                                break;
                            case 'c':
                                // Columns c and d both write the single Item property, one as a
                                // string and one as an sbyte. When a row has both keys, the one
                                // enumerated later in the group overwrites the other.
                                pozycjeSzczegoloweGrupa4.Item = this.GetValueIndexed<string>(builder.Field, string.Format("P_{0}c", tableLetter));
                                break;
                            case 'd':
                                pozycjeSzczegoloweGrupa4.Item = (sbyte)this.GetValueIndexed<int>(builder.Field, string.Format("P_{0}d", tableLetter));
                                break;
                        }
                    }

                    pozycjeSzczegoloweGrupa4List.Add(pozycjeSzczegoloweGrupa4);
                }

                value.Grupa4 = pozycjeSzczegoloweGrupa4List.ToArray();
            }
            catch { }

            return value;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
		{
            // Uses P008_1 as the surname and P008_2 as the first name, while the
            // non-natural-person identifier treats P008_1 as a full-name override. P008_3 is
            // converted to a DateTime for the birth date.
            TIdentyfikatorOsobyFizycznej2 value = new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P008_1"),
                ImiePierwsze = this.GetValue<string>("P008_2"),
                DataUrodzenia = this.GetValue<DateTime>("P008_3"),
            };

			return value;
		}

		private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
		{
			TIdentyfikatorOsobyNiefizycznej1 value = new TIdentyfikatorOsobyNiefizycznej1();
            value.NIP = this.GetValue<string>("P001");
            value.PelnaNazwa = this.GetValue<string>("P008");
            string p008_1Content = this.GetValue<string>("P008_1");
            // A non-empty P008_1 replaces the name read from P008, and a null or empty P008_1
            // keeps the P008 value.
            if (!string.IsNullOrEmpty(p008_1Content))
            {
                value.PelnaNazwa = p008_1Content;
            }
			
			return value;
		}
		private TNaglowekKodFormularza KodFormularza()
		{
			// The constructor presets the kodSystemowy and wersjaSchemy attributes, and Value is
			// left at its enum default.
			TNaglowekKodFormularza value = new TNaglowekKodFormularza();
			return value;
		}
	}
}
