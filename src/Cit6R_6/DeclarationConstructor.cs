/*
 * Builds a Deklaracja object from a dictionary of field ids and string values, then serialises it
 * with XmlCreator into an XmlDocument. Construct stores the dictionary in a field and fills the
 * header, subject and detail parts in turn. Each part reads its values through GetValue, which
 * passes the raw string, or null for a missing key, to ValueDataTypeConverter together with the
 * field id. Absent dates, purpose and month count get defaults. An unparseable tax office code or
 * purpose leaves the property as the new object set it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;


namespace eDeklaracje.TaxDeclarationForms.Cit6R_6
{
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set on each Construct call and read by every GetValue overload, so one instance must not
        /// run two Construct calls at once.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Pouczenia is fixed at 1 and is not read from the dictionary. Zalaczniki is left
            // unset.
            declaration.Pouczenia = 1;
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// TryGetValue leaves stringValue null for a missing key, so the converter decides what
        /// null means for the field.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue);
        }
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue(fieldName, stringValue, defaultValue);
        }
        /// <summary>
        /// Looks up the value under the indexed key but converts it using the base field name.
        /// </summary>
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue);
        }
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out stringValue);
            return valueConverter.GetValue(fieldName, stringValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {   
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // The form variant is fixed at 6.
            naglowek.WariantFormularza = 6;
            naglowek.OkresOd = OkresOd();
            naglowek.OkresDo = OkresDo();
            // Defaults to "" when P006 is absent, so the prefixing below yields just "Item".
            var kodUrzedu = GetValue<string>("P006", "");
            try
            {
                // Enum member names carry an "Item" prefix: "0202" becomes "Item0202". A name with
                // no matching member, or a null value, throws and is caught, and KodUrzedu keeps
                // its default.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
            naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch {

            }
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();          
            podmiot1.OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej();
            return podmiot1;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // A missing P134 becomes 12. In the default unchecked context the cast keeps only the
            // low byte, so 200 becomes -56.
            int? numMonths = GetValue<int?>("P134", 12);
            if (numMonths != null)
            {
                pozycjeSzczegolowe.P_134 = (sbyte)numMonths;
            }
            return pozycjeSzczegolowe;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej osoba = new TIdentyfikatorOsobyNiefizycznej();
            osoba.NIP = GetValue<string>("P001");
            osoba.PelnaNazwa = GetValue<string>("P008");

            return osoba;
        }
        private TNaglowekOkresOd OkresOd()
        {
            TNaglowekOkresOd okresOd = new TNaglowekOkresOd();
            // Run during year N, the defaults span 1 January to 31 December of year N−1.
            DateTime defDate = new DateTime(DateTime.Now.Year - 1, 1, 1);
            okresOd.Value = GetValue<DateTime>("P004", defDate);
            return okresOd;
        }

        private TNaglowekOkresDo OkresDo()
        {
            TNaglowekOkresDo okresDo = new TNaglowekOkresDo();
            DateTime defDate = new DateTime(DateTime.Now.Year - 1, 12, 31);
            okresDo.Value = GetValue<DateTime>("P005", defDate);
            return okresDo;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // Absent P007 means 1, a first filing. Convert.ToSByte throws above 127 or below -128,
            // and the catch then leaves Value as constructed.
            int val = GetValue("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(val);
            }
            catch
            { }
            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }
               
       
    }
}
