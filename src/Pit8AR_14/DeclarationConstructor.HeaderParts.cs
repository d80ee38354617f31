/*
 * Builds the header parts and the ORD-ZU attachment of a declaration as new objects, filling each
 * from field values that GetValue reads by field code. A taxpayer is identified either as a
 * natural person (NIP, name, birth date) or as another entity (NIP, name). The filing purpose
 * comes from P006, and the ORD-ZU attachment gets a fixed header and one text item.
 */
using System;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_14
{
    internal partial class DeclarationConstructor
    {
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var result = new TIdentyfikatorOsobyNiefizycznej();

            result.NIP = GetValue<string>("P001");
            result.PelnaNazwa = GetValue<string>("P009");

            // The value read from P009_1 is also the surname in the natural-person identifier.
            var rodzajWplywuKontrolnego = GetValue<string>("P009_1");
            // A non-empty P009_1 replaces the P009 name, so P009 is used only when P009_1 is null
            // or empty.
            if (string.IsNullOrEmpty(rodzajWplywuKontrolnego) == false)
            {
                result.PelnaNazwa = rodzajWplywuKontrolnego;
            }

            return result;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var result = new TNaglowekCelZlozenia();
            var val = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte accepts only -128 to 127, so a value such as 200 throws
                // OverflowException. The empty catch swallows it, and Value keeps whatever the
                // constructor left.
                result.Value = Convert.ToSByte(val);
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

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var result = new Zalacznik_ORDZU();

            result.Naglowek = NaglowekORDZU();
            result.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            // The attachment's only detail item, P_13, is taken from field PZ1013.
            result.PozycjeSzczegolowe.P_13 = GetValue<string>("PZ1013");

            return result;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            var result = new TNaglowek_ORDZU();

            result.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The variant is always 3 and does not depend on any field value.
            result.WariantFormularza = 3;

            return result;
        }
    }
}
