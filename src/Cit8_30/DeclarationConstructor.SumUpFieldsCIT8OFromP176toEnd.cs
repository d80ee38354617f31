/*
 * Fills position P_176 of the CIT-8/O attachment with the sum of six other positions of that
 * attachment, capped by P_144 of the main declaration and floored at zero. Nothing happens when
 * the attachment list, the attachment or its positions are missing. A position whose Specified
 * flag is false is left out of the sum even if its value is set.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_30
{
    using System;

    internal partial class DeclarationConstructor
    {
        private void SumUpFieldsCIT8OFromP176toEnd(Deklaracja declaration)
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
                    // Each position is taken only when its Specified flag is true; otherwise it is
                    // null and counts as 0 in the sum below.
                    decimal? p165 = items.P_165Specified
                        ? new decimal?(items.P_165)
                        : null;

                    decimal? value165 = p165;
                    
                    decimal? p166 = items.P_166Specified
                        ? new decimal?(items.P_166)
                        : null;
                    
                    decimal? value166 = p166;
                    
                    decimal? p168 = items.P_168Specified
                        ? new decimal?(items.P_168)
                        : null;
                    
                    decimal? value168 = p168;
                    
                    decimal? p171 = items.P_171Specified
                        ? new decimal?(items.P_171)
                        : null;
                    
                    decimal? value171 = p171;
                    
                    decimal? p174 = items.P_174Specified
                        ? new decimal?(items.P_174)
                        : null;
                    
                    decimal? value174 = p174;
                    
                    decimal? p175 = items.P_175Specified
                        ? new decimal?(items.P_175)
                        : null;
                    
                    decimal? value175 = p175;
                    
                    // The cap is the main form's P_144, read as it stands whether or not that
                    // position was filled.
                    decimal limit = declaration.PozycjeSzczegolowe.P_144;
                   
                    // Only P_165, P_166, P_168, P_171, P_174 and P_175 are summed; P_167, P_169,
                    // P_170, P_172 and P_173 are not part of it.
                    decimal input = (
                        ( value165?? 0) +
                        (value166 ?? 0) +
                        (value168 ?? 0) +
                        (value171 ?? 0) +
                        (value174 ?? 0)) +
                        (value175??0);
                   
                    // Example: 100 + 50 + 30 = 180 with P_144 = 120 gives 120; with P_144 = -10
                    // the cap gives -10, and Math.Max then raises it to 0.
                    if (input > limit)
                    {
                        input = limit;
                    }
                    
                    // The floor is applied after the cap, so a negative P_144 or a negative sum
                    // always ends as 0.
                    input = Math.Max(0, input);
                    // P_176 is overwritten on each call, whatever it held before.
                    items.P_176 = input;
                }
            }
        }
    }
}
