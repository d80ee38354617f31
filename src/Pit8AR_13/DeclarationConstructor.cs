/*
 * Builds the XML for a tax declaration form from a dictionary of field codes and string values.
 * Construct stores the dictionary in an instance field, and the private builders read it through
 * GetValue, so those builders depend on Construct having set it first. The typed model is
 * assembled part by part, totals are computed, and xmlCreator then serialises the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_13
{
    internal partial class DeclarationConstructor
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
            // Kept in a field, not passed as a parameter, so that every private builder and
            // GetValue can read the current call's input.
            this.taxDeclarationFields = taxDeclarationFields;
            var xmlDeclaration = new Deklaracja();
            xmlDeclaration.Naglowek = Naglowek();
            xmlDeclaration.Podmiot1 = Podmiot1();
            xmlDeclaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            xmlDeclaration.Pouczenia = 1;

            // The ORD-ZU attachment is added only when CelZlozenia equals 2 and PZ1013 holds a
            // non-empty value; otherwise Zalaczniki stays unset.
            if(xmlDeclaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                xmlDeclaration.Zalaczniki = new DeklaracjaZalaczniki();
                xmlDeclaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            SumUpFields(xmlDeclaration);
            return xmlCreator.Create(xmlDeclaration);
        }

        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Turns the document into a model via xmlCreator, sums that model, then serialises it
            // again.
            var xmlModel = xmlCreator.Create(xmlDeclaration);
            SumUpFields(xmlModel);
            return xmlCreator.Create(xmlModel);
        }

        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // A missing key leaves value null, and that null is still passed on to the converter.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 13;
            // The year never goes below 2023: with P004 missing during 2025 it becomes "2024", and
            // with P004=2020 it becomes "2023".
            naglowek.Rok = Math.Max(2023, GetValue<int>("P004", DateTime.Now.Year - 1)).ToString();
            string codeUS = GetValue<string>("P005", "");
            try
            {
                // Adds the "Item" prefix only when it is absent, so "1234" and "Item1234" resolve
                // to the same enum name.
                if(!codeUS.StartsWith("Item"))
                {
                    codeUS = "Item" + codeUS;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), codeUS);
            }
            catch (Exception)
            {
 
            }
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();
            // When P008 is absent, the value defaults to 1. Values other than 1 or 2 leave Item
            // unset.
            int podmiot1typIdentyfikatora = GetValue<int>("P008", 1);
            if (podmiot1typIdentyfikatora == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (podmiot1typIdentyfikatora == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }
    }
}
