/*
 * Builds a CIT-8 declaration object from a dictionary of named input fields and serializes it to
 * XML. Construct stores the dictionary in a field, then fills the header, subject and detailed
 * positions, adds attachments when certain field values call for them, runs the summing step and
 * turns the object into an XmlDocument. GetValue reads from that stored dictionary, so the helpers
 * that call it depend on Construct having set it first. The other SumUpFields overload runs an
 * existing XmlDocument through the same creator and summing step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.Xml.Schema;
using System.IO;

namespace eDeklaracje.TaxDeclarationForms.Cit8_31
{
    internal partial class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Kept in a field because the helpers read input through GetValue instead of taking
            // the dictionary as a parameter.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            declaration.Pouczenia = 1;
            // The CIT-8/O attachment is added only when P_40 was actually set and equals 1, so an
            // unset P_40 skips it whatever its default value.
            if (declaration.PozycjeSzczegolowe.P_40Specified && declaration.PozycjeSzczegolowe.P_40 == 1)
            {
                // The attachments container is created only when an attachment applies; otherwise
                // Zalaczniki stays null.
                if (declaration.Zalaczniki == null)
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();

                declaration.Zalaczniki.Zalacznik_CIT8_O = WypelnijCIT8O();
            }
            // Purpose code 2 together with a non-empty PZ1013 adds the ORD-ZU attachment. The null
            // check below is repeated because the CIT-8/O branch may already have created the
            // container.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                if (declaration.Zalaczniki == null)
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();

                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            // Summing runs after all attachments are in place and just before serialization.
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // The XML is deserialized, recomputed and serialized again, so the result reflects the
            // summed values.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Returns the value of the specified taxDeclarationField.
        /// </summary>
        /// <typeparam name="T">Data type of the return value.</typeparam>
        /// <param name="fieldName">Field name of tax declaration input field.</param>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // A missing key leaves value null, so the converter receives the same input for an
            // absent field as for a null one.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Returns the value of the specified taxDeclarationField.
        /// </summary>
        /// <typeparam name="T">Data type of the return value.</typeparam>
        /// <param name="fieldName">Field name of tax declaration input field.</param>
        /// <param name="defaultValue">Default value used when the value of the field is empty.</param>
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
            naglowek.WariantFormularza = 31;
            naglowek.OkresOd = OkresOd();
            naglowek.OkresDo = OkresDo();
            string kodUrzedu = GetValue<string>("P006", "");
            try
            {
                // Enum member names carry an "Item" prefix, so an input such as "1234" becomes
                // "Item1234" before parsing.
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;

                // Enum.Parse throws for a name that is not in TKodUS. The empty catch then leaves
                // KodUrzedu at its default and construction goes on.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
            }
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            podmiot1.OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej();
            TOsobaNiefizyczna2AdresSiedziby adres = new TOsobaNiefizyczna2AdresSiedziby();
            // The country defaults to "PL". A value starting with "PL" or containing "POLSKA"
            // selects the domestic address, and any other value selects the foreign one.
            string kod = GetValue<string>("P010", "PL");
            if (kod.StartsWith("PL") || kod.Contains("POLSKA"))
            {
                adres.Item = AdresPolski();
            }
            else
            {
                adres.Item = AdresZagraniczny();
            }
            podmiot1.AdresSiedziby = adres;
            return podmiot1;
        }
    }
}
