/*
 * Builds the XML of a CIT-TP (2) declaration from a dictionary that maps field identifiers to text
 * values. Construct stores the dictionary in an instance field and then builds the header,
 * Podmiot1 and PozycjeSzczegolowe subtrees. Each subtree reads its values through the GetValue
 * helpers, which look up the key and let ValueDataTypeConverter turn the text into the requested
 * type. The assembled Deklaracja object is then serialized by XmlCreator. The helpers read
 * whatever dictionary the latest Construct call stored, so overlapping calls on one instance share
 * that state.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.CitTP_2
{
    internal class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            var doc = new Deklaracja
            {
                Naglowek = Naglowek(),
                Podmiot1 = Podmiot1(),
                PozycjeSzczegolowe = PozycjeSzczegolowe()
            };

            return this.xmlCreator.Create(doc);
        }

        /// <summary>
        /// A missing key leaves value null, and that null is passed to the converter unchanged.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// The dictionary is searched under the indexed key, but conversion uses the plain field
        /// name, so an indexed entry is typed by its base field definition.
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

        #region Subtrees generator methods

        private TNaglowek Naglowek()
        {
            // WariantFormularza is fixed at 2, the variant this form type stands for.
            var result = new TNaglowek
            {
                KodFormularza = KodFormularza(),
                WariantFormularza = 2,
                OkresOd = OkresOd(),
                OkresDo = OkresDo()
            };

            // P007 defaults to "" and then gets the "Item" prefix, so code 1471 is parsed as
            // "Item1471". Text that names no TKodUS member throws inside the try, and the
            // exception is swallowed, which leaves KodUrzedu at its default.
            var kodUrzedu = GetValue<string>("P007", "");
            try
            {
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                result.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
            }


            result.CelZlozenia = CelZlozenia();

            return result;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            return new DeklaracjaPodmiot1()
            {
                OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej()
            };
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            return new PozycjeSzczegolowe(
                );
        }


        private DeklaracjaPodmiot1OsobaNiefizyczna IdentyfikatorOsobyNiefizycznej()
        {
            return new DeklaracjaPodmiot1OsobaNiefizyczna()
            {
                NIP = GetValue<string>("P001"),
                PelnaNazwa = GetValue<string>("P009")
            };
        }

        private TNaglowekOkresOd OkresOd()
        {
            var result = new TNaglowekOkresOd();
            // When the current year is Y, the period start defaults to January 1 of Y-1, and
            // OkresDo below defaults to December 31 of Y-1.
            DateTime defValue = new DateTime(DateTime.Now.Year - 1, 1, 1);
            result.Value = GetValue<DateTime>("P004", defValue);
            return result;
        }

        private TNaglowekOkresDo OkresDo()
        {
            var result = new TNaglowekOkresDo();
            DateTime defValue = new DateTime(DateTime.Now.Year - 1, 12, 31);
            result.Value = GetValue<DateTime>("P005", defValue);
            return result;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var result = new TNaglowekCelZlozenia();
            // P008 defaults to 1. Convert.ToSByte throws for values outside -128 to 127, such as
            // 300. That exception is caught, so Value keeps its default.
            var cel = GetValue<int>("P008", 1);
            
            try
            {
                result.Value = Convert.ToSByte(cel);
            }
            catch 
            {
            }

            return result;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        #endregion
    }
}
