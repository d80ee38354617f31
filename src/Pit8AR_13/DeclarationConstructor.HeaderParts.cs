/*
 * Builds the header, subject and attachment parts of a tax declaration from values read out of
 * form controls, each looked up by a field code through GetValue. Every method returns a new
 * object and shares no state, so the calls can run in any order.
 */
using System;
using eDeklaracje.TaxDeclarationForms;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_13
{
    /// <summary>
    /// Wypełnianie odpowiednich pól klas naglowek, podmiot iPozycjeSzczegolowe
    /// na podstawie wartości przekazanych kontrolom
    /// </summary>
    partial class DeclarationConstructor
    {


        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P009_1"),
                ImiePierwsze = this.GetValue<string>("P009_2"),
                DataUrodzenia = this.GetValue<DateTime>("P009_3"),
            };
        }

        /// <summary>
        /// The full name is read from P009 first, and a non-empty P009_1 then replaces it.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej i = new TIdentyfikatorOsobyNiefizycznej();
            i.NIP = this.GetValue<string>("P001");
            i.PelnaNazwa = this.GetValue<string>("P009");

            string s = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(s))
            {
                i.PelnaNazwa = s;
            }

            return i;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia t = new TNaglowekCelZlozenia();
            // GetValue gets 1 as its default. Convert.ToSByte throws for anything outside
            // -128..127, such as 200, and the empty catch then leaves Value at whatever the
            // constructor gave it.
            int cel = this.GetValue<int>("P006", 1);
            try
            {
                t.Value = Convert.ToSByte(cel);
            }
            catch
            {
                // Jak się nie uda, to leci domyślna wartość
            }

            return t;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a fresh object with no fields set here.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the ORD-ZU attachment: its header comes from NaglowekORDZU, and the detail item
        /// P_13 comes from control PZ1013.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zordzu = new Zalacznik_ORDZU();
            zordzu.Naglowek = NaglowekORDZU();
            zordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            #region PozycjeSzczegolowe
            zordzu.PozycjeSzczegolowe.P_13 = this.GetValue<string>("PZ1013");
            #endregion

            return zordzu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {

            TNaglowek_ORDZU n = new TNaglowek_ORDZU();
            n.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The form variant is fixed at 3 and is not read from any control.
            n.WariantFormularza = 3;
            return n;
        }
    }
}
