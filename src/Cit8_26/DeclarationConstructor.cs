/*
 * Builds a tax declaration object from a dictionary of field names to string values and returns it
 * as XML. Construct stores the dictionary in a field that both GetValue overloads read, so every
 * section builder depends on that assignment happening first. It fills the header, subject and
 * detailed positions, adds attachments when certain values call for them, and then runs
 * SumUpFields. The XmlDocument overload of SumUpFields instead reads existing XML back into the
 * object model and serializes it again after SumUpFields.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit8_26
{
    partial class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Replaced on every Construct call and read by GetValue.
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
            declaration.Pouczenia = 1;

            // The CIT8_O attachment is added only when P_32 is present and equals exactly 1.
            if (declaration.PozycjeSzczegolowe.P_32Specified && declaration.PozycjeSzczegolowe.P_32 == (decimal)1)
            {
                // Created only when first needed, and shared by both attachment branches so the
                // second branch keeps what the first added.
                if (declaration.Zalaczniki == null) { declaration.Zalaczniki = new DeklaracjaZalaczniki(); }
                declaration.Zalaczniki.Zalacznik_CIT8_O = WypelnijCIT8O();
            }
            // The ORDZU attachment needs CelZlozenia equal to 2 and a non-empty PZ1013.
            if (declaration.Naglowek.CelZlozenia.Value == 2
                && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                if (declaration.Zalaczniki == null) { declaration.Zalaczniki = new DeklaracjaZalaczniki(); }
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }


           // Runs only after all sections and attachments are filled.
           SumUpFields(declaration);
            

            return xmlCreator.Create(declaration);
        }

        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);

            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        //computes basic values from defined input fields
        private T GetValue<T>(string fieldName)
        {
            string initialValue = null;

            // A missing key leaves initialValue null, and the converter decides what that becomes.
            taxDeclarationFields.TryGetValue(fieldName, out initialValue);

            return valueConverter.GetValue<T>(fieldName, initialValue);
        }

        //computes basic values from defined input fields
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string initialValue = null;

            taxDeclarationFields.TryGetValue(fieldName, out initialValue);

            return valueConverter.GetValue<T>(fieldName, initialValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 26;
            naglowek.OkresOd = OkresOd();
            naglowek.OkresDo = OkresDo();
            // The office code is parsed as a TKodUS member name, with "Item" added if absent, so
            // "1234" becomes "Item1234". A parse failure is swallowed and KodUrzedu is not
            // assigned.
            string itemName = GetValue<string>("P006", "");
            try
            {
                if (!itemName.StartsWith("Item")) { itemName = "Item" + itemName; }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), itemName);
            }
            catch { }
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot = new DeklaracjaPodmiot1()
            {
                OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej()
            };

            var adres = new TOsobaNiefizycznaAdresSiedziby();
            // If P009 is absent it defaults to "PL", so the Polish address is chosen.
            string kraj = this.GetValue<string>("P009", "PL");
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
            {
                adres.Item = AdresPolski();
            }
            else
            {
                adres.Item = AdresZagraniczny();
            }
            podmiot.AdresSiedziby = adres;

            return podmiot;
        }

    }
}
