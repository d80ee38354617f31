namespace eDeklaracje.TaxDeclarationForms.Cit8_27
{
    using System;

    internal partial class DeclarationConstructor
    {
        /// <summary>
        /// Writes P_174 of the attachment as the capped sum of P_163, P_164, P_166, P_169, P_172
        /// and P_173; P_165, P_167, P_168, P_170 and P_171 are not included.
        /// </summary>
        private void SumUpFieldsCIT8OFromP174toEnd(Deklaracja declaration)
        {
            Zalacznik_CIT8_O attachment =
                (declaration.Zalaczniki == null) 
                ? null 
                : declaration.Zalaczniki.Zalacznik_CIT8_O;
            
            Zalacznik_CIT8_O cito = attachment;
            
            if (cito != null)
            {
                Zalacznik_CIT8_OPozycjeSzczegolowe items = cito.PozycjeSzczegolowe;
                
                if (items != null)
                {
                    // A value counts only when its Specified flag is set, not merely when it is
                    // non-zero.
                    decimal? p163 = items.P_163Specified
                        ? new decimal?(items.P_163)
                        : null;

                    decimal? value163 = p163;
                    
                    decimal? p164 = items.P_164Specified
                        ? new decimal?(items.P_164)
                        : null;
                    
                    decimal? value164 = p164;
                    
                    decimal? p166 = items.P_166Specified
                        ? new decimal?(items.P_166)
                        : null;
                    
                    decimal? value166 = p166;
                    
                    decimal? p169 = items.P_169Specified
                        ? new decimal?(items.P_169)
                        : null;
                    
                    decimal? value169 = p169;
                    
                    decimal? p172 = items.P_172Specified
                        ? new decimal?(items.P_172)
                        : null;
                    
                    decimal? value172 = p172;
                    
                    decimal? p173 = items.P_173Specified
                        ? new decimal?(items.P_173)
                        : null;
                    
                    decimal? value173 = p173;
                    
                    // Read without a null check, so PozycjeSzczegolowe on the main return must
                    // already exist.
                    decimal limit = declaration.PozycjeSzczegolowe.P_107;
                   
                    // Each missing item counts as 0; with P_163 = 50, P_173 = 30 and the rest
                    // unspecified, the sum is 80.
                    decimal input = (
                        ( value163?? 0) +
                        (value164 ?? 0) +
                        (value166 ?? 0) +
                        (value169 ?? 0) +
                        (value172 ?? 0)) +
                        (value173??0);
                   
                    // Caps the total at the tax due, P_107 in this edition; sum 80 with P_107 = 60 gives
                    // 60.
                    if (input > limit)
                    {
                        input = limit;
                    }
                    
                    // Applied after the upper cap, so a negative limit still yields 0 rather than
                    // the limit; e.g. sum 100 with P_107 of -20 becomes -20, then 0.
                    input = Math.Max(0, input);
                    items.P_174 = input;
                }
            }
        }
    }
}
