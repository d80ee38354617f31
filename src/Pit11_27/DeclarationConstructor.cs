/*
 * Turns a dictionary of string field values, keyed by codes such as "P004" or "PZ2012", into a
 * typed `Deklaracja` object graph and serializes it to an `XmlDocument`. `Construct` stores the
 * dictionary in an instance field and then builds each part of the declaration. It builds the
 * header, the two subjects and the detailed positions, and adds the ORDZU and PITR attachments
 * only when their trigger fields say so. Every read goes through the `GetValue` helpers, which
 * pass the raw string to a `ValueDataTypeConverter` chosen for the form type. Once the graph is
 * built, `SumUpFields` recomputes the derived totals on the main form and then on the PITR
 * attachment. The public `SumUpFields` overload runs the same recalculation on an existing XML
 * document without reading any input fields.
 */
using System.Globalization;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.Pit11_27
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.IO;
    using eDeklaracje.TaxDeclarationForms.Pit11_27;

    using eDeklaracje.TaxDeclarationFormContracts;
    /// <summary>
    /// Builds one declaration at a time: the field dictionary from the latest `Construct` call is
    /// kept in an instance field, and every builder method reads from it.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Converts raw field strings to typed values. It is created once from the form type passed
        /// to the constructor and reused for every field read.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Holds the dictionary given to the most recent `Construct` call. It stays null until
        /// `Construct` runs, so the `GetValue` helpers can only be used inside a `Construct` call.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Serializes a `Deklaracja` to an `XmlDocument` and back again. `Construct` uses one
        /// direction and the public `SumUpFields` uses both.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only the converter depends on the form type. The XML creator is fixed to `Deklaracja`,
        /// and the field dictionary is supplied later, per call.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds the header, subjects and positions first, because both attachment decisions read
        /// values already stored on the declaration: the filing purpose in the header and `P_96` in
        /// the positions. Totals are summed only after the attachments exist, so the PITR
        /// recalculation sees them.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must run before any builder below, since every `GetValue` call reads this field.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();

            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.Podmiot2 = this.Podmiot2();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // The instruction flag is always written as 1, whatever the input holds.
            declaration.Pouczenie = 1;

            // The ORDZU attachment is added only when the filing purpose is 2 and `PZ1013` has
            // text. For example, purpose 2 with an empty `PZ1013` gives no attachment, and so does
            // purpose 1 with text present.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                var przychodyZAorDzu = this.GetValue<string>("PZ1013");
                if (!string.IsNullOrEmpty(przychodyZAorDzu))
                {
                    // The attachments container is created here when it is first needed. The PITR
                    // branch below reuses it rather than replacing it, so both attachments can
                    // appear together.
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                    declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
                }
            }

            // `P_96` defaults to 2 in `PozycjeSzczegolowe`, so the PITR attachment appears only
            // when `P096` is explicitly given as 1.
            var wyboryzPITR = declaration.PozycjeSzczegolowe.P_96 == 1;
            if (wyboryzPITR)
            {
                // ORDZU may already have created the container. Creating a new one here would
                // discard that attachment.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }

                declaration.Zalaczniki.Zalacznik_PITR = this.WypelnijPITR();
            }

            // Recomputes the derived totals on the in-memory graph just before serialization, so
            // the XML carries the summed values rather than the raw inputs for those positions.
            this.SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Deserializes the given XML, reruns the same recalculation and serializes it again. It
        /// never touches the field dictionary, so it can run on a document from any source, even
        /// before `Construct` has been called.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            this.SumUpFields(declaration);
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Looks up a field and converts it with no explicit default. A missing key leaves `value`
        /// null, because `TryGetValue` sets the out parameter to its default, and the converter
        /// decides what null becomes for type `T`.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            String value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as above, but the caller's fallback goes to the converter along with the raw
        /// string. Sections below use a null fallback to tell an absent optional value apart from a
        /// real zero.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            String value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Fills the header from `P004`, `P006` and `P007`, with fixed form code and variant
        /// values.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek header = new TNaglowek();

            header.KodFormularza = this.KodFormularza();
            // The variant number is fixed at 27, independent of the input fields.
            header.WariantFormularza = 27;

            // The default year is last calendar year taken from the system clock, but never below
            // 2021. If the clock reads year N, a missing `P004` gives N−1, unless N−1 is under
            // 2021, in which case 2021 is used. The result is written as a string.
            header.Rok = (GetValue<int>("P004", Math.Max(2021, DateTime.Now.Year - 1))).ToString(); //XSD:TRokY

            // The office code is matched against enum member names. An empty fallback becomes
            // "Item", which is very unlikely to parse, so `KodUrzedu` is then left at its default.
            string kodUS = this.GetValue<string>("P006", "");
            try
            {
                // Enum members carry an "Item" prefix, so a bare code such as "1234" is rewritten
                // to "Item1234" before parsing. Values that already start with "Item" are not
                // prefixed again.
                if (!kodUS.StartsWith("Item")) kodUS = "Item" + kodUS;
                // `Enum.Parse` throws for a name the enum does not define. The empty catch
                // swallows that, and any other exception in this block, and leaves `KodUrzedu`
                // unset.
                header.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
            }
            catch { }

            header.CelZlozenia = this.CelZlozenia();

            return header;
        }

        /// <summary>
        /// Chooses which identifier type goes into the first subject's `Item` based on `P008`.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 declarationPodmiot1 = new DeklaracjaPodmiot1();

            // A missing `P008` defaults to 1. Value 1 gives a non-natural-person identifier and 2
            // a natural-person one. Any other value matches no case, and `Item` stays unset.
            int rodzaj = this.GetValue<int>("P008", 1);

            switch (rodzaj)
            {
                case 1:
                    declarationPodmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
                    break;

                case 2:
                    declarationPodmiot1.Item = this.IdentyfikatorOsobyFizycznej();
                    break;
            }

            return declarationPodmiot1;
        }

        /// <summary>
        /// The second subject always gets a natural-person identifier from `P012`–`P018` and a
        /// residence address from `P019`–`P027`.
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 declarationPodmiot2 = new DeklaracjaPodmiot2();
            declarationPodmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();
            declarationPodmiot2.AdresZamieszkania = AdresPodatnik();
            return declarationPodmiot2;
        }

        /// <summary>
        /// Maps every detailed position from the `P0xx` fields. Most are optional decimals paired
        /// with an XML `Specified` flag, some are integers written as strings, and a few are plain
        /// strings.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe sections = new DeklaracjaPozycjeSzczegolowe();

            // `P005` defaults to 1 and is written with the invariant culture, so the digits do not
            // depend on the machine's locale.
            int? p = this.GetValue<int?>("P005", 1);
            try
            {
                if (p.HasValue) sections.P_5 = p.Value.ToString(CultureInfo.InvariantCulture); ; //TWorTyp
            }
            catch { }

            // `P011` defaults to 1. Converting to `sbyte` throws for values outside −128..127, and
            // `p.Value` throws if the converter returns null. Either exception is swallowed and
            // leaves `P_11` at its default.
            p = this.GetValue<int?>("P011", 1);
            try
            {
                sections.P_11 = Convert.ToSByte(p.Value); // XSD: TBool
            }
            catch { }

            // Only values 1 to 4 are accepted. A missing value, or one such as 0 or 5, clears
            // `P_28Specified`, so `XmlSerializer` omits the element.
            p = this.GetValue<int?>("P028", null);
            if (p.HasValue && p.Value >= 1 && p.Value <= 4)
            {
                sections.P_28 = Convert.ToSByte(p.Value);
                sections.P_28Specified = true;
            }
            else
            {
                sections.P_28Specified = false;
            }

            // 29
            decimal? p29 = this.GetValue<decimal?>("P029", null);
            // This pattern repeats for every optional decimal below: the value is copied only when
            // present, and the matching `Specified` flag follows presence. That makes
            // `XmlSerializer` omit absent positions instead of writing 0.
            if (p29.HasValue) sections.P_29 = p29.Value;
            sections.P_29Specified = p29.HasValue;
            decimal? p30 = this.GetValue<decimal?>("P030", null);
            if (p30.HasValue) sections.P_30 = p30.Value;
            sections.P_30Specified = p30.HasValue;
            decimal? p31 = this.GetValue<decimal?>("P031", null);
            if (p31.HasValue) sections.P_31 = p31.Value;
            sections.P_31Specified = p31.HasValue;
            decimal? p32 = this.GetValue<decimal?>("P032", null);
            if (p32.HasValue) sections.P_32 = p32.Value;
            sections.P_32Specified = p32.HasValue;
            decimal? p33 = this.GetValue<decimal?>("P033", null); // int?
            // Read as a decimal but written as a string of its integer part, with no `Specified`
            // flag. The cast truncates toward zero, so 12.7 becomes "12". When the value is
            // absent, `P_33` is never assigned. `P_40`, `P_46`, `P_50`, `P_54`, `P_58`, `P_61`,
            // `P_66`, `P_69` and `P_74` follow the same pattern.
            if (p33.HasValue) sections.P_33 = ((int)p33.Value).ToString();
            decimal? p34 = this.GetValue<decimal?>("P034", null);
            if (p34.HasValue) sections.P_34 = p34.Value;
            sections.P_34Specified = p34.HasValue;
            decimal? p35 = this.GetValue<decimal?>("P035", null);
            if (p35.HasValue) sections.P_35 = p35.Value;
            sections.P_35Specified = p35.HasValue;
            decimal? p36 = this.GetValue<decimal?>("P036", null);
            if (p36.HasValue) sections.P_36 = p36.Value;
            sections.P_36Specified = p36.HasValue;
            decimal? p37 = this.GetValue<decimal?>("P037", null);
            if (p37.HasValue) sections.P_37 = p37.Value;
            sections.P_37Specified = p37.HasValue;
            decimal? p38 = this.GetValue<decimal?>("P038", null);
            if (p38.HasValue) sections.P_38 = p38.Value;
            sections.P_38Specified = p38.HasValue;
            decimal? p39 = this.GetValue<decimal?>("P039", null);
            if (p39.HasValue) sections.P_39 = p39.Value;
            sections.P_39Specified = p39.HasValue;
            decimal? p40 = this.GetValue<decimal?>("P040", null); // int?
            if (p40.HasValue) sections.P_40 = ((int)p40.Value).ToString();
            decimal? p41 = this.GetValue<decimal?>("P041", null);
            if (p41.HasValue) sections.P_41 = p41.Value;
            sections.P_41Specified = p41.HasValue;
            decimal? p42 = this.GetValue<decimal?>("P042", null);
            if (p42.HasValue) sections.P_42 = p42.Value;
            sections.P_42Specified = p42.HasValue;
            decimal? p43 = this.GetValue<decimal?>("P043", null);
            if (p43.HasValue) sections.P_43 = p43.Value;
            sections.P_43Specified = p43.HasValue;
            decimal? p44 = this.GetValue<decimal?>("P044", null);
            if (p44.HasValue) sections.P_44 = p44.Value;
            sections.P_44Specified = p44.HasValue;
            decimal? p45 = this.GetValue<decimal?>("P045", null);
            if (p45.HasValue) sections.P_45 = p45.Value;
            sections.P_45Specified = p45.HasValue;
            decimal? p46 = this.GetValue<decimal?>("P046", null); // int?
            if (p46.HasValue) sections.P_46 = ((int)p46.Value).ToString();
            decimal? p47 = this.GetValue<decimal?>("P047", null);
            if (p47.HasValue) sections.P_47 = p47.Value;
            sections.P_47Specified = p47.HasValue;
            decimal? p48 = this.GetValue<decimal?>("P048", null);
            if (p48.HasValue) sections.P_48 = p48.Value;
            sections.P_48Specified = p48.HasValue;
            decimal? p49 = this.GetValue<decimal?>("P049", null);
            if (p49.HasValue) sections.P_49 = p49.Value;
            sections.P_49Specified = p49.HasValue;
            decimal? p50 = this.GetValue<decimal?>("P050", null); // int?
            if (p50.HasValue) sections.P_50 = ((int)p50.Value).ToString();
            decimal? p51 = this.GetValue<decimal?>("P051", null);
            if (p51.HasValue) sections.P_51 = p51.Value;
            sections.P_51Specified = p51.HasValue;
            decimal? p52 = this.GetValue<decimal?>("P052", null);
            if (p52.HasValue) sections.P_52 = p52.Value;
            sections.P_52Specified = p52.HasValue;
            decimal? p53 = this.GetValue<decimal?>("P053", null);
            if (p53.HasValue) sections.P_53 = p53.Value;
            sections.P_53Specified = p53.HasValue;
            decimal? p54 = this.GetValue<decimal?>("P054", null); // int?
            if (p54.HasValue) sections.P_54 = ((int)p54.Value).ToString();
            decimal? p55 = this.GetValue<decimal?>("P055", null);
            if (p55.HasValue) sections.P_55 = p55.Value;
            sections.P_55Specified = p55.HasValue;
            decimal? p56 = this.GetValue<decimal?>("P056", null);
            if (p56.HasValue) sections.P_56 = p56.Value;
            sections.P_56Specified = p56.HasValue;
            decimal? p57 = this.GetValue<decimal?>("P057", null);
            if (p57.HasValue) sections.P_57 = p57.Value;
            sections.P_57Specified = p57.HasValue;
            decimal? p58 = this.GetValue<decimal?>("P058", null); // int?
            if (p58.HasValue) sections.P_58 = ((int)p58.Value).ToString();
            decimal? p59 = this.GetValue<decimal?>("P059", null);
            if (p59.HasValue) sections.P_59 = p59.Value;
            sections.P_59Specified = p59.HasValue;
            decimal? p60 = this.GetValue<decimal?>("P060", null);
            if (p60.HasValue) sections.P_60 = p60.Value;
            sections.P_60Specified = p60.HasValue;
            decimal? p61 = this.GetValue<decimal?>("P061", null); // int?
            if (p61.HasValue) sections.P_61 = ((int)p61.Value).ToString();
            decimal? p62 = this.GetValue<decimal?>("P062", null);
            if (p62.HasValue) sections.P_62 = p62.Value;
            sections.P_62Specified = p62.HasValue;
            decimal? p63 = this.GetValue<decimal?>("P063", null);
            if (p63.HasValue) sections.P_63 = p63.Value;
            sections.P_63Specified = p63.HasValue;
            decimal? p64 = this.GetValue<decimal?>("P064", null);
            if (p64.HasValue) sections.P_64 = p64.Value;
            sections.P_64Specified = p64.HasValue;
            decimal? p65 = this.GetValue<decimal?>("P065", null);
            if (p65.HasValue) sections.P_65 = p65.Value;
            sections.P_65Specified = p65.HasValue;
            decimal? p66 = this.GetValue<decimal?>("P066", null); // int?
            if (p66.HasValue) sections.P_66 = ((int)p66.Value).ToString();
            decimal? p67 = this.GetValue<decimal?>("P067", null);
            if (p67.HasValue) sections.P_67 = p67.Value;
            sections.P_67Specified = p67.HasValue;
            decimal? p68 = this.GetValue<decimal?>("P068", null);
            if (p68.HasValue) sections.P_68 = p68.Value;
            sections.P_68Specified = p68.HasValue;
            decimal? p69 = this.GetValue<decimal?>("P069", null); // int?
            if (p69.HasValue) sections.P_69 = ((int)p69.Value).ToString();
            decimal? p70 = this.GetValue<decimal?>("P070", null);
            if (p70.HasValue) sections.P_70 = p70.Value;
            sections.P_70Specified = p70.HasValue;
            decimal? p71 = this.GetValue<decimal?>("P071", null);
            if (p71.HasValue) sections.P_71 = p71.Value;
            sections.P_71Specified = p71.HasValue;
            decimal? p72 = this.GetValue<decimal?>("P072", null);
            if (p72.HasValue) sections.P_72 = p72.Value;
            sections.P_72Specified = p72.HasValue;
            decimal? p73 = this.GetValue<decimal?>("P073", null);
            if (p73.HasValue) sections.P_73 = p73.Value;
            sections.P_73Specified = p73.HasValue;
            decimal? p74 = this.GetValue<decimal?>("P074", null); // int?
            if (p74.HasValue) sections.P_74 = ((int)p74.Value).ToString();
            decimal? p75 = this.GetValue<decimal?>("P075", null);
            if (p75.HasValue) sections.P_75 = p75.Value;
            sections.P_75Specified = p75.HasValue;
            decimal? p76 = this.GetValue<decimal?>("P076", null);
            if (p76.HasValue) sections.P_76 = p76.Value;
            sections.P_76Specified = p76.HasValue;
            decimal? p77 = this.GetValue<decimal?>("P077", null);
            if (p77.HasValue) sections.P_77 = p77.Value;
            sections.P_77Specified = p77.HasValue;
            decimal? p78 = this.GetValue<decimal?>("P078", null);
            if (p78.HasValue) sections.P_78 = p78.Value;
            sections.P_78Specified = p78.HasValue;
            decimal? p79 = this.GetValue<decimal?>("P079", null);
            if (p79.HasValue) sections.P_79 = p79.Value;
            sections.P_79Specified = p79.HasValue;
            decimal? p80 = this.GetValue<decimal?>("P080", null);
            if (p80.HasValue) sections.P_80 = p80.Value;
            sections.P_80Specified = p80.HasValue;
            decimal? p81 = this.GetValue<decimal?>("P081", null);
            if (p81.HasValue) sections.P_81 = p81.Value;
            sections.P_81Specified = p81.HasValue;
            // Plain string positions are assigned directly, so a missing field leaves the property
            // null and no `Specified` flag is involved. The same applies to `P_84` and `P_86`.
            sections.P_82 = this.GetValue<string>("P082", null); // XSD: TSpace1d
            decimal? p83 = this.GetValue<decimal?>("P083", null);
            if (p83.HasValue) sections.P_83 = p83.Value;
            sections.P_83Specified = p83.HasValue;
            sections.P_84 = this.GetValue<string>("P084", null);
            decimal? p85 = this.GetValue<decimal?>("P085", null);
            if (p85.HasValue) sections.P_85 = p85.Value;
            sections.P_85Specified = p85.HasValue;
            sections.P_86 = this.GetValue<string>("P086", null);
            decimal? p87 = this.GetValue<decimal?>("P087", null);
            if (p87.HasValue) sections.P_87 = p87.Value;
            sections.P_87Specified = p87.HasValue;
            decimal? p88 = this.GetValue<decimal?>("P088", null);
            if (p88.HasValue) sections.P_88 = p88.Value;
            sections.P_88Specified = p88.HasValue;
            decimal? p89 = this.GetValue<decimal?>("P089", null);
            if (p89.HasValue) sections.P_89 = p89.Value;
            sections.P_89Specified = p89.HasValue;
            decimal? p90 = this.GetValue<decimal?>("P090", null);
            if (p90.HasValue) sections.P_90 = p90.Value;
            sections.P_90Specified = p90.HasValue;
            decimal? p91 = this.GetValue<decimal?>("P091", null);
            if (p91.HasValue) sections.P_91 = p91.Value;
            sections.P_91Specified = p91.HasValue;
            decimal? p92 = this.GetValue<decimal?>("P092", null);
            if (p92.HasValue) sections.P_92 = p92.Value;
            sections.P_92Specified = p92.HasValue;
            decimal? p93 = this.GetValue<decimal?>("P093", null);
            if (p93.HasValue) sections.P_93 = p93.Value;
            sections.P_93Specified = p93.HasValue;
            decimal? p94 = this.GetValue<decimal?>("P094", null);
            if (p94.HasValue) sections.P_94 = p94.Value;
            sections.P_94Specified = p94.HasValue;
            decimal? p95 = this.GetValue<decimal?>("P095", null);
            if (p95.HasValue) sections.P_95 = p95.Value;
            sections.P_95Specified = p95.HasValue;

            // `P_96` defaults to 2 and has no `Specified` flag, so it is always serialized. The
            // conversion has no catch here, so the value must fit in an `sbyte`. `Construct`
            // compares this value with 1 to decide on the PITR attachment.
            sections.P_96 = Convert.ToSByte(this.GetValue<int>("P096", 2));

            return sections;
        }

        /// <summary>
        /// Builds the second subject's address. Each optional part gets its wrapper object only
        /// when the input has text, so empty parts stay null and are left out of the XML.
        /// </summary>
        private DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
        {
            var address = new DeklaracjaPodmiot2AdresZamieszkania();

            // `KodKraju` is created only for non-empty `P019`. An empty or missing country leaves
            // the whole element null rather than defaulting it.
            string p19 = this.GetValue<string>("P019");
            if (!string.IsNullOrEmpty(p19))
            {
                address.KodKraju = new DeklaracjaPodmiot2AdresZamieszkaniaKodKraju();
                try
                {
                    // `Enum.Parse` here is case-sensitive, so a lowercase "pl" does not match the
                    // `PL` member and ends up in the fallback below.
                    address.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), p19);
                }
                catch
                {
                    // Any non-empty country code that fails to parse falls back to `PL` instead of
                    // being dropped. The `P015` country in the taxpayer identifier is handled
                    // differently.
                    address.KodKraju.Value = TKodKrajuWydania.PL;
                }
            }

            // These three are assigned as converted, with no emptiness check and no wrapper
            // object.
            address.Wojewodztwo = this.GetValue<string>("P020");
            address.Powiat = this.GetValue<string>("P021");
            address.Gmina = this.GetValue<string>("P022");

            string value = this.GetValue<string>("P023");
            if (!string.IsNullOrEmpty(value))
            {
                address.Ulica = new DeklaracjaPodmiot2AdresZamieszkaniaUlica();
                address.Ulica.Value = value;
            }

            value = this.GetValue<string>("P024");
            if (!string.IsNullOrEmpty(value))
            {
                address.NrDomu = new DeklaracjaPodmiot2AdresZamieszkaniaNrDomu();
                address.NrDomu.Value = value;
            }

            value = this.GetValue<string>("P025");
            if (!string.IsNullOrEmpty(value))
            {
                address.NrLokalu = new DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu();
                address.NrLokalu.Value = value;
            }

            value = this.GetValue<string>("P026");
            if (!string.IsNullOrEmpty(value))
            {
                address.Miejscowosc = new DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc();
                address.Miejscowosc.Value = value;
            }

            value = this.GetValue<string>("P027");
            if (!string.IsNullOrEmpty(value))
            {
                address.KodPocztowy = new DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy();
                address.KodPocztowy.Value = value;
            }

            return address;
        }

        /// <summary>
        /// Natural-person identifier for the first subject. It shares `P001` with the non-natural
        /// branch, and `Podmiot1` picks which one runs.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej1 identifier = new TIdentyfikatorOsobyFizycznej1();

            // The identifier is handled only when the converter returns non-null. With a null
            // result, both `ItemElementName` and `Item` stay unset.
            var nip = this.GetValue<string>("P001");
            if (nip != null)
            {
                // Dashes are removed before the length test, so "123-456-78-90" becomes
                // "1234567890".
                nip = nip.Replace("-", "");
                // Length alone decides the element name: exactly 11 characters means PESEL, and
                // anything else, such as the 10-character example above, means NIP. The digits
                // themselves are not validated.
                if (nip.Length == 11)
                {
                    identifier.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identifier.ItemElementName = ItemChoiceType.NIP;
                }
                identifier.Item = nip;
            }

            identifier.Nazwisko = this.GetValue<string>("P010_1");
            identifier.ImiePierwsze = this.GetValue<string>("P010_2");
            // Birth date comes from `P010_3`. Whatever the converter returns for a missing field
            // is written as-is.
            identifier.DataUrodzenia = this.GetValue<DateTime>("P010_3");

            return identifier;
        }

        /// <summary>
        /// Taxpayer identifier for the second subject, read from `P012`–`P018`. The PESEL/NIP
        /// choice follows the same length rule as the first subject.
        /// </summary>
        private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
        {
            DeklaracjaPodmiot2OsobaFizyczna identifier = new DeklaracjaPodmiot2OsobaFizyczna();

            string nip = this.GetValue<string>("P012");
            if (nip != null)
            {
                nip = nip.Replace("-", "");
                if (nip.Length == 11)
                {
                    identifier.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identifier.ItemElementName = ItemChoiceType.NIP;
                }

                identifier.Item = nip;
            }

            // The foreign ID number is wrapped only when non-empty, so blank input leaves `NrId`
            // out entirely.
            string value = this.GetValue<string>("P013");
            if (!string.IsNullOrEmpty(value))
            {
                DeklaracjaPodmiot2OsobaFizycznaNrId nrId = new DeklaracjaPodmiot2OsobaFizycznaNrId();
                nrId.Value = value;
                identifier.NrId = nrId;
            }

            // The ID type is optional, and a null fallback keeps it absent. When present, it is
            // converted to `sbyte` with no catch, so it must lie in −128..127.
            int? iValue = this.GetValue<int?>("P014", null);
            if (iValue.HasValue)
            {
                DeklaracjaPodmiot2OsobaFizycznaRodzajNrId rodzaj = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
                rodzaj.Value = Convert.ToSByte(iValue.Value);
                identifier.RodzajNrId = rodzaj;
            }

            // The issuing country is optional and is set only for non-empty text.
            value = this.GetValue<string>("P015");
            if (!string.IsNullOrEmpty(value))
            {
                try
                {
                    DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania krajWydania = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
                    // Unlike the address country, a parse failure here leaves `KodKrajuWydania`
                    // unset, because the exception is swallowed before the assignment runs.
                    krajWydania.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), value);
                    identifier.KodKrajuWydania = krajWydania;
                }
                catch { }
            }

            identifier.Nazwisko = this.GetValue<string>("P016");
            identifier.ImiePierwsze = this.GetValue<string>("P017");
            identifier.DataUrodzenia = this.GetValue<DateTime>("P018");

            return identifier;
        }

        /// <summary>
        /// Non-natural-person identifier: the NIP has its dashes removed, and the full name is set
        /// from `P009` or `P009_1`.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identifier = new TIdentyfikatorOsobyNiefizycznej();

            // No length check is made here. Whatever remains after removing dashes becomes the
            // NIP, and null stays null.
            string nip = this.GetValue<string>("P001");
            if (nip != null)
            {
                nip = nip.Replace("-", "");
            }
            identifier.NIP = nip;

            identifier.PelnaNazwa = this.GetValue<string>("P009");
            // A non-empty `P009_1` replaces the name taken from `P009`. For example, `P009` = "A"
            // with `P009_1` = "B" gives "B", while an empty `P009_1` keeps "A".
            string value = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(value))
            {
                identifier.PelnaNazwa = value;
            }

            return identifier;
        }

        /// <summary>
        /// The filing-purpose value read here is the one `Construct` later compares with 2 to
        /// decide whether the ORDZU attachment is added.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // The filing purpose defaults to 1 when P007 is missing. A value that does not fit in
            // an sbyte is swallowed and leaves Value at its default.
            int cel = this.GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(cel);
            }
            catch { }

            return celZlozenia;
        }

        /// <summary>
        /// Returns a form-code element built by its own constructor. No input field affects it.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        #region prognozowana kwota

        /// <summary>
        /// Builds the ORDZU attachment: a fixed header and the single `P_13` position taken from
        /// `PZ1013`. `Construct` calls this only after confirming that `PZ1013` is non-empty.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var obj = new Zalacznik_ORDZU();

            obj.Naglowek = this.NaglowekORDZU();

            obj.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            obj.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // The same field is read a second time. Since `Construct` already checked it, the
            // value here is the non-empty text.
            obj.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");

            return obj;
        }

        /// <summary>
        /// Fixed ORDZU header with a default form code and variant 3. No input field affects it.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }

        #endregion prognozowana kwota

        #region PIT/R

        /// <summary>
        /// Builds the PITR attachment from a fixed header plus positions read from the `PZ20xx`
        /// fields. The derived positions are recomputed later by `SumUpFieldsZalacznikPITR`.
        /// </summary>
        private Zalacznik_PITR WypelnijPITR()
        {
            var obj = new Zalacznik_PITR();
            obj.Naglowek = this.NaglowekPITR();
            obj.PozycjeSzczegolowe = this.PozycjeSzczegolowePITR();

            return obj;
        }

        /// <summary>
        /// Fixed PITR header with a default form code and variant 20.
        /// </summary>
        private TNaglowek_PITR NaglowekPITR()
        {
            return new TNaglowek_PITR()
            {
                KodFormularza = new TNaglowek_PITRKodFormularza(),
                WariantFormularza = 20
            };
        }

        /// <summary>
        /// Reads positions 12 to 60 from `PZ2012`..`PZ2060`. Each position from 12 to 59 uses the
        /// value/`Specified` pattern, and `P_60` is always given a value.
        /// </summary>
        private Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
        {
            var s = new Zalacznik_PITRPozycjeSzczegolowe();

            decimal? value;

            #region 12

            // A null fallback is needed so that a missing field clears `P_12Specified` rather than
            // writing 0. Every region below repeats this with its own field code.
            value = this.GetValue<decimal?>("PZ2012", null); ;
            if (value.HasValue)
            {
                s.P_12 = value.Value;
            }
            s.P_12Specified = value.HasValue;

            #endregion 12

            #region 13

            value = this.GetValue<decimal?>("PZ2013", null); ;
            if (value.HasValue)
            {
                s.P_13 = value.Value;
            }
            s.P_13Specified = value.HasValue;

            #endregion 13

            #region 14

            value = this.GetValue<decimal?>("PZ2014", null); ;
            if (value.HasValue)
            {
                s.P_14 = value.Value;
            }
            s.P_14Specified = value.HasValue;

            #endregion 14

            #region 15

            value = this.GetValue<decimal?>("PZ2015", null); ;
            if (value.HasValue)
            {
                s.P_15 = value.Value;
            }
            s.P_15Specified = value.HasValue;

            #endregion 15

            #region 16

            value = this.GetValue<decimal?>("PZ2016", null); ;
            if (value.HasValue)
            {
                s.P_16 = value.Value;
            }
            s.P_16Specified = value.HasValue;

            #endregion 16

            #region 17

            value = this.GetValue<decimal?>("PZ2017", null); ;
            if (value.HasValue)
            {
                s.P_17 = value.Value;
            }
            s.P_17Specified = value.HasValue;

            #endregion 17

            #region 18

            value = this.GetValue<decimal?>("PZ2018", null); ;
            if (value.HasValue)
            {
                s.P_18 = value.Value;
            }
            s.P_18Specified = value.HasValue;

            #endregion 18

            #region 19

            value = this.GetValue<decimal?>("PZ2019", null); ;
            if (value.HasValue)
            {
                s.P_19 = value.Value;
            }
            s.P_19Specified = value.HasValue;

            #endregion 19

            #region 20

            value = this.GetValue<decimal?>("PZ2020", null); ;
            if (value.HasValue)
            {
                s.P_20 = value.Value;
            }
            s.P_20Specified = value.HasValue;

            #endregion 20

            #region 21

            value = this.GetValue<decimal?>("PZ2021", null); ;
            if (value.HasValue)
            {
                s.P_21 = value.Value;
            }
            s.P_21Specified = value.HasValue;

            #endregion 21

            #region 22

            value = this.GetValue<decimal?>("PZ2022", null); ;
            if (value.HasValue)
            {
                s.P_22 = value.Value;
            }
            s.P_22Specified = value.HasValue;

            #endregion 22

            #region 23

            value = this.GetValue<decimal?>("PZ2023", null); ;
            if (value.HasValue)
            {
                s.P_23 = value.Value;
            }
            s.P_23Specified = value.HasValue;

            #endregion 23

            #region 24

            value = this.GetValue<decimal?>("PZ2024", null); ;
            if (value.HasValue)
            {
                s.P_24 = value.Value;
            }
            s.P_24Specified = value.HasValue;

            #endregion 24

            #region 25

            value = this.GetValue<decimal?>("PZ2025", null); ;
            if (value.HasValue)
            {
                s.P_25 = value.Value;
            }
            s.P_25Specified = value.HasValue;

            #endregion 25

            #region 26

            value = this.GetValue<decimal?>("PZ2026", null); ;
            if (value.HasValue)
            {
                s.P_26 = value.Value;
            }
            s.P_26Specified = value.HasValue;

            #endregion 26

            #region 27

            value = this.GetValue<decimal?>("PZ2027", null); ;
            if (value.HasValue)
            {
                s.P_27 = value.Value;
            }
            s.P_27Specified = value.HasValue;

            #endregion 27

            #region 28

            value = this.GetValue<decimal?>("PZ2028", null); ;
            if (value.HasValue)
            {
                s.P_28 = value.Value;
            }
            s.P_28Specified = value.HasValue;

            #endregion 28

            #region 29

            value = this.GetValue<decimal?>("PZ2029", null); ;
            if (value.HasValue)
            {
                s.P_29 = value.Value;
            }
            s.P_29Specified = value.HasValue;

            #endregion 29

            #region 30

            value = this.GetValue<decimal?>("PZ2030", null); ;
            if (value.HasValue)
            {
                s.P_30 = value.Value;
            }
            s.P_30Specified = value.HasValue;

            #endregion 30

            #region 31

            value = this.GetValue<decimal?>("PZ2031", null); ;
            if (value.HasValue)
            {
                s.P_31 = value.Value;
            }
            s.P_31Specified = value.HasValue;

            #endregion 31

            #region 32

            value = this.GetValue<decimal?>("PZ2032", null); ;
            if (value.HasValue)
            {
                s.P_32 = value.Value;
            }
            s.P_32Specified = value.HasValue;

            #endregion 32

            #region 33

            value = this.GetValue<decimal?>("PZ2033", null); ;
            if (value.HasValue)
            {
                s.P_33 = value.Value;
            }
            s.P_33Specified = value.HasValue;

            #endregion 33

            #region 34

            value = this.GetValue<decimal?>("PZ2034", null); ;
            if (value.HasValue)
            {
                s.P_34 = value.Value;
            }
            s.P_34Specified = value.HasValue;

            #endregion 34

            #region 35

            value = this.GetValue<decimal?>("PZ2035", null); ;
            if (value.HasValue)
            {
                s.P_35 = value.Value;
            }
            s.P_35Specified = value.HasValue;

            #endregion 35

            #region 36

            value = this.GetValue<decimal?>("PZ2036", null); ;
            if (value.HasValue)
            {
                s.P_36 = value.Value;
            }
            s.P_36Specified = value.HasValue;

            #endregion 36

            #region 37

            value = this.GetValue<decimal?>("PZ2037", null); ;
            if (value.HasValue)
            {
                s.P_37 = value.Value;
            }
            s.P_37Specified = value.HasValue;

            #endregion 37

            #region 38

            value = this.GetValue<decimal?>("PZ2038", null); ;
            if (value.HasValue)
            {
                s.P_38 = value.Value;
            }
            s.P_38Specified = value.HasValue;

            #endregion 38

            #region 39

            value = this.GetValue<decimal?>("PZ2039", null); ;
            if (value.HasValue)
            {
                s.P_39 = value.Value;
            }
            s.P_39Specified = value.HasValue;

            #endregion 39

            #region 40

            value = this.GetValue<decimal?>("PZ2040", null); ;
            if (value.HasValue)
            {
                s.P_40 = value.Value;
            }
            s.P_40Specified = value.HasValue;

            #endregion 40

            #region 41

            value = this.GetValue<decimal?>("PZ2041", null); ;
            if (value.HasValue)
            {
                s.P_41 = value.Value;
            }
            s.P_41Specified = value.HasValue;

            #endregion 41

            #region 42

            value = this.GetValue<decimal?>("PZ2042", null); ;
            if (value.HasValue)
            {
                s.P_42 = value.Value;
            }
            s.P_42Specified = value.HasValue;

            #endregion 42

            #region 43

            value = this.GetValue<decimal?>("PZ2043", null); ;
            if (value.HasValue)
            {
                s.P_43 = value.Value;
            }
            s.P_43Specified = value.HasValue;

            #endregion 43

            #region 44

            value = this.GetValue<decimal?>("PZ2044", null); ;
            if (value.HasValue)
            {
                s.P_44 = value.Value;
            }
            s.P_44Specified = value.HasValue;

            #endregion 44

            #region 45

            value = this.GetValue<decimal?>("PZ2045", null); ;
            if (value.HasValue)
            {
                s.P_45 = value.Value;
            }
            s.P_45Specified = value.HasValue;

            #endregion 45

            #region 46

            value = this.GetValue<decimal?>("PZ2046", null); ;
            if (value.HasValue)
            {
                s.P_46 = value.Value;
            }
            s.P_46Specified = value.HasValue;

            #endregion 46

            #region 47

            value = this.GetValue<decimal?>("PZ2047", null); ;
            if (value.HasValue)
            {
                s.P_47 = value.Value;
            }
            s.P_47Specified = value.HasValue;

            #endregion 47

            #region 48

            value = this.GetValue<decimal?>("PZ2048", null); ;
            if (value.HasValue)
            {
                s.P_48 = value.Value;
            }
            s.P_48Specified = value.HasValue;

            #endregion 48

            #region 49

            value = this.GetValue<decimal?>("PZ2049", null); ;
            if (value.HasValue)
            {
                s.P_49 = value.Value;
            }
            s.P_49Specified = value.HasValue;

            #endregion 49

            #region 50

            value = this.GetValue<decimal?>("PZ2050", null); ;
            if (value.HasValue)
            {
                s.P_50 = value.Value;
            }
            s.P_50Specified = value.HasValue;

            #endregion 50

            #region 51

            value = this.GetValue<decimal?>("PZ2051", null); ;
            if (value.HasValue)
            {
                s.P_51 = value.Value;
            }
            s.P_51Specified = value.HasValue;

            #endregion 51

            #region 52

            value = this.GetValue<decimal?>("PZ2052", null); ;
            if (value.HasValue)
            {
                s.P_52 = value.Value;
            }
            s.P_52Specified = value.HasValue;

            #endregion 52

            #region 53

            value = this.GetValue<decimal?>("PZ2053", null); ;
            if (value.HasValue)
            {
                s.P_53 = value.Value;
            }
            s.P_53Specified = value.HasValue;

            #endregion 53

            #region 54

            value = this.GetValue<decimal?>("PZ2054", null); ;
            if (value.HasValue)
            {
                s.P_54 = value.Value;
            }
            s.P_54Specified = value.HasValue;

            #endregion 54

            #region 55

            value = this.GetValue<decimal?>("PZ2055", null); ;
            if (value.HasValue)
            {
                s.P_55 = value.Value;
            }
            s.P_55Specified = value.HasValue;

            #endregion 55

            #region 56

            value = this.GetValue<decimal?>("PZ2056", null); ;
            if (value.HasValue)
            {
                s.P_56 = value.Value;
            }
            s.P_56Specified = value.HasValue;

            #endregion 56

            #region 57

            value = this.GetValue<decimal?>("PZ2057", null); ;
            if (value.HasValue)
            {
                s.P_57 = value.Value;
            }
            s.P_57Specified = value.HasValue;

            #endregion 57

            #region 58

            value = this.GetValue<decimal?>("PZ2058", null); ;
            if (value.HasValue)
            {
                s.P_58 = value.Value;
            }
            s.P_58Specified = value.HasValue;

            #endregion 58

            #region 59

            value = this.GetValue<decimal?>("PZ2059", null); ;
            if (value.HasValue)
            {
                s.P_59 = value.Value;
            }
            s.P_59Specified = value.HasValue;

            #endregion 59

            #region 60

            // `P_60` has no `Specified` flag here, so it always receives a value. When `Construct`
            // runs, `SumUpFieldsZalacznikPITR` later replaces it with the sum of the computed
            // differences, so the `PZ2060` input does not survive into the XML.
            value = this.GetValue<decimal?>("PZ2060", null); ;
            if (value.HasValue)
            {
                s.P_60 = value.Value;
            }
            else
            {
                // An absent `PZ2060` becomes 0, because the element is always written.
                s.P_60 = 0;
            }

            #endregion 60

            return s;
        }

        #endregion PIT/R end

        /// <summary>
        /// Recomputes the main form's derived positions from the values currently marked as
        /// present, and then the PITR attachment's. The main form is skipped when it has no
        /// positions section.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            DeklaracjaPozycjeSzczegolowe section = declaration.PozycjeSzczegolowe;
            if (section != null)
            {
                // Every input is snapshotted as a nullable: null when its `Specified` flag is off.
                // The formulas use these locals, so a value computed later in this method does not
                // feed another formula unless its local is reassigned, as happens with `P_37`.
                decimal? P_29 = section.P_29Specified ? section.P_29 : default(decimal?);
                decimal? P_30 = section.P_30Specified ? section.P_30 : default(decimal?);
                decimal? P_34 = section.P_34Specified ? section.P_34 : default(decimal?);
                decimal? P_35 = section.P_35Specified ? section.P_35 : default(decimal?);
                decimal? P_36 = section.P_36Specified ? section.P_36 : default(decimal?);
                decimal? P_37 = section.P_37Specified ? section.P_37 : default(decimal?);
                decimal? P_41 = section.P_41Specified ? section.P_41 : default(decimal?);
                decimal? P_42 = section.P_42Specified ? section.P_42 : default(decimal?);
                decimal? P_43 = section.P_43Specified ? section.P_43 : default(decimal?);
                decimal? P_44 = section.P_44Specified ? section.P_44 : default(decimal?);
                decimal? P_47 = section.P_47Specified ? section.P_47 : default(decimal?);
                decimal? P_48 = section.P_48Specified ? section.P_48 : default(decimal?);
                decimal? P_51 = section.P_51Specified ? section.P_51 : default(decimal?);
                decimal? P_52 = section.P_52Specified ? section.P_52 : default(decimal?);
                decimal? P_55 = section.P_55Specified ? section.P_55 : default(decimal?);
                decimal? P_56 = section.P_56Specified ? section.P_56 : default(decimal?);
                decimal? P_59 = section.P_59Specified ? section.P_59 : default(decimal?);
                decimal? P_62 = section.P_62Specified ? section.P_62 : default(decimal?);
                decimal? P_63 = section.P_63Specified ? section.P_63 : default(decimal?);
                decimal? P_64 = section.P_64Specified ? section.P_64 : default(decimal?);
                decimal? P_67 = section.P_67Specified ? section.P_67 : default(decimal?);
                decimal? P_70 = section.P_70Specified ? section.P_70 : default(decimal?);
                decimal? P_71 = section.P_71Specified ? section.P_71 : default(decimal?);
                decimal? P_81 = section.P_81Specified ? section.P_81 : default(decimal?);
                decimal? P_83 = section.P_83Specified ? section.P_83 : default(decimal?);
                decimal? P_85 = section.P_85Specified ? section.P_85 : default(decimal?);
                decimal? P_87 = section.P_87Specified ? section.P_87 : default(decimal?);
                decimal? P_92 = section.P_92Specified ? section.P_92 : default(decimal?);
                // `P_31` = max(0, `P_29` + `P_34` − `P_30` − `P_35`), with absent terms counted as
                // 0. For example, 1000 + 200 − 300 − 50 gives 850, and 100 − 300 gives 0. If all
                // four are absent, `P_31` is not touched and keeps whatever was read from input.
                if (P_29 != null || P_30 != null || P_34 != null || P_35 != null)
                {
                    section.P_31Specified = true;
                    section.P_31 = Math.Max(0, (P_29 ?? 0) + (P_34 ?? 0) - (P_30 ?? 0) - (P_35 ?? 0));
                }
                // When `P_36` is present, `P_37` is forced to be present and non-negative: −5
                // becomes 0, and a missing value becomes 0. The local is updated too, so the
                // `P_38` formula below uses the clamped value.
                if (P_36 != null)
                {
                    P_37 = Math.Max(0, P_37 ?? 0);
                    section.P_37Specified = true;
                    section.P_37 = P_37.Value;
                }
                // `P_38` = max(0, `P_36` + `P_41` − `P_37` − `P_42`). For example, 5000 + 1000 −
                // 700 − 300 gives 5000. If all four inputs are absent, `P_38` is cleared rather
                // than kept.
                if (P_36 != null || P_37 != null || P_41 != null || P_42 != null)
                {
                    section.P_38Specified = true;
                    section.P_38 = Math.Max(0, (P_36 ?? 0) + (P_41 ?? 0) - (P_37 ?? 0) - (P_42 ?? 0));
                }
                else
                {
                    section.P_38Specified = false;
                }
                // A present `P_43` sets `P_44` to max(0, `P_43`), so 250 gives 250 and −10 gives
                // 0. An absent `P_43` clears `P_44`, even when `P_44` was supplied as input.
                if (P_43 != null)
                {
                    P_44 = Math.Max(0, P_43 ?? 0);
                    section.P_44Specified = true;
                    section.P_44 = P_44.Value;
                }
                else
                {
                    P_44 = null;
                    section.P_44Specified = false;
                }
                // The next three blocks share the same shape: a clamped difference of two inputs
                // that is cleared when both are absent. For example, `P_47` = 300 with `P_48` =
                // 500 gives `P_49` = 0, and `P_47` = 300 with `P_48` absent gives 300.
                if (P_47 != null || P_48 != null)
                {
                    section.P_49Specified = true;
                    section.P_49 = Math.Max(0, (P_47 ?? 0) - (P_48 ?? 0));
                }
                else
                {
                    section.P_49Specified = false;
                }
                if (P_51 != null || P_52 != null)
                {
                    section.P_53Specified = true;
                    section.P_53 = Math.Max(0, (P_51 ?? 0) - (P_52 ?? 0));
                }
                else
                {
                    section.P_53Specified = false;
                }
                if (P_55 != null || P_56 != null)
                {
                    section.P_57Specified = true;
                    section.P_57 = Math.Max(0, (P_55 ?? 0) - (P_56 ?? 0));
                }
                else
                {
                    section.P_57Specified = false;
                }
                // `P_60` = max(0, `P_59` + `P_62` − `P_63`), and it is cleared when all three are
                // absent. For example, 400 + 100 − 50 gives 450.
                if (P_59 != null || P_62 != null || P_63 != null)
                {
                    section.P_60Specified = true;
                    section.P_60 = Math.Max(0, (P_59 ?? 0) + (P_62 ?? 0) - (P_63 ?? 0));
                }
                else
                {
                    section.P_60Specified = false;
                }
                // `P_65` copies `P_64` clamped at zero, and it is cleared when `P_64` is absent.
                // `P_68` is derived from `P_67` the same way in the next block.
                if (P_64 != null)
                {
                    P_64 = Math.Max(0, P_64 ?? 0);
                    section.P_65Specified = true;
                    section.P_65 = P_64.Value;
                }
                else
                {
                    P_64 = null;
                    section.P_65Specified = false;
                }
                if (P_67 != null)
                {
                    P_67 = Math.Max(0, P_67 ?? 0);
                    section.P_68Specified = true;
                    section.P_68 = P_67.Value;
                }
                else
                {
                    P_67 = null;
                    section.P_68Specified = false;
                }
                // `P_72` = max(0, `P_70` − `P_71`), and it is cleared when both are absent.
                if (P_70 != null || P_71 != null)
                {
                    section.P_72Specified = true;
                    section.P_72 = Math.Max(0, (P_70 ?? 0) - (P_71 ?? 0));
                }
                else
                {
                    section.P_72Specified = false;
                }
                // This only ever clears `P_76` and `P_79`, when none of `P_36`, `P_41`, `P_55` and
                // `P_67` is present. Otherwise their flags keep whatever was read.
                if (P_36 == null && P_41 == null && P_55 == null && P_67 == null)
                {
                    section.P_76Specified = false;
                    section.P_79Specified = false;
                }
                // Likewise, an absent `P_92` clears `P_77` and `P_80`, and nothing here ever sets
                // them.
                if (P_92 == null)
                {
                    section.P_77Specified = false;
                    section.P_80Specified = false;
                }
                // `P_88` is a plain sum with no clamping, so negative inputs can make it negative.
                // For example, 100 + 200 + 0 + 50 gives 350, and 100 − 300 gives −200. It is
                // cleared when all four inputs are absent.
                if (P_83 != null || P_85 != null || P_87 != null || P_81 != null)
                {
                    section.P_88Specified = true;
                    section.P_88 = (P_83 ?? 0) + (P_85 ?? 0) + (P_87 ?? 0) + (P_81 ?? 0);
                }
                else
                {
                    section.P_88Specified = false;
                }
            }

            // The attachment recalculation runs even when the main positions section is null,
            // because it reads only the attachments.
            this.SumUpFieldsZalacznikPITR(declaration);
        }

        /// <summary>
        /// Recomputes the PITR difference positions and their total in `P_60`. It does nothing when
        /// there is no attachment or the attachment has no positions section.
        /// </summary>
        private void SumUpFieldsZalacznikPITR(Deklaracja declaration)
        {
            // The attachments container is null whenever neither attachment was added by
            // `Construct`, so it is checked before being dereferenced.
            var attachment = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_PITR : null;
            if (attachment != null)
            {
                var sections = attachment.PozycjeSzczegolowe;
                if (sections != null)
                {
                    // Only the input positions are snapshotted. The computed ones (`P_15`, `P_19`,
                    // …, `P_59`) are never read back as inputs, so rerunning this on its own
                    // output gives the same results for every group whose inputs are present.
                    decimal? f12 = sections.P_12Specified ? sections.P_12 : default(decimal?);
                    decimal? f13 = sections.P_13Specified ? sections.P_13 : default(decimal?);
                    decimal? f14 = sections.P_14Specified ? sections.P_14 : default(decimal?);
                    decimal? f16 = sections.P_16Specified ? sections.P_16 : default(decimal?);
                    decimal? f17 = sections.P_17Specified ? sections.P_17 : default(decimal?);
                    decimal? f18 = sections.P_18Specified ? sections.P_18 : default(decimal?);
                    decimal? f20 = sections.P_20Specified ? sections.P_20 : default(decimal?);
                    decimal? f21 = sections.P_21Specified ? sections.P_21 : default(decimal?);
                    decimal? f22 = sections.P_22Specified ? sections.P_22 : default(decimal?);
                    decimal? f24 = sections.P_24Specified ? sections.P_24 : default(decimal?);
                    decimal? f25 = sections.P_25Specified ? sections.P_25 : default(decimal?);
                    decimal? f26 = sections.P_26Specified ? sections.P_26 : default(decimal?);
                    decimal? f28 = sections.P_28Specified ? sections.P_28 : default(decimal?);
                    decimal? f29 = sections.P_29Specified ? sections.P_29 : default(decimal?);
                    decimal? f30 = sections.P_30Specified ? sections.P_30 : default(decimal?);
                    decimal? f32 = sections.P_32Specified ? sections.P_32 : default(decimal?);
                    decimal? f33 = sections.P_33Specified ? sections.P_33 : default(decimal?);
                    decimal? f34 = sections.P_34Specified ? sections.P_34 : default(decimal?);
                    decimal? f36 = sections.P_36Specified ? sections.P_36 : default(decimal?);
                    decimal? f37 = sections.P_37Specified ? sections.P_37 : default(decimal?);
                    decimal? f38 = sections.P_38Specified ? sections.P_38 : default(decimal?);
                    decimal? f40 = sections.P_40Specified ? sections.P_40 : default(decimal?);
                    decimal? f41 = sections.P_41Specified ? sections.P_41 : default(decimal?);
                    decimal? f42 = sections.P_42Specified ? sections.P_42 : default(decimal?);
                    decimal? f44 = sections.P_44Specified ? sections.P_44 : default(decimal?);
                    decimal? f45 = sections.P_45Specified ? sections.P_45 : default(decimal?);
                    decimal? f46 = sections.P_46Specified ? sections.P_46 : default(decimal?);
                    decimal? f48 = sections.P_48Specified ? sections.P_48 : default(decimal?);
                    decimal? f49 = sections.P_49Specified ? sections.P_49 : default(decimal?);
                    decimal? f50 = sections.P_50Specified ? sections.P_50 : default(decimal?);
                    decimal? f52 = sections.P_52Specified ? sections.P_52 : default(decimal?);
                    decimal? f53 = sections.P_53Specified ? sections.P_53 : default(decimal?);
                    decimal? f54 = sections.P_54Specified ? sections.P_54 : default(decimal?);
                    decimal? f56 = sections.P_56Specified ? sections.P_56 : default(decimal?);
                    decimal? f57 = sections.P_57Specified ? sections.P_57 : default(decimal?);
                    decimal? f58 = sections.P_58Specified ? sections.P_58 : default(decimal?);

                    // `P_60` is reset before accumulating, so repeated runs (for example through
                    // the public `SumUpFields` on an already summed document) do not add the
                    // groups twice. A group with no inputs present adds nothing.
                    sections.P_60 = 0;
                    // Each group takes its first input minus the next two, with absent terms
                    // counted as 0, and there is no clamping. For example, 500 − 100 − 50 gives
                    // `P_15` = 350. If the next group has 100 − 300, then `P_19` = −200, and
                    // `P_60` ends at 150.
                    if(f12 != null || f13 != null || f14 != null)
                    {
                        sections.P_15Specified = true;
                        sections.P_15 = (f12 ?? 0) - (f13 ?? 0) - (f14 ?? 0);
                        sections.P_60 += sections.P_15;
                    }
                    if(f16 != null || f17 != null || f18 != null)
                    {
                        sections.P_19Specified = true;
                        sections.P_19 = (f16 ?? 0) - (f17 ?? 0) - (f18 ?? 0);
                        sections.P_60 += sections.P_19;
                    }
                    if(f20 != null || f21 != null || f22 != null)
                    {
                        sections.P_23Specified = true;
                        sections.P_23 = (f20 ?? 0) - (f21 ?? 0) - (f22 ?? 0);
                        sections.P_60 += sections.P_23;
                    }
                    if(f24 != null || f25 != null || f26 != null)
                    {
                        sections.P_27Specified = true;
                        sections.P_27 = (f24 ?? 0) - (f25 ?? 0) - (f26 ?? 0);
                        sections.P_60 += sections.P_27;
                    }
                    if(f28 != null || f29 != null || f30 != null)
                    {
                        sections.P_31Specified = true;
                        sections.P_31 = (f28 ?? 0) - (f29 ?? 0) - (f30 ?? 0);
                        sections.P_60 += sections.P_31;
                    }
                    if(f32 != null || f33 != null || f34 != null)
                    {
                        sections.P_35Specified = true;
                        sections.P_35 = (f32 ?? 0) - (f33 ?? 0) - (f34 ?? 0);
                        sections.P_60 += sections.P_35;
                    }
                    if(f36 != null || f37 != null || f38 != null)
                    {
                        sections.P_39Specified = true;
                        sections.P_39 = (f36 ?? 0) - (f37 ?? 0) - (f38 ?? 0);
                        sections.P_60 += sections.P_39;
                    }
                    if(f40 != null || f41 != null || f42 != null)
                    {
                        sections.P_43Specified = true;
                        sections.P_43 = (f40 ?? 0) - (f41 ?? 0) - (f42 ?? 0);
                        sections.P_60 += sections.P_43;
                    }
                    // This group and the rest follow the same rule: the difference is marked
                    // present and added to `P_60` only when at least one of its three inputs is
                    // present. Otherwise the computed position keeps its earlier value and flag.
                    if (f44 != null || f45 != null || f46 != null)
                    {
                        sections.P_47Specified = true;
                        sections.P_47 = (f44 ?? 0) - (f45 ?? 0) - (f46 ?? 0);
                        sections.P_60 += sections.P_47;
                    }
                    if(f48 != null || f49 != null || f50 != null)
                    {
                        sections.P_51Specified = true;
                        sections.P_51 = (f48 ?? 0) - (f49 ?? 0) - (f50 ?? 0);
                        sections.P_60 += sections.P_51;
                    }
                    if(f52 != null || f53 != null || f54 != null)
                    {
                        sections.P_55Specified = true;
                        sections.P_55 = (f52 ?? 0) - (f53 ?? 0) - (f54 ?? 0);
                        sections.P_60 += sections.P_55;
                    }
                    // The last group gives `P_59`. After this, `P_60` holds the sum of every
                    // difference computed in this call.
                    if (f56 != null || f57 != null || f58 != null)
                    {
                        sections.P_59Specified = true;
                        sections.P_59 = (f56 ?? 0) - (f57 ?? 0) - (f58 ?? 0);
                        sections.P_60 += sections.P_59;
                    }
                }
            }
        }

    }
}
