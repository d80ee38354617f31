/*
 * Builds a declaration object from a dictionary of field names and string values, then serializes
 * it to XML. Construct stores the dictionary in a field, and both GetValue helpers read it, so the
 * section builders work only after that assignment. The header, subject and detail positions are
 * filled, attachments are added when their conditions hold, and fields are summed just before
 * serialization. The other SumUpFields overload re-sums a declaration that is already XML.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_28
{
    internal partial class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary from the latest Construct call and is read by both GetValue
        /// overloads; it must be set before any GetValue call.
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
            // init
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja deklaracja = new Deklaracja();

            // naglowek
            deklaracja.Naglowek = Naglowek();

            // podmiot
            deklaracja.Podmiot1 = Podmiot1();

            // szczegoly
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();

            deklaracja.Pouczenia = 1;

            // zalaczniki
            if (deklaracja.PozycjeSzczegolowe.P_37Specified && deklaracja.PozycjeSzczegolowe.P_37 == 1)
            {
                // Both attachment blocks share one container, so each creates it only if it is
                // still null and neither replaces the other's attachment.
                if (deklaracja.Zalaczniki == null)
                {
                    deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                }
                deklaracja.Zalaczniki.Zalacznik_CIT8_O = WypelnijCIT8O();
            }

			// This attachment is added only when the submission purpose value is 2 and field
			// PZ1013 is not empty.
			if (deklaracja.Naglowek.CelZlozenia.Value == 2 && !(string.IsNullOrEmpty(GetValue<string>("PZ1013"))))
			{
				if (deklaracja.Zalaczniki == null)
				{
					deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
				}
				deklaracja.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
			}

			// sumuj pola
			SumUpFields(deklaracja);

            return xmlCreator.Create(deklaracja);
        }


		public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Parses the given XML back into the object, sums it, then serializes it again.
            Deklaracja deklaracja = xmlCreator.Create(xmlDeclaration);
            SumUpFields(deklaracja);
            return xmlCreator.Create(deklaracja);
        }


        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // For a missing key TryGetValue leaves value null, and that null goes to the
            // converter.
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
            naglowek.WariantFormularza = 28;
            naglowek.OkresOd = OkresOd();
            naglowek.OkresDo = OkresDo();
            string kodUrzedu = GetValue<string>("P006", "");
            try
            {
                // The office code gets an "Item" prefix to match the enum member names, so "1234"
                // becomes "Item1234"; if parsing fails, the empty catch leaves KodUrzedu unset.
                if (!kodUrzedu.StartsWith("Item")) kodUrzedu = "Item" + kodUrzedu;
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
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();
            podmiot.OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej();
            TOsobaNiefizyczna2AdresSiedziby adres = new TOsobaNiefizyczna2AdresSiedziby();
			string kod = GetValue<string>("P009", "PL");
			// The default "PL" picks a Polish address, as does any value starting with "PL" or
			// containing "POLSKA"; any other value picks a foreign address.
			if (kod.StartsWith("PL") || kod.Contains("POLSKA"))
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
