/*
 * Builds a tax declaration as an XmlDocument from a dictionary of form field values keyed by codes
 * such as "P004" or "P008_1". Construct stores the dictionary in a field. The GetValue helpers
 * read that field and pass each raw value through a ValueDataTypeConverter built from the form
 * type. The header, the subject (identity and address) and the detail positions are built in that
 * order. An ORD-ZU attachment is added when the purpose code is 2, and SumUpFields then recomputes
 * the total columns before XmlCreator serializes the object. The public SumUpFields overload
 * deserializes a declaration, recomputes its totals and serializes it again without using the
 * dictionary.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_2
{
    /// <summary>
    /// The converter and the XML creator live as long as the instance. The field dictionary is
    /// replaced on every Construct call, so one instance can build several declarations one after
    /// another.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns the raw string of a field into the type a caller asks for. It is created once from
        /// the form type given to the constructor and is used by both GetValue overloads for every
        /// lookup in this class.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Field dictionary of the declaration currently being built. It is null until the first
        /// Construct call, so the private GetValue helpers, and every construction method that uses
        /// them, can only run after Construct has set it. Each Construct call replaces it, so
        /// overlapping calls on one instance would read each other's fields.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Serializes a Deklaracja to an XmlDocument and, through its other Create overload, reads
        /// one back. The same instance serves both Construct and the public SumUpFields overload.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// The form type reaches only the value converter. The XML creator is always built with the
        /// fixed argument true, whatever form type is passed.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds a complete declaration from the given field values and returns it serialized.
        /// Fields missing from the dictionary reach the converter as null, so missing input is
        /// handled field by field rather than rejected up front.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Has to come first: every construction method below reads its values through
            // GetValue, which looks them up in this field.
            this.taxDeclarationFields = taxDeclarationFields;

            // Each call starts from a fresh Deklaracja, so nothing from a previous call on this
            // instance carries over except the converter and the XML creator.
            var declaration = new Deklaracja();
            // Naglowek must run before the ORD-ZU check below, because that check reads
            // CelZlozenia.Value from the header it returns.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // Purpose code 2, read from field P006 by CelZlozenia, is the only value that adds the
            // ORD-ZU attachment. With 1, with any other number, or when P006 could not be
            // converted and Value kept the value of a new TNaglowekCelZlozenia, Zalaczniki stays
            // unset.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after every detail position has been filled. Form values copied into P_175 to
            // P_186 and P_199 to P_210 by PozycjeSzczegolowe are therefore overwritten by sums of
            // the other positions.
            SumUpFields(declaration);

            // The object, with its recomputed totals, is handed to the XML creator created in the
            // constructor.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Used by unit tests
        /// </summary>
        /// <param name="xmlDeclaration"></param>
        /// <returns></returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Rebuilds a Deklaracja from the given XML, so a document made by Construct, or
            // written for a test, can have its totals recomputed without a field dictionary. The
            // taxDeclarationFields field is not read on this path, so it works even before any
            // Construct call.
            var declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);

            // The recomputed totals come back in a document produced by a new serialization of the
            // updated object.
            return xmlCreator.Create(declaration);
        }

        #region methods for getting field values from the taxDeclarationFields dictionary

        /// <summary>
        /// Zwraca wartość pola ze słownika pól pobranego z formularza PDF. Zwracana wartość jest konwertowana na odpowiredni typ, zależnie od parametru T.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fieldName">nazwa pola</param>
        /// <returns></returns>
        private T GetValue<T>(string fieldName)
        {
            // TryGetValue leaves fieldValue null when the key is absent, so a missing field
            // reaches the converter as null. What happens then, including any exception, is
            // decided by ValueDataTypeConverter. This overload passes no default, and the field
            // name travels along with the value.
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as the overload above, but the default goes to the converter together with
        /// the raw value or null. Whether and when the converter returns the default instead of a
        /// converted value is decided in ValueDataTypeConverter, not here.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }
        #endregion

        #region private construction functions

        private TNaglowek Naglowek()
        {
            // The header takes three values from the form: the year from P004, the tax office from
            // P005 and the purpose from P006. The form code and variant are not read from the
            // form.
            var header = new TNaglowek();

            header.KodFormularza = KodFormularza();
            // The variant is fixed at 2 whatever the field values are. NaglowekORDZU sets the same
            // variant for the attachment header.
            header.WariantFormularza = 2;
            // The year comes from P004. Its default is the previous calendar year by the local
            // clock: a run during 2025 defaults to 2024. The int is turned back into text for Rok.
            header.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();

            // Office code from P005 as text, with an empty string as the default passed to the
            // converter.
            var kodUS = GetValue<string>("P005", "");

            // The try covers the prefix step as well as the parse. A null kodUS, which would throw
            // in StartsWith, and a name that matches no TKodUS member both end in the empty catch.
            // Either way KodUrzedu keeps its default instead of stopping the construction.
            try
            {
                // The parse is done on a name carrying an "Item" prefix. A plain code such as
                // "1234" becomes "Item1234", a value that already starts with "Item" is used as
                // is, and an empty field becomes just "Item". The prefix test is case-sensitive.
                if (!kodUS.StartsWith("Item"))
                {
                    kodUS = "Item" + kodUS;
                }

                header.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
            }
            catch (Exception)
            {
            }

            // The purpose code is filled last. Construct reads its Value right after this method
            // returns to decide on the ORD-ZU attachment.
            header.CelZlozenia = CelZlozenia();

            return header;
        }

        /// <summary>
        /// Builds the subject from two independent choices: the identifier shape, chosen by P007,
        /// and the address shape, chosen by P009. Either choice can be made without the other.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            var subject1 = new DeklaracjaPodmiot1();
            int type = 1;

            // P007 selects the identifier type and defaults to 1 when the converter returns the
            // default. The 1 assigned on the line above is replaced at once by this lookup.
            type = GetValue<int>("P007", 1);

            // 1 gives a non-natural-person identifier and 2 a natural-person identifier. Any other
            // number, such as 3 or 0, leaves Item unset, so the subject carries only an address.
            if (type == 1)
            {
                subject1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else
                if (type == 2)
            {
                subject1.Item = IdentyfikatorOsobyFizycznej();
            }

            // The address wrapper is always created. Only its Item changes between the Polish and
            // foreign shapes.
            var adres = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();

            // P009 defaults to "PL", so a form without a country gives a Polish address.
            var country = GetValue<string>("P009", "PL");
            // Both tests are case-sensitive. "PL", "PL Polska" and "RZECZPOSPOLITA POLSKA" give a
            // Polish address, while "pl", "Polska" or "DE" fall through to the foreign branch.
            if (country.StartsWith("PL") || country.Contains("POLSKA"))
            {
                adres.Item = AdresPolski();
            }
            else //adres zagraniczny
            {
                // The foreign branch reads P009 again, this time without a default, and tries to
                // turn it into a country code.
                adres.Item = AdresZagraniczny();
            }

            subject1.AdresZamieszkaniaSiedziby = adres;

            return subject1;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // One nullable is reused for every position. Each lookup passes null as its default,
            // so a field for which the converter returns no value leaves its position unset rather
            // than zero.
            decimal? declarationFieldValue;

            // Positions come in three storage shapes. P_19 to P_78, P_103 to P_174 and P_187 to
            // P_198 are stored as integer text. P_79 to P_102 are decimals with a Specified flag.
            // P_175 to P_186 and P_199 to P_210 are decimals assigned without a flag and are
            // recomputed later by SumUpFields.
            var fields = new PozycjeSzczegolowe();

            // P_19 to P_30 form the first row of a grid of thirteen rows by twelve columns.
            // SumUpFields adds P_19 into P_175, P_20 into P_176, and so on up to P_30 into P_186.
            declarationFieldValue = GetValue<decimal?>("P019", null);
            if (declarationFieldValue.HasValue)
            {
                // The cast to int drops the fraction toward zero: 12.99 becomes "12" and -3.7
                // becomes "-3". A value beyond the int range throws OverflowException and stops
                // the construction. The text is made with the current culture, and SumUpFields
                // parses it back with decimal.Parse.
                fields.P_19 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P020", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_20 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P021", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_21 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P022", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_22 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P023", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_23 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P024", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_24 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P025", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_25 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P026", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_26 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P027", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_27 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P028", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_28 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P029", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_29 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P030", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_30 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_31 to P_42 are the second row. Each one is added to the total in the same column:
            // P_31 into P_175, up to P_42 into P_186.
            declarationFieldValue = GetValue<decimal?>("P031", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_31 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P032", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_32 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P033", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_33 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P034", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_34 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P035", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_35 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P036", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_36 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P037", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_37 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P038", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_38 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P039", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_39 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P040", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_40 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P041", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_41 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P042", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_42 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_43 to P_54 are the third row, stored as integer text like the two rows above. P_43
            // feeds P_175 and P_54 feeds P_186.
            declarationFieldValue = GetValue<decimal?>("P043", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_43 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P044", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_44 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P045", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_45 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P046", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_46 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P047", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_47 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P048", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_48 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P049", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_49 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P050", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_50 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P051", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_51 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P052", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_52 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P053", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_53 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P054", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_54 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_55 to P_66 are the fourth row. Their fractions are dropped by the int cast before
            // SumUpFields adds them into P_175 to P_186.
            declarationFieldValue = GetValue<decimal?>("P055", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_55 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P056", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_56 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P057", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_57 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P058", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_58 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P059", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_59 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P060", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_60 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P061", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_61 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P062", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_62 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P063", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_63 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P064", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_64 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P065", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_65 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P066", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_66 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_67 to P_78 are the fifth row and the last stored as text before the decimal rows.
            // P_67 feeds P_175 and P_78 feeds P_186.
            declarationFieldValue = GetValue<decimal?>("P067", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_67 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P068", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_68 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P069", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_69 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P070", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_70 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P071", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_71 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P072", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_72 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P073", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_73 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P074", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_74 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P075", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_75 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P076", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_76 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P077", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_77 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P078", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_78 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_79 to P_90 are the sixth row. Unlike the rows above, they keep the decimal value
            // with its fraction, so 12.99 stays 12.99, and there is no int-range overflow. The
            // Specified flag is set to true only when a value was read. SumUpFields counts an
            // unflagged position as 0.
            declarationFieldValue = GetValue<decimal?>("P079", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_79 = declarationFieldValue.Value;
                fields.P_79Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P080", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_80 = declarationFieldValue.Value;
                fields.P_80Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P081", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_81 = declarationFieldValue.Value;
                fields.P_81Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P082", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_82 = declarationFieldValue.Value;
                fields.P_82Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P083", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_83 = declarationFieldValue.Value;
                fields.P_83Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P084", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_84 = declarationFieldValue.Value;
                fields.P_84Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P085", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_85 = declarationFieldValue.Value;
                fields.P_85Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P086", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_86 = declarationFieldValue.Value;
                fields.P_86Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P087", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_87 = declarationFieldValue.Value;
                fields.P_87Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P088", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_88 = declarationFieldValue.Value;
                fields.P_88Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P089", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_89 = declarationFieldValue.Value;
                fields.P_89Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P090", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_90 = declarationFieldValue.Value;
                fields.P_90Specified = true;
            }

            // P_91 to P_102 are the seventh row and the last in decimal form. As in the sixth row,
            // the Specified flag marks that a value was present.
            declarationFieldValue = GetValue<decimal?>("P091", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_91 = declarationFieldValue.Value;
                fields.P_91Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P092", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_92 = declarationFieldValue.Value;
                fields.P_92Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P093", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_93 = declarationFieldValue.Value;
                fields.P_93Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P094", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_94 = declarationFieldValue.Value;
                fields.P_94Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P095", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_95 = declarationFieldValue.Value;
                fields.P_95Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P096", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_96 = declarationFieldValue.Value;
                fields.P_96Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P097", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_97 = declarationFieldValue.Value;
                fields.P_97Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P098", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_98 = declarationFieldValue.Value;
                fields.P_98Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P099", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_99 = declarationFieldValue.Value;
                fields.P_99Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P100", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_100 = declarationFieldValue.Value;
                fields.P_100Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P101", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_101 = declarationFieldValue.Value;
                fields.P_101Specified = true;
            }

            declarationFieldValue = GetValue<decimal?>("P102", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_102 = declarationFieldValue.Value;
                fields.P_102Specified = true;
            }

            // From P_103 on, the rows are stored as truncated integer text again. P_103 to P_114
            // are the eighth row; P_103 feeds P_175 and P_114 feeds P_186.
            declarationFieldValue = GetValue<decimal?>("P103", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_103 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P104", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_104 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P105", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_105 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P106", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_106 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P107", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_107 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P108", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_108 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P109", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_109 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P110", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_110 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P111", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_111 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P112", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_112 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P113", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_113 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P114", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_114 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_115 to P_126 are the ninth row, added column by column into P_175 to P_186.
            declarationFieldValue = GetValue<decimal?>("P115", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_115 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P116", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_116 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P117", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_117 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P118", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_118 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P119", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_119 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P120", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_120 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P121", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_121 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P122", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_122 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P123", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_123 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P124", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_124 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P125", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_125 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P126", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_126 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_127 to P_138 are the tenth row, added column by column into P_175 to P_186.
            declarationFieldValue = GetValue<decimal?>("P127", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_127 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P128", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_128 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P129", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_129 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P130", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_130 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P131", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_131 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P132", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_132 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P133", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_133 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P134", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_134 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P135", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_135 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P136", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_136 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P137", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_137 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P138", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_138 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_139 to P_150 are the eleventh row, added column by column into P_175 to P_186.
            declarationFieldValue = GetValue<decimal?>("P139", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_139 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P140", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_140 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P141", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_141 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P142", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_142 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P143", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_143 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P144", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_144 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P145", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_145 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P146", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_146 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P147", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_147 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P148", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_148 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P149", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_149 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P150", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_150 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_151 to P_162 are the twelfth row, added column by column into P_175 to P_186.
            declarationFieldValue = GetValue<decimal?>("P151", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_151 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P152", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_152 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P153", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_153 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P154", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_154 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P155", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_155 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P156", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_156 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P157", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_157 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P158", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_158 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P159", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_159 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P160", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_160 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P161", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_161 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P162", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_162 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_163 to P_174 are the thirteenth and last row of the grid, ending at the column
            // that feeds P_186.
            declarationFieldValue = GetValue<decimal?>("P163", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_163 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P164", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_164 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P165", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_165 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P166", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_166 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P167", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_167 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P168", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_168 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P169", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_169 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P170", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_170 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P171", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_171 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P172", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_172 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P173", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_173 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P174", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_174 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_175 to P_186 are the column totals. Form values are copied here without touching
            // the Specified flags, but SumUpFields sets both the value and the flag of each one
            // afterwards, so form input in these fields does not reach Construct's output.
            declarationFieldValue = GetValue<decimal?>("P175", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_175 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P176", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_176 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P177", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_177 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P178", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_178 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P179", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_179 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P180", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_180 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P181", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_181 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P182", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_182 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P183", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_183 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P184", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_184 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P185", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_185 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P186", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_186 = declarationFieldValue.Value;
            }

            // P_187 to P_198 are deductions, one per column, stored as truncated integer text.
            // SumUpFields subtracts P_187 from P_175, and so on up to P_198 from P_186.
            declarationFieldValue = GetValue<decimal?>("P187", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_187 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P188", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_188 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P189", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_189 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P190", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_190 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P191", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_191 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P192", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_192 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P193", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_193 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P194", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_194 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P195", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_195 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P196", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_196 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P197", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_197 = ((int)declarationFieldValue.Value).ToString();
            }

            declarationFieldValue = GetValue<decimal?>("P198", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_198 = ((int)declarationFieldValue.Value).ToString();
            }

            // P_199 to P_210 receive the column total minus its deduction. The form values copied
            // here are replaced by SumUpFields.
            declarationFieldValue = GetValue<decimal?>("P199", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_199 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P200", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_200 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P201", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_201 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P202", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_202 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P203", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_203 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P204", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_204 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P205", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_205 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P206", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_206 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P207", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_207 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P208", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_208 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P209", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_209 = declarationFieldValue.Value;
            }

            declarationFieldValue = GetValue<decimal?>("P210", null);
            if (declarationFieldValue.HasValue)
            {
                fields.P_210 = declarationFieldValue.Value;
            }

            // Positions whose fields gave no value stay at the defaults of a new
            // PozycjeSzczegolowe.
            return fields;
        }

        /// <summary>
        /// Builds a Polish address from P010 to P018. Street (P013) and flat number (P015) are read
        /// without a default, while the other parts pass an empty string as the default. The same
        /// P013 to P017 codes also feed the foreign address, so both shapes share those form
        /// fields.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski
            {
                Wojewodztwo = GetValue<string>("P010", ""),
                Powiat = GetValue<string>("P011", ""),
                Gmina = GetValue<string>("P012", ""),
                Ulica = GetValue<string>("P013"),
                NrDomu = GetValue<string>("P014", ""),
                NrLokalu = GetValue<string>("P015"),
                Miejscowosc = GetValue<string>("P016", ""),
                KodPocztowy = GetValue<string>("P017", ""),
                Poczta = GetValue<string>("P018", "")
            };
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            // Foreign address: only the country code, street, house and flat numbers, town and
            // postal code are set. There is no region, county or commune here.
            var adres = new TAdresZagraniczny();

            // The same P009 value that failed the Polish test, read here without a default. It has
            // to match a TKodKraju member name exactly, since Enum.Parse is used without the
            // ignore-case option.
            var country = GetValue<string>("P009");
            // An unknown name, or a null from a missing field, makes Enum.Parse throw. The empty
            // catch swallows it and KodKraju keeps the value of a new TAdresZagraniczny.
            try
            {
                adres.KodKraju = (TKodKraju)(Enum.Parse(typeof(TKodKraju), country));
            }
            catch (Exception)
            {
            }

            // Unlike the Polish branch, the house number (P014) and postal code (P017) are read
            // here without a default. Only the town (P016) passes an empty string as its default.
            adres.Ulica = GetValue<string>("P013");
            adres.NrDomu = GetValue<string>("P014");
            adres.NrLokalu = GetValue<string>("P015");
            adres.Miejscowosc = GetValue<string>("P016", "");
            adres.KodPocztowy = GetValue<string>("P017");

            return adres;
        }

        /// <summary>
        /// For a natural person, P008_1 holds the surname and P008_2 the first name. For a
        /// non-natural person the same codes carry a name override and the REGON, so P007 decides
        /// how these two fields are read. P008_3 is converted to DateTime without a default, so a
        /// missing birth date is handled by the converter.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P008_1"),
                ImiePierwsze = GetValue<string>("P008_2"),
                DataUrodzenia = GetValue<DateTime>("P008_3"),
            };
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var podmiot = new TIdentyfikatorOsobyNiefizycznej();

            // The NIP comes from P001 in both identifier shapes.
            podmiot.NIP = GetValue<string>("P001");
            // The full name is read from P008 first and then replaced by P008_1 when that is
            // non-empty. With P008 "A" and P008_1 "B" the name is "B"; with P008_1 empty it stays
            // "A".
            podmiot.PelnaNazwa = GetValue<string>("P008");
            var pelnaNazwa = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                podmiot.PelnaNazwa = pelnaNazwa;
            }
            // The REGON is taken from P008_2.
            var regon = GetValue<string>("P008_2");

            // Only hyphens are removed: "1234-5678-90" becomes "1234567890". A null or empty value
            // is stored unchanged.
            if (!string.IsNullOrEmpty(regon))
            {
                // regon w wyeksportowanym formularzu domyślnie jest umieszczony w polu tekstowym: (R)EGON-NNNN-NNNN-NN
                regon = regon.Replace("-","");
            }

            podmiot.REGON = regon;

            return podmiot;
        }

        /// <summary>
        /// Reads the purpose code that Construct later compares with 2.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();

            // P006 defaults to 1, which does not trigger the ORD-ZU attachment.
            var type = GetValue<int>("P006", 1);
            // Convert.ToSByte throws OverflowException outside -128 to 127; for example 300
            // overflows. The empty catch keeps the value of a new TNaglowekCelZlozenia, so such
            // input never produces the attachment.
            try
            {
                celZlozenia.Value = Convert.ToSByte(type);
            }
            catch (Exception)
            {
            }

            return celZlozenia;
        }

        /// <summary>
        /// No property is set. The form code written out is whatever a new TNaglowekKodFormularza
        /// holds.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            var kod = new TNaglowekKodFormularza();

            return kod;
        }

        /// <summary>
        /// Called only from Construct, and only when the purpose code is 2.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var ord = new Zalacznik_ORDZU();

            // The attachment gets its own header from NaglowekORDZU, separate from the declaration
            // header.
            ord.Naglowek = NaglowekORDZU();
            ord.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            ord.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // The only detail of the attachment is P_13, read as text from "PZ1013" with no
            // default, so a missing field reaches the converter as null.
            ord.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return ord;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // Mirrors the main header: a fresh form code object with nothing set, and the variant
            // fixed at 2.
            var ord = new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };

            return ord;
        }

        #endregion

        #region Ustawienie wartości pól, których nie trzeba (lub jest to utrudnione) wypełniać na formularzu

        /// <summary>
        /// Oblicza i wypełnia wartości pól, których nie trzeba wypełniać na formularze w komputerze
        /// ale muszą one być rzetelnie wypełnione w wygenerowanej deklaracji
        /// </summary>
        /// <param name="declaration"></param>
        private void SumUpFields(Deklaracja declaration)
        {
            // Works on the declaration in place and returns nothing. Both Construct and the public
            // overload rely on the mutated object they passed in.
            var fields = declaration.PozycjeSzczegolowe;
            // With no detail positions nothing is recomputed and nothing throws. The declaration
            // keeps whatever totals it had.
            if (fields != null)
            {
                // For text positions, null counts as 0. Any other text goes through decimal.Parse
                // with the current culture, so an empty or non-numeric string, for example from
                // hand-written XML in the overload, throws FormatException.
                var P_19 = fields.P_19 != null ? decimal.Parse(fields.P_19) : 0;
                var P_20 = fields.P_20 != null ? decimal.Parse(fields.P_20) : 0;
                var P_21 = fields.P_21 != null ? decimal.Parse(fields.P_21) : 0;
                var P_22 = fields.P_22 != null ? decimal.Parse(fields.P_22) : 0;
                var P_23 = fields.P_23 != null ? decimal.Parse(fields.P_23) : 0;
                var P_24 = fields.P_24 != null ? decimal.Parse(fields.P_24) : 0;
                var P_25 = fields.P_25 != null ? decimal.Parse(fields.P_25) : 0;
                var P_26 = fields.P_26 != null ? decimal.Parse(fields.P_26) : 0;
                var P_27 = fields.P_27 != null ? decimal.Parse(fields.P_27) : 0;
                var P_28 = fields.P_28 != null ? decimal.Parse(fields.P_28) : 0;
                var P_29 = fields.P_29 != null ? decimal.Parse(fields.P_29) : 0;
                var P_30 = fields.P_30 != null ? decimal.Parse(fields.P_30) : 0;
                var P_31 = fields.P_31 != null ? decimal.Parse(fields.P_31) : 0;
                var P_32 = fields.P_32 != null ? decimal.Parse(fields.P_32) : 0;
                var P_33 = fields.P_33 != null ? decimal.Parse(fields.P_33) : 0;
                var P_34 = fields.P_34 != null ? decimal.Parse(fields.P_34) : 0;
                var P_35 = fields.P_35 != null ? decimal.Parse(fields.P_35) : 0;
                var P_36 = fields.P_36 != null ? decimal.Parse(fields.P_36) : 0;
                var P_37 = fields.P_37 != null ? decimal.Parse(fields.P_37) : 0;
                var P_38 = fields.P_38 != null ? decimal.Parse(fields.P_38) : 0;
                var P_39 = fields.P_39 != null ? decimal.Parse(fields.P_39) : 0;
                var P_40 = fields.P_40 != null ? decimal.Parse(fields.P_40) : 0;
                var P_41 = fields.P_41 != null ? decimal.Parse(fields.P_41) : 0;
                var P_42 = fields.P_42 != null ? decimal.Parse(fields.P_42) : 0;
                var P_43 = fields.P_43 != null ? decimal.Parse(fields.P_43) : 0;
                var P_44 = fields.P_44 != null ? decimal.Parse(fields.P_44) : 0;
                var P_45 = fields.P_45 != null ? decimal.Parse(fields.P_45) : 0;
                var P_46 = fields.P_46 != null ? decimal.Parse(fields.P_46) : 0;
                var P_47 = fields.P_47 != null ? decimal.Parse(fields.P_47) : 0;
                var P_48 = fields.P_48 != null ? decimal.Parse(fields.P_48) : 0;
                var P_49 = fields.P_49 != null ? decimal.Parse(fields.P_49) : 0;
                var P_50 = fields.P_50 != null ? decimal.Parse(fields.P_50) : 0;
                var P_51 = fields.P_51 != null ? decimal.Parse(fields.P_51) : 0;
                var P_52 = fields.P_52 != null ? decimal.Parse(fields.P_52) : 0;
                var P_53 = fields.P_53 != null ? decimal.Parse(fields.P_53) : 0;
                var P_54 = fields.P_54 != null ? decimal.Parse(fields.P_54) : 0;
                var P_55 = fields.P_55 != null ? decimal.Parse(fields.P_55) : 0;
                var P_56 = fields.P_56 != null ? decimal.Parse(fields.P_56) : 0;
                var P_57 = fields.P_57 != null ? decimal.Parse(fields.P_57) : 0;
                var P_58 = fields.P_58 != null ? decimal.Parse(fields.P_58) : 0;
                var P_59 = fields.P_59 != null ? decimal.Parse(fields.P_59) : 0;
                var P_60 = fields.P_60 != null ? decimal.Parse(fields.P_60) : 0;
                var P_61 = fields.P_61 != null ? decimal.Parse(fields.P_61) : 0;
                var P_62 = fields.P_62 != null ? decimal.Parse(fields.P_62) : 0;
                var P_63 = fields.P_63 != null ? decimal.Parse(fields.P_63) : 0;
                var P_64 = fields.P_64 != null ? decimal.Parse(fields.P_64) : 0;
                var P_65 = fields.P_65 != null ? decimal.Parse(fields.P_65) : 0;
                var P_66 = fields.P_66 != null ? decimal.Parse(fields.P_66) : 0;
                var P_67 = fields.P_67 != null ? decimal.Parse(fields.P_67) : 0;
                var P_68 = fields.P_68 != null ? decimal.Parse(fields.P_68) : 0;
                var P_69 = fields.P_69 != null ? decimal.Parse(fields.P_69) : 0;
                var P_70 = fields.P_70 != null ? decimal.Parse(fields.P_70) : 0;
                var P_71 = fields.P_71 != null ? decimal.Parse(fields.P_71) : 0;
                var P_72 = fields.P_72 != null ? decimal.Parse(fields.P_72) : 0;
                var P_73 = fields.P_73 != null ? decimal.Parse(fields.P_73) : 0;
                var P_74 = fields.P_74 != null ? decimal.Parse(fields.P_74) : 0;
                var P_75 = fields.P_75 != null ? decimal.Parse(fields.P_75) : 0;
                var P_76 = fields.P_76 != null ? decimal.Parse(fields.P_76) : 0;
                var P_77 = fields.P_77 != null ? decimal.Parse(fields.P_77) : 0;
                var P_78 = fields.P_78 != null ? decimal.Parse(fields.P_78) : 0;
                // Decimal positions are taken by their flag, not their value. An unflagged P_79
                // counts as 0 even if the field holds a non-zero number.
                var P_79 = fields.P_79Specified ? fields.P_79 : 0;
                var P_80 = fields.P_80Specified ? fields.P_80 : 0;
                var P_81 = fields.P_81Specified ? fields.P_81 : 0;
                var P_82 = fields.P_82Specified ? fields.P_82 : 0;
                var P_83 = fields.P_83Specified ? fields.P_83 : 0;
                var P_84 = fields.P_84Specified ? fields.P_84 : 0;
                var P_85 = fields.P_85Specified ? fields.P_85 : 0;
                var P_86 = fields.P_86Specified ? fields.P_86 : 0;
                var P_87 = fields.P_87Specified ? fields.P_87 : 0;
                var P_88 = fields.P_88Specified ? fields.P_88 : 0;
                var P_89 = fields.P_89Specified ? fields.P_89 : 0;
                var P_90 = fields.P_90Specified ? fields.P_90 : 0;
                var P_91 = fields.P_91Specified ? fields.P_91 : 0;
                var P_92 = fields.P_92Specified ? fields.P_92 : 0;
                var P_93 = fields.P_93Specified ? fields.P_93 : 0;
                var P_94 = fields.P_94Specified ? fields.P_94 : 0;
                var P_95 = fields.P_95Specified ? fields.P_95 : 0;
                var P_96 = fields.P_96Specified ? fields.P_96 : 0;
                var P_97 = fields.P_97Specified ? fields.P_97 : 0;
                var P_98 = fields.P_98Specified ? fields.P_98 : 0;
                var P_99 = fields.P_99Specified ? fields.P_99 : 0;
                var P_100 = fields.P_100Specified ? fields.P_100 : 0;
                var P_101 = fields.P_101Specified ? fields.P_101 : 0;
                var P_102 = fields.P_102Specified ? fields.P_102 : 0;
                // The eighth to thirteenth rows go back to parsing text, with the same
                // null-to-zero rule as the first five rows.
                var P_103 = fields.P_103 != null ? decimal.Parse(fields.P_103) : 0;
                var P_104 = fields.P_104 != null ? decimal.Parse(fields.P_104) : 0;
                var P_105 = fields.P_105 != null ? decimal.Parse(fields.P_105) : 0;
                var P_106 = fields.P_106 != null ? decimal.Parse(fields.P_106) : 0;
                var P_107 = fields.P_107 != null ? decimal.Parse(fields.P_107) : 0;
                var P_108 = fields.P_108 != null ? decimal.Parse(fields.P_108) : 0;
                var P_109 = fields.P_109 != null ? decimal.Parse(fields.P_109) : 0;
                var P_110 = fields.P_110 != null ? decimal.Parse(fields.P_110) : 0;
                var P_111 = fields.P_111 != null ? decimal.Parse(fields.P_111) : 0;
                var P_112 = fields.P_112 != null ? decimal.Parse(fields.P_112) : 0;
                var P_113 = fields.P_113 != null ? decimal.Parse(fields.P_113) : 0;
                var P_114 = fields.P_114 != null ? decimal.Parse(fields.P_114) : 0;
                var P_115 = fields.P_115 != null ? decimal.Parse(fields.P_115) : 0;
                var P_116 = fields.P_116 != null ? decimal.Parse(fields.P_116) : 0;
                var P_117 = fields.P_117 != null ? decimal.Parse(fields.P_117) : 0;
                var P_118 = fields.P_118 != null ? decimal.Parse(fields.P_118) : 0;
                var P_119 = fields.P_119 != null ? decimal.Parse(fields.P_119) : 0;
                var P_120 = fields.P_120 != null ? decimal.Parse(fields.P_120) : 0;
                var P_121 = fields.P_121 != null ? decimal.Parse(fields.P_121) : 0;
                var P_122 = fields.P_122 != null ? decimal.Parse(fields.P_122) : 0;
                var P_123 = fields.P_123 != null ? decimal.Parse(fields.P_123) : 0;
                var P_124 = fields.P_124 != null ? decimal.Parse(fields.P_124) : 0;
                var P_125 = fields.P_125 != null ? decimal.Parse(fields.P_125) : 0;
                var P_126 = fields.P_126 != null ? decimal.Parse(fields.P_126) : 0;
                var P_127 = fields.P_127 != null ? decimal.Parse(fields.P_127) : 0;
                var P_128 = fields.P_128 != null ? decimal.Parse(fields.P_128) : 0;
                var P_129 = fields.P_129 != null ? decimal.Parse(fields.P_129) : 0;
                var P_130 = fields.P_130 != null ? decimal.Parse(fields.P_130) : 0;
                var P_131 = fields.P_131 != null ? decimal.Parse(fields.P_131) : 0;
                var P_132 = fields.P_132 != null ? decimal.Parse(fields.P_132) : 0;
                var P_133 = fields.P_133 != null ? decimal.Parse(fields.P_133) : 0;
                var P_134 = fields.P_134 != null ? decimal.Parse(fields.P_134) : 0;
                var P_135 = fields.P_135 != null ? decimal.Parse(fields.P_135) : 0;
                var P_136 = fields.P_136 != null ? decimal.Parse(fields.P_136) : 0;
                var P_137 = fields.P_137 != null ? decimal.Parse(fields.P_137) : 0;
                var P_138 = fields.P_138 != null ? decimal.Parse(fields.P_138) : 0;
                var P_139 = fields.P_139 != null ? decimal.Parse(fields.P_139) : 0;
                var P_140 = fields.P_140 != null ? decimal.Parse(fields.P_140) : 0;
                var P_141 = fields.P_141 != null ? decimal.Parse(fields.P_141) : 0;
                var P_142 = fields.P_142 != null ? decimal.Parse(fields.P_142) : 0;
                var P_143 = fields.P_143 != null ? decimal.Parse(fields.P_143) : 0;
                var P_144 = fields.P_144 != null ? decimal.Parse(fields.P_144) : 0;
                var P_145 = fields.P_145 != null ? decimal.Parse(fields.P_145) : 0;
                var P_146 = fields.P_146 != null ? decimal.Parse(fields.P_146) : 0;
                var P_147 = fields.P_147 != null ? decimal.Parse(fields.P_147) : 0;
                var P_148 = fields.P_148 != null ? decimal.Parse(fields.P_148) : 0;
                var P_149 = fields.P_149 != null ? decimal.Parse(fields.P_149) : 0;
                var P_150 = fields.P_150 != null ? decimal.Parse(fields.P_150) : 0;
                var P_151 = fields.P_151 != null ? decimal.Parse(fields.P_151) : 0;
                var P_152 = fields.P_152 != null ? decimal.Parse(fields.P_152) : 0;
                var P_153 = fields.P_153 != null ? decimal.Parse(fields.P_153) : 0;
                var P_154 = fields.P_154 != null ? decimal.Parse(fields.P_154) : 0;
                var P_155 = fields.P_155 != null ? decimal.Parse(fields.P_155) : 0;
                var P_156 = fields.P_156 != null ? decimal.Parse(fields.P_156) : 0;
                var P_157 = fields.P_157 != null ? decimal.Parse(fields.P_157) : 0;
                var P_158 = fields.P_158 != null ? decimal.Parse(fields.P_158) : 0;
                var P_159 = fields.P_159 != null ? decimal.Parse(fields.P_159) : 0;
                var P_160 = fields.P_160 != null ? decimal.Parse(fields.P_160) : 0;
                var P_161 = fields.P_161 != null ? decimal.Parse(fields.P_161) : 0;
                var P_162 = fields.P_162 != null ? decimal.Parse(fields.P_162) : 0;
                var P_163 = fields.P_163 != null ? decimal.Parse(fields.P_163) : 0;
                var P_164 = fields.P_164 != null ? decimal.Parse(fields.P_164) : 0;
                var P_165 = fields.P_165 != null ? decimal.Parse(fields.P_165) : 0;
                var P_166 = fields.P_166 != null ? decimal.Parse(fields.P_166) : 0;
                var P_167 = fields.P_167 != null ? decimal.Parse(fields.P_167) : 0;
                var P_168 = fields.P_168 != null ? decimal.Parse(fields.P_168) : 0;
                var P_169 = fields.P_169 != null ? decimal.Parse(fields.P_169) : 0;
                var P_170 = fields.P_170 != null ? decimal.Parse(fields.P_170) : 0;
                var P_171 = fields.P_171 != null ? decimal.Parse(fields.P_171) : 0;
                var P_172 = fields.P_172 != null ? decimal.Parse(fields.P_172) : 0;
                var P_173 = fields.P_173 != null ? decimal.Parse(fields.P_173) : 0;
                var P_174 = fields.P_174 != null ? decimal.Parse(fields.P_174) : 0;
                // Only the deductions are read after the grid. The old values of P_175 to P_186
                // and P_199 to P_210 are never read, because all of them are recomputed below.
                var P_187 = fields.P_187 != null ? decimal.Parse(fields.P_187) : 0;
                var P_188 = fields.P_188 != null ? decimal.Parse(fields.P_188) : 0;
                var P_189 = fields.P_189 != null ? decimal.Parse(fields.P_189) : 0;
                var P_190 = fields.P_190 != null ? decimal.Parse(fields.P_190) : 0;
                var P_191 = fields.P_191 != null ? decimal.Parse(fields.P_191) : 0;
                var P_192 = fields.P_192 != null ? decimal.Parse(fields.P_192) : 0;
                var P_193 = fields.P_193 != null ? decimal.Parse(fields.P_193) : 0;
                var P_194 = fields.P_194 != null ? decimal.Parse(fields.P_194) : 0;
                var P_195 = fields.P_195 != null ? decimal.Parse(fields.P_195) : 0;
                var P_196 = fields.P_196 != null ? decimal.Parse(fields.P_196) : 0;
                var P_197 = fields.P_197 != null ? decimal.Parse(fields.P_197) : 0;
                var P_198 = fields.P_198 != null ? decimal.Parse(fields.P_198) : 0;

                // First column: one position from each of the thirteen rows, twelve apart from
                // P_19 to P_163, with a negative sum clamped to 0. With P_19 = 100, P_31 = 50,
                // P_79 = 25.5 and the rest 0, the total is 175.5. With P_19 = -200 and P_31 = 50,
                // the sum of -150 becomes 0.
                var result175 = Math.Max(P_19 + P_31 + P_43 + P_55 + P_67 + P_79 + P_91 + P_103 + P_115 + P_127 + P_139 + P_151 + P_163, 0);
                // The flag is set only for a strictly positive total. On zero the flag is cleared,
                // while P_175 itself keeps whatever number it held before.
                if (result175 > 0)
                {
                    fields.P_175 = result175;
                    fields.P_175Specified = true;
                }
                else
                {
                    fields.P_175Specified = false;
                }

                // Second column: P_20 plus every twelfth position up to P_164, clamped at 0 and
                // flagged only when positive.
                var result176 = Math.Max(P_20 + P_32 + P_44 + P_56 + P_68 + P_80 + P_92 + P_104 + P_116 + P_128 + P_140 + P_152 + P_164, 0);
                if(result176 > 0)
                {
                    fields.P_176 = result176;
                    fields.P_176Specified = true;
                }
                else
                {
                    fields.P_176Specified = false;
                }

                // Third column: P_21 up to P_165, with the same clamp and flag rule.
                var result177 = Math.Max(P_21 + P_33 + P_45 + P_57 + P_69 + P_81 + P_93 + P_105 + P_117 + P_129 + P_141 + P_153 + P_165, 0);
                if(result177 > 0)
                {
                    fields.P_177 = result177;
                    fields.P_177Specified = true;
                }
                else
                {
                    fields.P_177Specified = false;
                }

                // Fourth column: P_22 up to P_166, with the same clamp and flag rule.
                var result178 = Math.Max(P_22 + P_34 + P_46 + P_58 + P_70 + P_82 + P_94 + P_106 + P_118 + P_130 + P_142 + P_154 + P_166, 0);
                if(result178 > 0)
                {
                    fields.P_178 = result178;
                    fields.P_178Specified = true;
                }
                else
                {
                    fields.P_178Specified = false;
                }

                // Fifth column: P_23 up to P_167, with the same clamp and flag rule.
                var result179 = Math.Max(P_23 + P_35 + P_47 + P_59 + P_71 + P_83 + P_95 + P_107 + P_119 + P_131 + P_143 + P_155 + P_167, 0);
                if(result179 > 0)
                {
                    fields.P_179 = result179;
                    fields.P_179Specified = true;
                }
                else
                {
                    fields.P_179Specified = false;
                }

                // Sixth column: P_24 up to P_168, with the same clamp and flag rule.
                var result180 = Math.Max(P_24 + P_36 + P_48 + P_60 + P_72 + P_84 + P_96 + P_108 + P_120 + P_132 + P_144 + P_156 + P_168, 0);
                if(result180 > 0)
                {
                    fields.P_180 = result180;
                    fields.P_180Specified = true;
                }
                else
                {
                    fields.P_180Specified = false;
                }

                // Seventh column: P_25 up to P_169, with the same clamp and flag rule.
                var result181 = Math.Max(P_25 + P_37 + P_49 + P_61 + P_73 + P_85 + P_97 + P_109 + P_121 + P_133 + P_145 + P_157 + P_169, 0);
                if(result181 > 0)
                {
                    fields.P_181 = result181;
                    fields.P_181Specified = true;
                }
                else
                {
                    fields.P_181Specified = false;
                }

                // Eighth column: P_26 up to P_170, with the same clamp and flag rule.
                var result182 = Math.Max(P_26 + P_38 + P_50 + P_62 + P_74 + P_86 + P_98 + P_110 + P_122 + P_134 + P_146 + P_158 + P_170, 0);
                if(result182 > 0)
                {
                    fields.P_182 = result182;
                    fields.P_182Specified = true;
                }
                else
                {
                    fields.P_182Specified = false;
                }

                // Ninth column: P_27 up to P_171, with the same clamp and flag rule.
                var result183 = Math.Max(P_27 + P_39 + P_51 + P_63 + P_75 + P_87 + P_99 + P_111 + P_123 + P_135 + P_147 + P_159 + P_171, 0);
                if(result183 > 0)
                {
                    fields.P_183 = result183;
                    fields.P_183Specified = true;
                }
                else
                {
                    fields.P_183Specified = false;
                }

                // Tenth column: P_28 up to P_172, with the same clamp and flag rule.
                var result184 = Math.Max(P_28 + P_40 + P_52 + P_64 + P_76 + P_88 + P_100 + P_112 + P_124 + P_136 + P_148 + P_160 + P_172, 0);
                if (result184 > 0)
                {
                    fields.P_184 = result184;
                    fields.P_184Specified = true;
                }
                else
                {
                    fields.P_184Specified = false;
                }

                // Eleventh column: P_29 up to P_173, with the same clamp and flag rule.
                var result185 = Math.Max(P_29 + P_41 + P_53 + P_65 + P_77 + P_89 + P_101 + P_113 + P_125 + P_137 + P_149 + P_161 + P_173, 0);
                if(result185 > 0)
                {
                    fields.P_185 = result185;
                    fields.P_185Specified = true;
                }
                else
                {
                    fields.P_185Specified = false;
                }

                // Twelfth and last column: P_30 up to P_174, with the same clamp and flag rule.
                var result186 = Math.Max(P_30 + P_42 + P_54 + P_66 + P_78 + P_90 + P_102 + P_114 + P_126 + P_138 + P_150 + P_162 + P_174, 0);
                if(result186 > 0)
                {
                    fields.P_186 = result186;
                    fields.P_186Specified = true;
                }
                else
                {
                    fields.P_186Specified = false;
                }

                // Uses the clamped total, even when it was zero and left unflagged, and never goes
                // below 0. With a total of 150 and P_187 = 30 the result is 120; with P_187 = 200
                // it is 0. The value is assigned on every run, with no flag involved.
                var result199 = Math.Max(result175 - P_187, 0);
                fields.P_199 = result199;

                // Second column: P_176 minus P_188, clamped at 0.
                var result200 = Math.Max(result176 - P_188, 0);
                fields.P_200 = result200;

                // Third column: P_177 minus P_189, clamped at 0.
                var result201 = Math.Max(result177 - P_189, 0);
                fields.P_201 = result201;

                // Fourth column: P_178 minus P_190, clamped at 0.
                var result202 = Math.Max(result178 - P_190, 0);
                fields.P_202 = result202;

                // Fifth column: P_179 minus P_191, clamped at 0.
                var result203 = Math.Max(result179 - P_191, 0);
                fields.P_203 = result203;

                // Sixth column: P_180 minus P_192, clamped at 0.
                var result204 = Math.Max(result180 - P_192, 0);
                fields.P_204 = result204;

                // Seventh column: P_181 minus P_193, clamped at 0.
                var result205 = Math.Max(result181 - P_193, 0);
                fields.P_205 = result205;

                // Eighth column: P_182 minus P_194, clamped at 0.
                var result206 = Math.Max(result182 - P_194, 0);
                fields.P_206 = result206;

                // Ninth column: P_183 minus P_195, clamped at 0.
                var result207 = Math.Max(result183 - P_195, 0);
                fields.P_207 = result207;

                // Tenth column: P_184 minus P_196, clamped at 0.
                var result208 = Math.Max(result184 - P_196, 0);
                fields.P_208 = result208;

                // Eleventh column: P_185 minus P_197, clamped at 0.
                var result209 = Math.Max(result185 - P_197, 0);
                fields.P_209 = result209;

                // Last column: P_186 minus P_198, clamped at 0. All twelve results are written
                // even when every input was missing, in which case each is 0.
                var result210 = Math.Max(result186 - P_198, 0);
                fields.P_210 = result210;
            }
        }

        #endregion
    }
}
