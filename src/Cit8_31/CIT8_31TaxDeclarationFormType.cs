/*
 * Describes one tax declaration form type, identified as "CIT-8 (31)". It acts both as a schema
 * and as a factory for filled-in forms. The constructor builds a fixed catalogue of fields and
 * sections, then creates a DeclarationConstructor bound to this instance. Input can come from
 * three places: a key/value dictionary, an XmlDocument, or nothing. Dictionary input goes through
 * DeclarationConstructor.Construct to become XML. XML input goes through
 * DeclarationConstructor.SumUpFields. Every path ends by wrapping an XmlDocument in a new
 * CIT8_31TaxDeclarationForm. The remaining members return constant metadata such as names,
 * version, validity date and capability flags.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31
{
    /// <summary>
    /// Every field of this class is assigned once, in the constructor or its initializer. All
    /// metadata properties return constants. Each instance builds its own field list, section list
    /// and DeclarationConstructor, so two instances share none of these objects. Form instances
    /// created here receive a reference to the type instance that created them.
    /// </summary>
    public class CIT8_31TaxDeclarationFormType : ITaxDeclarationFormType
    {
        /// <summary>
        /// Returned by BaseType. It holds the family name without the variant suffix. The
        /// variant-specific identifier is kept separately in TypeString.
        /// </summary>
        const string BaseTypeString = "CIT-8";
        /// <summary>
        /// Returned by Type. It currently holds the same text as DisplayNameString, but the two are
        /// independent constants. Changing one leaves the other, and its property, unchanged.
        /// </summary>
        const string TypeString = "CIT-8 (31)";
        /// <summary>
        /// Returned by DisplayName. It is kept apart from TypeString, so the displayed text can be
        /// edited without altering the Type value.
        /// </summary>
        const string DisplayNameString = "CIT-8 (31)";
        /// <summary>
        /// Returned by Description and also by VersionDescription, so both properties always yield
        /// the same text. Editing this constant changes both.
        /// </summary>
        const string DescriptionString = "Zeznanie o wysokości osiągniętego dochodu (poniesionej straty) przez podatnika podatku dochodowego od osób prawnych za rok podatkowy";

        /// <summary>
        /// Created last in the constructor, with this instance as its argument. It is then shared
        /// by two paths: CreateFromDictionary calls its Construct method, and the XML path calls
        /// its SumUpFields method.
        /// </summary>
        readonly DeclarationConstructor constructorFromDict;
        /// <summary>
        /// Filled once by CreateFieldsList in the constructor. Fields hands out this same list
        /// instance on every call, in declaration order.
        /// </summary>
        readonly List<TaxDeclarationField> fieldList;
        /// <summary>
        /// Filled once by CreateSectionList in the constructor. Sections exposes it as-is, in the
        /// order the entries were declared.
        /// </summary>
        readonly List<TaxDeclarationSection> sectionList;

        /// <summary>
        /// Set from a constructor call with only year, month and day. The result is therefore
        /// midnight with DateTimeKind.Unspecified, holding no time-of-day or time-zone information.
        /// ValidSince returns this value unchanged.
        /// </summary>
        readonly DateTime validSince = new DateTime(2022, 03, 01);

        /// <summary>
        /// The order of these three steps matters. Both lists are populated before
        /// DeclarationConstructor receives this instance. If DeclarationConstructor reads Fields or
        /// Sections while it is being built, it therefore already sees the complete catalogue
        /// rather than null references.
        /// </summary>
        public CIT8_31TaxDeclarationFormType()
        {
            // Must run before the DeclarationConstructor is created. Fields would return null
            // until this assignment completes.
            fieldList = CreateFieldsList();
            // Also runs before DeclarationConstructor is created, for the same reason: Sections
            // would otherwise still be null at that point.
            sectionList = CreateSectionList();
            // Passing this exposes the type's Fields and Sections to the constructor object. That
            // is why this assignment comes after both list assignments.
            constructorFromDict = new DeclarationConstructor(this);
        }

        /// <summary>
        /// Builds a form from flat key/value input in two stages. First,
        /// DeclarationConstructor.Construct turns the dictionary into an XmlDocument. That document
        /// then goes through the public CreateFromXML, so SumUpFields is also applied before the
        /// form is created. If Construct returns null, CreateFromXML substitutes an empty document
        /// and skips summing. Nothing here catches exceptions, so any failure inside Construct or
        /// SumUpFields reaches the caller.
        /// </summary>
        public ITaxDeclarationForm CreateFromDictionary(Dictionary<string, string> dictionary)
        {
            // The dictionary is passed straight through with no checks here. Null handling and
            // unknown keys are left to Construct.
            XmlDocument xml = constructorFromDict.Construct(dictionary);
            // Goes through the public overload rather than the private one, so the constructed XML
            // is always summed before wrapping.
            return CreateFromXML(xml);
        }

        /// <summary>
        /// Public entry for XML input. It always asks for field summing. A caller passing a
        /// non-null document therefore gets a form built from the SumUpFields result, not from the
        /// document it passed in.
        /// </summary>
        public ITaxDeclarationForm CreateFromXML(XmlDocument xml)
        {
            // Passing true selects the summing branch for any non-null document.
            return CreateFromXML(xml, true);
        }

        /// <summary>
        /// Shared implementation for XML input. A null document is replaced with a new empty
        /// XmlDocument and is never summed. A non-null document is summed only when sumUpFields is
        /// true; otherwise it is wrapped unchanged. The reference that reaches the form is whatever
        /// this logic leaves in the local variable: possibly the caller's document, possibly the
        /// one SumUpFields returned.
        /// </summary>
        private ITaxDeclarationForm CreateFromXML(XmlDocument xml, bool sumUpFields)
        {
            // The null check comes before the summing branch. Because of this, SumUpFields is
            // never called with null from this method, whatever the flag says.
            if (xml == null)
            {
                // A freshly constructed XmlDocument has no root element. A null input therefore
                // yields a form over a document with no nodes, the same result CreateEmpty
                // produces.
                xml = new XmlDocument();
            }
            else if (sumUpFields)
            {
                // The return value replaces the local reference, so the form wraps what
                // SumUpFields returned rather than the original argument.
                xml = constructorFromDict.SumUpFields(xml);
            }

            // Every path ends here. Each call creates a new form object, which receives this type
            // instance together with the chosen document.
            return new CIT8_31TaxDeclarationForm(this, xml);
        }

        /// <summary>
        /// Produces a blank form without involving DeclarationConstructor at all, so neither
        /// Construct nor SumUpFields runs. The result matches CreateFromXML(null), which also skips
        /// summing for its substituted document.
        /// </summary>
        public ITaxDeclarationForm CreateEmpty()
        {
            // A new XmlDocument is created on each call, so separate empty forms never share one
            // document.
            return new CIT8_31TaxDeclarationForm(this, new XmlDocument());
        }

        /// <summary>
        /// Returns the list built in the constructor itself, not a copy. Every call yields the same
        /// entries in the order CreateFieldsList declared them.
        /// </summary>
        public IEnumerable<TaxDeclarationField> Fields => fieldList;

        /// <summary>
        /// Returns the list built by CreateSectionList. Its order is the declaration order shown
        /// there.
        /// </summary>
        public IEnumerable<TaxDeclarationSection> Sections => sectionList;

        /// <summary>
        /// Always "CIT-8 (31)", taken from TypeString.
        /// </summary>
        public string Type => TypeString;

        /// <summary>
        /// Always "CIT-8", taken from BaseTypeString, so it lacks the variant suffix that Type
        /// carries.
        /// </summary>
        public string BaseType => BaseTypeString;

        /// <summary>
        /// Always taken from DisplayNameString. Its text currently equals Type.
        /// </summary>
        public string DisplayName => DisplayNameString;

        /// <summary>
        /// Always the constant DescriptionString; VersionDescription returns the same text.
        /// </summary>
        public string Description => DescriptionString;

        /// <summary>
        /// Fixed at 1. Both SelectVersion overloads return this property, so this is the only
        /// version number the class ever reports.
        /// </summary>
        public int Version => 1;

        /// <summary>
        /// Constant true. No state in this class can change it.
        /// </summary>
        public bool VersionIsAvailable => true;

        /// <summary>
        /// Forwards to Description rather than holding separate text, so the two stay identical.
        /// </summary>
        public string VersionDescription => Description;

        /// <summary>
        /// Constant true. It matches the presence of CreateFromDictionary, which builds a form from
        /// dictionary input.
        /// </summary>
        public bool SupportsDictionaryImport => true;

        /// <summary>
        /// Constant true; nothing in this class varies it.
        /// </summary>
        public bool SupportedForOnlineProcessing => true;

        /// <summary>
        /// Constant true; it is a fixed flag with no dependence on form content.
        /// </summary>
        public bool RequiresSigning => true;

        /// <summary>
        /// Returns the readonly validSince field, which is fixed when the instance is constructed.
        /// </summary>
        public DateTime ValidSince => validSince;

        /// <summary>
        /// Ignores the dictionary entirely, including a null or empty one, and returns Version. Any
        /// input therefore maps to version 1.
        /// </summary>
        public int SelectVersion(Dictionary<string, string> values)
        {
            return Version;
        }
        /// <summary>
        /// Like the dictionary overload, this never inspects the document; null or any content
        /// yields Version, which is 1.
        /// </summary>
        public int SelectVersion(XmlDocument xml)
        {
            return Version;
        }

        /// <summary>
        /// Returns null for every property name, including null or empty names. Callers must treat
        /// null as "not provided" for any key they ask for.
        /// </summary>
        public object GetProperty(string property)
        {
            return null;
        }

        /// <summary>
        /// Builds the field catalogue, called once from the constructor. In every entry the code
        /// appears twice as the first two arguments. The third argument is a Polish label. The
        /// fourth is a section code matching an entry in CreateSectionList. The fifth is a
        /// data-type object, created fresh for each field, so no two fields share a type instance.
        /// Some entries add a trailing bool: false for most amounts, true for the three free-text
        /// items P319 to P321. Others omit it and get the constructor's default. List order becomes
        /// the enumeration order of Fields.
        /// </summary>
        List<TaxDeclarationField> CreateFieldsList()
        {
            // The capacity of 100 is only a starting size. The entries run well past it, so the
            // list grows as items are added. Codes are not all digits: P121A, P128A and
            // P141_1/P141_2 carry suffixes, and the attachment items use a PZ prefix, so treat
            // codes as opaque strings. Many consecutive codes share the same label, for example
            // P052 and P053, so the label alone never identifies a field. NumOptionDT entries map
            // integer keys starting at 1 to option labels. Where an IntegerDT sets bounds, they
            // are MinValue 0 and MaxValue 127.
            return new List<TaxDeclarationField>(100)
            {
                new TaxDeclarationField("P001", "P001", "NIP podatnika", "0", new NipDT()),
                new TaxDeclarationField("P004", "P004", "Okres od", "0", new DateDT()),
                new TaxDeclarationField("P005", "P005", "Okres do", "0", new DateDT()),
                new TaxDeclarationField("P006", "P006", "Urząd skarbowy podatnika", "A", new InlandRevenueDT()),
                new TaxDeclarationField("P007", "P007", "Cel złożenia deklaracji", "A", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "złożenie deklaracji"},
                        {2, "korekta deklaracji"},
                    })),
                new TaxDeclarationField("P008", "P008", "Rodzaj korekty", "A", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "korekta zeznania, o której mowa w art. 81 Ordynacji podatkowej"},
                        {2, "korekta zeznania, o której mowa w art. 81b par 1a Ordynacji podatkowej"},
                    })),
                new TaxDeclarationField("P009", "P009", "Nazwa pełna podatnika", "B", new TextDT()),
                new TaxDeclarationField("P010", "P010", "Kraj", "B", new CountryDT()),
                new TaxDeclarationField("P011", "P011", "Województwo", "B", new TextDT()),
                new TaxDeclarationField("P012", "P012", "Powiat", "B", new TextDT()),
                new TaxDeclarationField("P013", "P013", "Gmina", "B", new TextDT()),
                new TaxDeclarationField("P014", "P014", "Ulica", "B", new TextDT()),
                new TaxDeclarationField("P015", "P015", "Nr domu", "B", new TextDT()),
                new TaxDeclarationField("P016", "P016", "Nr lokalu", "B", new TextDT()),
                new TaxDeclarationField("P017", "P017", "Miejscowość", "B", new TextDT()),
                new TaxDeclarationField("P018", "P018", "Kod pocztowy", "B", new TextDT()),
                new TaxDeclarationField("P019", "P019", "Podatnik wybrał metodę ustalania daty powstania przychodów na podstawie art. 12 ust. 3g ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P020", "P020", "Podatnik uwzględnia odsetki w kosztach uzyskania przychodów...", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P021", "P021", "Kwota odsetek wyłączonych z kosztów uzyskania przychodów (wypełniane tylko jeżeli pozycja 20 = tak)", "B", new DecimalDT(), false),
                new TaxDeclarationField("P022", "P022", "Podatnik jest przedsiębiorstwem finansowym, o którym mowa w art. 15c ust. 16 ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P023", "P023", "Kwota kosztów finansowania dłużnego wyłączonych z kosztów uzyskania przychodów zgodnie z art. 15c ustawy", "B", new DecimalDT(), false),
                new TaxDeclarationField("P024", "P024", "Kwota kosztów wyłączonych z kosztów uzyskania przychodów na podstawie art. 15e ustawy", "B", new DecimalDT(), false),
                new TaxDeclarationField("P025", "P025", "Podatnik korzysta ze zwolnienia lub utracił prawo do zwolnienia", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "utracił prawo do zwolnienia w związku z ..."},
                        {3, "nie"},
                    })),
                new TaxDeclarationField("P026", "P026", "Podatnik występuje o zwrot niewykorzystanego odliczenia na podst. art. 18da ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P027", "P027", "Podatnik dokonał korekty cen transferowych, o której mowa w art. 11e ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P028", "P028", "Podatnik wybrał kwartalny sposób wpłacania zaliczek na podstawie art. 25 ust. 1b ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P029", "P029", "Podatnik wybrał wpłacanie zaliczek w formie uproszczonej na podstawie art. 25 ust. 6 i 6a ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P030", "P030", "Podatnik wybrał metodę ustalania różnic kursowych na podstawie przepisów o rachunkowości, o której mowa w art. 9b ust. 1 pkt 2 ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P031", "P031", "Podatnik rezygnuje ze stosowania metody ustalania różnic kursowych (...) art. 9b ust. 1 pkt 2 ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P032", "P032", "Podmiot powstały w wyniku podziału / połączenia oraz przejmujący całość / część innego ... art 9b ust. 1 pkt 2 ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    })),
                new TaxDeclarationField("P033", "P033", "Podatnik przeniósł tymczasowo składniki majątku poza terytorium Rzeczypospolitej Polskiej", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "nie"},
                    })),
                new TaxDeclarationField("P034", "P034", "Wartość rynkowa składników majątku tymczasowo przeniesionych w roku podatkowym, za który jest składane zeznanie, poza terytorium Rzeczpospolitej Polskiej", "B", new DecimalDT(), false),
                new TaxDeclarationField("P035", "P035", "Podatnik uwzględnia w kosztach uzyskania przychodów hipotetyczne odsetki od dopłat do spółki lub zysku przekzanego na kapitał rezerwowy lub zapasowy spółki, obliczone zgodnie z art. 15cb ust. 1 ustawy", "B", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "nie"},
                    })),
                new TaxDeclarationField("P036", "P036", "Łączne koszty hipotetycznych odsetek odliczone w roku podatkowym wskazanym w poz. 4 i 5", "B", new DecimalDT(), false),

                new TaxDeclarationField("P037", "P037", "Podatnik jest zobowiązany do złożenia CIT-ST", "C", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "nie"},
                    }), false),
                new TaxDeclarationField("P038", "P038", "Liczba załączników CIT-ST", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P039", "P039", "Liczba załączników SSE-R", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P040", "P040", "Liczba załączników CIT-8/O", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P041", "P041", "Liczba załączników CIT-BR", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P042", "P042", "Liczba załączników CIT-D", "C", new IntegerDT(), false),
                new TaxDeclarationField("P043", "P043", "Liczba załączników CIT/MIT", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P044", "P044", "Liczba załączników CIT/NZI", "C", new IntegerDT(), false),
                new TaxDeclarationField("P045", "P045", "Liczba załączników CIT/8SP", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P046", "P046", "Liczba załączników CIT/8S", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P047", "P047", "Liczba załączników CIT/WW", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P048", "P048", "Liczba załączników CIT/PM", "C", new IntegerDT(), false),
                new TaxDeclarationField("P049", "P049", "Liczba załączników CIT/IP", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P050", "P050", "Liczba załączników CIT/WZ", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P051", "P051", "Liczba załączników CIT/KW", "C", new IntegerDT() { MinValue = 0, MaxValue = 127 }, false),
                new TaxDeclarationField("P052", "P052", "Przychody ze źródeł przychodów położonych na terytorium RP", "D", new DecimalDT(), false),
                new TaxDeclarationField("P053", "P053", "Przychody ze źródeł przychodów położonych na terytorium RP", "D", new DecimalDT(), false),
                new TaxDeclarationField("P054", "P054", "Przychody ze źródeł przychodów położonych poza terytorium RP", "D", new DecimalDT(), false),
                new TaxDeclarationField("P055", "P055", "Przychody ze źródeł przychodów położonych poza terytorium RP", "D", new DecimalDT(), false),
                new TaxDeclarationField("P056", "P056", "Przychody ze źródeł przychodów położonych poza terytorium RP – inne niż wymienione w poz.36", "D", new DecimalDT(), false),
                new TaxDeclarationField("P057", "P057", "Przychody ze źródeł przychodów położonych poza terytorium RP – inne niż wymienione w poz.36", "D", new DecimalDT(), false),
                new TaxDeclarationField("P058", "P058", "Przychody uzyskane w następstwie wniesienia do spółki wkładu niepieniężnego...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P059", "P059", "Przychody uzyskane w następstwie wniesienia do spółki wkładu niepieniężnego...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P060", "P060", "Razem przychody", "D", new DecimalDT(), false),
                new TaxDeclarationField("P061", "P061", "Razem przychody", "D", new DecimalDT(), false),
                new TaxDeclarationField("P062", "P062", "Koszty uzyskania przychodów wymienionych w poz.35", "D", new DecimalDT(), false),
                new TaxDeclarationField("P063", "P063", "Koszty uzyskania przychodów wymienionych w poz.35", "D", new DecimalDT(), false),
                new TaxDeclarationField("P064", "P064", "Koszty uzyskania przychodów wymienionych w poz.36", "D", new DecimalDT(), false),
                new TaxDeclarationField("P065", "P065", "Koszty uzyskania przychodów wymienionych w poz.36", "D", new DecimalDT(), false),
                new TaxDeclarationField("P066", "P066", "Koszty uzyskania przychodów wymienionych w poz.37", "D", new DecimalDT(), false),
                new TaxDeclarationField("P067", "P067", "Koszty uzyskania przychodów wymienionych w poz.37", "D", new DecimalDT(), false),
                new TaxDeclarationField("P068", "P068", "Koszty uzyskania przychodów wymienionych w poz.38", "D", new DecimalDT(), false),
                new TaxDeclarationField("P069", "P069", "Koszty uzyskania przychodów wymienionych w poz.38", "D", new DecimalDT(), false),
                new TaxDeclarationField("P070", "P070", "Odsetki wyłączone w poprzednich pięciu latach...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P071", "P071", "Odsetki wyłączone w poprzednich pięciu latach...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P072", "P072", "Koszty finansowania dłużnego wyłączone...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P073", "P073", "Koszty finansowania dłużnego wyłączone...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P074", "P074", "Koszty, o których mowa w art. 15e ustawy...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P075", "P075", "Koszty, o których mowa w art. 15e ustawy...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P076", "P076", "Razem koszty uzyskania przychodów", "D", new DecimalDT(), false),
                new TaxDeclarationField("P077", "P077", "Razem koszty uzyskania przychodów", "D", new DecimalDT(), false),
                new TaxDeclarationField("P078", "P078", "Dochód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P079", "P079", "Dochód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P080", "P080", "Strata (art.7 ust.2 ustawy)", "D", new DecimalDT(), false),
                new TaxDeclarationField("P081", "P081", "Strata (art.7 ust.2 ustawy)", "D", new DecimalDT(), false),
                new TaxDeclarationField("P082", "P082", "Strata w związku z postanowieniami art.7 ust.3-4a ustawy...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P083", "P083", "Strata w związku z postanowieniami art.7 ust.3-4a ustawy...", "D", new DecimalDT(), false),
                new TaxDeclarationField("P084", "P084", "Dochód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P085", "P085", "Dochód", "D", new DecimalDT(), false),
                new TaxDeclarationField("P086", "P086", "Strata", "D", new DecimalDT(), false),
                new TaxDeclarationField("P087", "P087", "Strata", "D", new DecimalDT(), false),
                new TaxDeclarationField("P088", "P088", "Kwota zwiększająca dochód / mniejszająca stratę", "D", new DecimalDT(), false),
                new TaxDeclarationField("P089", "P089", "Kwota zwiększająca dochód / mniejszająca stratę", "D", new DecimalDT(), false),
                new TaxDeclarationField("P090", "P090", "Strata po zmniejszeniu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P091", "P091", "Strata po zmniejszeniu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P092", "P092", "Dochód podlegający doliczeniu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P093", "P093", "Dochód podlegający doliczeniu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P094", "P094", "Dochód po doliczeniu", "D", new DecimalDT(), false),
                new TaxDeclarationField("P095", "P095", "Dochód po doliczeniu", "D", new DecimalDT(), false),

                new TaxDeclarationField("P096", "P096", "Razem dochody (przychody) wolne", "E", new DecimalDT(), false),
                new TaxDeclarationField("P097", "P097", "Razem dochody (przychody) wolne", "E", new DecimalDT(), false),
                new TaxDeclarationField("P098", "P098", "Dochód po odliczeniu dochodów (przychodów) wolnych", "D", new DecimalDT(), false),
                new TaxDeclarationField("P099", "P099", "Dochód po odliczeniu dochodów (przychodów) wolnych", "E", new DecimalDT(), false),
                new TaxDeclarationField("P100", "P100", "Odliczenie od dochodu straty z lat ubiegłych według zasad obowiązujących do dnia 31 grudnia 2017 r", "E", new DecimalDT(), false),
                new TaxDeclarationField("P101", "P101", "Odliczenie od dochodu straty z lat ubiegłych według zasad obowiązujących do dnia 31 grudnia 2017 r", "E", new DecimalDT(), false),
                new TaxDeclarationField("P102", "P102", "Dochód po odliczeniu straty z lat ubiegłych według zasad obowiązujących do dnia 31 grudnia 2017 r.", "E", new DecimalDT(), false),
                new TaxDeclarationField("P103", "P103", "Dochód po odliczeniu straty z lat ubiegłych według zasad obowiązujących do dnia 31 grudnia 2017 r.", "E", new DecimalDT(), false),
                new TaxDeclarationField("P104", "P104", "Rozliczenie nieodliczonej straty na podstawie art. 7 ust. 7 i 8 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P105", "P105", "Rozliczenie nieodliczonej straty na podstawie art. 7 ust. 7 i 8 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P106", "P106", "Inne odliczenia od dochodu", "E", new DecimalDT(), false),
                new TaxDeclarationField("P107", "P107", "Inne odliczenia od dochodu", "E", new DecimalDT(), false),
                new TaxDeclarationField("P108", "P108", "Razem odliczenia od dochodu", "E", new DecimalDT(), false),
                new TaxDeclarationField("P109", "P109", "Razem odliczenia od dochodu", "E", new DecimalDT(), false),
                new TaxDeclarationField("P110", "P110", "Odliczenia z tytułu wydatków inwestycyjnych", "E", new DecimalDT(), false),
                new TaxDeclarationField("P111", "P111", "Odliczenia z tytułu wydatków inwestycyjnych", "E", new DecimalDT(), false),
                new TaxDeclarationField("P112", "P112", "Razem dochody (przychody) wolne i odliczenia", "E", new DecimalDT(), false),
                new TaxDeclarationField("P113", "P113", "Razem dochody (przychody) wolne i odliczenia", "E", new DecimalDT(), false),
                new TaxDeclarationField("P114", "P114", "Podstawa opodatkowania", "E", new DecimalDT(), false),
                new TaxDeclarationField("P115", "P115", "Strata", "E", new DecimalDT(), false),
                new TaxDeclarationField("P116", "P116", "Odliczenia zmniejszające podstawę opodatkowania z tytułu wydatków na nabycie nowej technologii", "E", new DecimalDT(), false),
                new TaxDeclarationField("P117", "P117", "Odliczenia zmniejszające podstawę opodatkowania z tytułu kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową", "E", new DecimalDT(), false),
                new TaxDeclarationField("P118", "P118", "Razem odliczenia zmniejszające podstawę opodatkowania", "E", new DecimalDT(), false),
                new TaxDeclarationField("P119", "P119", "Podstawa odpodatkowania po odliczeniach", "E", new DecimalDT(), false),
                new TaxDeclarationField("P120", "P120", "Wartość wierzytelności zmniejszających podstawę opodatkowania, o których mowa w art. 18f ust. 1 pkt 1 ustawyy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P121", "P121", "Wartość nierozliczonych wierzytelności zmniejszających podstawę opodatkowania, o których mowa w art. 18f ust. 3 ustawy, wykazana do rozliczenia w kolejnych latach podatkowych w zeznaniu za rok poprzedni", "E", new DecimalDT(), false),
                new TaxDeclarationField("P121A", "P121A", "Wartość wierzytelności zmniejszających podstawę opodatkowania, pozostała do rozliczenia w kolejnych latach podatkowych, nie dłużej niż przez okers 3 lat, zgodnie z art. 18f ust. 3 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P122", "P122", "Wartość wierzytelności zwiększających stratę, o których mowa w art. 18f ust. 2 pkt 1 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P123", "P123", "Wartość zobowiązań zwiększających podstawę opodatkowania, o których mowa w art. 18f ust. 1 pkt 2 i ust. 4 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P124", "P124", "Wartość zobowiązań zmniejszających stratę, o których mowa w art. 18f ust. 2 pkt 2 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P125", "P125", "Wartość wierzytelności zwiększających podstawę opodatkowania, o których mowa w art. 18f ust. 7 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P126", "P126", "Wartość wierzytelności zmniejszających stratę, o których mowa w art. 18f ust. 7 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P127", "P127", "Wartość zobowiązań zmniejszających podstawę opodatkowania, o których mowa w art. 18f ust. 8 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P128", "P128", "Wartość zobowiązań zmniejszających podstawę opodatkowania do odliczenia w kolejnych latach podatkowych", "E", new DecimalDT(), false),
                new TaxDeclarationField("P128A", "P128A", "Wartość zobowiązań zmniejszających podstaę opodatkowania, pozostała do rozliczenia w kolejnych latach podatkowych, nie dłużej niż przez okres 3 lat, zgodnie z art. 18f ust. 8 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P129", "P129", "Wartość zobowiązań zwiększających stratę, o których mowa w art. 18f ust. 8 ustawy", "E", new DecimalDT(), false),
                new TaxDeclarationField("P130", "P130", "Podstawa opodatkowania", "E", new DecimalDT(), false),
                new TaxDeclarationField("P131", "P131", "Strata", "E", new DecimalDT(), false),
                new TaxDeclarationField("P132", "P132", "Kwota odliczonych w poprzednich latach wydatków inwestycyjnych - w związku z utratą prawa do odliczeń", "E", new DecimalDT(), false),
                new TaxDeclarationField("P133", "P133", "Kwota odliczonych wydatków z tytułu nabycia nowych technologii - w związku z utratą prawa do odliczeń", "E", new DecimalDT(), false),
                new TaxDeclarationField("P134", "P134", "Inne doliczenia do podstawy - tytuł (wymienić)", "E", new TextDT(), false),
                new TaxDeclarationField("P135", "P135", "Inne doliczenia do podstawy - kwota", "E", new DecimalDT(), false),
                new TaxDeclarationField("P136", "P136", "Razem kwota zwiększająca podstawę opodatkowania / zmniejszająca stratę", "E", new DecimalDT(), false),
                new TaxDeclarationField("P137", "P137", "Podstawa opodatkowania", "E", new IntegerDT(), false),
                new TaxDeclarationField("P138", "P138", "Podstawa opodatkowania opodatkowana 19% stawką podatku", "E", new IntegerDT(), false),
                new TaxDeclarationField("P139", "P139", "Podstawa opodatkowania opodatkowana 9% stawką podatku", "E", new IntegerDT(), false),
                new TaxDeclarationField("P140", "P140", "Strata", "E", new IntegerDT(), false),
                new TaxDeclarationField("P141_1", "P141_1", "Podatek 19%", "E", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    }), false),
                new TaxDeclarationField("P141_2", "P141_2", "Podatek 9%", "E", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                    }), false),
                new TaxDeclarationField("P142", "P142", "Podatek należny wg stawki 19% obliczony od kwoty z poz. 120", "E", new IntegerDT(), false),
                new TaxDeclarationField("P143", "P143", "Podatek należny wg stawki 9% obliczony od kwoty z poz. 121", "E", new IntegerDT(), false),
                new TaxDeclarationField("P144", "P144", "Suma należnego podatku", "E", new IntegerDT(), false),
                new TaxDeclarationField("P145", "P145", "Odliczenia od podatku", "F", new DecimalDT(), false),
                new TaxDeclarationField("P146", "P146", "Podatek należny po odliczeniach za rok podatkowy wykazany w poz.4 i 5", "F", new IntegerDT(), false),
                new TaxDeclarationField("P147", "P147", "Rok", "F", new IntegerDT(), false),
                new TaxDeclarationField("P148", "P148", "20% należnego podatku wykazanego w zeznaniu składanym za rok podatkowy objęty zwolnieniem...,", "F", new IntegerDT(), false),
                new TaxDeclarationField("P149", "P149", "Należna zaliczka - miesiąc 1", "G", new IntegerDT(), false),
                new TaxDeclarationField("P150", "P150", "Należna zaliczka - miesiąc 2", "G", new IntegerDT(), false),
                new TaxDeclarationField("P151", "P151", "Należna zaliczka - miesiąc 3 / kwartał 1", "G", new IntegerDT(), false),
                new TaxDeclarationField("P152", "P152", "Należna zaliczka - miesiąc 4", "G", new IntegerDT(), false),
                new TaxDeclarationField("P153", "P153", "Należna zaliczka - miesiąc 5", "G", new IntegerDT(), false),
                new TaxDeclarationField("P154", "P154", "Należna zaliczka - miesiąc 6 / kwartał 2", "G", new IntegerDT(), false),
                new TaxDeclarationField("P155", "P155", "Należny podatek - miesiąc 1", "G", new IntegerDT(), false),
                new TaxDeclarationField("P156", "P156", "Należny podatek - miesiąc 2", "G", new IntegerDT(), false),
                new TaxDeclarationField("P157", "P157", "Należny podatek - miesiąc 3 / kwartał 1", "G", new IntegerDT(), false),
                new TaxDeclarationField("P158", "P158", "Należny podatek - miesiąc 4", "G", new IntegerDT(), false),
                new TaxDeclarationField("P159", "P159", "Należny podatek - miesiąc 5", "G", new IntegerDT(), false),
                new TaxDeclarationField("P160", "P160", "Należny podatek - miesiąc 6 / kwartał 2", "G", new IntegerDT(), false),
                new TaxDeclarationField("P161", "P161", "Zapłacony podatek - miesiąc 1", "G", new IntegerDT(), false),
                new TaxDeclarationField("P162", "P162", "Zapłacony podatek - miesiąc 2", "G", new IntegerDT(), false),
                new TaxDeclarationField("P163", "P163", "Zapłacony podatek - miesiąc 3 / kwartał 1", "G", new IntegerDT(), false),
                new TaxDeclarationField("P164", "P164", "Zapłacony podatek - miesiąc 4", "G", new IntegerDT(), false),
                new TaxDeclarationField("P165", "P165", "Zapłacony podatek - miesiąc 5", "G", new IntegerDT(), false),
                new TaxDeclarationField("P166", "P166", "Zapłacony podatek - miesiąc 6 / kwartał 2", "G", new IntegerDT(), false),
                new TaxDeclarationField("P167", "P167", "Zaliczka zapłacona - miesiąc 1", "G", new IntegerDT(), false),
                new TaxDeclarationField("P168", "P168", "Zaliczka zapłacona - miesiąc 2", "G", new IntegerDT(), false),
                new TaxDeclarationField("P169", "P169", "Zaliczka zapłacona - miesiąc 3 / kwartał 1", "G", new IntegerDT(), false),
                new TaxDeclarationField("P170", "P170", "Zaliczka zapłacona - miesiąc 4", "G", new IntegerDT(), false),
                new TaxDeclarationField("P171", "P171", "Zaliczka zapłacona - miesiąc 5", "G", new IntegerDT(), false),
                new TaxDeclarationField("P172", "P172", "Zaliczka zapłacona - miesiąc 6 / kwartał 2", "G", new IntegerDT(), false),
                new TaxDeclarationField("P173", "P173", "Należna zaliczka - miesiąc 7", "G", new IntegerDT(), false),
                new TaxDeclarationField("P174", "P174", "Należna zaliczka - miesiąc 8", "G", new IntegerDT(), false),
                new TaxDeclarationField("P175", "P175", "Należna zaliczka - miesiąc 9 / kwartał 3", "G", new IntegerDT(), false),
                new TaxDeclarationField("P176", "P176", "Należna zaliczka - miesiąc 10", "G", new IntegerDT(), false),
                new TaxDeclarationField("P177", "P177", "Należna zaliczka - miesiąc 11", "G", new IntegerDT(), false),
                new TaxDeclarationField("P178", "P178", "Należna zaliczka - miesiąc 12 / kwartał 4", "G", new IntegerDT(), false),
                new TaxDeclarationField("P179", "P179", "Należny podatek - miesiąc 7", "G", new IntegerDT(), false),
                new TaxDeclarationField("P180", "P180", "Należny podatek - miesiąc 8", "G", new IntegerDT(), false),
                new TaxDeclarationField("P181", "P181", "Należny podatek - miesiąc 9 / kwartał 3", "G", new IntegerDT(), false),
                new TaxDeclarationField("P182", "P182", "Należny podatek - miesiąc 10", "G", new IntegerDT(), false),
                new TaxDeclarationField("P183", "P183", "Należny podatek - miesiąc 11", "G", new IntegerDT(), false),
                new TaxDeclarationField("P184", "P184", "Należny podatek - miesiąc 12 / kwartał 4", "G", new IntegerDT(), false),
                new TaxDeclarationField("P185", "P185", "Zapłacony podatek - miesiąc 7", "G", new IntegerDT(), false),
                new TaxDeclarationField("P186", "P186", "Zapłacony podatek - miesiąc 8", "G", new IntegerDT(), false),
                new TaxDeclarationField("P187", "P187", "Zapłacony podatek - miesiąc 9 / kwartał 3", "G", new IntegerDT(), false),
                new TaxDeclarationField("P188", "P188", "Zapłacony podatek - miesiąc 10", "G", new IntegerDT(), false),
                new TaxDeclarationField("P189", "P189", "Zapłacony podatek - miesiąc 11", "G", new IntegerDT(), false),
                new TaxDeclarationField("P190", "P190", "Zapłacony podatek - miesiąc 12 / kwartał 4", "G", new IntegerDT(), false),
                new TaxDeclarationField("P191", "P191", "Zaliczka zapłacona - miesiąc 7", "G", new IntegerDT(), false),
                new TaxDeclarationField("P192", "P192", "Zaliczka zapłacona - miesiąc 8", "G", new IntegerDT(), false),
                new TaxDeclarationField("P193", "P193", "Zaliczka zapłacona - miesiąc 9 / kwartał 3", "G", new IntegerDT(), false),
                new TaxDeclarationField("P194", "P194", "Zaliczka zapłacona - miesiąc 10", "G", new IntegerDT(), false),
                new TaxDeclarationField("P195", "P195", "Zaliczka zapłacona - miesiąc 11", "G", new IntegerDT(), false),
                new TaxDeclarationField("P196", "P196", "Zaliczka zapłacona - miesiąc 12 / kwartał 4", "G", new IntegerDT(), false),
                new TaxDeclarationField("P197", "P197", "Należna zaliczka - miesiąc 13", "G", new IntegerDT(), false),
                new TaxDeclarationField("P198", "P198", "Należna zaliczka - miesiąc 14", "G", new IntegerDT(), false),
                new TaxDeclarationField("P199", "P199", "Należna zaliczka - miesiąc 15 / kwartał 5", "G", new IntegerDT(), false),
                new TaxDeclarationField("P200", "P200", "Należna zaliczka - miesiąc 16", "G", new IntegerDT(), false),
                new TaxDeclarationField("P201", "P201", "Należna zaliczka - miesiąc 17", "G", new IntegerDT(), false),
                new TaxDeclarationField("P202", "P202", "Należna zaliczka - miesiąc 18 / kwartał 6", "G", new IntegerDT(), false),
                new TaxDeclarationField("P203", "P203", "Należny podatek - miesiąc 13", "G", new IntegerDT(), false),
                new TaxDeclarationField("P204", "P204", "Należny podatek - miesiąc 14", "G", new IntegerDT(), false),
                new TaxDeclarationField("P205", "P205", "Należny podatek - miesiąc 15 / kwartał 5", "G", new IntegerDT(), false),
                new TaxDeclarationField("P206", "P206", "Należny podatek - miesiąc 16", "G", new IntegerDT(), false),
                new TaxDeclarationField("P207", "P207", "Należny podatek - miesiąc 17", "G", new IntegerDT(), false),
                new TaxDeclarationField("P208", "P208", "Należny podatek - miesiąc 18 / kwartał 6", "G", new IntegerDT(), false),
                new TaxDeclarationField("P209", "P209", "Zapłacony podatek - miesiąc 13", "G", new IntegerDT(), false),
                new TaxDeclarationField("P210", "P210", "Zapłacony podatek - miesiąc 14", "G", new IntegerDT(), false),
                new TaxDeclarationField("P211", "P211", "Zapłacony podatek - miesiąc 15 / kwartał 5", "G", new IntegerDT(), false),
                new TaxDeclarationField("P212", "P212", "Zapłacony podatek - miesiąc 16", "G", new IntegerDT(), false),
                new TaxDeclarationField("P213", "P213", "Zapłacony podatek - miesiąc 17", "G", new IntegerDT(), false),
                new TaxDeclarationField("P214", "P214", "Zapłacony podatek - miesiąc 18 / kwartał 6", "G", new IntegerDT(), false),
                new TaxDeclarationField("P215", "P215", "Zaliczka zapłacona - miesiąc 13", "G", new IntegerDT(), false),
                new TaxDeclarationField("P216", "P216", "Zaliczka zapłacona - miesiąc 14", "G", new IntegerDT(), false),
                new TaxDeclarationField("P217", "P217", "Zaliczka zapłacona - miesiąc 15 / kwartał 5", "G", new IntegerDT(), false),
                new TaxDeclarationField("P218", "P218", "Zaliczka zapłacona - miesiąc 16", "G", new IntegerDT(), false),
                new TaxDeclarationField("P219", "P219", "Zaliczka zapłacona - miesiąc 17", "G", new IntegerDT(), false),
                new TaxDeclarationField("P220", "P220", "Zaliczka zapłacona - miesiąc 18 / kwartał 6", "G", new IntegerDT(), false),
                new TaxDeclarationField("P221", "P221", "Należna zaliczka - miesiąc 19", "G", new IntegerDT(), false),
                new TaxDeclarationField("P222", "P222", "Należna zaliczka - miesiąc 20", "G", new IntegerDT(), false),
                new TaxDeclarationField("P223", "P223", "Należna zaliczka - miesiąc 21 / kwartał 7", "G", new IntegerDT(), false),
                new TaxDeclarationField("P224", "P224", "Należna zaliczka - miesiąc 22", "G", new IntegerDT(), false),
                new TaxDeclarationField("P225", "P225", "Należna zaliczka - miesiąc 23", "G", new IntegerDT(), false),
                new TaxDeclarationField("P226", "P226", "Należna zaliczka - Razem", "G", new IntegerDT(), false),
                new TaxDeclarationField("P227", "P227", "Należny podatek - miesiąc 19", "G", new IntegerDT(), false),
                new TaxDeclarationField("P228", "P228", "Należny podatek - miesiąc 20", "G", new IntegerDT(), false),
                new TaxDeclarationField("P229", "P229", "Należny podatek - miesiąc 21 / kwartał 7", "G", new IntegerDT(), false),
                new TaxDeclarationField("P230", "P230", "Należny podatek - miesiąc 22", "G", new IntegerDT(), false),
                new TaxDeclarationField("P231", "P231", "Należny podatek - miesiąc 23", "G", new IntegerDT(), false),
                new TaxDeclarationField("P232", "P232", "Należny podatek - Razem", "G", new IntegerDT(), false),
                new TaxDeclarationField("P233", "P233", "Zapłacony podatek - miesiąc 19", "G", new IntegerDT(), false),
                new TaxDeclarationField("P234", "P234", "Zapłacony podatek - miesiąc 20", "G", new IntegerDT(), false),
                new TaxDeclarationField("P235", "P235", "Zapłacony podatek - miesiąc 21 / kwartał 7", "G", new IntegerDT(), false),
                new TaxDeclarationField("P236", "P236", "Zapłacony podatek - miesiąc 22", "G", new IntegerDT(), false),
                new TaxDeclarationField("P237", "P237", "Zapłacony podatek - miesiąc 23", "G", new IntegerDT(), false),
                new TaxDeclarationField("P238", "P238", "Zapłacony podatek - Razem", "G", new IntegerDT(), false),
                new TaxDeclarationField("P239", "P239", "Zaliczka zapłacona - miesiąc 19", "G", new IntegerDT(), false),
                new TaxDeclarationField("P240", "P240", "Zaliczka zapłacona - miesiąc 20", "G", new IntegerDT(), false),
                new TaxDeclarationField("P241", "P241", "Zaliczka zapłacona - miesiąc 21 / kwartał 7", "G", new IntegerDT(), false),
                new TaxDeclarationField("P242", "P242", "Zaliczka zapłacona - miesiąc 22", "G", new IntegerDT(), false),
                new TaxDeclarationField("P243", "P243", "Zaliczka zapłacona - miesiąc 23", "G", new IntegerDT(), false),
                new TaxDeclarationField("P244", "P244", "Zaliczka zapłacona - Razem", "G", new IntegerDT(), false),
                new TaxDeclarationField("P245", "P245", "Różnica pomiędzy podatkiem należnym a sumą należnych zaliczek za rok podatkowy", "H", new IntegerDT(), false),
                new TaxDeclarationField("P246", "P246", "Różnica pomiędzy sumą należnych zaliczek za rok podatkowy a podatkiem należnym", "H", new IntegerDT(), false),
                new TaxDeclarationField("P247", "P247", "Suma zaliczek wpłaconych przez podatnika", "I", new IntegerDT(), false),
                new TaxDeclarationField("P248", "P248", "Suma wpłat dokonanych przez podatnika", "I", new IntegerDT(), false),
                new TaxDeclarationField("P249", "P249", "Suma wpłat dokonanych przez podatnika wykazanych w CIT/8S i CIT/8SP", "I", new IntegerDT(), false),
                new TaxDeclarationField("P250", "P250", "Kwota zwiększająca podatek / zmniejszająca nadpłatę", "I", new IntegerDT(), false),
                new TaxDeclarationField("P251", "P251", "Zwiększenie podatku w związku z utratą prawa do zwolnienia w przypadku cofnięcia zezwolenia albo uchylenia decyzji o wsparciu", "I", new IntegerDT(), false),
                new TaxDeclarationField("P252", "P252", "Kwoty wynikające z innych przepisów niewymienionych w innych pozycjach zeznania", "I", new IntegerDT(), false),
                new TaxDeclarationField("P253", "P253", "Podatek wykazany w załączniku CIT/IP", "I", new IntegerDT(), false),
                new TaxDeclarationField("P254", "P254", "Podatek wykazany w załączniku CIT/KW", "I", new IntegerDT(), false),
                new TaxDeclarationField("P255", "P255", "Suma zaliczek przekazanych płatnikowi (spółce nieruchomościowej) za rok podatkowy", "I", new IntegerDT(), false),
                new TaxDeclarationField("P256", "P256", "Kwota do zapłaty", "I", new IntegerDT(), false),
                new TaxDeclarationField("P257", "P257", "Nadpłata", "I", new IntegerDT(), false),

                new TaxDeclarationField("P258", "P258", "Wydatkowany dochód - miesiąc 1", "J", new IntegerDT(), false),
                new TaxDeclarationField("P259", "P259", "Wydatkowany dochód - miesiąc 2", "J", new IntegerDT(), false),
                new TaxDeclarationField("P260", "P260", "Wydatkowany dochód - miesiąc 3", "J", new IntegerDT(), false),
                new TaxDeclarationField("P261", "P261", "Wydatkowany dochód - miesiąc 4", "J", new IntegerDT(), false),
                new TaxDeclarationField("P262", "P262", "Wydatkowany dochód - miesiąc 5", "J", new IntegerDT(), false),
                new TaxDeclarationField("P263", "P263", "Wydatkowany dochód - miesiąc 6", "J", new IntegerDT(), false),
                new TaxDeclarationField("P264", "P264", "Należny podatek - miesiąc 1", "J", new IntegerDT(), false),
                new TaxDeclarationField("P265", "P265", "Należny podatek - miesiąc 2", "J", new IntegerDT(), false),
                new TaxDeclarationField("P266", "P266", "Należny podatek - miesiąc 3", "J", new IntegerDT(), false),
                new TaxDeclarationField("P267", "P267", "Należny podatek - miesiąc 4", "J", new IntegerDT(), false),
                new TaxDeclarationField("P268", "P268", "Należny podatek - miesiąc 5", "J", new IntegerDT(), false),
                new TaxDeclarationField("P269", "P269", "Należny podatek - miesiąc 6", "J", new IntegerDT(), false),
                new TaxDeclarationField("P270", "P270", "Wydatkowany dochód - miesiąc 7", "J", new IntegerDT(), false),
                new TaxDeclarationField("P271", "P271", "Wydatkowany dochód - miesiąc 8", "J", new IntegerDT(), false),
                new TaxDeclarationField("P272", "P272", "Wydatkowany dochód - miesiąc 9", "J", new IntegerDT(), false),
                new TaxDeclarationField("P273", "P273", "Wydatkowany dochód - miesiąc 10", "J", new IntegerDT(), false),
                new TaxDeclarationField("P274", "P274", "Wydatkowany dochód - miesiąc 11", "J", new IntegerDT(), false),
                new TaxDeclarationField("P275", "P275", "Wydatkowany dochód - miesiąc 12", "J", new IntegerDT(), false),
                new TaxDeclarationField("P276", "P276", "Należny podatek - miesiąc 7", "J", new IntegerDT(), false),
                new TaxDeclarationField("P277", "P277", "Należny podatek - miesiąc 8", "J", new IntegerDT(), false),
                new TaxDeclarationField("P278", "P278", "Należny podatek - miesiąc 9", "J", new IntegerDT(), false),
                new TaxDeclarationField("P279", "P279", "Należny podatek - miesiąc 10", "J", new IntegerDT(), false),
                new TaxDeclarationField("P280", "P280", "Należny podatek - miesiąc 11", "J", new IntegerDT(), false),
                new TaxDeclarationField("P281", "P281", "Należny podatek - miesiąc 12", "J", new IntegerDT(), false),
                new TaxDeclarationField("P282", "P282", "Wydatkowany dochód - miesiąc 13", "J", new IntegerDT(), false),
                new TaxDeclarationField("P283", "P283", "Wydatkowany dochód - miesiąc 14", "J", new IntegerDT(), false),
                new TaxDeclarationField("P284", "P284", "Wydatkowany dochód - miesiąc 15", "J", new IntegerDT(), false),
                new TaxDeclarationField("P285", "P285", "Wydatkowany dochód - miesiąc 16", "J", new IntegerDT(), false),
                new TaxDeclarationField("P286", "P286", "Wydatkowany dochód - miesiąc 17", "J", new IntegerDT(), false),
                new TaxDeclarationField("P287", "P287", "Wydatkowany dochód - miesiąc 18", "J", new IntegerDT(), false),
                new TaxDeclarationField("P288", "P288", "Należny podatek - miesiąc 13", "J", new IntegerDT(), false),
                new TaxDeclarationField("P289", "P289", "Należny podatek - miesiąc 14", "J", new IntegerDT(), false),
                new TaxDeclarationField("P290", "P290", "Należny podatek - miesiąc 15", "J", new IntegerDT(), false),
                new TaxDeclarationField("P291", "P291", "Należny podatek - miesiąc 16", "J", new IntegerDT(), false),
                new TaxDeclarationField("P292", "P292", "Należny podatek - miesiąc 17", "J", new IntegerDT(), false),
                new TaxDeclarationField("P293", "P293", "Należny podatek - miesiąc 18", "J", new IntegerDT(), false),
                new TaxDeclarationField("P294", "P294", "Wydatkowany dochód - miesiąc 19", "J", new IntegerDT(), false),
                new TaxDeclarationField("P295", "P295", "Wydatkowany dochód - miesiąc 20", "J", new IntegerDT(), false),
                new TaxDeclarationField("P296", "P296", "Wydatkowany dochód - miesiąc 21", "J", new IntegerDT(), false),
                new TaxDeclarationField("P297", "P297", "Wydatkowany dochód - miesiąc 22", "J", new IntegerDT(), false),
                new TaxDeclarationField("P298", "P298", "Wydatkowany dochód - miesiąc 23", "J", new IntegerDT(), false),
                new TaxDeclarationField("P299", "P299", "Należny podatek - miesiąc 19", "J", new IntegerDT(), false),
                new TaxDeclarationField("P300", "P300", "Należny podatek - miesiąc 20", "J", new IntegerDT(), false),
                new TaxDeclarationField("P301", "P301", "Należny podatek - miesiąc 21", "J", new IntegerDT(), false),
                new TaxDeclarationField("P302", "P302", "Należny podatek - miesiąc 22", "J", new IntegerDT(), false),
                new TaxDeclarationField("P303", "P303", "Należny podatek - miesiąc 23", "J", new IntegerDT(), false),
                new TaxDeclarationField("P304", "P304", "Dochody wydatkowane przez podatników, o których mowa w art.17 ust.1 ustawy, w roku podatkowym na inne cele niż...", "K", new DecimalDT(), false),
                new TaxDeclarationField("P305", "P305", "Podatek należny według stawki z poz.68, obliczony od kwoty z poz.149", "K", new IntegerDT(), false),
                new TaxDeclarationField("P306", "P306", "Kwota podatku naliczona zgodnie z art.39 ust.4 ustawy", "K", new IntegerDT(), false),
                new TaxDeclarationField("P307", "P307", "Kwota odsetek naliczonych od dnia zaliczenia do kosztów uzyskania przychodów wydatków na nabycie lub wytworzenie...", "K", new IntegerDT(), false),
                new TaxDeclarationField("P308", "P308", "Odsetki naliczone na podstawie art. 7 ust. 8 ustawy", "K", new IntegerDT(), false),
                new TaxDeclarationField("P309", "P309", "Odsetki naliczone na podstawie art. 12 ust. 1ab ustawy", "K", new IntegerDT(), false),
                new TaxDeclarationField("P310", "P310", "Podatek należny od dochodu z przekształcenia, wykazany w załączniku CIT/KW, płatny w częściach po terminie złożenia zeznania", "K", new IntegerDT(), false),
                new TaxDeclarationField("P311", "P311", "Podatek należny od dochodu, obliczony zgodnie z art. 7aa ust. 4 i 9 ustawy, wykazany w załaczniku CIT/KW do zapłaty", "K", new IntegerDT(), false),

                new TaxDeclarationField("P312", "P312", "Podatnik wybrał rok podatkowy inny niż rok kalendarzowy", "L", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "nie"},
                    })),
                new TaxDeclarationField("P313", "P313", "Podatnik w roku podatkowym, następującym po roku wskazanym w poz. 4 i 5 rozpoczyna opodatkowanie ryczłtem od ...", "L", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "nie"},
                    })),
                new TaxDeclarationField("P314", "P314", "Podatnik w roku podatkowym, poprzedzającym rok wskazanym w poz. 4 i 5 zakończył opodatkowanie ryczłtem od ...", "L", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "nie"},
                    })),
                new TaxDeclarationField("P315", "P315", "Podatnik dokonał odpisów na wyodrębniony w kapitale rezerwowym fundusz utworzony na cele inwestycyjne, zgodnie z ...", "L", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "nie"},
                    })),
                new TaxDeclarationField("P316", "P316", "Wysokość dokonanego odpisu w roku podatkowym wskazanym w poz. 4 i 5", "L", new DecimalDT(), false),
                new TaxDeclarationField("P317", "P317", "Podatnik złożył do właściwego naczelnika urzędu skarbowego informację o planowanych inwestycjach zgodnie z ...", "L", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "nie"},
                    })),
                new TaxDeclarationField("P318", "P318", "Podatnik jest spółką nieruchomością, o której mowa w art. 4a pkt 35 ustawy", "L", new NumOptionDT(
                    new Dictionary<int, string>()
                    {
                        {1, "tak"},
                        {2, "nie"},
                    })),
                new TaxDeclarationField("P319", "P319", "Okresy zawieszenia", "L", new TextDT(), true),
                new TaxDeclarationField("P320", "P320", "Nazwy spółek i okresy zawieszenia", "L", new TextDT(), true),
                new TaxDeclarationField("P321", "P321", "Inne informacje", "L", new TextDT(), true),

                new TaxDeclarationField("PZ2007", "PZ2007", "Dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2008", "PZ2008", "Dochody (przychody) wolne od podatku na podstawie art.17 ust.1 ustawy...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2009", "PZ2009", "Dochody z tytułu sprzedaży całości lub części nieruchomości wchodzącej w skład gospdarstwa rolnego...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2010", "PZ2010", "Dochody z tytułu sprzedaży całości lub części nieruchomości wchodzącej w skład gospdarstwa rolnego...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2011", "PZ2011", "Dochody wolne od podatku art. 17 ust. 1 pkt 3 ustawy osiągane poza RP, ...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2012", "PZ2012", "Dochody wolne od podatku art. 17 ust. 1 pkt 3 ustawy osiągane poza RP, ...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2013", "PZ2013", "Dochody (przychody) wolne od podatku  na podstawie  art.17 ust.1 pkt 4 ustawy w  części przeznaczone...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2014", "PZ2014", "Dochody (przychody) wolne od podatku  na podstawie  art.17 ust.1 pkt 4 ustawy w  części przeznaczone...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2015", "PZ2015", "Dochody kościelnych osób prawnych oraz dochody spółek, których jedynymi udziałowcami są kościelne osoby...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2016", "PZ2016", "Dochody kościelnych osób prawnych oraz dochody spółek, których jedynymi udziałowcami są kościelne osoby...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2017", "PZ2017", "Dochody spółek, których udziałowcami (akcjonariuszami) są wyłącznie organizacje działające na podsatwie ustawy - Prawo o stowarzyszeniach...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2018", "PZ2018", "Dochody spółek, których udziałowcami (akcjonariuszami) są wyłącznie organizacje działające na podsatwie ustawy - Prawo o stowarzyszeniach...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2019", "PZ2019", "Dochody organizacji pożytku publicznego wolne na podsatwie art. 17 ust. 1 pkt 6c ustawy...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2020", "PZ2020", "Dochody organizacji pożytku publicznego wolne na podsatwie art. 17 ust. 1 pkt 6c ustawy...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2021", "PZ2021", "Dochodzy z działaności pozaroliczej i z działów  specjlanych produkcji rolnej...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2022", "PZ2022", "Dochodzy z działaności pozaroliczej i z działów  specjlanych produkcji rolnej...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2023", "PZ2023", "Dotacje, subwencje, dopłaty i inne nieodpłatne świadczenia - wolne od podatku na podstawie art. 17 ust. 1 pkt 21 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2024", "PZ2024", "Dotacje, subwencje, dopłaty i inne nieodpłatne świadczenia - wolne od podatku na podstawie art. 17 ust. 1 pkt 21 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2025", "PZ2025", "Dochody wolne od podatku na podstawie art. 17 ust.1 pkt 23 i pkt 24 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2026", "PZ2026", "Dochody wolne od podatku na podstawie art. 17 ust.1 pkt 23 i pkt 24 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2027", "PZ2027", "Dochody wolne od podatku zgodnie z art.17 ust.1 pkt 34 ustawy...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2028", "PZ2028", "Dochody wolne od podatku zgodnie z art.17 ust.1 pkt 34 ustawy...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2029", "PZ2029", "Dopłaty bezpośrednie stosowane w ramach Współnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2030", "PZ2030", "Dopłaty bezpośrednie stosowane w ramach Współnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2031", "PZ2031", "Umorzenie należności i wierzytelności przypadające agencjom płatniczym w ramach Wspólnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2032", "PZ2032", "Umorzenie należności i wierzytelności przypadające agencjom płatniczym w ramach Wspólnej Polityki Rolnej...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2033", "PZ2033", "Dochody związków zawodowych, społeczno-zawodowych organizacji rolników, izb gospodarczych, organizacji samorządu gospodarczego rzemiosła...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2034", "PZ2034", "Dochody związków zawodowych, społeczno-zawodowych organizacji rolników, izb gospodarczych, organizacji samorządu gospodarczego rzemiosła...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2035", "PZ2035", "Składki członkowskie członków organizacji politycznych, i zawodowych na podstawie art.17 ust.1 pkt 40 usatwy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2036", "PZ2036", "Składki członkowskie członków organizacji politycznych, i zawodowych na podstawie art.17 ust.1 pkt 40 usatwy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2037", "PZ2037", "Dochody spółdzielni mieszkniowych, wspólnot mieszkaniowych, towarzystw budownictwa społecznego...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2038", "PZ2038", "Dochody spółdzielni mieszkniowych, wspólnot mieszkaniowych, towarzystw budownictwa społecznego...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2039", "PZ2039", "Dotacje utrzymane z budżetu państwa lub budżetu jednostek samorządowych - wolne od podatku art.17 ust.1 pkt 47 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2040", "PZ2040", "Dotacje utrzymane z budżetu państwa lub budżetu jednostek samorządowych - wolne od podatku art.17 ust.1 pkt 47 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2041", "PZ2041", "Kwoty otrzymanej od agencji rządowych lub agencji wykonawczych - wolne od podatku art.17 ust.1 pkt 48 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2042", "PZ2042", "Kwoty otrzymanej od agencji rządowych lub agencji wykonawczych - wolne od podatku art.17 ust.1 pkt 48 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2043", "PZ2043", "Dochody grup producentów rolnych - wolne od podatku art. 17 ust. 1 pkt 49 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2044", "PZ2044", "Dochody grup producentów rolnych - wolne od podatku art. 17 ust. 1 pkt 49 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2045", "PZ2045", "Dochody (przychody) z tytułu płatności w ramach programów finansowych  z udziałem środków europejskich...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2046", "PZ2046", "Dochody (przychody) z tytułu płatności w ramach programów finansowych  z udziałem środków europejskich...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2047", "PZ2047", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 53 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2048", "PZ2048", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 53 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2049", "PZ2049", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 55 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2050", "PZ2050", "Dochody (przychody) z tytułu środków finansowych, otrzymanych przez uczestnika projektu - wolne od podatku na podstawie art.17 ust.1 pkt 55 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2051", "PZ2051", "Dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 pkt 57 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2052", "PZ2052", "Dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 pkt 57 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2053", "PZ2053", "Dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 pkt 58 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2054", "PZ2054", "Dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 pkt 58 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2055", "PZ2055", "Pozostałe dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 ustawy, z wyjątkiem...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2056", "PZ2056", "Pozostałe dochody (przychody) wolne od podatku na podstawie art. 17 ust. 1 ustawy, z wyjątkiem...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2057", "PZ2057", "Dochody wolne od podatku w zakresie określonym ustawą wymienioną w art. 40 ust. 2 pkt 3 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2058", "PZ2058", "Dochody wolne od podatku w zakresie określonym ustawą wymienioną w art. 40 ust. 2 pkt 3 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2059", "PZ2059", "Dochody spółek zarządzających specjalnymi strefami ekonomicznymi, wolne od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2060", "PZ2060", "Dochody spółek zarządzających specjalnymi strefami ekonomicznymi, wolne od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2061", "PZ2061", "Dochody zarządzającego wolne od podatku na podstawie art. 17 ust. 1 pkt 59 ustawy - Dochody (przychody) z zysków kapitałowych", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2062", "PZ2062", "Dochody zarządzającego wolne od podatku na podstawie art. 17 ust. 1 pkt 59 ustawy - Dochody (przychody) z zysków kapitałowych", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2063", "PZ2063", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (góra)", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2064", "PZ2064", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (góra)", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2065", "PZ2065", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (dół)", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2066", "PZ2066", "Dochody wolne od podatku na podstawie ustawy o specjalnych strefach ekonomicznych... (dół)", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2067", "PZ2067", "Dochody zwolnione od podatku na podstawie art.20 ust.3 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2068", "PZ2068", "Dochody zwolnione od podatku na podstawie art.20 ust.3 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2069", "PZ2069", "Dochody ze zbycia udziałów lub akcji zwolnione od podatku na podstawie art. 14 ustawy z dnia 25 września 2015 r ...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2070", "PZ2070", "Dochody ze zbycia udziałów lub akcji zwolnione od podatku na podstawie art. 14 ustawy z dnia 25 września 2015 r ...", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2071", "PZ2071", "Inne dochody (przychody) wolne (zwolnione) ... -Tytuł", "Z2 B", new TextDT(), false),
                new TaxDeclarationField("PZ2072", "PZ2072", "Inne dochody (przychody) wolne (zwolnione) ... - Kwota", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2073", "PZ2073", "Inne dochody (przychody) wolne (zwolnione) ... - Kwota", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2074", "PZ2074", "Razem dochody wolne", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2075", "PZ2075", "Razem dochody wolne", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2076", "PZ2076", "Rok poniesienia straty - 1", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2077", "PZ2077", "Kwota poniesionej straty - 1", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2078", "PZ2078", "Kwota straty odliczona w latach poprzednich - 1", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2079", "PZ2079", "Kwota straty do odliczenia w roku bieżącym - 1", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2080", "PZ2080", "Rok poniesienia straty - 2", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2081", "PZ2081", "Kwota poniesionej straty - 2", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2082", "PZ2082", "Kwota straty odliczona w latach poprzednich - 2", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2083", "PZ2083", "Kwota straty do odliczenia w roku bieżącym - 2", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2084", "PZ2084", "Rok poniesienia straty - 3", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2085", "PZ2085", "Kwota poniesionej straty - 3", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2086", "PZ2086", "Kwota straty odliczona w latach poprzednich - 3", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2087", "PZ2087", "Kwota straty do odliczenia w roku bieżącym - 3", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2088", "PZ2088", "Rok poniesienia straty - 4", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2089", "PZ2089", "Kwota poniesionej straty - 4", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2090", "PZ2090", "Kwota straty odliczona w latach poprzednich - 4", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2091", "PZ2091", "Kwota straty do odliczenia w roku bieżącym - 4", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2092", "PZ2092", "Rok poniesienia straty - 5", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2093", "PZ2093", "Kwota poniesionej straty - 5", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2094", "PZ2094", "Kwota straty odliczona w latach poprzednich - 5", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2095", "PZ2095", "Kwota straty do odliczenia w roku bieżącym - 5", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2096", "PZ2096", "Kwota strat z lat ubiegłych podlegająca odliczeniu", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2097", "PZ2097", "Rok poniesienia straty - 1", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2098", "PZ2098", "Kwota poniesionej straty - 1", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2099", "PZ2099", "Kwota straty odliczona w latach poprzednich - 1", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2100", "PZ2100", "Kwota straty do odliczenia w roku bieżącym - 1", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2101", "PZ2101", "Rok poniesienia straty - 2", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2102", "PZ2102", "Kwota poniesionej straty - 2", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2103", "PZ2103", "Kwota straty odliczona w latach poprzednich - 2", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2104", "PZ2104", "Kwota straty do odliczenia w roku bieżącym - 2", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2105", "PZ2105", "Rok poniesienia straty - 3", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2106", "PZ2106", "Kwota poniesionej straty - 3", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2107", "PZ2107", "Kwota straty odliczona w latach poprzednich - 3", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2108", "PZ2108", "Kwota straty do odliczenia w roku bieżącym - 3", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2109", "PZ2109", "Rok poniesienia straty - 4", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2110", "PZ2110", "Kwota poniesionej straty - 4", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2111", "PZ2111", "Kwota straty odliczona w latach poprzednich - 4", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2112", "PZ2112", "Kwota straty do odliczenia w roku bieżącym - 4", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2113", "PZ2113", "Rok poniesienia straty - 5", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2114", "PZ2114", "Kwota poniesionej straty - 5", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2115", "PZ2115", "Kwota straty odliczona w latach poprzednich - 5", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2116", "PZ2116", "Kwota straty do odliczenia w roku bieżącym - 5", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2117", "PZ2117", "Kwota strat z lat ubiegłych podlegająca odliczeniu", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2118", "PZ2118", "Rok poniesienia straty - 1", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2119", "PZ2119", "Kwota poniesionej straty - 1", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2120", "PZ2120", "Kwota straty odliczona w latach poprzednich - 1", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2121", "PZ2121", "Kwota straty do odliczenia w roku bieżącym - 1", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2122", "PZ2122", "Rok poniesienia straty - 2", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2123", "PZ2123", "Kwota poniesionej straty - 2", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2124", "PZ2124", "Kwota straty odliczona w latach poprzednich - 2", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2125", "PZ2125", "Kwota straty do odliczenia w roku bieżącym - 2", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2126", "PZ2126", "Rok poniesienia straty - 3", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2127", "PZ2127", "Kwota poniesionej straty - 3", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2128", "PZ2128", "Kwota straty odliczona w latach poprzednich - 3", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2129", "PZ2129", "Kwota straty do odliczenia w roku bieżącym - 3", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2130", "PZ2130", "Rok poniesienia straty - 4", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2131", "PZ2131", "Kwota poniesionej straty - 4", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2132", "PZ2132", "Kwota straty odliczona w latach poprzednich - 4", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2133", "PZ2133", "Kwota straty do odliczenia w roku bieżącym - 4", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2134", "PZ2134", "Rok poniesienia straty - 5", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2135", "PZ2135", "Kwota poniesionej straty - 5", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2136", "PZ2136", "Kwota straty odliczona w latach poprzednich - 5", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2137", "PZ2137", "Kwota straty do odliczenia w roku bieżącym - 5", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2138", "PZ2138", "Kwota strat z lat ubiegłych podlegająca odliczeniu", "Z2 B", new IntegerDT(), false),
                new TaxDeclarationField("PZ2139", "PZ2139", "Odliczenia darowizn zgodnie z art.18 ust.1 pkt 1 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2140", "PZ2140", "Odliczenia darowizn zgodnie z art.18 ust.1 pkt 1 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2141", "PZ2141", "Odliczenia darowizn na cele kultu religijnego zgodnie z art.18 ust.1 pkt 7 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2142", "PZ2142", "Odliczenia darowizn na cele kultu religijnego zgodnie z art.18 ust.1 pkt 7 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2143", "PZ2143", "Odliczenia darowizn na cele kształcenia zawodowego - art. 18 ust. 1 pkt 8 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2144", "PZ2144", "Odliczenia darowizn na cele kształcenia zawodowego - art. 18 ust. 1 pkt 8 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2145", "PZ2145", "Odliczenia darowizn na podstawie odrębnych ustaw", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2146", "PZ2146", "Odliczenia darowizn na podstawie odrębnych ustaw", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2147", "PZ2147", "Ogółem odliczenia darowizn", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2148", "PZ2148", "Ogółem odliczenia darowizn", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2149", "PZ2149", "Odliczenia zgodnie z art.18 ust.1 pkt 6 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2150", "PZ2150", "Odliczenia zgodnie z art.18 ust.1 pkt 6 ustawy", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2151", "PZ2151", "Inne odliczenia niewymienione ... - tytuł", "Z2 B", new TextDT(), false),
                new TaxDeclarationField("PZ2152", "PZ2152", "Inne odliczenia niewymienione ... - kwota", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2153", "PZ2153", "Inne odliczenia niewymienione ... - kwota", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2154", "PZ2154", "Razem odliczenia od dochodu", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2155", "PZ2155", "Razem odliczenia od dochodu", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2156", "PZ2156", "Razem odliczenia od dochodu", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2157", "PZ2157", "Razem odliczenia od dochodu", "Z2 B", new DecimalDT(), false),
                new TaxDeclarationField("PZ2158", "PZ2158", "Wydatki inwestycyjne, o których mowa w art.39 ust.4 ustawy", "Z2 C", new DecimalDT(), false),
                new TaxDeclarationField("PZ2159", "PZ2159", "Wydatki inwestycyjne, o których mowa w art.39 ust.4 ustawy", "Z2 C", new DecimalDT(), false),
                new TaxDeclarationField("PZ2160", "PZ2160", "Dodatkowa obniżka dochodu przysługująca na podstawie §10 rozporządzenia R.M. z dnia 24 stycznia 1995...", "Z2 C", new DecimalDT(), false),
                new TaxDeclarationField("PZ2161", "PZ2161", "Dodatkowa obniżka dochodu przysługująca na podstawie §10 rozporządzenia R.M. z dnia 24 stycznia 1995...", "Z2 C", new DecimalDT(), false),
                new TaxDeclarationField("PZ2162", "PZ2162", "Razem odliczenia od dochodu", "Z2 C", new DecimalDT(), false),
                new TaxDeclarationField("PZ2163", "PZ2163", "Razem odliczenia od dochodu", "Z2 C", new DecimalDT(), false),
                new TaxDeclarationField("PZ2164", "PZ2164", "Wydatki na nabycie nowej technologii", "Z2 D", new DecimalDT(), false),
                new TaxDeclarationField("PZ2165", "PZ2165", "Odliczenia od podatku zgodnie z art.20 ustawy", "Z2 E", new DecimalDT(), false),
                new TaxDeclarationField("PZ2166", "PZ2166", "Inne odliczenia od podatku", "Z2 E", new DecimalDT(), false),
                new TaxDeclarationField("PZ2167", "PZ2167", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - numer decyzji MF", "Z2 E", new TextDT(), false),
                new TaxDeclarationField("PZ2168", "PZ2168", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - kwota", "Z2 E", new DecimalDT(), false),
                new TaxDeclarationField("PZ2169", "PZ2169", "Zwolnienie na podstawie art.23 ustawy z dnia 14 czerwca 1991... - data rozporządzenia", "Z2 E", new DateDT(), false),
                new TaxDeclarationField("PZ2170", "PZ2170", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - data rozporządzenia", "Z2 E", new DateDT(), false),
                new TaxDeclarationField("PZ2171", "PZ2171", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - kwota", "Z2 E", new DecimalDT(), false),
                new TaxDeclarationField("PZ2172", "PZ2172", "Zaniechanie poboru podatku na podstawie rozporządzeń Ministra Finansów - tytuł rozporządzenia", "Z2 E", new TextDT(), false),
                new TaxDeclarationField("PZ2173", "PZ2173", "Obniżki z innych tytułów - tytuł", "Z2 E", new TextDT(), false),
                new TaxDeclarationField("PZ2174", "PZ2174", "Obniżki z innych tytułów - kwota", "Z2 E", new DecimalDT(), false),
                new TaxDeclarationField("PZ2175", "PZ2175", "Obniżka podatku na podstawie art. 1a ust. 10c pkt 1 ustawy", "Z2 E", new DecimalDT(), false),
                new TaxDeclarationField("PZ2176", "PZ2176", "Ogółem zwolnienia, zaniechania, obniżki i odliczenia od podatku", "Z2 E", new DecimalDT(), false),
                new TaxDeclarationField("PZ2177", "PZ2177", "Dochody (przychody), o których mowa w art.10 ustawy, ...", "Z2 F", new DecimalDT(), false),
                new TaxDeclarationField("PZ2178", "PZ2178", "Dochody (przychody), o których mowa w art.10 ustawy w związku z art.17 ust.1 pkt 20 ustawy", "Z2 F", new DecimalDT(), false),
                new TaxDeclarationField("PZ2179", "PZ2179", "Dochody (przychody), o których mowa w art.10 ustawy, inne niż wymienione w opisie do poz.85 i 86, a podlegające opodatkowaniu", "Z2 F", new DecimalDT(), false),
                new TaxDeclarationField("PZ2180", "PZ2180", "Pobrany przez płatnika podatek od dochodów (przychodów) z poz.87,...", "Z2 F", new IntegerDT(), false),
                new TaxDeclarationField("PZ2181", "PZ2181", "Wpłacony bezpośrednio przez podatnika podatek od dochodu z poz.87, jednak w kwocie nie większej niż wykazana w deklaracji CIT-6AR", "Z2 F", new IntegerDT(), false),
                new TaxDeclarationField("PZ2182", "PZ2182", "Suma dochodów uzyskanych w roku podatkowym i w latach poprzedzających rok podatkowy, w tym także dochody uzyskane przed 1995 r.", "Z2 F", new DecimalDT(), false),
                new TaxDeclarationField("PZ2183", "PZ2183", "Kwoty, o których mowa w art.21 ustawy", "Z2 F", new IntegerDT(), false),
                new TaxDeclarationField("PZ2184", "PZ2184", "Podatek potrącony od wypłat z poz.91 - art.26 ust.1 ustawy", "Z2 F", new IntegerDT(), false),
            };
        }

        /// <summary>
        /// Builds the section catalogue, called once from the constructor. Each entry pairs a code
        /// with a Polish title, and many titles are empty strings. Every section code used by a
        /// field in CreateFieldsList appears here, from "0" through "Z2 F". Codes are compared as
        /// whole strings, so "Z2 B" must keep its inner space to match the field entries that use
        /// it.
        /// </summary>
        List<TaxDeclarationSection> CreateSectionList()
        {
            // No capacity hint is given; the list is sized by its initializer. Declaration order
            // here becomes the order Sections enumerates.
            return new List<TaxDeclarationSection>()
            {
                new TaxDeclarationSection("0", "Nagłowek deklaracji"),
                new TaxDeclarationSection("A", "Miejsce i cel składania deklaracji"),
                new TaxDeclarationSection("B", "Dane podatnika"),
                new TaxDeclarationSection("B.1", "Dane identyfikacyjne"),
                new TaxDeclarationSection("B.2", "Adres siedziby"),
                new TaxDeclarationSection("B.3", "Dane dodatkowe"),
                new TaxDeclarationSection("C", ""),
                new TaxDeclarationSection("D", ""),
                new TaxDeclarationSection("E", ""),
                new TaxDeclarationSection("F", ""),
                new TaxDeclarationSection("G", ""),
                new TaxDeclarationSection("H", ""),
                new TaxDeclarationSection("I", ""),
                new TaxDeclarationSection("J", ""),
                new TaxDeclarationSection("K", ""),
                new TaxDeclarationSection("L", "Informacje dodatkowe"),
                new TaxDeclarationSection("Z2 B", ""),
                new TaxDeclarationSection("Z2 C", ""),
                new TaxDeclarationSection("Z2 D", ""),
                new TaxDeclarationSection("Z2 E", ""),
                new TaxDeclarationSection("Z2 F", ""),
            };
        }
    }
}
