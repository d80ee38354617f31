/*
 * Builds a Deklaracja object from a dictionary of field names and string values and serializes it
 * to an XmlDocument through XmlCreator. Construct stores the dictionary in a field that both
 * GetValue helpers read, so the private builders only work after Construct has assigned it. The
 * header, subject and detailed positions are filled first, attachments are added on conditions,
 * and totals are computed before serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit8_29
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
            // Each call replaces the previous dictionary, so the builders read only the fields
            // passed to this call.
            this.taxDeclarationFields = taxDeclarationFields;

            var declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            declaration.Pouczenia = 1;
            
            // The CIT-8/O attachment is added only when P_37 is marked specified and equals 1; an
            // unspecified P_37 skips it whatever its stored value.
            if (declaration.PozycjeSzczegolowe.P_37Specified && declaration.PozycjeSzczegolowe.P_37==1)
            {
                // The container is created lazily and shared, so both attachment branches can fill
                // it without replacing each other's attachment.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }
                declaration.Zalaczniki.Zalacznik_CIT8_O = WypelnijCIT8O();
            }

            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Totals are computed on the object before serialization, so the returned XML carries
            // them.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Round-trips the XML through the object model so totals can be recomputed on an
            // existing declaration.
            Deklaracja deklaracja = xmlCreator.Create(xmlDeclaration);
            SumUpFields(deklaracja);
            return xmlCreator.Create(deklaracja);
        }

        private T GetValue<T>(string fieldName)
        {
            string fieldValueStr = null;
            // When the key is missing, TryGetValue leaves fieldValueStr null, and that null is
            // what the converter receives.
            taxDeclarationFields.TryGetValue(fieldName, out fieldValueStr);
            return valueConverter.GetValue<T>(fieldName, fieldValueStr);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValueStr = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValueStr);
            return valueConverter.GetValue<T>(fieldName, fieldValueStr, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza =(byte)29;
            naglowek.OkresOd = OkresOd();
            naglowek.OkresDo = OkresDo();
            string kodUrzedustr = GetValue<string>("P006", "");
            try
            {
                // Enum member names carry an "Item" prefix, so a raw code is prefixed unless it
                // already has one. Enum.Parse throws on an unknown name, and the catch leaves
                // KodUrzedu at its default.
                if (!kodUrzedustr.StartsWith("Item"))
                {
                    kodUrzedustr = "Item" + kodUrzedustr;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedustr);
            }
            catch
            {
                //ignore
            }

            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }
          
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1 { OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej() };
            TOsobaNiefizyczna2AdresSiedziby adres = new TOsobaNiefizyczna2AdresSiedziby();

            // A missing P010 counts as "PL". The checks are case-sensitive, so "POLSKA" selects
            // the Polish address while "polska" selects the foreign one.
            string kodKraju = GetValue<string>("P010", "PL");
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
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
