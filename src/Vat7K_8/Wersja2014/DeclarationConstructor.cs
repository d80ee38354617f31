/*
 * Builds a declaration object from a flat map of field codes such as "P004" or "P055" to text,
 * recomputes its derived totals and serializes it to XML. Construct stores the map in an instance
 * field that both GetValue helpers read. It then fills the header, the taxpayer block and the
 * detailed items, adds an ORD-ZU attachment when the filing purpose is 2, and runs the totals pass
 * before handing the object to the XmlCreator. The public SumUpFields overload never touches the
 * map: it deserializes an existing document, reruns the same totals pass and serializes it again.
 * Amount fields travel as whole-number strings, which the totals pass parses back into decimals.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_8.Wersja2014
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Turns a map of field codes to text into a Deklaracja object graph; one instance can serve
    /// several Construct calls, and each call replaces the map the builders read from.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Converts the raw text of a field into the requested type; it is created once, from the
        /// form type passed to the constructor.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Field map of the current Construct call; every GetValue call reads it, so it must be set
        /// before any section builder runs.
        /// </summary>
        Dictionary<String, String> taxDeclarationFields;
        /// <summary>
        /// Used by both entry points: it serializes a Deklaracja to an XmlDocument and, in
        /// SumUpFields, reads a document back into a Deklaracja.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only the converter depends on the form type; the field map arrives later, with each
        /// Construct call.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter( formType );
            this.xmlCreator = new XmlCreator<Deklaracja>( true );
        }

        /// <summary>
        /// The header is built first because its filing purpose decides whether the attachment is
        /// added. The totals pass runs last because it reads the amount strings written by
        /// PozycjeSzczegolowe. Fields absent from the map fall back to the defaults chosen in each
        /// builder.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();

            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // CelZlozenia comes from P007 and defaults to 1; only the value 2 adds the ORD-ZU
            // attachment.
            if ( declaration.Naglowek.CelZlozenia.Value == 2 )
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }

            // Overwrites P_35, P_36, P_45, P_48, P_50, P_51 and P_55 with computed values, so
            // anything supplied for them in the map is replaced.
            SumUpFields( declaration );

            return xmlCreator.Create( declaration );
        }

        /// <summary>
        /// Przelicza pola wyliczane.
        /// </summary>
        /// <param name="xmlDeclaration"></param>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Deserializes the document, recomputes the totals and serializes the result again.
            // The field map is not read, so this works on an instance that has never run
            // Construct.
            var declaration = xmlCreator.Create( xmlDeclaration );
            this.SumUpFields( declaration );
            return xmlCreator.Create( declaration );
        }        

        /// <summary>
        /// A key absent from the map leaves text null, and null is what the converter receives for
        /// that field.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string text = null; this.taxDeclarationFields.TryGetValue( fieldName, out text );
            return valueConverter.GetValue<T>( fieldName, text );
        }

        /// <summary>
        /// Same lookup, but the converter also receives a fallback value; the header and subject
        /// builders rely on it for their defaults.
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string text = null; this.taxDeclarationFields.TryGetValue( fieldName, out text );
            return valueConverter.GetValue<T>( fieldName, text, defaultValue );
        }

        #region Section 1 and 2
        TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            // The form code's attributes are preset by its constructor; the variant is fixed at 8
            // regardless of input.
            naglowek.KodFormularza = this.KodFormularza();
            naglowek.WariantFormularza = 8;

            naglowek.CelZlozenia = this.CelZlozenia();
            // When P004 is absent, the quarter is that of the previous month, with January clamped
            // to month 1. In May, Max(1, 4) = 4 and 4 / 3 = 1.33, which rounds up to 2; in
            // January, Max(1, 0) = 1, which gives quarter 1. Convert.ToSByte throws for a supplied
            // value outside -128..127, and that exception leaves Construct.
            naglowek.Kwartal = Convert.ToSByte( GetValue<int>( "P004", (int)Math.Ceiling( (decimal)Math.Max( 1, DateTime.Now.Month - 1 ) / 3 ) ) );
            // The year defaults to the current year and is stored as text for the gYear element.
            naglowek.Rok = GetValue<int>( "P005", DateTime.Now.Year ).ToString();

            // A missing P006 becomes an empty string, which later fails to parse.
            string text = this.GetValue<string>( "P006", "" );

            // An unknown or empty code makes Enum.Parse throw. The catch discards the exception
            // and KodUrzedu keeps its default enum value, so the document is still produced.
            try
            {
                // Enum member names carry an "Item" prefix, so a code such as "0201" is parsed as
                // "Item0201"; input that already has the prefix is left alone.
                if ( !text.StartsWith( "Item" ) ) { text = "Item" + text; }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse( typeof( TKodUS ), text );
            }
            catch ( Exception )
            {

            }

            return naglowek;
        }

        /// <summary>
        /// P008 picks the identifier kind: 1, the default, for a non-natural person and 2 for a
        /// natural person. Any other value leaves Item null.
        /// </summary>
        DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();

            var rodzajPodmiotu = GetValue<int>( "P008", 1 );
            if ( rodzajPodmiotu == 1 ) { podmiot.Item = this.IdentyfikatorOsobyNiefizycznej(); }
            else if ( rodzajPodmiotu == 2 ) { podmiot.Item = this.IdentyfikatorOsobyFizycznej(); }

            return podmiot;
        }

        /// <summary>
        /// Amounts P_10 to P_55 are copied from P010 to P055 through the same rounding step. The
        /// explicit decimal-to-int cast throws OverflowException for a rounded value beyond the int
        /// range, and that exception ends Construct.
        /// </summary>
        PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe szczegoly = new PozycjeSzczegolowe();

            // Amounts are stored as whole numbers, rounded with halves away from zero, so 12.7
            // becomes "13" and -3.9 becomes "-4". A field that is absent or converts to null
            // stays null and is treated as 0 when summing.
            decimal? value = GetValue<decimal?>( "P010", null ); if ( value != null ) { szczegoly.P_10 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P011", null ); if ( value != null ) { szczegoly.P_11 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P012", null ); if ( value != null ) { szczegoly.P_12 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P013", null ); if ( value != null ) { szczegoly.P_13 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P014", null ); if ( value != null ) { szczegoly.P_14 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P015", null ); if ( value != null ) { szczegoly.P_15 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P016", null ); if ( value != null ) { szczegoly.P_16 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P017", null ); if ( value != null ) { szczegoly.P_17 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P018", null ); if ( value != null ) { szczegoly.P_18 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P019", null ); if ( value != null ) { szczegoly.P_19 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P020", null ); if ( value != null ) { szczegoly.P_20 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P021", null ); if ( value != null ) { szczegoly.P_21 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P022", null ); if ( value != null ) { szczegoly.P_22 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P023", null ); if ( value != null ) { szczegoly.P_23 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P024", null ); if ( value != null ) { szczegoly.P_24 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P025", null ); if ( value != null ) { szczegoly.P_25 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P026", null ); if ( value != null ) { szczegoly.P_26 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P027", null ); if ( value != null ) { szczegoly.P_27 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P028", null ); if ( value != null ) { szczegoly.P_28 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P029", null ); if ( value != null ) { szczegoly.P_29 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P030", null ); if ( value != null ) { szczegoly.P_30 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P031", null ); if ( value != null ) { szczegoly.P_31 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P032", null ); if ( value != null ) { szczegoly.P_32 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P033", null ); if ( value != null ) { szczegoly.P_33 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P034", null ); if ( value != null ) { szczegoly.P_34 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P035", null ); if ( value != null ) { szczegoly.P_35 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P036", null ); if ( value != null ) { szczegoly.P_36 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P037", null ); if ( value != null ) { szczegoly.P_37 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P038", null ); if ( value != null ) { szczegoly.P_38 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P039", null ); if ( value != null ) { szczegoly.P_39 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P040", null ); if ( value != null ) { szczegoly.P_40 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P041", null ); if ( value != null ) { szczegoly.P_41 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P042", null ); if ( value != null ) { szczegoly.P_42 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P043", null ); if ( value != null ) { szczegoly.P_43 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P044", null ); if ( value != null ) { szczegoly.P_44 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P045", null ); if ( value != null ) { szczegoly.P_45 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P046", null ); if ( value != null ) { szczegoly.P_46 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P047", null ); if ( value != null ) { szczegoly.P_47 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P048", null ); if ( value != null ) { szczegoly.P_48 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P049", null ); if ( value != null ) { szczegoly.P_49 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P050", null ); if ( value != null ) { szczegoly.P_50 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P051", null ); if ( value != null ) { szczegoly.P_51 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P052", null ); if ( value != null ) { szczegoly.P_52 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P053", null ); if ( value != null ) { szczegoly.P_53 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P054", null ); if ( value != null ) { szczegoly.P_54 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }
            value = GetValue<decimal?>( "P055", null ); if ( value != null ) { szczegoly.P_55 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString(); }

            // P_56 to P_59 accept only the value 1, and P_60 to P_63 accept 1 or 2. Any other
            // value, or a missing one, clears the matching Specified flag so that XmlSerializer
            // leaves the element out.
            int? val = GetValue<int?>( "P056", null );
            if ( val != null && val >= 1 && val <= 1 ) { szczegoly.P_56 = Convert.ToSByte( val.Value ); szczegoly.P_56Specified = true; }
            else { szczegoly.P_56Specified = false; }
            val = GetValue<int?>( "P057", null ); if ( val != null && val >= 1 && val <= 1 ) { szczegoly.P_57 = Convert.ToSByte( val.Value ); szczegoly.P_57Specified = true; } else { szczegoly.P_57Specified = false; }
            val = GetValue<int?>( "P058", null ); if ( val != null && val >= 1 && val <= 1 ) { szczegoly.P_58 = Convert.ToSByte( val.Value ); szczegoly.P_58Specified = true; } else { szczegoly.P_58Specified = false; }
            val = GetValue<int?>( "P059", null ); if ( val != null && val >= 1 && val <= 1 ) { szczegoly.P_59 = Convert.ToSByte( val.Value ); szczegoly.P_59Specified = true; } else { szczegoly.P_59Specified = false; }
            val = GetValue<int?>( "P060", null ); if ( val != null && val >= 1 && val <= 2 ) { szczegoly.P_60 = Convert.ToSByte( val.Value ); szczegoly.P_60Specified = true; } else { szczegoly.P_60Specified = false; }
            val = GetValue<int?>( "P061", null ); if ( val != null && val >= 1 && val <= 2 ) { szczegoly.P_61 = Convert.ToSByte( val.Value ); szczegoly.P_61Specified = true; } else { szczegoly.P_61Specified = false; }
            val = GetValue<int?>( "P062", null ); if ( val != null && val >= 1 && val <= 2 ) { szczegoly.P_62 = Convert.ToSByte( val.Value ); szczegoly.P_62Specified = true; } else { szczegoly.P_62Specified = false; }
            val = GetValue<int?>( "P063", null ); if ( val != null && val >= 1 && val <= 2 ) { szczegoly.P_63 = Convert.ToSByte( val.Value ); szczegoly.P_63Specified = true; } else { szczegoly.P_63Specified = false; }

            // P_68 is copied as text; P_69 falls back to today's date with no time part.
            szczegoly.P_68 = GetValue<string>( "P068", null );
            szczegoly.P_69 = GetValue<DateTime>( "P069", DateTime.Now.Date );

            return szczegoly;
        }

        /// <summary>
        /// Natural person: NIP from P001, surname from P009_1, first name from P009_2 and birth
        /// date from P009_3. None of these lookups supplies a default value.
        /// </summary>
        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 id = new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>( "P001" ),
                Nazwisko = GetValue<string>( "P009_1" ),
                ImiePierwsze = GetValue<string>( "P009_2" ),
                DataUrodzenia = GetValue<DateTime>( "P009_3" )
            };

            return id;
        }

        /// <summary>
        /// Non-natural person: NIP from P001, and the full name from P009 unless P009_1 is
        /// non-empty, in which case P009_1 wins.
        /// </summary>
        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej id = new TIdentyfikatorOsobyNiefizycznej();
            id.NIP = GetValue<string>( "P001" );
            id.PelnaNazwa = GetValue<string>( "P009" );

            string pelnaNazwa = GetValue<string>( "P009_1" );
            if ( !String.IsNullOrEmpty( pelnaNazwa ) ) { id.PelnaNazwa = pelnaNazwa; }

            string regon = GetValue<string>( "P009_2" );
            // Dashes are removed, so "12-345-678" becomes "12345678"; null or empty values pass
            // through unchanged.
            if ( !String.IsNullOrEmpty( regon ) ) { regon = regon.Replace( "-", "" ); }
            id.REGON = regon;

            return id;
        }

        /// <summary>
        /// P007 defaults to 1. A value outside the sbyte range makes Convert.ToSByte throw, and the
        /// empty catch leaves cel.Value at its default, so Construct adds no attachment.
        /// </summary>
        TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia cel = new TNaglowekCelZlozenia();
            int value = GetValue<int>( "P007", 1 );
            try { cel.Value = Convert.ToSByte( value ); }
            catch { }

            return cel;
        }

        /// <summary>
        /// The TNaglowekKodFormularza constructor presets the system code, tax code, obligation
        /// kind and schema version attributes; only the element text keeps its default.
        /// </summary>
        TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        #endregion

        #region Załącznik ORD-ZU

        /// <summary>
        /// Builds the ORD-ZU attachment: a header plus a single detailed item, P_13.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var zal = new Zalacznik_ORDZU();
            zal.Naglowek = this.NaglowekORDZU();
            zal.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zal.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // P_13 takes whatever the converter produces for PZ1013.
            zal.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>( "PZ1013" );

            return zal;
        }

        /// <summary>
        /// Variant is 2, and the KodFormularza constructor presets the ORD-ZU system code and
        /// schema version.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            var naglowek = new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };

            return naglowek;
        }

        #endregion

        #region Sumowanie kodów

        /// <summary>
        /// Reads each amount string back as a decimal, treating null as 0, and writes each total as
        /// a whole-number string. The (int) cast truncates toward zero, so a fractional amount from
        /// a supplied document loses its fraction: 12.9 becomes 12. A declaration without
        /// PozycjeSzczegolowe is returned unchanged.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe szczegoly = declaration.PozycjeSzczegolowe;

            if ( szczegoly != null )
            {
                decimal P10 = szczegoly.P_10 != null ? decimal.Parse( szczegoly.P_10 ) : 0;
                decimal P11 = szczegoly.P_11 != null ? decimal.Parse( szczegoly.P_11 ) : 0;
#pragma warning disable 0219
                decimal P12 = szczegoly.P_12 != null ? decimal.Parse( szczegoly.P_12 ) : 0;
#pragma warning restore 0219
                decimal P13 = szczegoly.P_13 != null ? decimal.Parse( szczegoly.P_13 ) : 0;
#pragma warning disable 0219
                decimal P14 = szczegoly.P_14 != null ? decimal.Parse( szczegoly.P_14 ) : 0;
#pragma warning restore 0219
                decimal P15 = szczegoly.P_15 != null ? decimal.Parse( szczegoly.P_15 ) : 0;
                decimal P16 = szczegoly.P_16 != null ? decimal.Parse( szczegoly.P_16 ) : 0;
                decimal P17 = szczegoly.P_17 != null ? decimal.Parse( szczegoly.P_17 ) : 0;
                decimal P18 = szczegoly.P_18 != null ? decimal.Parse( szczegoly.P_18 ) : 0;
                decimal P19 = szczegoly.P_19 != null ? decimal.Parse( szczegoly.P_19 ) : 0;
                decimal P20 = szczegoly.P_20 != null ? decimal.Parse( szczegoly.P_20 ) : 0;
                decimal P21 = szczegoly.P_21 != null ? decimal.Parse( szczegoly.P_21 ) : 0;
                decimal P22 = szczegoly.P_22 != null ? decimal.Parse( szczegoly.P_22 ) : 0;
                decimal P23 = szczegoly.P_23 != null ? decimal.Parse( szczegoly.P_23 ) : 0;
                decimal P24 = szczegoly.P_24 != null ? decimal.Parse( szczegoly.P_24 ) : 0;
                decimal P25 = szczegoly.P_25 != null ? decimal.Parse( szczegoly.P_25 ) : 0;
                decimal P26 = szczegoly.P_26 != null ? decimal.Parse( szczegoly.P_26 ) : 0;
                decimal P27 = szczegoly.P_27 != null ? decimal.Parse( szczegoly.P_27 ) : 0;
                decimal P28 = szczegoly.P_28 != null ? decimal.Parse( szczegoly.P_28 ) : 0;
#pragma warning disable 0219
                decimal P29 = szczegoly.P_29 != null ? decimal.Parse( szczegoly.P_29 ) : 0;
                decimal P30 = szczegoly.P_30 != null ? decimal.Parse( szczegoly.P_30 ) : 0;
#pragma warning restore 0219
                decimal P31 = szczegoly.P_31 != null ? decimal.Parse( szczegoly.P_31 ) : 0;
                decimal P32 = szczegoly.P_32 != null ? decimal.Parse( szczegoly.P_32 ) : 0;
                decimal P33 = szczegoly.P_33 != null ? decimal.Parse( szczegoly.P_33 ) : 0;
                decimal P34 = szczegoly.P_34 != null ? decimal.Parse( szczegoly.P_34 ) : 0;
                decimal P37 = szczegoly.P_37 != null ? decimal.Parse( szczegoly.P_37 ) : 0;
                decimal P38 = szczegoly.P_38 != null ? decimal.Parse( szczegoly.P_38 ) : 0;
#pragma warning disable 0219
                decimal P39 = szczegoly.P_39 != null ? decimal.Parse( szczegoly.P_39 ) : 0;
#pragma warning restore 0219
                decimal P40 = szczegoly.P_40 != null ? decimal.Parse( szczegoly.P_40 ) : 0;
#pragma warning disable 0219
                decimal P41 = szczegoly.P_41 != null ? decimal.Parse( szczegoly.P_41 ) : 0;
#pragma warning restore 0219
                decimal P42 = szczegoly.P_42 != null ? decimal.Parse( szczegoly.P_42 ) : 0;
                decimal P43 = szczegoly.P_43 != null ? decimal.Parse( szczegoly.P_43 ) : 0;
                decimal P44 = szczegoly.P_44 != null ? decimal.Parse( szczegoly.P_44 ) : 0;
                decimal P46 = szczegoly.P_46 != null ? decimal.Parse( szczegoly.P_46 ) : 0;
                decimal P47 = szczegoly.P_47 != null ? decimal.Parse( szczegoly.P_47 ) : 0;
                decimal P49 = szczegoly.P_49 != null ? decimal.Parse( szczegoly.P_49 ) : 0;
                decimal P51 = szczegoly.P_51 != null ? decimal.Parse( szczegoly.P_51 ) : 0;
#pragma warning disable 0219
                decimal P52 = szczegoly.P_52 != null ? decimal.Parse( szczegoly.P_52 ) : 0;
#pragma warning restore 0219

                // P35 is the plain sum of the twelve listed amounts. For example, P10 = 1000 and
                // P11 = 200 with the rest empty gives "1200".
                decimal P35 = P10 + P11 + P13 + P15 + P17 + P19 + P21 + P22 + P23 + P25 + P27 + P31;
                szczegoly.P_35 = ((int)P35).ToString();

                // P36 adds eight amounts and then subtracts P34. For example, P16 = 800, P18 = 100
                // and P34 = 50 gives "850".
                decimal P36 = P16 + P18 + P20 + P24 + P26 + P28 + P32 + P33 - P34;
                szczegoly.P_36 = ((int)P36).ToString();

                decimal P45 = 0;
                // P_45 is the sum of its six inputs only when at least one of them is present;
                // otherwise it is written as "0", which equals the sum of six zeros anyway.
                if ( szczegoly.P_37 != null || szczegoly.P_38 != null || szczegoly.P_40 != null || szczegoly.P_42 != null || szczegoly.P_43 != null || szczegoly.P_44 != null )
                {
                    P45 = P37 + P38 + P40 + P42 + P43 + P44;
                    szczegoly.P_45 = ((int)P45).ToString();
                }
                else { szczegoly.P_45 = "0"; }

                // P48 never goes below zero. With P36 = 500, P45 = 200, P46 = 50 and P47 = 0 it is
                // 250; with P45 greater than P36 it is 0.
                decimal P48 = Math.Max( (P36 - P45) - P46 - P47, 0 );
                szczegoly.P_48 = ((int)P48).ToString();

                decimal P50 = 0;
                // P50 is filled only when P45 is at least P36. With P45 = 300, P36 = 100 and P49 =
                // 20 it is 220; when P36 exceeds P45 it stays 0 and P49 is not added.
                if ( (P45 - P36) >= 0 ) { P50 = (P45 - P36) + P49; }
                szczegoly.P_50 = ((int)P50).ToString();

                // Rewrites P_51 in integer form, so a missing P_51 becomes "0".
                szczegoly.P_51 = ((int)P51).ToString();

                decimal P55 = 0;
                // P_50 was assigned just above, so this condition holds and P55 is always P50 -
                // P51. For example, 220 - 20 gives 200, and the result is negative when P51
                // exceeds P50.
                if ( szczegoly.P_50 != null || szczegoly.P_51 != null )
                {
                    P55 = P50 - P51;
                    szczegoly.P_55 = ((int)P55).ToString();
                }
                else { szczegoly.P_55 = "0"; }
            }
        }
        #endregion
    }
}
