/*
 * Turns a flat map of field codes (such as "P004" or "P008_1") into one declaration XML, and can
 * also recompute the derived amounts of a declaration that is already XML. Construct stores the
 * map in a field, then builds the header, the subject, the numbered items and, when the purpose
 * code is 2, an ORD-ZU attachment. Each builder reads through GetValue, which looks a code up in
 * the stored map and passes the raw string, or null, to the type converter. The same arithmetic
 * routine then rewrites the totals P_175–P_186 and the differences P_199–P_210 before the object
 * is serialized. The XmlDocument overload of SumUpFields runs that arithmetic on parsed XML and
 * never reads the map.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace eDeklaracje.TaxDeclarationForms.Pit8AR_1.Wersja2
{
    /// <summary>
    /// Keeps per-call state: the map given to Construct stays in a field until the next Construct
    /// call, and every private builder reads it from there rather than taking it as a parameter.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Built from the form type passed to the constructor; it turns a raw string into the type
        /// a builder asks for and also receives the field code, so the conversion can differ per
        /// field.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned only at the start of Construct, so it is null on a new instance; the builder
        /// methods work only once Construct has stored it.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create with a Deklaracja serializes it to an XmlDocument, and
        /// Create with an XmlDocument reads it back into a Deklaracja.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// The form type only configures the value converter; the XML creator and the field map
        /// don't depend on it.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Build order matters: the header comes first because the attachment test reads its
        /// purpose code, and SumUpFields runs last because it reads the items filled just before.
        /// Missing keys are not an error; each reader uses its own fallback.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Only the reference is stored, not a copy, so every GetValue call during this build
            // reads the caller's dictionary directly.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja deklaracja = new Deklaracja();
            // The header also fixes the year, tax office code and purpose code that the later
            // steps depend on.
            deklaracja.Naglowek = Naglowek();
            // Chooses the identifier and address shapes from P007 and P009.
            deklaracja.Podmiot1 = Podmiot1();
            // Copies P019–P210. Codes without a value stay null here, and the arithmetic below
            // reads them as 0.
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Purpose code 2 is the only value that adds the attachment; with any other value, or
            // when P006 could not be converted and Value was never set, Zalaczniki stays unset.
            if (deklaracja.Naglowek.CelZlozenia.Value == 2)
            {
                deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                // The attachment carries a fixed header and one text item taken from PZ1013.
                deklaracja.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Overwrites P_175–P_186 and P_199–P_210, so any values the map gave for those codes
            // never reach the output.
            SumUpFields(deklaracja);
            // Serializes the finished object; the document returned reflects the recomputed
            // totals.
            return xmlCreator.Create(deklaracja);
        }



        /// <summary>
        /// Recomputes the totals of a declaration that already exists as XML: it reads the document
        /// into a Deklaracja, applies the same arithmetic Construct uses, and serializes the result
        /// into a new document. It never reads the stored map, so it also works on an instance
        /// where Construct was never called.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Item values come from the XML text here, not from the int conversion Construct
            // applies, so they must be strings that decimal.Parse accepts.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Lookup without a fallback: TryGetValue leaves value null when the key is missing, and
        /// the converter alone decides what null becomes for T.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string value = null;
            // The return value of TryGetValue is ignored on purpose; a missing key and a key
            // mapped to null reach the converter in the same way.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup, but the caller's fallback is passed to the converter with the string;
        /// builders use this for codes that may be absent, e.g. P007 defaults to 1 and P009 to
        /// "PL".
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }


        /// <summary>
        /// Builds the header: an empty form-code object, variant 1, the year, the tax office code
        /// and the purpose code.
        /// </summary>
        TNaglowek Naglowek()
        {
            TNaglowek Naglowek = new TNaglowek();
            Naglowek.KodFormularza = KodFormularza();
            Naglowek.WariantFormularza = 1;
            // When P004 is missing the year falls back to the year before the current year on the
            // machine clock; the int is then stored as text.
            Naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
            // The empty-string fallback keeps pole5 non-null, so the StartsWith call below can run
            // without a null check.
            string pole5 = GetValue<string>("P005", "");
            try
            {
                // The parse expects enum member names carrying an "Item" prefix, so a bare code
                // such as "1234" is turned into "Item1234", while a value already starting with
                // "Item" is left as it is. An empty P005 becomes just "Item".
                if (!pole5.StartsWith("Item"))
                    pole5 = "Item" + pole5;

                // An unknown code makes Enum.Parse throw; the empty catch swallows this and
                // KodUrzedu keeps its default, while the rest of the header is still built.
                Naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), pole5);
            }
            catch { }

            // Must be set here, because Construct tests CelZlozenia.Value right after the header
            // returns.
            Naglowek.CelZlozenia = CelZlozenia();
            return Naglowek;
        }

        /// <summary>
        /// Builds the subject: an identifier chosen by P007 and an address chosen by P009.
        /// </summary>
        DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 Podmiot1 = new DeklaracjaPodmiot1();
            // P007 selects the identifier: 1, which is also the value when the code is missing,
            // gives the non-natural-person form, and 2 gives the natural-person form. Any other
            // value leaves Item unset and only the address is filled.
            int P007 = GetValue<int>("P007", 1);
            if (P007 == 1)
                Podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (P007 == 2)
                Podmiot1.Item = IdentyfikatorOsobyFizycznej();

            DeklaracjaPodmiot1AdresZamieszkaniaSiedziby Adres1 = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            // A missing P009 falls back to "PL" and so gives a Polish address. The test is
            // case-sensitive: "PL" or any value starting with it, and any value containing
            // "POLSKA", go to the Polish branch, while "pl" or "Polska" go to the foreign branch.
            string P009 = GetValue<string>("P009", "PL");
            if (P009.StartsWith("PL") || P009.Contains("POLSKA"))
                Adres1.Item = AdresPolski();
            else
                Adres1.Item = AdresZagraniczny();

            // The address wrapper is attached in both branches, so AdresZamieszkaniaSiedziby is
            // never null after this method.
            Podmiot1.AdresZamieszkaniaSiedziby = Adres1;
            return Podmiot1;
        }

        /// <summary>
        /// Copies the 192 numbered amounts P019–P210. Each is read as decimal? with a null
        /// fallback, so an absent code stays null instead of becoming "0". A present value is cut
        /// to an int toward zero, so 12.9 is stored as "12" and −3.7 as "-3". A value outside int
        /// range makes the decimal-to-int cast throw OverflowException, which ends Construct.
        /// </summary>
        PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycje = new PozycjeSzczegolowe();

            // One variable is reused for every code; each assignment replaces it, so a null result
            // for one code cannot leave an earlier value in place.
            decimal? pole;
            pole = GetValue<decimal?>("P019", null);
            // The HasValue check keeps the property untouched when the code is missing, which is
            // what lets SumUpFields tell an empty item from 0 only by its null.
            if (pole.HasValue) pozycje.P_19 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P020", null);
            if (pole.HasValue) pozycje.P_20 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P021", null);
            if (pole.HasValue) pozycje.P_21 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P022", null);
            if (pole.HasValue) pozycje.P_22 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P023", null);
            if (pole.HasValue) pozycje.P_23 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P024", null);
            if (pole.HasValue) pozycje.P_24 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P025", null);
            if (pole.HasValue) pozycje.P_25 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P026", null);
            if (pole.HasValue) pozycje.P_26 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P027", null);
            if (pole.HasValue) pozycje.P_27 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P028", null);
            if (pole.HasValue) pozycje.P_28 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P029", null);
            if (pole.HasValue) pozycje.P_29 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P030", null);
            if (pole.HasValue) pozycje.P_30 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P031", null);
            if (pole.HasValue) pozycje.P_31 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P032", null);
            if (pole.HasValue) pozycje.P_32 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P033", null);
            if (pole.HasValue) pozycje.P_33 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P034", null);
            if (pole.HasValue) pozycje.P_34 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P035", null);
            if (pole.HasValue) pozycje.P_35 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P036", null);
            if (pole.HasValue) pozycje.P_36 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P037", null);
            if (pole.HasValue) pozycje.P_37 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P038", null);
            if (pole.HasValue) pozycje.P_38 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P039", null);
            if (pole.HasValue) pozycje.P_39 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P040", null);
            if (pole.HasValue) pozycje.P_40 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P041", null);
            if (pole.HasValue) pozycje.P_41 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P042", null);
            if (pole.HasValue) pozycje.P_42 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P043", null);
            if (pole.HasValue) pozycje.P_43 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P044", null);
            if (pole.HasValue) pozycje.P_44 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P045", null);
            if (pole.HasValue) pozycje.P_45 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P046", null);
            if (pole.HasValue) pozycje.P_46 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P047", null);
            if (pole.HasValue) pozycje.P_47 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P048", null);
            if (pole.HasValue) pozycje.P_48 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P049", null);
            if (pole.HasValue) pozycje.P_49 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P050", null);
            if (pole.HasValue) pozycje.P_50 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P051", null);
            if (pole.HasValue) pozycje.P_51 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P052", null);
            if (pole.HasValue) pozycje.P_52 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P053", null);
            if (pole.HasValue) pozycje.P_53 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P054", null);
            if (pole.HasValue) pozycje.P_54 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P055", null);
            if (pole.HasValue) pozycje.P_55 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P056", null);
            if (pole.HasValue) pozycje.P_56 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P057", null);
            if (pole.HasValue) pozycje.P_57 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P058", null);
            if (pole.HasValue) pozycje.P_58 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P059", null);
            if (pole.HasValue) pozycje.P_59 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P060", null);
            if (pole.HasValue) pozycje.P_60 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P061", null);
            if (pole.HasValue) pozycje.P_61 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P062", null);
            if (pole.HasValue) pozycje.P_62 = ((int)pole.Value).ToString();
               
            pole = GetValue<decimal?>("P063", null);
            if (pole.HasValue) pozycje.P_63 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P064", null);
            if (pole.HasValue) pozycje.P_64 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P065", null);
            if (pole.HasValue) pozycje.P_65 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P066", null);
            if (pole.HasValue) pozycje.P_66 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P067", null);
            if (pole.HasValue) pozycje.P_67 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P068", null);
            if (pole.HasValue) pozycje.P_68 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P069", null);
            if (pole.HasValue) pozycje.P_69 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P070", null);
            if (pole.HasValue) pozycje.P_70 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P071", null);
            if (pole.HasValue) pozycje.P_71 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P072", null);
            if (pole.HasValue) pozycje.P_72 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P073", null);
            if (pole.HasValue) pozycje.P_73 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P074", null);
            if (pole.HasValue) pozycje.P_74 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P075", null);
            if (pole.HasValue) pozycje.P_75 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P076", null);
            if (pole.HasValue) pozycje.P_76 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P077", null);
            if (pole.HasValue) pozycje.P_77 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P078", null);
            if (pole.HasValue) pozycje.P_78 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P079", null);
            if (pole.HasValue) pozycje.P_79 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P080", null);
            if (pole.HasValue) pozycje.P_80 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P081", null);
            if (pole.HasValue) pozycje.P_81 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P082", null);
            if (pole.HasValue) pozycje.P_82 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P083", null);
            if (pole.HasValue) pozycje.P_83 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P084", null);
            if (pole.HasValue) pozycje.P_84 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P085", null);
            if (pole.HasValue) pozycje.P_85 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P086", null);
            if (pole.HasValue) pozycje.P_86 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P087", null);
            if (pole.HasValue) pozycje.P_87 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P088", null);
            if (pole.HasValue) pozycje.P_88 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P089", null);
            if (pole.HasValue) pozycje.P_89 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P090", null);
            if (pole.HasValue) pozycje.P_90 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P091", null);
            if (pole.HasValue) pozycje.P_91 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P092", null);
            if (pole.HasValue) pozycje.P_92 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P093", null);
            if (pole.HasValue) pozycje.P_93 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P094", null);
            if (pole.HasValue) pozycje.P_94 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P095", null);
            if (pole.HasValue) pozycje.P_95 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P096", null);
            if (pole.HasValue) pozycje.P_96 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P097", null);
            if (pole.HasValue) pozycje.P_97 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P098", null);
            if (pole.HasValue) pozycje.P_98 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P099", null);
            if (pole.HasValue) pozycje.P_99 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P100", null);
            if (pole.HasValue) pozycje.P_100 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P101", null);
            if (pole.HasValue) pozycje.P_101 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P102", null);
            if (pole.HasValue) pozycje.P_102 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P103", null);
            if (pole.HasValue) pozycje.P_103 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P104", null);
            if (pole.HasValue) pozycje.P_104 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P105", null);
            if (pole.HasValue) pozycje.P_105 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P106", null);
            if (pole.HasValue) pozycje.P_106 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P107", null);
            if (pole.HasValue) pozycje.P_107 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P108", null);
            if (pole.HasValue) pozycje.P_108 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P109", null);
            if (pole.HasValue) pozycje.P_109 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P110", null);
            if (pole.HasValue) pozycje.P_110 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P111", null);
            if (pole.HasValue) pozycje.P_111 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P112", null);
            if (pole.HasValue) pozycje.P_112 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P113", null);
            if (pole.HasValue) pozycje.P_113 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P114", null);
            if (pole.HasValue) pozycje.P_114 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P115", null);
            if (pole.HasValue) pozycje.P_115 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P116", null);
            if (pole.HasValue) pozycje.P_116 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P117", null);
            if (pole.HasValue) pozycje.P_117 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P118", null);
            if (pole.HasValue) pozycje.P_118 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P119", null);
            if (pole.HasValue) pozycje.P_119 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P120", null);
            if (pole.HasValue) pozycje.P_120 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P121", null);
            if (pole.HasValue) pozycje.P_121 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P122", null);
            if (pole.HasValue) pozycje.P_122 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P123", null);
            if (pole.HasValue) pozycje.P_123 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P124", null);
            if (pole.HasValue) pozycje.P_124 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P125", null);
            if (pole.HasValue) pozycje.P_125 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P126", null);
            if (pole.HasValue) pozycje.P_126 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P127", null);
            if (pole.HasValue) pozycje.P_127 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P128", null);
            if (pole.HasValue) pozycje.P_128 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P129", null);
            if (pole.HasValue) pozycje.P_129 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P130", null);
            if (pole.HasValue) pozycje.P_130 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P131", null);
            if (pole.HasValue) pozycje.P_131 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P132", null);
            if (pole.HasValue) pozycje.P_132 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P133", null);
            if (pole.HasValue) pozycje.P_133 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P134", null);
            if (pole.HasValue) pozycje.P_134 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P135", null);
            if (pole.HasValue) pozycje.P_135 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P136", null);
            if (pole.HasValue) pozycje.P_136 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P137", null);
            if (pole.HasValue) pozycje.P_137 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P138", null);
            if (pole.HasValue) pozycje.P_138 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P139", null);
            if (pole.HasValue) pozycje.P_139 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P140", null);
            if (pole.HasValue) pozycje.P_140 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P141", null);
            if (pole.HasValue) pozycje.P_141 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P142", null);
            if (pole.HasValue) pozycje.P_142 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P143", null);
            if (pole.HasValue) pozycje.P_143 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P144", null);
            if (pole.HasValue) pozycje.P_144 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P145", null);
            if (pole.HasValue) pozycje.P_145 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P146", null);
            if (pole.HasValue) pozycje.P_146 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P147", null);
            if (pole.HasValue) pozycje.P_147 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P148", null);
            if (pole.HasValue) pozycje.P_148 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P149", null);
            if (pole.HasValue) pozycje.P_149 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P150", null);
            if (pole.HasValue) pozycje.P_150 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P151", null);
            if (pole.HasValue) pozycje.P_151 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P152", null);
            if (pole.HasValue) pozycje.P_152 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P153", null);
            if (pole.HasValue) pozycje.P_153 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P154", null);
            if (pole.HasValue) pozycje.P_154 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P155", null);
            if (pole.HasValue) pozycje.P_155 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P156", null);
            if (pole.HasValue) pozycje.P_156 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P157", null);
            if (pole.HasValue) pozycje.P_157 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P158", null);
            if (pole.HasValue) pozycje.P_158 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P159", null);
            if (pole.HasValue) pozycje.P_159 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P160", null);
            if (pole.HasValue) pozycje.P_160 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P161", null);
            if (pole.HasValue) pozycje.P_161 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P162", null);
            if (pole.HasValue) pozycje.P_162 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P163", null);
            if (pole.HasValue) pozycje.P_163 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P164", null);
            if (pole.HasValue) pozycje.P_164 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P165", null);
            if (pole.HasValue) pozycje.P_165 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P166", null);
            if (pole.HasValue) pozycje.P_166 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P167", null);
            if (pole.HasValue) pozycje.P_167 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P168", null);
            if (pole.HasValue) pozycje.P_168 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P169", null);
            if (pole.HasValue) pozycje.P_169 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P170", null);
            if (pole.HasValue) pozycje.P_170 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P171", null);
            if (pole.HasValue) pozycje.P_171 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P172", null);
            if (pole.HasValue) pozycje.P_172 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P173", null);
            if (pole.HasValue) pozycje.P_173 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P174", null);
            if (pole.HasValue) pozycje.P_174 = ((int)pole.Value).ToString();

            // P175–P186 are copied here, but SumUpFields replaces them with computed totals during
            // the same Construct call.
            pole = GetValue<decimal?>("P175", null);
            if (pole.HasValue) pozycje.P_175 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P176", null);
            if (pole.HasValue) pozycje.P_176 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P177", null);
            if (pole.HasValue) pozycje.P_177 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P178", null);
            if (pole.HasValue) pozycje.P_178 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P179", null);
            if (pole.HasValue) pozycje.P_179 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P180", null);
            if (pole.HasValue) pozycje.P_180 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P181", null);
            if (pole.HasValue) pozycje.P_181 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P182", null);
            if (pole.HasValue) pozycje.P_182 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P183", null);
            if (pole.HasValue) pozycje.P_183 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P184", null);
            if (pole.HasValue) pozycje.P_184 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P185", null);
            if (pole.HasValue) pozycje.P_185 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P186", null);
            if (pole.HasValue) pozycje.P_186 = ((int)pole.Value).ToString();

            // P187–P198 are the only inputs in this range that SumUpFields keeps as given; it
            // subtracts each from the matching total.
            pole = GetValue<decimal?>("P187", null);
            if (pole.HasValue) pozycje.P_187 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P188", null);
            if (pole.HasValue) pozycje.P_188 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P189", null);
            if (pole.HasValue) pozycje.P_189 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P190", null);
            if (pole.HasValue) pozycje.P_190 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P191", null);
            if (pole.HasValue) pozycje.P_191 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P192", null);
            if (pole.HasValue) pozycje.P_192 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P193", null);
            if (pole.HasValue) pozycje.P_193 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P194", null);
            if (pole.HasValue) pozycje.P_194 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P195", null);
            if (pole.HasValue) pozycje.P_195 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P196", null);
            if (pole.HasValue) pozycje.P_196 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P197", null);
            if (pole.HasValue) pozycje.P_197 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P198", null);
            if (pole.HasValue) pozycje.P_198 = ((int)pole.Value).ToString();

            // P199–P210 are also copied, but SumUpFields replaces them with the clamped
            // differences.
            pole = GetValue<decimal?>("P199", null);
            if (pole.HasValue) pozycje.P_199 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P200", null);
            if (pole.HasValue) pozycje.P_200 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P201", null);
            if (pole.HasValue) pozycje.P_201 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P202", null);
            if (pole.HasValue) pozycje.P_202 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P203", null);
            if (pole.HasValue) pozycje.P_203 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P204", null);
            if (pole.HasValue) pozycje.P_204 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P205", null);
            if (pole.HasValue) pozycje.P_205 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P206", null);
            if (pole.HasValue) pozycje.P_206 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P207", null);
            if (pole.HasValue) pozycje.P_207 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P208", null);
            if (pole.HasValue) pozycje.P_208 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P209", null);
            if (pole.HasValue) pozycje.P_209 = ((int)pole.Value).ToString();

            pole = GetValue<decimal?>("P210", null);
            if (pole.HasValue) pozycje.P_210 = ((int)pole.Value).ToString();


            // Items whose codes were absent are still null in the returned object.
            return pozycje;
        }

        /// <summary>
        /// Polish address from P010–P018. Most parts fall back to an empty string, so they are
        /// never null; Ulica and NrLokalu use the overload without a fallback, so for a missing key
        /// they get whatever the converter returns.
        /// </summary>
        TAdresPolski AdresPolski()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue<string>("P010", ""),
                Powiat = GetValue<string>("P011", ""),
                Gmina = GetValue<string>("P012", ""),
                Ulica = GetValue<string>("P013"),
                NrDomu = GetValue<string>("P014", ""),
                NrLokalu = GetValue<string>("P015"),
                Miejscowosc = GetValue<string>("P016", ""),
                KodPocztowy = GetValue<string>("P017", ""),
                Poczta = GetValue<string>("P018", ""),
            };
        }

        /// <summary>
        /// Foreign address. It is reached only when P009 is present and neither starts with "PL"
        /// nor contains "POLSKA", because a missing P009 already fell back to "PL" in Podmiot1.
        /// </summary>
        TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();

            // Read without a fallback; since this branch needs a present P009, the value is the
            // same string Podmiot1 tested.
            string P009 = GetValue<string>("P009");
            try
            {
                // Unlike the office code, no "Item" prefix is added, so P009 must already match a
                // TKodKraju member name, with the default case-sensitive match, or be a numeric
                // value Enum.Parse accepts. On failure the exception is swallowed and KodKraju
                // keeps its default.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), P009);
            }
            catch { }

            // Only Miejscowosc has a fallback; street, house number, flat number and postal code
            // come from the converter's handling of a missing key.
            adres.Ulica = GetValue<string>("P013");
            adres.NrDomu = GetValue<string>("P014");
            adres.NrLokalu = GetValue<string>("P015");
            adres.Miejscowosc = GetValue<string>("P016", "");
            adres.KodPocztowy = GetValue<string>("P017");

            return adres;
        }

        /// <summary>
        /// Natural-person identifier. Here P008_1 fills Nazwisko, P008_2 fills ImiePierwsze and
        /// P008_3 is converted to a DateTime for DataUrodzenia. The non-natural-person builder
        /// reads the same codes with another meaning, and P007 decides which reading applies.
        /// </summary>
        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P008_1"),
                ImiePierwsze = GetValue<string>("P008_2"),
                DataUrodzenia = GetValue<DateTime>("P008_3"),
            };
        }


        /// <summary>
        /// Non-natural-person identifier: NIP from P001, the full name and a REGON taken from the
        /// P008 group.
        /// </summary>
        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            IdentyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            IdentyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P008");
            // A non-empty P008_1 replaces the name from P008, so when both are given P008_1 wins.
            // An empty or missing P008_1 keeps P008.
            string P008_1 = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(P008_1))
                IdentyfikatorOsobyNiefizycznej.PelnaNazwa = P008_1;

            // Hyphens are stripped, so "12-34-56" becomes "123456". Null or empty input skips the
            // Replace call and is stored unchanged.
            string P008_2 = GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(P008_2))
                P008_2 = P008_2.Replace("-", "");
            IdentyfikatorOsobyNiefizycznej.REGON = P008_2;
            return IdentyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Purpose code from P006, which falls back to 1 when missing.
        /// </summary>
        TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia CelZlozenia = new TNaglowekCelZlozenia();
            int P006 = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException for values outside −128..127, e.g. 300.
                // The catch swallows it and Value is never set, so such a declaration gets no
                // ORD-ZU attachment.
                CelZlozenia.Value = Convert.ToSByte(P006);
            }
            catch
            {
            }

            return CelZlozenia;
        }

        /// <summary>
        /// Returns a fresh object; this method sets none of its properties.
        /// </summary>
        TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// ORD-ZU attachment, built only when the purpose code is 2: a fixed header plus item P_13.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordZU = new Zalacznik_ORDZU();
            ordZU.Naglowek = NaglowekORDZU();
            ordZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // Read without a fallback, so a missing PZ1013 gives P_13 whatever the converter
            // returns for null; the P_13 object itself always exists.
            ordZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return ordZU;
        }

        /// <summary>
        /// Attachment header: an empty form-code object and variant 2.
        /// </summary>
        TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2,
            };
        }


        /// <summary>
        /// Recomputes two groups in place: the twelve totals P_175–P_186, each summed from thirteen
        /// items, and the twelve differences P_199–P_210, each being a total minus one of
        /// P_187–P_198. All other items stay as they are.
        /// </summary>
        void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe P = declaration.PozycjeSzczegolowe;

            // A declaration without PozycjeSzczegolowe is left unchanged.
            if (P != null)
            {
                // A null item counts as 0. A non-null item must parse with decimal.Parse under the
                // current culture, or FormatException is thrown. All parsing finishes before the
                // first assignment, so a parse failure leaves the declaration untouched.
                decimal r19 = P.P_19 != null ? decimal.Parse(P.P_19) : 0;
                decimal r20 = P.P_20 != null ? decimal.Parse(P.P_20) : 0;
                decimal r21 = P.P_21 != null ? decimal.Parse(P.P_21) : 0;
                decimal r22 = P.P_22 != null ? decimal.Parse(P.P_22) : 0;
                decimal r23 = P.P_23 != null ? decimal.Parse(P.P_23) : 0;
                decimal r24 = P.P_24 != null ? decimal.Parse(P.P_24) : 0;
                decimal r25 = P.P_25 != null ? decimal.Parse(P.P_25) : 0;
                decimal r26 = P.P_26 != null ? decimal.Parse(P.P_26) : 0;
                decimal r27 = P.P_27 != null ? decimal.Parse(P.P_27) : 0;
                decimal r28 = P.P_28 != null ? decimal.Parse(P.P_28) : 0;
                decimal r29 = P.P_29 != null ? decimal.Parse(P.P_29) : 0;
                decimal r30 = P.P_30 != null ? decimal.Parse(P.P_30) : 0;
                decimal r31 = P.P_31 != null ? decimal.Parse(P.P_31) : 0;
                decimal r32 = P.P_32 != null ? decimal.Parse(P.P_32) : 0;
                decimal r33 = P.P_33 != null ? decimal.Parse(P.P_33) : 0;
                decimal r34 = P.P_34 != null ? decimal.Parse(P.P_34) : 0;
                decimal r35 = P.P_35 != null ? decimal.Parse(P.P_35) : 0;
                decimal r36 = P.P_36 != null ? decimal.Parse(P.P_36) : 0;
                decimal r37 = P.P_37 != null ? decimal.Parse(P.P_37) : 0;
                decimal r38 = P.P_38 != null ? decimal.Parse(P.P_38) : 0;
                decimal r39 = P.P_39 != null ? decimal.Parse(P.P_39) : 0;
                decimal r40 = P.P_40 != null ? decimal.Parse(P.P_40) : 0;
                decimal r41 = P.P_41 != null ? decimal.Parse(P.P_41) : 0;
                decimal r42 = P.P_42 != null ? decimal.Parse(P.P_42) : 0;
                decimal r43 = P.P_43 != null ? decimal.Parse(P.P_43) : 0;
                decimal r44 = P.P_44 != null ? decimal.Parse(P.P_44) : 0;
                decimal r45 = P.P_45 != null ? decimal.Parse(P.P_45) : 0;
                decimal r46 = P.P_46 != null ? decimal.Parse(P.P_46) : 0;
                decimal r47 = P.P_47 != null ? decimal.Parse(P.P_47) : 0;
                decimal r48 = P.P_48 != null ? decimal.Parse(P.P_48) : 0;
                decimal r49 = P.P_49 != null ? decimal.Parse(P.P_49) : 0;
                decimal r50 = P.P_50 != null ? decimal.Parse(P.P_50) : 0;
                decimal r51 = P.P_51 != null ? decimal.Parse(P.P_51) : 0;
                decimal r52 = P.P_52 != null ? decimal.Parse(P.P_52) : 0;
                decimal r53 = P.P_53 != null ? decimal.Parse(P.P_53) : 0;
                decimal r54 = P.P_54 != null ? decimal.Parse(P.P_54) : 0;
                decimal r55 = P.P_55 != null ? decimal.Parse(P.P_55) : 0;
                decimal r56 = P.P_56 != null ? decimal.Parse(P.P_56) : 0;
                decimal r57 = P.P_57 != null ? decimal.Parse(P.P_57) : 0;
                decimal r58 = P.P_58 != null ? decimal.Parse(P.P_58) : 0;
                decimal r59 = P.P_59 != null ? decimal.Parse(P.P_59) : 0;
                decimal r60 = P.P_60 != null ? decimal.Parse(P.P_60) : 0;
                decimal r61 = P.P_61 != null ? decimal.Parse(P.P_61) : 0;
                decimal r62 = P.P_62 != null ? decimal.Parse(P.P_62) : 0;
                decimal r63 = P.P_63 != null ? decimal.Parse(P.P_63) : 0;
                decimal r64 = P.P_64 != null ? decimal.Parse(P.P_64) : 0;
                decimal r65 = P.P_65 != null ? decimal.Parse(P.P_65) : 0;
                decimal r66 = P.P_66 != null ? decimal.Parse(P.P_66) : 0;
                decimal r67 = P.P_67 != null ? decimal.Parse(P.P_67) : 0;
                decimal r68 = P.P_68 != null ? decimal.Parse(P.P_68) : 0;
                decimal r69 = P.P_69 != null ? decimal.Parse(P.P_69) : 0;
                decimal r70 = P.P_70 != null ? decimal.Parse(P.P_70) : 0;
                decimal r71 = P.P_71 != null ? decimal.Parse(P.P_71) : 0;
                decimal r72 = P.P_72 != null ? decimal.Parse(P.P_72) : 0;
                decimal r73 = P.P_73 != null ? decimal.Parse(P.P_73) : 0;
                decimal r74 = P.P_74 != null ? decimal.Parse(P.P_74) : 0;
                decimal r75 = P.P_75 != null ? decimal.Parse(P.P_75) : 0;
                decimal r76 = P.P_76 != null ? decimal.Parse(P.P_76) : 0;
                decimal r77 = P.P_77 != null ? decimal.Parse(P.P_77) : 0;
                decimal r78 = P.P_78 != null ? decimal.Parse(P.P_78) : 0;
                decimal r79 = P.P_79 != null ? decimal.Parse(P.P_79) : 0;
                decimal r80 = P.P_80 != null ? decimal.Parse(P.P_80) : 0;
                decimal r81 = P.P_81 != null ? decimal.Parse(P.P_81) : 0;
                decimal r82 = P.P_82 != null ? decimal.Parse(P.P_82) : 0;
                decimal r83 = P.P_83 != null ? decimal.Parse(P.P_83) : 0;
                decimal r84 = P.P_84 != null ? decimal.Parse(P.P_84) : 0;
                decimal r85 = P.P_85 != null ? decimal.Parse(P.P_85) : 0;
                decimal r86 = P.P_86 != null ? decimal.Parse(P.P_86) : 0;
                decimal r87 = P.P_87 != null ? decimal.Parse(P.P_87) : 0;
                decimal r88 = P.P_88 != null ? decimal.Parse(P.P_88) : 0;
                decimal r89 = P.P_89 != null ? decimal.Parse(P.P_89) : 0;
                decimal r90 = P.P_90 != null ? decimal.Parse(P.P_90) : 0;
                decimal r91 = P.P_91 != null ? decimal.Parse(P.P_91) : 0;
                decimal r92 = P.P_92 != null ? decimal.Parse(P.P_92) : 0;
                decimal r93 = P.P_93 != null ? decimal.Parse(P.P_93) : 0;
                decimal r94 = P.P_94 != null ? decimal.Parse(P.P_94) : 0;
                decimal r95 = P.P_95 != null ? decimal.Parse(P.P_95) : 0;
                decimal r96 = P.P_96 != null ? decimal.Parse(P.P_96) : 0;
                decimal r97 = P.P_97 != null ? decimal.Parse(P.P_97) : 0;
                decimal r98 = P.P_98 != null ? decimal.Parse(P.P_98) : 0;
                decimal r99 = P.P_99 != null ? decimal.Parse(P.P_99) : 0;
                decimal r100 = P.P_100 != null ? decimal.Parse(P.P_100) : 0;
                decimal r101 = P.P_101 != null ? decimal.Parse(P.P_101) : 0;
                decimal r102 = P.P_102 != null ? decimal.Parse(P.P_102) : 0;
                decimal r103 = P.P_103 != null ? decimal.Parse(P.P_103) : 0;
                decimal r104 = P.P_104 != null ? decimal.Parse(P.P_104) : 0;
                decimal r105 = P.P_105 != null ? decimal.Parse(P.P_105) : 0;
                decimal r106 = P.P_106 != null ? decimal.Parse(P.P_106) : 0;
                decimal r107 = P.P_107 != null ? decimal.Parse(P.P_107) : 0;
                decimal r108 = P.P_108 != null ? decimal.Parse(P.P_108) : 0;
                decimal r109 = P.P_109 != null ? decimal.Parse(P.P_109) : 0;
                decimal r110 = P.P_110 != null ? decimal.Parse(P.P_110) : 0;
                decimal r111 = P.P_111 != null ? decimal.Parse(P.P_111) : 0;
                decimal r112 = P.P_112 != null ? decimal.Parse(P.P_112) : 0;
                decimal r113 = P.P_113 != null ? decimal.Parse(P.P_113) : 0;
                decimal r114 = P.P_114 != null ? decimal.Parse(P.P_114) : 0;
                decimal r115 = P.P_115 != null ? decimal.Parse(P.P_115) : 0;
                decimal r116 = P.P_116 != null ? decimal.Parse(P.P_116) : 0;
                decimal r117 = P.P_117 != null ? decimal.Parse(P.P_117) : 0;
                decimal r118 = P.P_118 != null ? decimal.Parse(P.P_118) : 0;
                decimal r119 = P.P_119 != null ? decimal.Parse(P.P_119) : 0;
                decimal r120 = P.P_120 != null ? decimal.Parse(P.P_120) : 0;
                decimal r121 = P.P_121 != null ? decimal.Parse(P.P_121) : 0;
                decimal r122 = P.P_122 != null ? decimal.Parse(P.P_122) : 0;
                decimal r123 = P.P_123 != null ? decimal.Parse(P.P_123) : 0;
                decimal r124 = P.P_124 != null ? decimal.Parse(P.P_124) : 0;
                decimal r125 = P.P_125 != null ? decimal.Parse(P.P_125) : 0;
                decimal r126 = P.P_126 != null ? decimal.Parse(P.P_126) : 0;
                decimal r127 = P.P_127 != null ? decimal.Parse(P.P_127) : 0;
                decimal r128 = P.P_128 != null ? decimal.Parse(P.P_128) : 0;
                decimal r129 = P.P_129 != null ? decimal.Parse(P.P_129) : 0;
                decimal r130 = P.P_130 != null ? decimal.Parse(P.P_130) : 0;
                decimal r131 = P.P_131 != null ? decimal.Parse(P.P_131) : 0;
                decimal r132 = P.P_132 != null ? decimal.Parse(P.P_132) : 0;
                decimal r133 = P.P_133 != null ? decimal.Parse(P.P_133) : 0;
                decimal r134 = P.P_134 != null ? decimal.Parse(P.P_134) : 0;
                decimal r135 = P.P_135 != null ? decimal.Parse(P.P_135) : 0;
                decimal r136 = P.P_136 != null ? decimal.Parse(P.P_136) : 0;
                decimal r137 = P.P_137 != null ? decimal.Parse(P.P_137) : 0;
                decimal r138 = P.P_138 != null ? decimal.Parse(P.P_138) : 0;
                decimal r139 = P.P_139 != null ? decimal.Parse(P.P_139) : 0;
                decimal r140 = P.P_140 != null ? decimal.Parse(P.P_140) : 0;
                decimal r141 = P.P_141 != null ? decimal.Parse(P.P_141) : 0;
                decimal r142 = P.P_142 != null ? decimal.Parse(P.P_142) : 0;
                decimal r143 = P.P_143 != null ? decimal.Parse(P.P_143) : 0;
                decimal r144 = P.P_144 != null ? decimal.Parse(P.P_144) : 0;
                decimal r145 = P.P_145 != null ? decimal.Parse(P.P_145) : 0;
                decimal r146 = P.P_146 != null ? decimal.Parse(P.P_146) : 0;
                decimal r147 = P.P_147 != null ? decimal.Parse(P.P_147) : 0;
                decimal r148 = P.P_148 != null ? decimal.Parse(P.P_148) : 0;
                decimal r149 = P.P_149 != null ? decimal.Parse(P.P_149) : 0;
                decimal r150 = P.P_150 != null ? decimal.Parse(P.P_150) : 0;
                decimal r151 = P.P_151 != null ? decimal.Parse(P.P_151) : 0;
                decimal r152 = P.P_152 != null ? decimal.Parse(P.P_152) : 0;
                decimal r153 = P.P_153 != null ? decimal.Parse(P.P_153) : 0;
                decimal r154 = P.P_154 != null ? decimal.Parse(P.P_154) : 0;
                decimal r155 = P.P_155 != null ? decimal.Parse(P.P_155) : 0;
                decimal r156 = P.P_156 != null ? decimal.Parse(P.P_156) : 0;
                decimal r157 = P.P_157 != null ? decimal.Parse(P.P_157) : 0;
                decimal r158 = P.P_158 != null ? decimal.Parse(P.P_158) : 0;
                decimal r159 = P.P_159 != null ? decimal.Parse(P.P_159) : 0;
                decimal r160 = P.P_160 != null ? decimal.Parse(P.P_160) : 0;
                decimal r161 = P.P_161 != null ? decimal.Parse(P.P_161) : 0;
                decimal r162 = P.P_162 != null ? decimal.Parse(P.P_162) : 0;
                decimal r163 = P.P_163 != null ? decimal.Parse(P.P_163) : 0;
                decimal r164 = P.P_164 != null ? decimal.Parse(P.P_164) : 0;
                decimal r165 = P.P_165 != null ? decimal.Parse(P.P_165) : 0;
                decimal r166 = P.P_166 != null ? decimal.Parse(P.P_166) : 0;
                decimal r167 = P.P_167 != null ? decimal.Parse(P.P_167) : 0;
                decimal r168 = P.P_168 != null ? decimal.Parse(P.P_168) : 0;
                decimal r169 = P.P_169 != null ? decimal.Parse(P.P_169) : 0;
                decimal r170 = P.P_170 != null ? decimal.Parse(P.P_170) : 0;
                decimal r171 = P.P_171 != null ? decimal.Parse(P.P_171) : 0;
                decimal r172 = P.P_172 != null ? decimal.Parse(P.P_172) : 0;
                decimal r173 = P.P_173 != null ? decimal.Parse(P.P_173) : 0;
                decimal r174 = P.P_174 != null ? decimal.Parse(P.P_174) : 0;
                // The jump from 174 to 187 is intended: 175–186 and 199–210 are outputs and are
                // never parsed, so old values in them cannot affect the result, while 187–198 are
                // parsed as the amounts to subtract.
                decimal r187 = P.P_187 != null ? decimal.Parse(P.P_187) : 0;
                decimal r188 = P.P_188 != null ? decimal.Parse(P.P_188) : 0;
                decimal r189 = P.P_189 != null ? decimal.Parse(P.P_189) : 0;
                decimal r190 = P.P_190 != null ? decimal.Parse(P.P_190) : 0;
                decimal r191 = P.P_191 != null ? decimal.Parse(P.P_191) : 0;
                decimal r192 = P.P_192 != null ? decimal.Parse(P.P_192) : 0;
                decimal r193 = P.P_193 != null ? decimal.Parse(P.P_193) : 0;
                decimal r194 = P.P_194 != null ? decimal.Parse(P.P_194) : 0;
                decimal r195 = P.P_195 != null ? decimal.Parse(P.P_195) : 0;
                decimal r196 = P.P_196 != null ? decimal.Parse(P.P_196) : 0;
                decimal r197 = P.P_197 != null ? decimal.Parse(P.P_197) : 0;
                decimal r198 = P.P_198 != null ? decimal.Parse(P.P_198) : 0;

                // Each total adds thirteen items spaced twelve codes apart, starting at its own
                // offset: P_175 takes 19, 31, …, 163, P_176 takes 20, 32, …, 164, up to P_186 with
                // 30, 42, …, 174. A negative sum is raised to 0. Example: P_19 = 100, P_31 = 50,
                // all others empty, so r175 = 150.
                decimal r175 = Math.Max(r19 + r31 + r43 + r55 + r67 + r79 + r91 + r103 + r115 + r127 + r139 + r151 + r163, 0);
                // A total of 0 is stored as null instead of "0". A positive total is cut to an
                // int, so 150.7 becomes "150", and a total outside int range throws
                // OverflowException.
                P.P_175 = r175 > 0 ? ((int)r175).ToString() :null;

                decimal r176 = Math.Max(r20 + r32 + r44 + r56 + r68 + r80 + r92 + r104 + r116 + r128 + r140 + r152 + r164, 0);
                P.P_176 = r176 > 0 ? ((int)r176).ToString():null;

                decimal r177 = Math.Max(r21 + r33 + r45 + r57 + r69 + r81 + r93 + r105 + r117 + r129 + r141 + r153 + r165, 0);
                P.P_177 = r177 > 0 ? ((int)r177).ToString():null;

                decimal r178 = Math.Max(r22 + r34 + r46 + r58 + r70 + r82 + r94 + r106 + r118 + r130 + r142 + r154 + r166, 0);
                P.P_178 = r178 > 0 ? ((int)r178).ToString() : null;

                decimal r179 = Math.Max(r23 + r35 + r47 + r59 + r71 + r83 + r95 + r107 + r119 + r131 + r143 + r155 + r167, 0);
                P.P_179 = r179 > 0 ? ((int)r179).ToString() : null;

                decimal r180 = Math.Max(r24 + r36 + r48 + r60 + r72 + r84 + r96 + r108 + r120 + r132 + r144 + r156 + r168, 0);
                P.P_180 = r180 > 0 ? ((int)r180).ToString() : null;

                decimal r181 = Math.Max(r25 + r37 + r49 + r61 + r73 + r85 + r97 + r109 + r121 + r133 + r145 + r157 + r169, 0);
                P.P_181 = r181 > 0 ? ((int)r181).ToString() : null;

                decimal r182 = Math.Max(r26 + r38 + r50 + r62 + r74 + r86 + r98 + r110 + r122 + r134 + r146 + r158 + r170, 0);
                P.P_182 = r182 > 0 ? ((int)r182).ToString() : null;

                decimal r183 = Math.Max(r27 + r39 + r51 + r63 + r75 + r87 + r99 + r111 + r123 + r135 + r147 + r159 + r171, 0);
                P.P_183 = r183 > 0 ? ((int)r183).ToString() : null;

                decimal r184 = Math.Max(r28 + r40 + r52 + r64 + r76 + r88 + r100 + r112 + r124 + r136 + r148 + r160 + r172, 0);
                P.P_184 = r184 > 0 ? ((int)r184).ToString() : null;

                decimal r185 = Math.Max(r29 + r41 + r53 + r65 + r77 + r89 + r101 + r113 + r125 + r137 + r149 + r161 + r173, 0);
                P.P_185 = r185 > 0 ? ((int)r185).ToString():null;

                // The last total in the series; its thirteen terms end at P_174, the highest input
                // parsed in the summed range.
                decimal r186 = Math.Max(r30 + r42 + r54 + r66 + r78 + r90 + r102 + r114 + r126 + r138 + r150 + r162 + r174, 0);
                P.P_186 = r186 > 0 ? ((int)r186).ToString() : null;

                // Each difference uses the clamped total, not the stored text: P_199 = max(r175 −
                // P_187, 0). Continuing the example: P_187 = 30 gives 120, and P_187 = 200 gives
                // 0.
                decimal r199 = Math.Max(r175 - r187, 0);
                // Unlike the totals, the differences are always written, as "0" when nothing
                // remains, so P_199–P_210 are never null after this method.
                P.P_199 = ((int)r199).ToString();

                decimal r200 = Math.Max(r176 - r188, 0);
                P.P_200 = ((int)r200).ToString();

                decimal r201 = Math.Max(r177 - r189, 0);
                P.P_201 = ((int)r201).ToString();

                decimal r202 = Math.Max(r178 - r190, 0);
                P.P_202 = ((int)r202).ToString();

                decimal r203 = Math.Max(r179 - r191, 0);
                P.P_203 = ((int)r203).ToString();

                decimal r204 = Math.Max(r180 - r192, 0);
                P.P_204 = ((int)r204).ToString();

                decimal r205 = Math.Max(r181 - r193, 0);
                P.P_205 = ((int)r205).ToString();

                decimal r206 = Math.Max(r182 - r194, 0);
                P.P_206 = ((int)r206).ToString();

                decimal r207 = Math.Max(r183 - r195, 0);
                P.P_207 = ((int)r207).ToString();

                decimal r208 = Math.Max(r184 - r196, 0);
                P.P_208 = ((int)r208).ToString();

                decimal r209 = Math.Max(r185 - r197, 0);
                P.P_209 = ((int)r209).ToString();

                // The last pair: P_210 is the clamped remainder of P_186 after P_198, and with
                // that every computed item has been written.
                decimal r210 = Math.Max(r186 - r198, 0);
                P.P_210 = ((int)r210).ToString();

            }
        }
    }
}
