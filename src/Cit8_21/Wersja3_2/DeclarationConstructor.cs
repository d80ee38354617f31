/*
 * Builds a CIT-8 declaration (form variant 21) from a flat dictionary of string values keyed by
 * codes such as "P006" or "PZ2008", and returns it as an XmlDocument. Construct stores the
 * dictionary in a field, and each builder method reads it through GetValue, which passes the raw
 * text to ValueDataTypeConverter. The builders fill the header, the taxpayer block and the
 * detailed positions, then add the CIT-8/O attachment when P024 equals 1 and the ORD-ZU attachment
 * when the submission purpose is 2. SumUpFields then recalculates derived positions in a fixed
 * sequence, because each stage reads values written by earlier stages or by the other form.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja3_2
{
    /// <summary>
    /// Holds the converter and the XmlCreator for its whole lifetime, but replaces the field
    /// dictionary on every Construct call, so two Construct calls running at the same time on one
    /// instance would read each other's fields.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Built once from the form type; every GetValue call hands it the field code together with
        /// the raw text, so the conversion can depend on which field is being read.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Stays null until Construct assigns it, and every private builder reads it through
        /// GetValue. The XmlDocument overload of SumUpFields never reads it, so that overload also
        /// works on an instance that has never run Construct.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: it turns a Deklaracja object into an XmlDocument, and it turns
        /// an XmlDocument back into a Deklaracja for the recalculation-only path.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The order of steps matters here. The header and the positions must exist before the P_24
        /// and CelZlozenia checks read them, and the attachments must be attached before
        /// SumUpFields runs, because SumUpFields copies attachment results into the main positions.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must run before any builder is called, because every GetValue call looks up keys in
            // this field.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // The CIT-8/O attachment is built only when P024 was supplied and converts to exactly
            // 1. If P024 is missing or has any other value, the attachment is not built, the copy
            // blocks in SumUpFields are skipped, and main P_40, P_41, P_42, P_46 and P_55 keep the
            // values read from the form.
            if (declaration.PozycjeSzczegolowe.P_24Specified && declaration.PozycjeSzczegolowe.P_24 == 1)
            {
                // A new Deklaracja starts with no attachment container. Both attachment branches
                // create it only on demand, so a correction that also has CIT-8/O puts both
                // attachments into the same container.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }
                declaration.Zalaczniki.Zalacznik_CIT8_O = WypelnijCIT8O();
            }

            //Zalacznik ORDZU bedzie dostepny tylko w korekcie
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // CelZlozenia comes from P007 and defaults to 1, so ORD-ZU is added only when the
                // form explicitly supplies 2.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Overwrites several values that were just read from the form, such as P_30, P_34,
            // P_38 and P_51, so the output always carries the recalculated figures rather than the
            // typed ones.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recalculation-only path. It deserializes the given document, runs the same calculation
        /// stages as Construct, and returns a newly serialized document. The dictionary is not
        /// consulted, so only the values already present in the XML count.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }
        

        #region Metody pobierania wartosci pol z formularza

        /// <summary>
        /// When the key is absent, TryGetValue sets fieldValue to null, so the converter receives
        /// null, and what that becomes for T is decided entirely by ValueDataTypeConverter.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as above, but the caller's default goes to the converter. Builders pass null
        /// as the default for nullable types so that they can tell a missing field from a zero.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }        

        #endregion

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            // The variant number is fixed here rather than read from the form; the attachment
            // headers set their own fixed variants.
            naglowek.WariantFormularza = 21;
            naglowek.OkresOd = this.OkresOd();
            naglowek.OkresDo = this.OkresDo();
            // P006 defaults to an empty string, so StartsWith below never sees null from a missing
            // key.
            string kodUrzedu = this.GetValue<string>("P006", "");
            try
            {
                // Enum member names of TKodUS carry an "Item" prefix, so a plain value V is turned
                // into "ItemV" before parsing, while a value that already starts with "Item" is
                // passed through unchanged.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // Enum.Parse throws for an empty string or for a name that is not defined. The
                // empty catch swallows that, so KodUrzedu is left at whatever the new TNaglowek
                // already holds and Construct carries on.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
            }
            naglowek.CelZlozenia = this.CelZlozenia();
            return naglowek;
        } //Naglowek

        /// <summary>
        /// Chooses the address shape from the country field. The identification block is filled
        /// regardless of which address type is chosen.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            podmiot1.OsobaNiefizyczna = this.IdentyfikatorOsobyNiefizycznej();
            TOsobaNiefizycznaAdresSiedziby adresSiedziby = new TOsobaNiefizycznaAdresSiedziby();
            // P010 defaults to "PL". The test is case-sensitive, so "PL..." or any text containing
            // "POLSKA" selects the Polish address, while "pl" or "Polska" selects the foreign
            // address.
            string krajSiedziby = this.GetValue<string>("P010", "PL");
            if (krajSiedziby.StartsWith("PL") || krajSiedziby.Contains("POLSKA"))
            {
                adresSiedziby.Item = this.AdresPolski();
            }
            else
            {
                // The foreign branch parses the same P010 text as a TKodKraju name.
                adresSiedziby.Item = this.AdresZagraniczny();
            }
            podmiot1.AdresSiedziby = adresSiedziby;
            return podmiot1;
        } //Podmiot1

        /// <summary>
        /// Each position is read as a nullable value and assigned only when present. Where the
        /// generated type has a Specified flag, that flag is set from the same read, so
        /// XmlSerializer leaves absent values out of the output. intVal and decimalVal are reused
        /// from one field to the next, so each flag must stay directly after its own read.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // A null default makes a missing P020 come back as null, so the position is left unset
            // rather than being written as 0.
            int? intVal = this.GetValue<int?>("P020", null);
            if (intVal.HasValue)
            {
                // Convert.ToSByte throws OverflowException outside -128..127 (for example 200),
                // and nothing here catches it, so such a value makes Construct fail.
                pozycjeSzczegolowe.P_20 = System.Convert.ToSByte(intVal.Value);
            }
            intVal = this.GetValue<int?>("P021", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_21 = System.Convert.ToSByte(intVal.Value);
            }
            intVal = this.GetValue<int?>("P022", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_22 = System.Convert.ToSByte(intVal.Value);
            }
            pozycjeSzczegolowe.P_22Specified = intVal.HasValue;
            intVal = this.GetValue<int?>("P023", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_23 = System.Convert.ToSByte(intVal.Value);
            }
            pozycjeSzczegolowe.P_23Specified = intVal.HasValue;
            intVal = this.GetValue<int?>("P024", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_24 = System.Convert.ToSByte(intVal.Value);
            }
            pozycjeSzczegolowe.P_24Specified = intVal.HasValue;
            intVal = this.GetValue<int?>("P025", null);
            if (intVal.HasValue)
            {
                // This integer position is stored in its text form, as are P_26 and, further down,
                // P_51 and P_56 to P_100.
                pozycjeSzczegolowe.P_25 = System.Convert.ToString(intVal.Value);
            }
            intVal = this.GetValue<int?>("P026", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_26 = System.Convert.ToString(intVal.Value);
            }
            // From here on, decimal positions are read the same way. Positions without a Specified
            // assignment here, such as P_30 and P_34, are either always written by SumUpFields or
            // have no flag in this method.
            decimal? decimalVal = this.GetValue<decimal?>("P027", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_27 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_27Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P028", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_28 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_28Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P029", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_29 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_29Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P030", null);
            if (decimalVal.HasValue)
            {
                // The value read for P_30 is always overwritten by SumUpFieldsCIT8FromP1toP38 with
                // the clamped sum of P_27, P_28 and P_29.
                pozycjeSzczegolowe.P_30 = decimalVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("P031", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_31 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_31Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P032", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_32 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_32Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P033", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_33 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_33Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P034", null);
            if (decimalVal.HasValue)
            {
                // Like P_30, P_34 is recomputed later from P_31, P_32 and P_33.
                pozycjeSzczegolowe.P_34 = decimalVal.Value;
            }
            // P035 and P036 are not read at all; the choice element Item that carries one of them
            // is set only during recalculation.
            decimalVal = this.GetValue<decimal?>("P037", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_37 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_37Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P038", null);
            if (decimalVal.HasValue)
            {
                // P_38 and P_39 read here are replaced during recalculation.
                pozycjeSzczegolowe.P_38 = decimalVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("P039", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_39 = decimalVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("P040", null);
            if (decimalVal.HasValue)
            {
                // When the CIT-8/O attachment is present, P_40, P_41 and P_42 are replaced by
                // attachment results before P_43 is derived from them.
                pozycjeSzczegolowe.P_40 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_40Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P041", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_41 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_41Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P042", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_42 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_42Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P043", null);
            if (decimalVal.HasValue)
            {
                // P_43, P_44 and P_45, with their flags, are fully recomputed in
                // SumUpFieldsCIT8FromP39toP54.
                pozycjeSzczegolowe.P_43 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_43Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P044", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_44 = decimalVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("P045", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_45 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_45Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P046", null);
            if (decimalVal.HasValue)
            {
                // Replaced, together with its flag, by attachment P_53 when CIT-8/O is present.
                pozycjeSzczegolowe.P_46 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_46Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P047", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_47 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_47Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P048", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_48 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_48Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P049", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_49 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_49Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("P050", null);
            if (decimalVal.HasValue)
            {
                // P_50 is recomputed as the sum of P_47, P_48 and P_49.
                pozycjeSzczegolowe.P_50 = decimalVal.Value;
            }
            intVal = this.GetValue<int?>("P051", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_51 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P052", null);
            if (intVal.HasValue)
            {
                // P_51 and P_52 are recomputed, so only P_53, read next, feeds the later tax
                // calculations from this group.
                pozycjeSzczegolowe.P_52 = intVal.Value;
            }
            pozycjeSzczegolowe.P_52Specified = intVal.HasValue;
            intVal = this.GetValue<int?>("P053", null);
            if (intVal.HasValue)
            {
                // Read as an integer, it is later used as a percentage rate: P_54 is P_51 times
                // P_53/100, and P_98 is P_97 times P_53/100.
                pozycjeSzczegolowe.P_53 = intVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("P054", null);
            if (decimalVal.HasValue)
            {
                pozycjeSzczegolowe.P_54 = decimalVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("P055", null);
            if (decimalVal.HasValue)
            {
                // Replaced by attachment P_64 when CIT-8/O is present; its value reduces P_54 when
                // P_56 is computed.
                pozycjeSzczegolowe.P_55 = decimalVal.Value;
            }
            pozycjeSzczegolowe.P_55Specified = decimalVal.HasValue;
            intVal = this.GetValue<int?>("P056", null);
            if (intVal.HasValue)
            {
                // From P_56 onward, integer positions are kept as strings.
                // SumUpFieldsCIT8FromP55toEnd parses them back with int.Parse, so these
                // assignments must keep producing plain integer text.
                pozycjeSzczegolowe.P_56 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P057", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_57 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P058", null);
            if (intVal.HasValue)
            {
                // P_58 is added to P_56 in both the P_92/P_93 and the P_95/P_96 calculations.
                pozycjeSzczegolowe.P_58 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P059", null);
            if (intVal.HasValue)
            {
                // P_59 to P_81 are summed into P_82, and only when at least one of them is
                // present.
                pozycjeSzczegolowe.P_59 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P060", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_60 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P061", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_61 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P062", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_62 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P063", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_63 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P064", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_64 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P065", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_65 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P066", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_66 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P067", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_67 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P068", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_68 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P069", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_69 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P070", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_70 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P071", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_71 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P072", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_72 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P073", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_73 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P074", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_74 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P075", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_75 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P076", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_76 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P077", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_77 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P078", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_78 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P079", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_79 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P080", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_80 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P081", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_81 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P082", null);
            if(intVal.HasValue)
            {
                // P_82 itself is recomputed, so the value read here is discarded.
                pozycjeSzczegolowe.P_82 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P083", null);
            if (intVal.HasValue)
            {
                // P_83 to P_90 are summed into P_91 in the same way as the P_82 group.
                pozycjeSzczegolowe.P_83 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P084", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_84 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P085", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_85 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P086", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_86 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P087", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_87 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P088", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_88 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P089", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_89 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P090", null);
            if(intVal.HasValue)
            {
                pozycjeSzczegolowe.P_90 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P091", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_91 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P094", null);
            if (intVal.HasValue)
            {
                // P_94 is the deduction used in the P_95/P_96 choice; P_92, P_93, P_95 and P_96
                // are never read from the form.
                pozycjeSzczegolowe.P_94 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P097", null);
            if (intVal.HasValue)
            {
                // P_98 is derived from P_97 and the rate P_53; when P097 is missing, P_98 is
                // cleared.
                pozycjeSzczegolowe.P_97 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P098", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_98 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P099", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_99 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("P100", null);
            if (intVal.HasValue)
            {
                pozycjeSzczegolowe.P_100 = intVal.Value.ToString();
            }

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Most parts of the Polish address fall back to an empty string, but Ulica (P014) and
        /// NrLokalu (P016) use the overload without a default, so a missing key leaves them as
        /// whatever the converter returns for null.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            TAdresPolski adresPolski = new TAdresPolski();
            adresPolski.Wojewodztwo = this.GetValue<string>("P011", "");
            adresPolski.Powiat = this.GetValue<string>("P012", "");
            adresPolski.Gmina = this.GetValue<string>("P013", "");
            adresPolski.Ulica = this.GetValue<string>("P014");
            adresPolski.NrDomu = this.GetValue<string>("P015", "");
            adresPolski.NrLokalu = this.GetValue<string>("P016");
            adresPolski.Miejscowosc = this.GetValue<string>("P017", "");
            adresPolski.KodPocztowy = this.GetValue<string>("P018", "");
            adresPolski.Poczta = this.GetValue<string>("P019", "");
            return adresPolski;
        }

        /// <summary>
        /// Reuses the Polish address keys P014 to P018, so the same form fields serve both address
        /// shapes.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();
            string kodKraju = this.GetValue<string>("P010");
            try
            {
                // Unlike the tax office code, no "Item" prefix is added. Enum.Parse throws on null
                // or an unknown name, and the empty catch leaves KodKraju at its initial value.
                adresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch
            {
            }
            adresZagraniczny.Ulica = this.GetValue<string>("P014");
            adresZagraniczny.NrDomu = this.GetValue<string>("P015");
            adresZagraniczny.NrLokalu = this.GetValue<string>("P016");
            adresZagraniczny.Miejscowosc = this.GetValue<string>("P017", "");
            adresZagraniczny.KodPocztowy = this.GetValue<string>("P018");
            return adresZagraniczny;
        }

        /// <summary>
        /// NIP comes from P001, the full name from P008 and REGON from P009, all without defaults.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = this.GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = this.GetValue<string>("P008");
            identyfikatorOsobyNiefizycznej.REGON = this.GetValue<string>("P009");
            return identyfikatorOsobyNiefizycznej;
        }

        private TNaglowekOkresOd OkresOd()
        {
            TNaglowekOkresOd naglowekOkresOd = new TNaglowekOkresOd();
            // The fallback uses the local clock: when run during year Y, a missing P004 becomes 1
            // January of Y-1.
            DateTime defaultOkresOd = new DateTime(DateTime.Now.Year - 1, 1, 1);
            naglowekOkresOd.Value = this.GetValue<DateTime>("P004", defaultOkresOd);
            return naglowekOkresOd;
        } //OkresOd

        private TNaglowekOkresDo OkresDo()
        {
            TNaglowekOkresDo naglowekOkresDo = new TNaglowekOkresDo();
            // Likewise, a missing P005 becomes 31 December of Y-1, so both defaults describe the
            // whole previous calendar year.
            DateTime defaultOkresDo = new DateTime(DateTime.Now.Year - 1, 12, 31);
            naglowekOkresDo.Value = this.GetValue<DateTime>("P005", defaultOkresDo);
            return naglowekOkresDo;
        } //OkresDo

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // P007 defaults to 1. Construct adds the ORD-ZU attachment only when this ends up as
            // 2.
            int value = this.GetValue<int>("P007", 1);
            try
            {
                // A value outside the sbyte range throws OverflowException, which the empty catch
                // swallows, leaving Value at whatever the new object holds; in that case no ORD-ZU
                // attachment is added.
                celZlozenia.Value = System.Convert.ToSByte(value);
            }
            catch
            {
            }
            return celZlozenia;
        } //CelZlozenia

        /// <summary>
        /// Returns a new object with nothing assigned, so the form code written is whatever the
        /// generated type initializes.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        #region Załącznik ORD_ZU

        /// <summary>
        /// Only position P_13 of ORD-ZU is filled, from PZ1013. The header is fixed and holds no
        /// period dates.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalaczORDZU = new Zalacznik_ORDZU();
            zalaczORDZU.Naglowek = NaglowekORDZU();
            zalaczORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalaczORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalaczORDZU.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            
            return zalaczORDZU;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // Fixed variant number for the ORD-ZU attachment.
            naglowek.WariantFormularza = 2;
            return naglowek;
        }

        #endregion

        #region Zalacznik CIT/8-O 

        private Zalacznik_CIT8_O WypelnijCIT8O()
        {
            Zalacznik_CIT8_O zalaczCIT8O = new Zalacznik_CIT8_O();
            zalaczCIT8O.Naglowek = NaglowekCIT8O();
            zalaczCIT8O.PozycjeSzczegolowe = PozycjeSzczegoloweCIT8O();
            return zalaczCIT8O;
        }

        /// <summary>
        /// The attachment header uses fixed variant 8 and takes its period from the same P004 and
        /// P005 keys, with the same previous-year defaults, as the main header.
        /// </summary>
        private TNaglowek_CIT8_O NaglowekCIT8O()
        {
            TNaglowek_CIT8_O naglowek = new TNaglowek_CIT8_O();
            naglowek.KodFormularza = new TNaglowek_CIT8_OKodFormularza();
            naglowek.WariantFormularza = 8;
            naglowek.OkresOd = this.NaglowekCIT8OOkresOd();
            naglowek.OkresDo = this.NaglowekCIT8OOkresDo();
            return naglowek;
        }

        private TNaglowek_CIT8_OOkresOd NaglowekCIT8OOkresOd()
        {
            TNaglowek_CIT8_OOkresOd naglowekOkresOd = new TNaglowek_CIT8_OOkresOd();
            // Same previous-year default as OkresOd, so the attachment period matches the main
            // declaration when P004 is missing.
            DateTime defaultOkresOd = new DateTime(DateTime.Now.Year - 1, 1, 1);
            naglowekOkresOd.Value = this.GetValue<DateTime>("P004", defaultOkresOd);
            return naglowekOkresOd;
        }

        private TNaglowek_CIT8_OOkresDo NaglowekCIT8OOkresDo()
        {
            TNaglowek_CIT8_OOkresDo naglowekOkresDo = new TNaglowek_CIT8_OOkresDo();
            DateTime defaultOkresDo = new DateTime(DateTime.Now.Year - 1, 12, 31);
            naglowekOkresDo.Value = this.GetValue<DateTime>("P005", defaultOkresDo);
            return naglowekOkresDo;
        }

        /// <summary>
        /// Maps keys PZ2008 to PZ2072 onto attachment positions P_8 to P_72 (PZ20nn to P_nn).
        /// Decimals get Specified flags, text positions such as P_18, P_47, P_56, P_61 and P_62 are
        /// copied as they are, dates use DateTime?, and integer positions are stored as strings.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            Zalacznik_CIT8_OPozycjeSzczegolowe pozycje = new Zalacznik_CIT8_OPozycjeSzczegolowe();
            decimal? decimalVal = null;
            int? intVal = null;
            DateTime? dateVal = null;
            decimalVal = this.GetValue<decimal?>("PZ2008", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_8 = decimalVal.Value;

            }
            pozycje.P_8Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2009", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_9 = decimalVal.Value;

            }
            pozycje.P_9Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2010", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_10 = decimalVal.Value;

            }
            pozycje.P_10Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2011", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_11 = decimalVal.Value;
            }
            pozycje.P_11Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2012", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_12 = decimalVal.Value;
            }
            pozycje.P_12Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2013", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_13 = decimalVal.Value;
            }
            pozycje.P_13Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2014", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_14 = decimalVal.Value;
            }
            pozycje.P_14Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2015", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_15 = decimalVal.Value;
            }
            pozycje.P_15Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2016", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_16 = decimalVal.Value;
            }
            pozycje.P_16Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2017", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_17 = decimalVal.Value;
            }
            pozycje.P_17Specified = decimalVal.HasValue;
            // A missing PZ2018 converts from null with a null default, so the text position is
            // left unset and omitted from the XML.
            pozycje.P_18 = this.GetValue<string>("PZ2018", null);
            decimalVal = this.GetValue<decimal?>("PZ2019", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_19 = decimalVal.Value;
            }
            pozycje.P_19Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2020", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_20 = decimalVal.Value;
            }
            pozycje.P_20Specified = decimalVal.HasValue;
            intVal = this.GetValue<int?>("PZ2021", null);
            if (intVal.HasValue)
            {
                // Integer positions of the attachment, such as P_21, P_25 and P_29, become plain
                // integer text; the recalculation stages never parse them back.
                pozycje.P_21 = intVal.Value.ToString();
            }
            decimalVal = this.GetValue<decimal?>("PZ2022", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_22 = decimalVal.Value;
            }
            pozycje.P_22Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2023", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_23 = decimalVal.Value;
            }
            pozycje.P_23Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2024", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_24 = decimalVal.Value;
            }
            pozycje.P_24Specified = decimalVal.HasValue;
            intVal = this.GetValue<int?>("PZ2025", null);
            if (intVal.HasValue)
            {
                pozycje.P_25 = intVal.Value.ToString();
            }
            decimalVal = this.GetValue<decimal?>("PZ2026", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_26 = decimalVal.Value;
            }
            pozycje.P_26Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2027", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_27 = decimalVal.Value;
            }
            pozycje.P_27Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2028", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_28 = decimalVal.Value;
            }
            pozycje.P_28Specified = decimalVal.HasValue;
            intVal = this.GetValue<int?>("PZ2029", null);
            if (intVal.HasValue)
            {
                pozycje.P_29 = intVal.Value.ToString();
            }
            decimalVal = this.GetValue<decimal?>("PZ2030", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_30 = decimalVal.Value;
            }
            pozycje.P_30Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2031", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_31 = decimalVal.Value;
            }
            pozycje.P_31Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2032", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_32 = decimalVal.Value;
            }
            pozycje.P_32Specified = decimalVal.HasValue;
            intVal = this.GetValue<int?>("PZ2033", null);
            if (intVal.HasValue)
            {
                pozycje.P_33 = intVal.Value.ToString();
            }
            decimalVal = this.GetValue<decimal?>("PZ2034", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_34 = decimalVal.Value;
            }
            pozycje.P_34Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2035", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_35 = decimalVal.Value;
            }
            pozycje.P_35Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2036", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_36 = decimalVal.Value;
            }
            pozycje.P_36Specified = decimalVal.HasValue;
            intVal = this.GetValue<int?>("PZ2037", null);
            if (intVal.HasValue)
            {
                pozycje.P_37 = intVal.Value.ToString();
            }
            decimalVal = this.GetValue<decimal?>("PZ2038", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_38 = decimalVal.Value;
            }
            pozycje.P_38Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2039", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_39 = decimalVal.Value;
            }
            pozycje.P_39Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2040", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_40 = decimalVal.Value;
            }
            pozycje.P_40Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2041", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_41 = decimalVal.Value;
            }
            pozycje.P_41Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2042", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_42 = decimalVal.Value;
            }
            pozycje.P_42Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2043", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_43 = decimalVal.Value;
            }
            pozycje.P_43Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2044", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_44 = decimalVal.Value;
            }
            pozycje.P_44Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2045", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_45 = decimalVal.Value;
            }
            pozycje.P_45Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2046", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_46 = decimalVal.Value;
            }
            pozycje.P_46Specified = decimalVal.HasValue;
            pozycje.P_47 = this.GetValue<string>("PZ2047", null);
            decimalVal = this.GetValue<decimal?>("PZ2048", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_48 = decimalVal.Value;
            }
            pozycje.P_48Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2049", null);
            if (decimalVal.HasValue)
            {
                // Whatever is read for P_49 is replaced by the capped total computed in
                // SumUpFieldsCIT8OFromP1toP63.
                pozycje.P_49 = decimalVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("PZ2050", null);
            if (decimalVal.HasValue) {
                pozycje.P_50 = decimalVal.Value;
            }
            pozycje.P_50Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2051", null);
            if (decimalVal.HasValue) {
                pozycje.P_51 = decimalVal.Value;
            }
            pozycje.P_51Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2052", null);
            if (decimalVal.HasValue) {
                // P_52 is likewise recomputed during recalculation.
                pozycje.P_52 = decimalVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("PZ2053", null);
            if (decimalVal.HasValue) {
                pozycje.P_53 = decimalVal.Value;
            }
            pozycje.P_53Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2054", null);
            if (decimalVal.HasValue) {
                pozycje.P_54 = decimalVal.Value;
            }
            pozycje.P_54Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2055", null);
            if (decimalVal.HasValue) {
                pozycje.P_55 = decimalVal.Value;
            }
            pozycje.P_55Specified = decimalVal.HasValue;
            pozycje.P_56 = this.GetValue<string>("PZ2056", null);
            decimalVal = this.GetValue<decimal?>("PZ2057", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_57 = decimalVal.Value;
            }
            pozycje.P_57Specified = decimalVal.HasValue;
            // Date positions use DateTime? so that a missing key leaves P_58 and P_59 unset
            // instead of writing a default date.
            dateVal = this.GetValue<DateTime?>("PZ2058", null);
            if (dateVal.HasValue)
            {
                pozycje.P_58 = dateVal.Value;
            }
            pozycje.P_58Specified = dateVal.HasValue;
            dateVal = this.GetValue<DateTime?>("PZ2059", null);
            if (dateVal.HasValue)
            {
                pozycje.P_59 = dateVal.Value;
            }
            pozycje.P_59Specified = dateVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2060", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_60 = decimalVal.Value;
            }
            pozycje.P_60Specified = decimalVal.HasValue;
            pozycje.P_61 = this.GetValue<string>("PZ2061", null);
            pozycje.P_62 = this.GetValue<string>("PZ2062", null);
            decimalVal = this.GetValue<decimal?>("PZ2063", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_63 = decimalVal.Value;
            }
            pozycje.P_63Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2064", null);
            if (decimalVal.HasValue)
            {
                // Replaced by SumUpFieldsCIT8OFromP64toEnd with a sum capped at main P_54.
                pozycje.P_64 = decimalVal.Value;
            }
            decimalVal = this.GetValue<decimal?>("PZ2065", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_65 = decimalVal.Value;
            }
            pozycje.P_65Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2066", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_66 = decimalVal.Value;
            }
            pozycje.P_66Specified = decimalVal.HasValue;
            decimalVal = this.GetValue<decimal?>("PZ2067", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_67 = decimalVal.Value;
            }
            pozycje.P_67Specified = decimalVal.HasValue;
            intVal = this.GetValue<int?>("PZ2068", null);
            if (intVal.HasValue)
            {
                pozycje.P_68 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("PZ2069", null);
            if (intVal.HasValue)
            {
                pozycje.P_69 = intVal.Value.ToString();
            }
            decimalVal = this.GetValue<decimal?>("PZ2070", null);
            if (decimalVal.HasValue)
            {
                pozycje.P_70 = decimalVal.Value;
            }
            pozycje.P_70Specified = decimalVal.HasValue;
            intVal = this.GetValue<int?>("PZ2071", null);
            if (intVal.HasValue)
            {
                pozycje.P_71 = intVal.Value.ToString();
            }
            intVal = this.GetValue<int?>("PZ2072", null);
            if (intVal.HasValue)
            {
                pozycje.P_72 = intVal.Value.ToString();
            }
            return pozycje;
        }
        #endregion
        
        /// <summary>
        /// Runs the stages in dependency order. Main P_30 to P_38 comes first, because attachment
        /// stage one needs main P_38. Attachment results are then copied into main P_40 to P_46
        /// before main P_39 to P_54 uses them. Attachment P_64 needs main P_54 and is copied into
        /// main P_55, and the last stage depends on that. Swapping any two stages would compute
        /// from stale values.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            SumUpFieldsCIT8FromP1toP38(declaration);
            SumUpFieldsCIT8OFromP1toP63(declaration);
            //przeliczenie pozycji 40-46 dla formularza CIT8 na podstawie danych zalacznika CIT8/O
            if(
            declaration.PozycjeSzczegolowe != null
            && declaration.Zalaczniki != null
            && declaration.Zalaczniki.Zalacznik_CIT8_O != null
            && declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // P_40 takes both the value and the flag of attachment P_20, so an unset P_20 also
                // unsets main P_40.
                declaration.PozycjeSzczegolowe.P_40Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_20Specified;
                declaration.PozycjeSzczegolowe.P_40 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_20;

                // P_41 and P_42 are always flagged as present, even when the attachment totals are
                // 0; they come from attachment P_49 and P_52, which stage one always assigns.
                declaration.PozycjeSzczegolowe.P_41Specified = true;
                declaration.PozycjeSzczegolowe.P_41 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_49;

                declaration.PozycjeSzczegolowe.P_42Specified = true;
                declaration.PozycjeSzczegolowe.P_42 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_52;

                // P_46 copies the flag of attachment P_53 together with its value. P_53 is read
                // from PZ2053 and not recalculated.
                declaration.PozycjeSzczegolowe.P_46Specified = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_53Specified;
                declaration.PozycjeSzczegolowe.P_46 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_53;
            }

            SumUpFieldsCIT8FromP39toP54(declaration);
            SumUpFieldsCIT8OFromP64toEnd(declaration);
            //przeliczenie pozycji 55 dla formularza CIT8 na podstawie danych zalacznika CIT8/O
            if (
            declaration.PozycjeSzczegolowe != null
            && declaration.Zalaczniki != null
            && declaration.Zalaczniki.Zalacznik_CIT8_O != null
            && declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe != null)
            {
                // P_55 is always flagged when the attachment exists, carrying the capped
                // attachment P_64.
                declaration.PozycjeSzczegolowe.P_55Specified = true;
                declaration.PozycjeSzczegolowe.P_55 = declaration.Zalaczniki.Zalacznik_CIT8_O.PozycjeSzczegolowe.P_64;
            }
                
            SumUpFieldsCIT8FromP55toEnd(declaration);
        }

        /// <summary>
        /// Worked example: P_27=100, P_28=50, P_29=0 gives P_30=150. P_31 to P_33 summing to 200
        /// gives P_34=200. Since 150-200&lt;0, P_36=50 is chosen. With P_37=80,
        /// P_38=max(0,80-50)=30. If instead P_34 were 100, P_35=50 and P_38=50+80=130.
        /// </summary>
        private void SumUpFieldsCIT8FromP1toP38(Deklaracja declaration)
        {
            PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;
            if (p != null)
            {
                decimal? r1, r2, r3, r5, r6, r7, r8;
                r1  = p.P_27Specified ? (decimal?)p.P_27 : null;
                r2  = p.P_28Specified ? (decimal?)p.P_28 : null;
                r3  = p.P_29Specified ? (decimal?)p.P_29 : null;
                r5  = p.P_31Specified ? (decimal?)p.P_31 : null;
                r6  = p.P_32Specified ? (decimal?)p.P_32 : null;
                r7  = p.P_33Specified ? (decimal?)p.P_33 : null;
                r8  = p.P_37Specified ? (decimal?)p.P_37 : null;

                // Each sum is floored at zero, so inputs summing to -10 yield 0 rather than a
                // negative total.
                decimal ulgiRazem   = System.Math.Max(0, (r1.GetValueOrDefault(0) + r2.GetValueOrDefault(0) + r3.GetValueOrDefault(0)));
                p.P_30 = ulgiRazem;

                decimal odstliczeniaRazem = System.Math.Max(0, (r5.GetValueOrDefault(0) + r6.GetValueOrDefault(0) + r7.GetValueOrDefault(0)));
                p.P_34 = odstliczeniaRazem;

                decimal? podatek = null;
                decimal? nadplata = null;
                // Exactly one of P_35 and P_36 is written through the choice Item; equal totals
                // take the P_35 branch with 0.
                if (ulgiRazem - odstliczeniaRazem >= 0)
                {
                    podatek = ulgiRazem - odstliczeniaRazem;
                    p.ItemElementName = ItemChoiceType.P_35;
                    p.Item = podatek.Value;
                }
                else
                {
                    nadplata = odstliczeniaRazem - ulgiRazem;
                    p.ItemElementName = ItemChoiceType.P_36;
                    p.Item = nadplata.Value;
                }

                decimal nadplataRazem = 0;
                if (nadplata.HasValue)
                {
                    nadplataRazem = System.Math.Max(0, (r8.GetValueOrDefault(0) - nadplata.Value));
                }
                else
                {
                    // podatek is always set on this path, because nadplata is null only when the
                    // first branch above ran.
                    nadplataRazem = podatek.Value + r8.GetValueOrDefault(0);
                }
                p.P_38 = nadplataRazem;
            }
        }

        /// <summary>
        /// Reads P_38 and the P_35/P_36 choice written by the previous stage, and P_40 to P_46
        /// after any attachment copy, then writes P_39 and P_43 to P_54. P_47 to P_49 and the rate
        /// P_53 come straight from the form or the XML.
        /// </summary>
        private void SumUpFieldsCIT8FromP39toP54(Deklaracja declaration)
        {
            PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;
            if (p != null)
            {
                decimal? r36, r37;
                // r36 is set only when the previous stage chose P_36, so a P_35 result makes P_39
                // zero.
                r36 = (p.ItemElementName == ItemChoiceType.P_36) ? (decimal?)p.Item : null;
                r37 = p.P_37Specified ? (decimal?)p.P_37 : null;
                decimal r38 = p.P_38;
                decimal? r40, r41, r42, r46, r47, r48, r49;
                r40 = p.P_40Specified ? (decimal?)p.P_40 : null;
                r41 = p.P_41Specified ? (decimal?)p.P_41 : null;
                r42 = p.P_42Specified ? (decimal?)p.P_42 : null;
                r46 = p.P_46Specified ? (decimal?)p.P_46 : null;
                r47 = p.P_47Specified ? (decimal?)p.P_47 : null;
                r48 = p.P_48Specified ? (decimal?)p.P_48 : null;
                r49 = p.P_49Specified ? (decimal?)p.P_49 : null;
                decimal r53 = p.P_53;

                // Example: P_36=50 and P_37=20 gives P_39=30, while P_37=80 gives max(0,-30)=0.
                decimal r39 = r36.HasValue ? System.Math.Max(0, r36.Value - r37.GetValueOrDefault(0)) : 0;
                p.P_39 = r39;

                decimal? r43 = null;
                // P_43 is written only when the sum of P_40 to P_42 is positive; a zero or
                // negative sum clears the flag, and r43 then counts as 0.
                if (r40.GetValueOrDefault(0) + r41.GetValueOrDefault(0) + r42.GetValueOrDefault(0) > 0)
                {
                    r43 = r40.GetValueOrDefault(0) + r41.GetValueOrDefault(0) + r42.GetValueOrDefault(0);
                    p.P_43Specified = true;
                    p.P_43 = r43.Value;
                }
                else
                {
                    p.P_43Specified = false;
                }

                // Example: P_38=130 and P_43=30 gives P_44=100; if P_43 exceeds P_38, P_44 is 0.
                decimal r44 = System.Math.Max(0, r38 - r43.GetValueOrDefault(0));
                p.P_44 = r44;
                decimal? r45;
                // P_45 is the positive excess of P_39+P_43 over P_38, otherwise it is unset and
                // counts as 0 below.
                if (r39 + r43.GetValueOrDefault(0) - r38 > 0)
                {
                    r45 = r39 + r43.GetValueOrDefault(0) - r38;
                    p.P_45Specified = true;
                    p.P_45 = r45.Value;
                }
                else
                {
                    r45 = null;
                    p.P_45Specified = false;
                }

                // No clamping here, so negative P_47 to P_49 can make P_50 negative.
                decimal r50 = r47.GetValueOrDefault(0) + r48.GetValueOrDefault(0) + r49.GetValueOrDefault(0);
                p.P_50 = r50;

                int r51;
                // Example: P_44=100.5, P_46=0, P_50=0 rounds away from zero to 101. When P_44 is
                // 0, P_51 is P_50 minus P_45 only when that difference is positive; otherwise it
                // is 0.
                if (r44 > 0)
                {
                    r51 = System.Convert.ToInt32(System.Math.Round(System.Math.Max(0, r44 - r46.GetValueOrDefault(0) + r50), MidpointRounding.AwayFromZero));
                }
                else if (r44 == 0 && r50 > r45.GetValueOrDefault(0))
                {
                    r51 = System.Convert.ToInt32(System.Math.Round(r50 - r45.GetValueOrDefault(0), MidpointRounding.AwayFromZero));
                }
                else
                {
                    r51 = 0;
                }
                p.P_51 = r51.ToString();
                decimal? r52;
                // P_52 is set only when P_45+P_46 exceeds P_44+P_50; otherwise it is unset.
                if (r45.GetValueOrDefault(0) + r46.GetValueOrDefault(0) - r44 - r50 > 0)
                {
                    r52 = r45.GetValueOrDefault(0) + r46.GetValueOrDefault(0) - r44 - r50;
                    p.P_52Specified = true;
                    p.P_52 = r52.Value;
                }
                else
                {
                    r52 = null;
                    p.P_52Specified = false;
                }
                // Not rounded: with P_51=1000 and P_53=10, P_54=1000*(10/100)=100. Decimal
                // division keeps the fraction of rates that are not whole hundredths.
                decimal r54 = System.Convert.ToDecimal(r51) * (r53 / 100);
                p.P_54 = r54;
            }
        }

        /// <summary>
        /// Final main stage. It parses the string positions P_58 to P_97 back to integers and
        /// writes P_56, P_82, P_91, the P_92/P_93 and P_95/P_96 choices, and P_98. In the
        /// XmlDocument path these strings come from the XML, so text that is not an integer makes
        /// int.Parse throw FormatException.
        /// </summary>
        private void SumUpFieldsCIT8FromP55toEnd(Deklaracja declaration)
        {
            PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;
            if (p != null)
            {
                decimal r54 = p.P_54;
                decimal r53 = p.P_53; 
                decimal? r55;
                int? r58, r59, r60, r61, r62, r63, r64, r65, r66, r67, r68, r69, r70, r71, r72, r73, r74, r75, r76, r77, r78, r79, r80, r81, r83, r84, r85, r86, r87, r88, r89, r90, r94, r97;
                r55 = p.P_55Specified ? (decimal?)p.P_55 : null;
                r58 = p.P_58 != null ? (int?)int.Parse(p.P_58) : null;
                r59 = p.P_59 != null ? (int?)int.Parse(p.P_59) : null;
                r60 = p.P_60 != null ? (int?)int.Parse(p.P_60) : null;
                r61 = p.P_61 != null ? (int?)int.Parse(p.P_61) : null;
                r62 = p.P_62 != null ? (int?)int.Parse(p.P_62) : null;
                r63 = p.P_63 != null ? (int?)int.Parse(p.P_63) : null;
                r64 = p.P_64 != null ? (int?)int.Parse(p.P_64) : null;
                r65 = p.P_65 != null ? (int?)int.Parse(p.P_65) : null;
                r66 = p.P_66 != null ? (int?)int.Parse(p.P_66) : null;
                r67 = p.P_67 != null ? (int?)int.Parse(p.P_67) : null;
                r68 = p.P_68 != null ? (int?)int.Parse(p.P_68) : null;
                r69 = p.P_69 != null ? (int?)int.Parse(p.P_69) : null;
                r70 = p.P_70 != null ? (int?)int.Parse(p.P_70) : null;
                r71 = p.P_71 != null ? (int?)int.Parse(p.P_71) : null;
                r72 = p.P_72 != null ? (int?)int.Parse(p.P_72) : null;
                r73 = p.P_73 != null ? (int?)int.Parse(p.P_73) : null;
                r74 = p.P_74 != null ? (int?)int.Parse(p.P_74) : null;
                r75 = p.P_75 != null ? (int?)int.Parse(p.P_75) : null;
                r76 = p.P_76 != null ? (int?)int.Parse(p.P_76) : null;
                r77 = p.P_77 != null ? (int?)int.Parse(p.P_77) : null;
                r78 = p.P_78 != null ? (int?)int.Parse(p.P_78) : null;
                r79 = p.P_79 != null ? (int?)int.Parse(p.P_79) : null;
                r80 = p.P_80 != null ? (int?)int.Parse(p.P_80) : null;
                r81 = p.P_81 != null ? (int?)int.Parse(p.P_81) : null;
                r83 = p.P_83 != null ? (int?)int.Parse(p.P_83) : null;
                r84 = p.P_84 != null ? (int?)int.Parse(p.P_84) : null;
                r85 = p.P_85 != null ? (int?)int.Parse(p.P_85) : null;
                r86 = p.P_86 != null ? (int?)int.Parse(p.P_86) : null;
                r87 = p.P_87 != null ? (int?)int.Parse(p.P_87) : null;
                r88 = p.P_88 != null ? (int?)int.Parse(p.P_88) : null;
                r89 = p.P_89 != null ? (int?)int.Parse(p.P_89) : null;
                r90 = p.P_90 != null ? (int?)int.Parse(p.P_90) : null;
                r94 = p.P_94 != null ? (int?)int.Parse(p.P_94) : null;
                r97 = p.P_97 != null ? (int?)int.Parse(p.P_97) : null;

                // Example: P_54=190.5 and P_55=0 gives P_56=191; a P_55 larger than P_54 gives 0.
                int r56 = System.Convert.ToInt32(System.Math.Round(System.Math.Max(0, r54 - r55.GetValueOrDefault(0)), MidpointRounding.AwayFromZero));
                p.P_56 = r56.ToString();

                int? r82;
                // P_82 is written only when at least one of P_59 to P_81 is present; a negative
                // sum clears it, and it then counts as 0 below.
                if (
                    r59.HasValue || r60.HasValue || r61.HasValue || r62.HasValue
                    || r63.HasValue || r64.HasValue || r65.HasValue || r66.HasValue || r67.HasValue
                    || r68.HasValue || r69.HasValue || r70.HasValue || r71.HasValue || r72.HasValue
                    || r73.HasValue || r74.HasValue || r75.HasValue || r76.HasValue || r77.HasValue
                    || r78.HasValue || r79.HasValue || r80.HasValue || r81.HasValue
                    )
                {
                    r82 = r59.GetValueOrDefault(0) + r60.GetValueOrDefault(0) +
                        r61.GetValueOrDefault(0) + r62.GetValueOrDefault(0) + r63.GetValueOrDefault(0) +
                        r64.GetValueOrDefault(0) + r65.GetValueOrDefault(0) + r66.GetValueOrDefault(0) +
                        r67.GetValueOrDefault(0) + r68.GetValueOrDefault(0) + r69.GetValueOrDefault(0) +
                        r70.GetValueOrDefault(0) + r71.GetValueOrDefault(0) + r72.GetValueOrDefault(0) +
                        r73.GetValueOrDefault(0) + r74.GetValueOrDefault(0) + r75.GetValueOrDefault(0) +
                        r76.GetValueOrDefault(0) + r77.GetValueOrDefault(0) + r78.GetValueOrDefault(0) +
                        r79.GetValueOrDefault(0) + r80.GetValueOrDefault(0) + r81.GetValueOrDefault(0);
                    if (r82 < 0)
                    {
                        r82 = null;
                        p.P_82 = null;
                    }
                    else
                    {
                        p.P_82 = r82.Value.ToString();
                    }
                }
                else
                {
                    r82 = null;
                    p.P_82 = null;
                }

                int? r91;
                // P_91 follows the same rule as P_82, over P_83 to P_90.
                if (
                    r83.HasValue || r84.HasValue || r85.HasValue || r86.HasValue || r87.HasValue
                    || r88.HasValue || r89.HasValue || r90.HasValue
                    )
                {
                    r91 = r83.GetValueOrDefault(0) + r84.GetValueOrDefault(0) + r85.GetValueOrDefault(0) +
                        r86.GetValueOrDefault(0) + r87.GetValueOrDefault(0) + r88.GetValueOrDefault(0) +
                        r89.GetValueOrDefault(0) + r90.GetValueOrDefault(0);
                    if (r91 < 0)
                    {
                        r91 = null;
                        p.P_91 = null;
                    }
                    else
                    {
                        p.P_91 = r91.Value.ToString();
                    }
                }
                else
                {
                    r91 = null;
                    p.P_91 = null;
                }

                int? r92 = null;
                int? r93 = null;
                // Example: P_56=191, P_58=0, P_82=100, P_91=50 gives P_92="41". With P_82=200 the
                // difference is -59, so P_93="59" is chosen instead; exactly one of the two is
                // written.
                if (r56 + r58.GetValueOrDefault(0) - r82.GetValueOrDefault(0) - r91.GetValueOrDefault(0) >= 0)
                {
                    r92 = r56 + r58.GetValueOrDefault(0) - r82.GetValueOrDefault(0) - r91.GetValueOrDefault(0);
                    p.Item1ElementName = Item1ChoiceType.P_92;
                    p.Item1 = r92.Value.ToString();
                }
                else
                {
                    r93 = r82.GetValueOrDefault(0) + r91.GetValueOrDefault(0) - r56 - r58.GetValueOrDefault(0);
                    p.Item1ElementName = Item1ChoiceType.P_93;
                    p.Item1 = r93.Value.ToString();
                }

                int? r95 = null;
                int? r96 = null;
                // Same pattern with P_94 as the only deduction; a result of exactly 0 selects
                // P_95.
                if (r56 + r58.GetValueOrDefault(0) - r94.GetValueOrDefault(0) >= 0)
                {
                    r95 = r56 + r58.GetValueOrDefault(0) - r94.GetValueOrDefault(0);
                    p.Item2ElementName = Item2ChoiceType.P_95;
                    p.Item2 = r95.Value.ToString();
                }
                else
                {
                    r96 = r94.GetValueOrDefault(0) - r56 - r58.GetValueOrDefault(0);
                    p.Item2ElementName = Item2ChoiceType.P_96;
                    p.Item2 = r96.Value.ToString();
                }

                if (r97.HasValue)
                {
                    // Example: P_97=1005 and P_53=10 gives 100.5, which rounds away from zero to
                    // P_98=101.
                    int? r98 = System.Convert.ToInt32(System.Math.Round(System.Convert.ToDecimal(r97.Value) * (r53 / 100), MidpointRounding.AwayFromZero));
                    p.P_98 = r98.Value.ToString();
                }
                else
                {
                    p.P_98 = null;
                }
            }
        }

        /// <summary>
        /// First attachment stage. It reads main P_38 without a null check, so it relies on the
        /// main positions object being present, which Construct always sets. It writes P_20, P_41,
        /// P_45, P_49 and P_52, each kept within the room left by P_38 minus P_20.
        /// </summary>
        private void SumUpFieldsCIT8OFromP1toP63(Deklaracja declaration)
        {
            Zalacznik_CIT8_O z = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_CIT8_O : null;
            if (z != null)
            {
                Zalacznik_CIT8_OPozycjeSzczegolowe p = z.PozycjeSzczegolowe;
                if (p != null)
                {
                    decimal? r8, r9, r10, r11, r12, r13, r14, r15, r16, r17, r19, r24, r28, r32, r36, r40, r42, r43, r44, r46, r48, r50, r51;
                    r8 = p.P_8Specified ? (decimal?)p.P_8 : null;
                    r9 = p.P_9Specified ? (decimal?)p.P_9 : null;
                    r10 = p.P_10Specified ? (decimal?)p.P_10 : null;
                    r11 = p.P_11Specified ? (decimal?)p.P_11 : null;
                    r12 = p.P_12Specified ? (decimal?)p.P_12 : null;
                    r13 = p.P_13Specified ? (decimal?)p.P_13 : null;
                    r14 = p.P_14Specified ? (decimal?)p.P_14 : null;
                    r15 = p.P_15Specified ? (decimal?)p.P_15 : null;
                    r16 = p.P_16Specified ? (decimal?)p.P_16 : null;
                    r17 = p.P_17Specified ? (decimal?)p.P_17 : null;
                    r19 = p.P_19Specified ? (decimal?)p.P_19 : null;
                    r24 = p.P_24Specified ? (decimal?)p.P_24 : null;
                    r28 = p.P_28Specified ? (decimal?)p.P_28 : null;
                    r32 = p.P_32Specified ? (decimal?)p.P_32 : null;
                    r36 = p.P_36Specified ? (decimal?)p.P_36 : null;
                    r40 = p.P_40Specified ? (decimal?)p.P_40 : null;
                    r42 = p.P_42Specified ? (decimal?)p.P_42 : null;
                    r43 = p.P_43Specified ? (decimal?)p.P_43 : null;
                    r44 = p.P_44Specified ? (decimal?)p.P_44 : null;
                    r46 = p.P_46Specified ? (decimal?)p.P_46 : null;
                    r48 = p.P_48Specified ? (decimal?)p.P_48 : null;
                    r50 = p.P_50Specified ? (decimal?)p.P_50 : null;
                    r51 = p.P_51Specified ? (decimal?)p.P_51 : null;
                    decimal r38 = declaration.PozycjeSzczegolowe.P_38;
                    decimal? r20;
                    // P_20 is written only when at least one of P_8 to P_17 or P_19 is present;
                    // the text position P_18 takes no part in the sum.
                    if (!(
                        r8.HasValue || r9.HasValue || r10.HasValue
                        || r11.HasValue || r12.HasValue || r13.HasValue
                        || r14.HasValue || r15.HasValue || r16.HasValue
                        || r17.HasValue || r19.HasValue)
                        )
                    {
                        r20 = null;
                        p.P_20Specified = false;
                    }
                    else
                    {
                        r20 = r8.GetValueOrDefault(0) + r9.GetValueOrDefault(0) + r10.GetValueOrDefault(0) + r11.GetValueOrDefault(0) +
                            r12.GetValueOrDefault(0) + r13.GetValueOrDefault(0) + r14.GetValueOrDefault(0) + r15.GetValueOrDefault(0) +
                            r16.GetValueOrDefault(0) + r17.GetValueOrDefault(0) + r19.GetValueOrDefault(0);
                        p.P_20Specified = true;
                        p.P_20 = r20.Value;
                    }

                    // Example: P_38=1000 and P_20=200 leave room for 800, so a sum of 900 is
                    // capped at 800. A result of zero or less unsets P_41.
                    decimal? r41 = r24.GetValueOrDefault(0) + r28.GetValueOrDefault(0) + r32.GetValueOrDefault(0) + r36.GetValueOrDefault(0) + r40.GetValueOrDefault(0);
                    if (r41.Value > r38 - r20.GetValueOrDefault(0))
                    {
                        r41 = r38 - r20.GetValueOrDefault(0);
                    }
                    if (r41.Value <= 0)
                    {
                        r41 = null;
                    }
                    if (r41.HasValue)
                    {
                        p.P_41Specified = true;
                        p.P_41 = r41.Value;
                    }
                    else
                    {
                        p.P_41Specified = false;
                    }

                    // Limit of one tenth of P_38-P_20, floored at zero; with the example above,
                    // (1000-200)*0.1=80.
                    decimal r49 = System.Math.Max(0, (r38 - r20.GetValueOrDefault(0)) * (decimal)(0.1));
                    decimal? r45;
                    // Example: P_42=50 and P_43=50 total 100, which exceeds 80, so r45 becomes 80
                    // plus P_44; a total of at most 80 keeps the full P_42+P_43+P_44.
                    if (r42.GetValueOrDefault(0) + r43.GetValueOrDefault(0) > r49)
                    {
                        r45 = r49 + r44.GetValueOrDefault(0);
                    }
                    else
                    {
                        r45 = r42.GetValueOrDefault(0) + r43.GetValueOrDefault(0) + r44.GetValueOrDefault(0);
                    }

                    // r45 is also capped by the room left after P_41, and a result of zero or less
                    // unsets P_45.
                    if (r45.Value > r38 - r20.GetValueOrDefault(0) - r41.GetValueOrDefault(0))
                    {
                        r45 = r38 - r20.GetValueOrDefault(0) - r41.GetValueOrDefault(0);
                    }
                    if (r45.Value <= 0)
                    {
                        r45 = null;
                    }
                    if (r45.HasValue)
                    {
                        p.P_45Specified = true;
                        p.P_45 = r45.Value;
                    }
                    else
                    {
                        p.P_45Specified = false;
                    }

                    // The total kept in r47 is stored in P_49, after being capped at P_38-P_20 and
                    // floored at 0. SumUpFields then copies it into main P_41.
                    decimal r47 = r41.GetValueOrDefault(0) + r45.GetValueOrDefault(0) + r46.GetValueOrDefault(0) + r48.GetValueOrDefault(0);
                    if (r47 > r38 - r20.GetValueOrDefault(0))
                    {
                        r47 = r38 - r20.GetValueOrDefault(0);
                    }
                    if (r47 < 0)
                    {
                        r47 = 0;
                    }
                    p.P_49 = r47;

                    // Capped by the room left after r47 and floored at 0. It is stored in P_52 and
                    // later copied into main P_42.
                    decimal r52 = r50.GetValueOrDefault(0) + r51.GetValueOrDefault(0);
                    if (r52 > r38 - r20.GetValueOrDefault(0) - r47)
                    {
                        r52 = r38 - r20.GetValueOrDefault(0) - r47;
                    }
                    if (r52 < 0)
                    {
                        r52 = 0;
                    }
                    p.P_52 = r52;
                }
            }
        }

        /// <summary>
        /// Second attachment stage. It runs after main P_54 is known and sums attachment P_54,
        /// P_55, P_57, P_60 and P_63 into P_64, capped at main P_54. Example: a sum of 120 with
        /// main P_54=100 stores 100, which SumUpFields copies into main P_55.
        /// </summary>
        private void SumUpFieldsCIT8OFromP64toEnd(Deklaracja declaration)
        {
            Zalacznik_CIT8_O z = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_CIT8_O : null;
            if (z != null)
            {
                Zalacznik_CIT8_OPozycjeSzczegolowe p = z.PozycjeSzczegolowe;
                if (p != null)
                {
                    decimal? r55, r59, r61, r64, r65;
                    r55 = p.P_54Specified ? (decimal?)p.P_54 : null;
                    r59 = p.P_55Specified ? (decimal?)p.P_55 : null;
                    r61 = p.P_57Specified ? (decimal?)p.P_57 : null;
                    r64 = p.P_60Specified ? (decimal?)p.P_60 : null;
                    r65 = p.P_63Specified ? (decimal?)p.P_63 : null;
                    decimal r38 = declaration.PozycjeSzczegolowe.P_38;
                    decimal r54 = declaration.PozycjeSzczegolowe.P_54;
                    decimal r63 = r55.GetValueOrDefault(0) + r59.GetValueOrDefault(0) + r61.GetValueOrDefault(0) + r64.GetValueOrDefault(0) + r65.GetValueOrDefault(0);
                    if (r63 > r54)
                    {
                        r63 = r54;
                    }
                    p.P_64 = r63;
                }
            }
        }
    } //class DeclarationConstructor
} //namespace
