/*
 * Builds a VAT-7K declaration object graph from a dictionary that maps field codes to their
 * entered string values, works out the totals, and serializes the result to an XmlDocument through
 * XmlCreator. Construct stores the dictionary in a field that both GetValue overloads read, then
 * fills the header, the filing subject and the detailed amounts, in that order. Only when the
 * header's CelZlozenia value is 2 does it add the ORD-ZU attachment. Both Construct and the public
 * SumUpFields overload end in the private SumUpFields, which overwrites the computed positions;
 * the XmlDocument overload deserializes an existing declaration, recomputes it and serializes it
 * again without touching the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_8.Wersja2013
{
    /// <summary>
    /// Klasa odpowiadająca za stworzenie dokumentu XML na podstawie danych standardowych i niestandardowych.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Converts the raw string of each field code to the requested type; it is set up from the
        /// form type and reused by every Construct call.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary passed to the most recent Construct call, so all calls on one
        /// instance share it; it stays null until Construct runs, and only the GetValue overloads
        /// read it.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Turns a Deklaracja into an XmlDocument and an XmlDocument back into a Deklaracja; both
        /// Construct and the public SumUpFields use it.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;
        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="formType">Typ formularza deklaracji - zawiera wersje dokumentu XML i wersje schematu XSD</param>
        public DeclarationConstructor(eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }
        /// <summary>
        /// Tworzy dokument XML na podstawie podanych wartości pól.
        /// </summary>
        /// <param name="taxDeclarationFields">Pola z wartościami na podstawie których będzie stworzony dokument XML</param>
        /// <returns>Dokument XML z nowo utworzoną instancją dokumentu deklaracji</returns>
        /// <exception cref="System.ArgumentException">
        /// Zgłaszany w przypadku wystąpienia nieobsługiwanej konwersji z <cref>System.String</cref>
        /// </exception>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored before any helper runs, because every helper reads its values through
            // GetValue, which looks them up in this field.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // This reads the value that CelZlozenia converted from P007. For any value other than
            // 2, including a failed conversion, Zalaczniki stays null and no attachment is
            // written.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }


            //Obliczenie sum w polach
            SumUpFields(declaration);

            // Totals are computed on the object before serialization, so the returned XML already
            // carries P_35, P_36, P_45, P_48, P_50, P_51 and P_55 as recalculated values.
            return xmlCreator.Create(declaration);
        }
        /// <summary>
        /// Recomputes the totals of an existing declaration by deserializing it, running the same
        /// calculation as Construct and serializing it again. It never reads the field dictionary,
        /// so it works on an instance that has not called Construct.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        { 
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }
        /// <summary>
        /// Dostarcza wartość pola zgodnie z jego typem
        /// </summary>
        /// <typeparam name="T">Typ wartości, do którego będzie przetworzona wartość</typeparam>
        /// <param name="fieldName">Nazwa (kod) pola, którego wartość należy zwrócić</param>
        /// <returns>Wartość danego pola określonego jako <param name="fieldName"/></returns>
        private T GetValue<T>(string fieldName)
        {
            // A missing key leaves fieldValue null, and the converter then decides what that field
            // yields.
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }
        /// <summary>
        /// Dostarcza wartość typu <typeparam name="T"/> dla pola określonego jako <param name="fieldName"/>.
        /// </summary>
        /// <typeparam name="T">Typ wartości, do którego będzie przetworzona wartość</typeparam>
        /// <param name="fieldName">Nazwa (kod) pola, którego wartość należy zwrócić</param>
        /// <param name="defaultValue">Wartość domyślna, która będzie zwrócona gdy wartość pola będzie pusta</param>
        /// <returns>Wartość danego pola określonego jako <param name="fieldName"/></returns>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            // Same lookup as the overload above, but it also hands the converter the fallback to
            // use when the field has no usable value.
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Tworzy definicję nagłówka deklaracji na podstawie jej pól.
        /// </summary>
        /// <returns>Pola nagłowka deklaracji z wartościami</returns>
        private TNaglowek Naglowek()
        {
            // The fields are filled in their order in the schema type, and Construct needs
            // CelZlozenia to be set before it checks it.
            TNaglowek tNaglowek = new TNaglowek();
            tNaglowek.KodFormularza = KodFormularza();
            // The form variant is fixed at 8 and no input field can change it.
            tNaglowek.WariantFormularza = 8;
            tNaglowek.CelZlozenia = CelZlozenia();
            // When P004 is absent, the quarter falls back to ceil(max(1, month - 1) / 3). For
            // example, May gives 4/3, which rounds up to 2; December gives 11/3, which rounds up
            // to 4; January and February both give 1. A value outside the sbyte range makes
            // Convert.ToSByte throw.
            tNaglowek.Kwartal = Convert.ToSByte(GetValue<int>(
                "P004", (int)Math.Ceiling((decimal)Math.Max(1, (DateTime.Now.Month - 1)) / 3)));

            // Defaults to the current year. It is stored as text because the Rok element is typed
            // as gYear.
            tNaglowek.Rok = GetValue<int>("P005", DateTime.Now.Year).ToString();
            string kodUS = GetValue<string>("P006", "");
            try
            {
                // The tax-office enum members are named with an "Item" prefix, so a bare code such
                // as "0201" is turned into "Item0201" before the parse.
                if (!kodUS.StartsWith("Item")) { kodUS = "Item" + kodUS; }

                // Enum.Parse is case-sensitive by default. A code that matches no member throws,
                // and the empty catch below then leaves KodUrzedu at the enum's default value.
                tNaglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
            }
            catch { }
            return tNaglowek;
        }
        /// <summary>
        /// Tworzy definicję Podmiotu deklaracji na podstawie jej pól.
        /// </summary>
        /// <returns>Pola podmiotu deklaracji z wartościami</returns>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 taxDeclarationPodmiot = new DeklaracjaPodmiot1();

            // P008 picks the subject kind: 1, which is also the default, fills the
            // non-natural-person identifier and 2 fills the natural-person one. Any other value
            // leaves Item null.
            int wybraneSubmit = GetValue<int>("P008", 1);
            if (wybraneSubmit == 1)
            {
                taxDeclarationPodmiot.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (wybraneSubmit == 2)
            {
                taxDeclarationPodmiot.Item = IdentyfikatorOsobyFizycznej();
            }

            return taxDeclarationPodmiot;
        }
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // Each amount P010 to P055 is optional: a null value leaves its string property null,
            // so the element is left out of the XML. Because the value is cast to int, any amount
            // outside the int range throws OverflowException.
            decimal? ktrozliczenia = GetValue<decimal?>("P010", null);
            // The amount is rounded to whole units, halves away from zero, so 1234.99 is written
            // as "1235". The same applies to every amount below; the totals sum these.
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_10 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P011", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_11 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P012", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_12 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P013", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_13 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P014", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_14 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P015", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_15 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P016", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_16 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P017", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_17 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P018", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_18 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P019", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_19 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P020", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_20 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P021", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_21 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P022", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_22 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P023", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_23 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P024", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_24 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P025", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_25 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P026", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_26 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P027", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_27 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P028", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_28 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P029", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_29 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P030", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_30 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P031", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_31 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P032", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_32 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P033", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_33 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P034", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_34 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }


            // The values read here for P035 and P036 are always replaced by SumUpFields with the
            // computed output and input tax totals.
            ktrozliczenia = GetValue<decimal?>("P035", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_35 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P036", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_36 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }


            ktrozliczenia = GetValue<decimal?>("P037", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_37 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P038", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_38 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P039", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_39 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P040", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_40 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P041", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_41 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P042", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_42 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P043", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_43 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P044", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_44 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            // P_45 and P_48 read in this block are also recalculated by SumUpFields, so entered
            // values for them do not survive Construct.
            ktrozliczenia = GetValue<decimal?>("P045", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_45 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P046", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_46 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P047", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_47 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P048", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_48 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P049", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_49 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }



            // P_50 and P_55 are likewise overwritten in SumUpFields, while P_51 is kept after
            // passing through an int cast.
            ktrozliczenia = GetValue<decimal?>("P050", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_50 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P051", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_51 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P052", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_52 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P053", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_53 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P054", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_54 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }
            ktrozliczenia = GetValue<decimal?>("P055", null);
            if (ktrozliczenia != null) { pozycjeSzczegolowe.P_55 = ((int)Math.Round(ktrozliczenia.Value, MidpointRounding.AwayFromZero)).ToString(); }

            // P056 to P059 are accepted only when they equal 1. Any other value, null included,
            // sets the matching Specified flag to false, and XmlSerializer then omits that
            // element.
            int? wybraneSubmit = GetValue<int?>("P056", null);
            //P056 
            if (wybraneSubmit != null && wybraneSubmit >= 1 && wybraneSubmit <= 1)
            {
                pozycjeSzczegolowe.P_56 = Convert.ToSByte(wybraneSubmit);
                pozycjeSzczegolowe.P_56Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_56Specified = false;
            }
            //P057 
            wybraneSubmit = GetValue<int?>("P057", null);
            if (wybraneSubmit != null && wybraneSubmit >= 1 && wybraneSubmit <= 1)
            {
                pozycjeSzczegolowe.P_57 = Convert.ToSByte(wybraneSubmit);
                pozycjeSzczegolowe.P_57Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_57Specified = false;
            }
            //P058 
            wybraneSubmit = GetValue<int?>("P058", null);
            if (wybraneSubmit != null && wybraneSubmit >= 1 && wybraneSubmit <= 1)
            {
                pozycjeSzczegolowe.P_58 = Convert.ToSByte(wybraneSubmit);
                pozycjeSzczegolowe.P_58Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_58Specified = false;
            }
            //P059 
            wybraneSubmit = GetValue<int?>("P059", null);
            if (wybraneSubmit != null && wybraneSubmit >= 1 && wybraneSubmit <= 1)
            {
                pozycjeSzczegolowe.P_59 = Convert.ToSByte(wybraneSubmit);
                pozycjeSzczegolowe.P_59Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_59Specified = false;
            }
            //P060 
            wybraneSubmit = GetValue<int?>("P060", null);
            // From P060 to P063 the accepted range widens to 1 or 2; anything else leaves the
            // element unspecified.
            if (wybraneSubmit != null && wybraneSubmit >= 1 && wybraneSubmit <= 2)
            {
                pozycjeSzczegolowe.P_60 = Convert.ToSByte(wybraneSubmit);
                pozycjeSzczegolowe.P_60Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_60Specified = false;
            }
            //P061 
            wybraneSubmit = GetValue<int?>("P061", null);
            if (wybraneSubmit != null && wybraneSubmit >= 1 && wybraneSubmit <= 2)
            {
                pozycjeSzczegolowe.P_61 = Convert.ToSByte(wybraneSubmit);
                pozycjeSzczegolowe.P_61Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_61Specified = false;
            }
            //P062 
            wybraneSubmit = GetValue<int?>("P062", null);
            if (wybraneSubmit != null && wybraneSubmit >= 1 && wybraneSubmit <= 2)
            {
                pozycjeSzczegolowe.P_62 = Convert.ToSByte(wybraneSubmit);
                pozycjeSzczegolowe.P_62Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_62Specified = false;
            }
            //P063 
            wybraneSubmit = GetValue<int?>("P063", null);
            if (wybraneSubmit != null && wybraneSubmit >= 1 && wybraneSubmit <= 2)
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte(wybraneSubmit);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_63Specified = false;
            }


            // P068 stays null when it is absent, which omits the element. P069 defaults to today's
            // date with the time part removed.
            pozycjeSzczegolowe.P_68 = GetValue<string>("P068", null);
            pozycjeSzczegolowe.P_69 = GetValue<DateTime>("P069", DateTime.Now.Date);

            return pozycjeSzczegolowe;
        }
        /// <summary>
        /// Tworzy definicję identyfikatora osoby fizycznej, która jest podmiotem deklaracji 
        /// na podstawie jej pól.
        /// </summary>
        /// <returns>Pola identyfikatora osoby fizycznej, która jest podmiotem deklaracji z wartościami</returns>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            // In this branch P009_1 and P009_2 hold the surname and first name; in the
            // non-natural-person branch the same codes hold the name and REGON.
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }
        /// <summary>
        /// Tworzy definicję identyfikatora osoby niefizycznej, która jest podmiotem deklaracji 
        /// na podstawie jej pól.
        /// </summary>
        /// <returns>Pola identyfikatora osoby niefizycznej, która jest podmiotem deklaracji z wartościami</returns>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej osobaNiefizyczna = new TIdentyfikatorOsobyNiefizycznej();
            osobaNiefizyczna.NIP = GetValue<string>("P001");

            // P009 supplies the full name, and a non-empty P009_1 replaces it on the next lines.
            osobaNiefizyczna.PelnaNazwa = GetValue<string>("P009");

            string nazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(nazwa)) { osobaNiefizyczna.PelnaNazwa = nazwa; }

            string regon = GetValue<string>("P009_2");
            // Hyphens are removed from the REGON, so "123-456-789" becomes "123456789". A null or
            // empty value is stored as it is.
            if (!string.IsNullOrEmpty(regon)) { regon = regon.Replace("-", ""); }
            osobaNiefizyczna.REGON = regon;
            return osobaNiefizyczna;
        }
        /// <summary>
        /// Tworzy definicję celu złożenia deklaracji na podstawie jego pól.
        /// </summary>
        /// <returns>Pola celu złożenia deklaracji z wartościami</returns>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia tCelZlozenia = new TNaglowekCelZlozenia();
            // P007 defaults to 1. A value outside the sbyte range makes Convert.ToSByte throw, and
            // the empty catch then leaves Value as the constructor set it.
            int wybraneSubmit = GetValue<int>("P007", 1);

            try
            {
                tCelZlozenia.Value = Convert.ToSByte(wybraneSubmit);
            }
            catch { }

            return tCelZlozenia;
        }
        /// <summary>
        /// Tworzy definicję kodu formularza deklaracji na podstawie jego pól.
        /// </summary>
        /// <returns>Pola kodu formularza z wartościami</returns>
        private TNaglowekKodFormularza KodFormularza()
        {
            // All attributes come from the TNaglowekKodFormularza constructor defaults, and Value
            // keeps the default of its enum.
            return new TNaglowekKodFormularza();
        }
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik_ORDZU = new Zalacznik_ORDZU();
            zalacznik_ORDZU.Naglowek = NaglowekORDZU();
            zalacznik_ORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik_ORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // The attachment's only detailed position is P_13, whose text comes from field PZ1013.
            zalacznik_ORDZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalacznik_ORDZU;
        }
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The ORD-ZU header uses form variant 2, and its KodFormularza attributes come from
            // that type's constructor.
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }
        /// <summary>
        /// Works in place on the given declaration and does nothing when PozycjeSzczegolowe is
        /// null. Each amount string is read with decimal.Parse under the current culture and an
        /// absent one counts as 0, so text that cannot be parsed throws FormatException.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            Deklaracja taxDeclaration = declaration;

            var ps = taxDeclaration.PozycjeSzczegolowe;

            if (ps != null)
            {
                decimal p10 = ps.P_10 != null ? decimal.Parse(ps.P_10) : 0;
                decimal p11 = ps.P_11 != null ? decimal.Parse(ps.P_11) : 0;
                decimal p12 = ps.P_12 != null ? decimal.Parse(ps.P_12) : 0;
                decimal p13 = ps.P_13 != null ? decimal.Parse(ps.P_13) : 0;
                decimal p14 = ps.P_14 != null ? decimal.Parse(ps.P_14) : 0;
                decimal p15 = ps.P_15 != null ? decimal.Parse(ps.P_15) : 0;
                decimal p16 = ps.P_16 != null ? decimal.Parse(ps.P_16) : 0;
                decimal p17 = ps.P_17 != null ? decimal.Parse(ps.P_17) : 0;
                decimal p18 = ps.P_18 != null ? decimal.Parse(ps.P_18) : 0;
                decimal p19 = ps.P_19 != null ? decimal.Parse(ps.P_19) : 0;
                decimal p20 = ps.P_20 != null ? decimal.Parse(ps.P_20) : 0;
                decimal p21 = ps.P_21 != null ? decimal.Parse(ps.P_21) : 0;
                decimal p22 = ps.P_22 != null ? decimal.Parse(ps.P_22) : 0;
                decimal p23 = ps.P_23 != null ? decimal.Parse(ps.P_23) : 0;
                decimal p24 = ps.P_24 != null ? decimal.Parse(ps.P_24) : 0;
                decimal p25 = ps.P_25 != null ? decimal.Parse(ps.P_25) : 0;
                decimal p26 = ps.P_26 != null ? decimal.Parse(ps.P_26) : 0;
                decimal p27 = ps.P_27 != null ? decimal.Parse(ps.P_27) : 0;
                decimal p28 = ps.P_28 != null ? decimal.Parse(ps.P_28) : 0;
                decimal p29 = ps.P_29 != null ? decimal.Parse(ps.P_29) : 0;
                decimal p30 = ps.P_30 != null ? decimal.Parse(ps.P_30) : 0;
                decimal p31 = ps.P_31 != null ? decimal.Parse(ps.P_31) : 0;
                decimal p32 = ps.P_32 != null ? decimal.Parse(ps.P_32) : 0;
                decimal p33 = ps.P_33 != null ? decimal.Parse(ps.P_33) : 0;
                decimal p34 = ps.P_34 != null ? decimal.Parse(ps.P_34) : 0;
                decimal p37 = ps.P_37 != null ? decimal.Parse(ps.P_37) : 0;
                decimal p38 = ps.P_38 != null ? decimal.Parse(ps.P_38) : 0;
                decimal p39 = ps.P_39 != null ? decimal.Parse(ps.P_39) : 0;
                decimal p40 = ps.P_40 != null ? decimal.Parse(ps.P_40) : 0;
                decimal p41 = ps.P_41 != null ? decimal.Parse(ps.P_41) : 0;
                decimal p42 = ps.P_42 != null ? decimal.Parse(ps.P_42) : 0;
                decimal p43 = ps.P_43 != null ? decimal.Parse(ps.P_43) : 0;
                decimal p44 = ps.P_44 != null ? decimal.Parse(ps.P_44) : 0;
                decimal p46 = ps.P_46 != null ? decimal.Parse(ps.P_46) : 0;
                decimal p47 = ps.P_47 != null ? decimal.Parse(ps.P_47) : 0;
                decimal p49 = ps.P_49 != null ? decimal.Parse(ps.P_49) : 0;
                decimal p51 = ps.P_51 != null ? decimal.Parse(ps.P_51) : 0;
                decimal p52 = ps.P_52 != null ? decimal.Parse(ps.P_52) : 0;

                //Podatek należny
                decimal podatekNalezny = p10 + p11 + p13 + p15 + p17 + p19 + p21 + p22 + p23 + p25 + p27 + p31;
                // P_35 is the sum of the listed positions, for example P_10 "100" plus P_11 "23"
                // gives "123". The int cast truncates toward zero, which only matters for
                // fractions in a loaded document because Construct writes whole numbers.
                ps.P_35 = ((int)podatekNalezny).ToString();

                //Podatek naliczony
                decimal podatekNaliczony = p16 + p18 + p20 + p24 + p26 + p28 + p32 + p33 - p34;
                // P_36 subtracts P_34, so it can be negative: P_16 = 50 with P_34 = 80 gives
                // "-30".
                ps.P_36 = ((int)podatekNaliczony).ToString();

                decimal prosopodl = 0;
                // When none of P_37, P_38, P_40, P_42, P_43 or P_44 is present, P_45 is written as
                // "0" and prosopodl stays 0 for the steps below.
                if (ps.P_37 != null || ps.P_38 != null || ps.P_40 != null
                    || ps.P_42 != null || ps.P_43 != null || ps.P_44 != null)
                {
                    //Podatek naliczony do zwrotu
                    prosopodl = p37 + p38 + p40 + p42 + p43 + p44;
                    ps.P_45 = ((int)prosopodl).ToString();
                }
                else
                {
                    ps.P_45 = "0";
                }

                // P_48 is clamped at zero. For example, P_36 = 1000, P_45 = 300, P_46 = 100 and
                // P_47 = 0 give 600, while P_45 = 1200 would give a negative result and so 0.
                decimal prowypl = Math.Max(podatekNaliczony - prosopodl - p46 - p47, 0);
                ps.P_48 = ((int)prowypl).ToString();

                decimal ps50 = 0;
                // P_50 is filled only when P_45 is at least P_36. For example, P_45 = 1200, P_36 =
                // 1000 and P_49 = 50 give 250; otherwise it is 0.
                if (prosopodl - podatekNaliczony >= 0)
                {
                    ps50 = prosopodl - podatekNaliczony + p49;
                }
                ps.P_50 = ((int)ps50).ToString();

                // This rewrites P_51 through the int cast; an entered P_51 is already whole here,
                // and a fraction in a loaded document is truncated.
                ps.P_51 = ((int)p51).ToString();


                decimal ps55 = 0;
                // P_50 was assigned just above, so P_55 is P_50 minus P_51 here; for example, 250
                // - 100 gives 150, and the result can be negative.
                if (ps.P_50 != null || ps.P_51 != null)
                {
                    ps55 = ps50 - p51;
                    ps.P_55 = ((int)ps55).ToString();
                }
                else
                {
                    ps.P_55 = "0";
                }
            }
        }
    }
}
