/*
 * Builds one Deklaracja object graph from a flat dictionary of string values keyed by codes such
 * as "P019" or "PZ2007", then hands the graph to an XmlCreator to produce an XmlDocument.
 * Construct stores the dictionary in an instance field, and every builder reads it through the two
 * GetValue overloads, which pass the raw string (null for a missing key) to a
 * ValueDataTypeConverter for typing. Naglowek, Podmiot1 and PozycjeSzczegolowe are built first.
 * The CIT8_O and ORDZU attachments follow only when values already placed in the graph call for
 * them. Most optional members are paired with a Specified flag that is set only when the field
 * yielded a value.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8_33
{
    using eDeklaracje.TaxDeclarationFormContracts;
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Turns one dictionary of field codes and string values into the XmlDocument for a single
    /// Deklaracja. An instance keeps its converter and creator for its whole life, but the
    /// dictionary is replaced on every Construct call. The private builders therefore only make
    /// sense while a Construct call is running; before the first call the field is null, and
    /// TryGetValue on it would throw a NullReferenceException. Each builder creates a fresh object
    /// and returns it, so nothing from an earlier Construct carries over into the next graph.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Converts the raw strings from the dictionary into typed values. It is built once from
        /// the form type given to the constructor and receives the field code with every request,
        /// so any per-field rules it applies are keyed by the same codes, such as "P021" or
        /// "PZ2098A", used throughout this class. Both GetValue overloads delegate to it, and
        /// nothing else in the class touches it.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Input of the current Construct call. It is assigned only in Construct and is read by
        /// every builder through GetValue, which looks keys up with TryGetValue, so a code missing
        /// from it reaches the converter as a null string rather than causing an error. The
        /// dictionary is held by reference, so a caller that changes it while Construct runs
        /// affects the builders that run later.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Produces the final XmlDocument from the finished graph. It is created once per
        /// DeclarationConstructor with the argument true and is reused for every Construct call.
        /// The graph handed to it must already hold every section and attachment, because Construct
        /// does nothing with the result after Create returns.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Sets up the two collaborators that stay fixed for the instance's life. The form type is
        /// used only by the converter, so every later conversion follows the rules of this one form
        /// type. No field dictionary is set here, so Construct must run before any builder can read
        /// a value.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // Sets data converter
            this.valueConverter = new ValueDataTypeConverter(formType);
            // Sets xml creator
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds the Deklaracja graph and serialises it in one pass. The steps run in a fixed
        /// order: store the dictionary, build Naglowek, Podmiot1 and PozycjeSzczegolowe, set
        /// Pouczenia, and then decide on attachments from values already in the graph. An exception
        /// that a builder does not catch, such as an OverflowException from Convert.ToSByte in
        /// PozycjeSzczegolowe, ends this method without producing any document.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come first. Every builder below reads through GetValue, which consults this
            // field, so building a section before this assignment would read the previous call's
            // dictionary or, on the very first call, a null one.
            this.taxDeclarationFields = taxDeclarationFields;

            //Build Declaration XML-needed Object structure
            //*********************************************
            Deklaracja declaration = new Deklaracja();
            // Naglowek is built before the attachment checks because the ORDZU test below reads
            // declaration.Naglowek.CelZlozenia.Value instead of reading P007 again. Moving this
            // line after that test would make the test dereference an unset Naglowek.
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            // Built before the CIT8_O test for the same reason: that test reads P_40 and
            // P_40Specified from this section, so the attachment decision depends entirely on what
            // PozycjeSzczegolowe did with field P040.
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // Set to the constant 1 on every call; no dictionary field can change it.
            declaration.Pouczenia = 1;
            // Both conditions are needed. P_40Specified is true only when P040 converted to a
            // value, and P_40 must then equal 1. For example, P040 = "1" gives P_40Specified true
            // and P_40 equal to 1, so the attachment is added, while P040 = "2" or a missing P040
            // skips it. Testing P_40 alone could not tell an absent field from one that holds
            // P_40's initial value.
            if (declaration.PozycjeSzczegolowe.P_40Specified &&
                declaration.PozycjeSzczegolowe.P_40 == 1)
            {
                // The attachments container is created only on demand, so a declaration that needs
                // neither attachment keeps Zalaczniki unset.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }
                // All CIT8_O content comes from the PZ20xx fields and from the P004/P005 period
                // fields. Nothing is copied from the main PozycjeSzczegolowe section, even where
                // member names such as P_19 or P_40 look alike.
                declaration.Zalaczniki.Zalacznik_CIT8_O = this.WypelnijCIT8O();
            }

            // CelZlozenia.Value comes from P007 through CelZlozenia(), which passes 1 as the
            // default, so this attachment needs P007 equal to 2 and a non-empty PZ1013. For
            // example, P007 = "2" with PZ1013 = "" adds nothing, because IsNullOrEmpty rejects
            // both null and the empty string. P007 = "1" skips the attachment whatever PZ1013
            // holds.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !String.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                // The second null check matters when the CIT8_O block above has already created
                // the container. Reusing it keeps both attachments in one Zalaczniki; creating a
                // new one here would drop the CIT8_O attachment.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }
                // WypelnijOrdZu reads PZ1013 again through the no-default overload and does not
                // receive the string tested above.
                declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }
            //*********************************************

            return this.xmlCreator.Create(declaration);

        }

        /// <summary>
        /// Returns the document passed in, unchanged. No totals are computed, and the caller gets
        /// back the same XmlDocument reference it supplied.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            return xmlDeclaration;
        }

        //Other methods
        #region Value converter
        /// <summary>
        /// Gets value from field
        /// </summary>
        /// <typeparam name="T">Field data type</typeparam>
        /// <param name="fieldName">Field name</param>
        /// <returns>Field value of given type</returns>
        private T GetValue<T>(string fieldName)
        {
            string strValue = null;

            // TryGetValue leaves strValue null when the code is absent, so a missing key and a key
            // mapped to null both reach the converter as null and cannot be told apart downstream.
            this.taxDeclarationFields.TryGetValue(fieldName, out strValue);

            // This overload gives the converter no fallback, so whatever it returns for a null or
            // unparseable string is what the caller gets. Builders use it where no default is
            // wanted, for example Ulica (P014), NrLokalu (P016), NIP (P001), P319 and PZ1013.
            return this.valueConverter.GetValue<T>(fieldName, strValue);
        }

        /// <summary>
        /// Gets value from field
        /// </summary>
        /// <typeparam name="T">Field data type</typeparam>
        /// <param name="fieldName">Field name</param>
        /// <param name="defaultValue">Default value</param>
        /// <returns>Field value of given type</returns>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string strValue = null;

            // Same lookup as the one-argument overload: an absent key leaves strValue null before
            // the converter is called.
            this.taxDeclarationFields.TryGetValue(fieldName, out strValue);

            // Passes the caller's default along with the raw string. Most builders pass null so
            // that a nullable result can show the field gave nothing; a few pass real values, such
            // as "PL" for P010, 1 for P007, 2 for P315 and computed dates for P004 and P005. With
            // T = int?, the literal 2 is lifted to a nullable int.
            return this.valueConverter.GetValue<T>(fieldName, strValue, defaultValue);
        }
        #endregion

        #region Data constructors
        /// <summary>
        /// Builds the Naglowek section from fixed values and header fields. KodFormularza is a
        /// default instance, and WariantFormularza is the constant 33. OkresOd and OkresDo come
        /// from P004 and P005 with computed fallbacks, KodUrzedu is parsed from P006 and
        /// CelZlozenia comes from P007. Only the KodUrzedu and CelZlozenia steps swallow
        /// exceptions, so a failure there leaves that member at its initial value and the section
        /// is still returned.
        /// </summary>
        private TNaglowek Naglowek()
        {
            // A fresh instance is created on every call, so values from an earlier Construct
            // cannot leak into this header.
            TNaglowek naglowek = new TNaglowek();

            //KodFormularza
            naglowek.KodFormularza = this.KodFormularza();
            //WariantFormularza
            naglowek.WariantFormularza = (sbyte)33;
            //OkresOd
            naglowek.OkresOd = this.OkresOd();
            //OkresDo
            naglowek.OkresDo = this.OkresDo();
            //KodUrzedu
            string kodUs = this.GetValue<string>("P006", "");
            // KodUrzedu is looked up by member name in the TKodUS enum. P006 is read with an
            // empty-string default, and any exception from the parse, including a text that
            // matches no member, is discarded. KodUrzedu then keeps the value a new TNaglowek gave
            // it, and the header is built anyway.
            try
            {
                // Enum member names carry an "Item" prefix, so a bare code is prefixed before
                // parsing. For example, P006 = "0123" becomes "Item0123", while a value already
                // reading "Item0123" is left as is, so the prefix is never doubled. An empty P006
                // becomes just "Item".
                if (!kodUs.StartsWith("Item")) kodUs = "Item" + kodUs;
                // This Enum.Parse overload is case-sensitive and throws when no member name
                // matches; the catch below absorbs that failure.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUs);
            }
            catch { }
            //CelZlozenia
            naglowek.CelZlozenia = this.CelZlozenia();

            // Returned even when KodUrzedu or CelZlozenia failed to parse; the caller gets no sign
            // of the failure.
            return naglowek;
        }
        /// <summary>
        /// Builds Podmiot1 from P001 and P009 for the identifier and from P010 to P018 for the seat
        /// address. Exactly one address variant goes into AdresSiedziby.Item, chosen by the text of
        /// P010, so the two address builders never both run for one declaration.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            // The identifier is set through an object initializer before the address is chosen;
            // the two parts are independent and read different fields.
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1
            {
                OsobaNiefizyczna = this.IdentyfikatorOsobyNiefizycznej()
            };
            TOsobaNiefizyczna2AdresSiedziby adresSiedziby = new TOsobaNiefizyczna2AdresSiedziby();
            // The default "PL" is passed to the converter, so a missing P010 lands on the
            // AdresPolski branch when the converter returns the default for a missing value.
            string kodKraju = this.GetValue<string>("P010", "PL");
            // Case-sensitive text test on the raw value. "PL" passes StartsWith and "POLSKA"
            // passes Contains, so both take the AdresPolski branch. "pl" or "DE" fall through to
            // AdresZagraniczny, which then tries to parse that same P010 text as a TKodKraju
            // member name.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adresSiedziby.Item = this.AdresPolski();
            }
            else
            {
                // The foreign branch reuses the street, number, town and postcode fields P014 to
                // P018; the province fields P011 to P013 are read only on the AdresPolski branch.
                adresSiedziby.Item = this.AdresZagraniczny();
            }
            // AdresSiedziby is attached only after Item is set, so the returned Podmiot1 always
            // carries one address variant.
            podmiot.AdresSiedziby = adresSiedziby;
            return podmiot;
        }
        /// <summary>
        /// Fills the PozycjeSzczegolowe members from fields P019 to P324 in ascending order. Each
        /// block reads one field as int?, decimal? or string with a null default, so a missing or
        /// unconverted field gives null and the member is left untouched. Integer fields go to
        /// sbyte or string members, decimal fields to decimal members, and several pairs feed one
        /// choice member. Convert.ToSByte is not guarded here, so a value outside -128..127 throws
        /// an OverflowException out of this method and out of Construct.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe pozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();

            // Codes map to members by dropping leading zeros and adding an underscore: "P019"
            // fills P_19, and later "P142_1" fills P_142_1. fieldName is reassigned before every
            // read, so it always names the code being read at that moment.
            string fieldName = "P019";
            int? p019 = this.GetValue<int?>(fieldName, null);
            // Convert.ToSByte accepts -128..127. P019 = "1" stores 1, while P019 = "300" throws an
            // OverflowException instead of wrapping around.
            if (p019 != null) pozycjeSzczegolowe.P_19 = Convert.ToSByte(p019.Value);

            fieldName = "P020";
            // P_20 has no Specified flag, so a missing P020 leaves P_20 at its initial value, with
            // no way to mark it absent.
            int? p020 = this.GetValue<int?>(fieldName, null);
            if (p020 != null) pozycjeSzczegolowe.P_20 = Convert.ToSByte(p020.Value);

            fieldName = "P021";
            decimal? p021 = this.GetValue<decimal?>(fieldName, null);
            if (p021 != null) pozycjeSzczegolowe.P_21 = p021.Value;
            // The flag uses the same null test as the value, so P_21Specified is true exactly when
            // P021 gave a number. In the XmlSerializer pattern this flag marks whether P_21 counts
            // as present; when it is false, P_21 keeps its initial value and is treated as absent.
            pozycjeSzczegolowe.P_21Specified = p021 != null;

            fieldName = "P022";
            int? p022 = this.GetValue<int?>(fieldName, null);
            // P022 is an integer field with a Specified flag, so it is narrowed to sbyte like P019
            // and also marks itself present or absent.
            if (p022 != null) pozycjeSzczegolowe.P_22 = Convert.ToSByte(p022.Value);
            pozycjeSzczegolowe.P_22Specified = p022 != null;

            fieldName = "P023";
            decimal? p023 = this.GetValue<decimal?>(fieldName, null);
            if (p023 != null) pozycjeSzczegolowe.P_23 = p023.Value;
            pozycjeSzczegolowe.P_23Specified = p023 != null;

            fieldName = "P024";
            decimal? p024 = this.GetValue<decimal?>(fieldName, null);
            if (p024 != null) pozycjeSzczegolowe.P_24 = p024.Value;
            pozycjeSzczegolowe.P_24Specified = p024 != null;

            fieldName = "P025";
            int? p025 = this.GetValue<int?>(fieldName, null);
            if (p025 != null) pozycjeSzczegolowe.P_25 = Convert.ToSByte(p025.Value);
            pozycjeSzczegolowe.P_25Specified = p025 != null;

            // P_26, like P_19, P_20, P_27, P_32, P_33, P_35, P_37 and P_43, has no Specified flag
            // here, so a missing field just leaves the member at the value it had when the section
            // object was created.
            fieldName = "P026";
            int? p026 = this.GetValue<int?>(fieldName, null);
            if (p026 != null) pozycjeSzczegolowe.P_26 = Convert.ToSByte(p026.Value);

            fieldName = "P027";
            int? p027 = this.GetValue<int?>(fieldName, null);
            if (p027 != null) pozycjeSzczegolowe.P_27 = Convert.ToSByte(p027.Value);

            // P028 and P029 feed one choice member, Item, whose element name is recorded in
            // ItemElementName. Both fields are read before the decision below so that it can pick
            // between them.
            fieldName = "P028";
            int? p028 = this.GetValue<int?>(fieldName, null);
            fieldName = "P029";
            int? p029 = this.GetValue<int?>(fieldName, null);
            // P028 wins whenever it converts to any value, including 0; P029 is used only when
            // P028 gives nothing. For example, P028 = "0" with P029 = "1" stores 0 under P_28, and
            // a missing P028 with P029 = "1" stores 1 under P_29. When both are missing,
            // ItemSpecified stays false and no element name is recorded.
            if (p028 != null)
            {
                // Convert.ToSByte(object) receives the boxed int?, which boxes as the plain int,
                // so the -128..127 limit applies here as it does elsewhere.
                pozycjeSzczegolowe.Item = Convert.ToSByte(p028);
                pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_28;
                // ItemSpecified is set only inside the two branches, so it is false exactly when
                // both P028 and P029 were missing.
                pozycjeSzczegolowe.ItemSpecified = true;
            }
            else if (p029 != null)
            {
                pozycjeSzczegolowe.Item = Convert.ToSByte(p029);
                pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_29;
                pozycjeSzczegolowe.ItemSpecified = true;
            }

            fieldName = "P030";
            int? p030 = this.GetValue<int?>(fieldName, null);
            fieldName = "P031";
            int? p031 = this.GetValue<int?>(fieldName, null);
            // Same rule as the Item choice: P030 takes precedence with any value, P031 is the
            // fallback, and Item1Specified stays false when both are missing.
            if (p030 != null)
            {
                pozycjeSzczegolowe.Item1 = Convert.ToSByte(p030);
                pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_30;
                pozycjeSzczegolowe.Item1Specified = true;
            }
            else if (p031 != null)
            {
                pozycjeSzczegolowe.Item1 = Convert.ToSByte(p031);
                pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_31;
                pozycjeSzczegolowe.Item1Specified = true;
            }

            fieldName = "P032";
            int? p032 = this.GetValue<int?>(fieldName, null);
            // P_32 and P_33 have no Specified flag, so they follow the P_19 rule of keeping their
            // initial value when their field is missing.
            if (p032 != null) pozycjeSzczegolowe.P_32 = Convert.ToSByte(p032.Value);

            fieldName = "P033";
            int? p033 = this.GetValue<int?>(fieldName, null);
            if (p033 != null) pozycjeSzczegolowe.P_33 = Convert.ToSByte(p033.Value);

            fieldName = "P034";
            decimal? p034 = this.GetValue<decimal?>(fieldName, null);
            if (p034 != null) pozycjeSzczegolowe.P_34 = p034.Value;
            pozycjeSzczegolowe.P_34Specified = p034 != null;

            fieldName = "P035";
            int? p035 = this.GetValue<int?>(fieldName, null);
            if (p035 != null) pozycjeSzczegolowe.P_35 = Convert.ToSByte(p035.Value);

            fieldName = "P036";
            decimal? p036 = this.GetValue<decimal?>(fieldName, null);
            if (p036 != null) pozycjeSzczegolowe.P_36 = p036.Value;
            pozycjeSzczegolowe.P_36Specified = p036 != null;

            fieldName = "P037";
            int? p037 = this.GetValue<int?>(fieldName, null);
            if (p037 != null) pozycjeSzczegolowe.P_37 = Convert.ToSByte(p037.Value);

            fieldName = "P038";
            int? p038 = this.GetValue<int?>(fieldName, null);
            if (p038 != null) pozycjeSzczegolowe.P_38 = Convert.ToSByte(p038.Value);
            // From P038 to P051 most integer members carry a Specified flag; P_43, P_45 and P_49
            // are the exceptions in this run.
            pozycjeSzczegolowe.P_38Specified = p038 != null;

            fieldName = "P039";
            int? p039 = this.GetValue<int?>(fieldName, null);
            if (p039 != null) pozycjeSzczegolowe.P_39 = Convert.ToSByte(p039.Value);
            pozycjeSzczegolowe.P_39Specified = p039 != null;

            fieldName = "P040";
            int? p040 = this.GetValue<int?>(fieldName, null);
            // P_40 and P_40Specified set here are read again by Construct to decide on the CIT8_O
            // attachment, so any change to how P040 is converted also changes when that attachment
            // appears.
            if (p040 != null) pozycjeSzczegolowe.P_40 = Convert.ToSByte(p040.Value);
            pozycjeSzczegolowe.P_40Specified = p040 != null;

            fieldName = "P041";
            int? p041 = this.GetValue<int?>(fieldName, null);
            if (p041 != null) pozycjeSzczegolowe.P_41 = Convert.ToSByte(p041.Value);
            pozycjeSzczegolowe.P_41Specified = p041 != null;

            fieldName = "P042";
            int? p042 = this.GetValue<int?>(fieldName, null);
            if (p042 != null) pozycjeSzczegolowe.P_42 = Convert.ToSByte(p042.Value);
            pozycjeSzczegolowe.P_42Specified = p042 != null;

            fieldName = "P043";
            int? p043 = this.GetValue<int?>(fieldName, null);
            if (p043 != null) pozycjeSzczegolowe.P_43 = Convert.ToSByte(p043.Value);

            fieldName = "P044";
            int? p044 = this.GetValue<int?>(fieldName, null);
            if (p044 != null) pozycjeSzczegolowe.P_44 = Convert.ToSByte(p044.Value);
            pozycjeSzczegolowe.P_44Specified = p044 != null;

            fieldName = "P045";
            int? p045 = this.GetValue<int?>(fieldName, null);
            // P_45 is a string member, so the converted integer is written back as text. For
            // example, P045 = "007" converts to 7 and is stored as "7", which drops any leading
            // zeros the input had. P_49 below takes the same path.
            if (p045 != null) pozycjeSzczegolowe.P_45 = Convert.ToString(p045.Value);

            fieldName = "P046";
            int? p046 = this.GetValue<int?>(fieldName, null);
            if (p046 != null) pozycjeSzczegolowe.P_46 = Convert.ToSByte(p046.Value);
            pozycjeSzczegolowe.P_46Specified = p046 != null;

            fieldName = "P047";
            int? p047 = this.GetValue<int?>(fieldName, null);
            if (p047 != null) pozycjeSzczegolowe.P_47 = Convert.ToSByte(p047.Value);
            pozycjeSzczegolowe.P_47Specified = p047 != null;

            fieldName = "P048";
            int? p048 = this.GetValue<int?>(fieldName, null);
            if (p048 != null) pozycjeSzczegolowe.P_48 = Convert.ToSByte(p048.Value);
            pozycjeSzczegolowe.P_48Specified = p048 != null;

            fieldName = "P049";
            int? p049 = this.GetValue<int?>(fieldName, null);
            if (p049 != null) pozycjeSzczegolowe.P_49 = Convert.ToString(p049.Value);

            fieldName = "P050";
            int? p050 = this.GetValue<int?>(fieldName, null);
            if (p050 != null) pozycjeSzczegolowe.P_50 = Convert.ToSByte(p050.Value);
            pozycjeSzczegolowe.P_50Specified = p050 != null;

            fieldName = "P051";
            int? p051 = this.GetValue<int?>(fieldName, null);
            if (p051 != null) pozycjeSzczegolowe.P_51 = Convert.ToSByte(p051.Value);
            pozycjeSzczegolowe.P_51Specified = p051 != null;

            fieldName = "P052";
            decimal? p052 = this.GetValue<decimal?>(fieldName, null);
            if (p052 != null) pozycjeSzczegolowe.P_52 = p052.Value;
            pozycjeSzczegolowe.P_52Specified = p052 != null;

            fieldName = "P053";
            decimal? p053 = this.GetValue<decimal?>(fieldName, null);
            if (p053 != null) pozycjeSzczegolowe.P_53 = p053.Value;
            pozycjeSzczegolowe.P_53Specified = p053 != null;

            fieldName = "P054";
            decimal? p054 = this.GetValue<decimal?>(fieldName, null);
            if (p054 != null) pozycjeSzczegolowe.P_54 = p054.Value;
            pozycjeSzczegolowe.P_54Specified = p054 != null;

            fieldName = "P055";
            decimal? p055 = this.GetValue<decimal?>(fieldName, null);
            if (p055 != null) pozycjeSzczegolowe.P_55 = p055.Value;
            pozycjeSzczegolowe.P_55Specified = p055 != null;

            fieldName = "P056";
            decimal? p056 = this.GetValue<decimal?>(fieldName, null);
            if (p056 != null) pozycjeSzczegolowe.P_56 = p056.Value;
            pozycjeSzczegolowe.P_56Specified = p056 != null;

            fieldName = "P057";
            decimal? p057 = this.GetValue<decimal?>(fieldName, null);
            if (p057 != null) pozycjeSzczegolowe.P_57 = p057.Value;
            pozycjeSzczegolowe.P_57Specified = p057 != null;

            fieldName = "P058";
            decimal? p058 = this.GetValue<decimal?>(fieldName, null);
            if (p058 != null) pozycjeSzczegolowe.P_58 = p058.Value;
            pozycjeSzczegolowe.P_58Specified = p058 != null;

            fieldName = "P059";
            decimal? p059 = this.GetValue<decimal?>(fieldName, null);
            if (p059 != null) pozycjeSzczegolowe.P_59 = p059.Value;
            pozycjeSzczegolowe.P_59Specified = p059 != null;

            fieldName = "P060";
            decimal? p060 = this.GetValue<decimal?>(fieldName, null);
            if (p060 != null) pozycjeSzczegolowe.P_60 = p060.Value;
            pozycjeSzczegolowe.P_60Specified = p060 != null;

            fieldName = "P061";
            decimal? p061 = this.GetValue<decimal?>(fieldName, null);
            if (p061 != null) pozycjeSzczegolowe.P_61 = p061.Value;
            pozycjeSzczegolowe.P_61Specified = p061 != null;

            fieldName = "P062";
            decimal? p062 = this.GetValue<decimal?>(fieldName, null);
            if (p062 != null) pozycjeSzczegolowe.P_62 = p062.Value;
            pozycjeSzczegolowe.P_62Specified = p062 != null;

            fieldName = "P063";
            decimal? p063 = this.GetValue<decimal?>(fieldName, null);
            if (p063 != null) pozycjeSzczegolowe.P_63 = p063.Value;
            pozycjeSzczegolowe.P_63Specified = p063 != null;

            fieldName = "P064";
            decimal? p064 = this.GetValue<decimal?>(fieldName, null);
            if (p064 != null) pozycjeSzczegolowe.P_64 = p064.Value;
            pozycjeSzczegolowe.P_64Specified = p064 != null;

            fieldName = "P065";
            decimal? p065 = this.GetValue<decimal?>(fieldName, null);
            if (p065 != null) pozycjeSzczegolowe.P_65 = p065.Value;
            pozycjeSzczegolowe.P_65Specified = p065 != null;

            fieldName = "P066";
            decimal? p066 = this.GetValue<decimal?>(fieldName, null);
            if (p066 != null) pozycjeSzczegolowe.P_66 = p066.Value;
            pozycjeSzczegolowe.P_66Specified = p066 != null;

            fieldName = "P067";
            decimal? p067 = this.GetValue<decimal?>(fieldName, null);
            if (p067 != null) pozycjeSzczegolowe.P_67 = p067.Value;
            pozycjeSzczegolowe.P_67Specified = p067 != null;

            fieldName = "P068";
            decimal? p068 = this.GetValue<decimal?>(fieldName, null);
            if (p068 != null) pozycjeSzczegolowe.P_68 = p068.Value;
            pozycjeSzczegolowe.P_68Specified = p068 != null;

            fieldName = "P069";
            decimal? p069 = this.GetValue<decimal?>(fieldName, null);
            if (p069 != null) pozycjeSzczegolowe.P_69 = p069.Value;
            pozycjeSzczegolowe.P_69Specified = p069 != null;

            fieldName = "P070";
            decimal? p070 = this.GetValue<decimal?>(fieldName, null);
            if (p070 != null) pozycjeSzczegolowe.P_70 = p070.Value;
            pozycjeSzczegolowe.P_70Specified = p070 != null;

            fieldName = "P071";
            decimal? p071 = this.GetValue<decimal?>(fieldName, null);
            if (p071 != null) pozycjeSzczegolowe.P_71 = p071.Value;
            pozycjeSzczegolowe.P_71Specified = p071 != null;

            fieldName = "P072";
            decimal? p072 = this.GetValue<decimal?>(fieldName, null);
            if (p072 != null) pozycjeSzczegolowe.P_72 = p072.Value;
            pozycjeSzczegolowe.P_72Specified = p072 != null;

            fieldName = "P073";
            decimal? p073 = this.GetValue<decimal?>(fieldName, null);
            if (p073 != null) pozycjeSzczegolowe.P_73 = p073.Value;
            pozycjeSzczegolowe.P_73Specified = p073 != null;

            fieldName = "P074";
            decimal? p074 = this.GetValue<decimal?>(fieldName, null);
            if (p074 != null) pozycjeSzczegolowe.P_74 = p074.Value;
            pozycjeSzczegolowe.P_74Specified = p074 != null;

            fieldName = "P075";
            decimal? p075 = this.GetValue<decimal?>(fieldName, null);
            if (p075 != null) pozycjeSzczegolowe.P_75 = p075.Value;
            pozycjeSzczegolowe.P_75Specified = p075 != null;

            fieldName = "P076";
            decimal? p076 = this.GetValue<decimal?>(fieldName, null);
            if (p076 != null) pozycjeSzczegolowe.P_76 = p076.Value;
            pozycjeSzczegolowe.P_76Specified = p076 != null;

            fieldName = "P077";
            decimal? p077 = this.GetValue<decimal?>(fieldName, null);
            if (p077 != null) pozycjeSzczegolowe.P_77 = p077.Value;
            pozycjeSzczegolowe.P_77Specified = p077 != null;

            fieldName = "P078";
            decimal? p078 = this.GetValue<decimal?>(fieldName, null);
            fieldName = "P079";
            // All four fields of the two decimal choices are read before either decision is made;
            // P078 and P080 feed Item2, while P079 and P081 feed Item3.
            decimal? p079 = this.GetValue<decimal?>(fieldName, null);
            fieldName = "P080";
            decimal? p080 = this.GetValue<decimal?>(fieldName, null);
            fieldName = "P081";
            decimal? p081 = this.GetValue<decimal?>(fieldName, null);
            // Unlike the P028/P029 pair, this choice tests for a non-zero value, not just
            // presence: P078 wins only when it converts to something other than 0. Every other
            // case falls to P080, and there is no Specified flag, so Item2 is assigned on every
            // run.
            if (p078 != null && p078.Value != 0)
            {
                pozycjeSzczegolowe.Item2 = p078.Value;
                pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_78;
            }
            else
            {
                // GetValueOrDefault(0) means the fallback always yields a number. P078 = "0" with
                // P080 = "12.50" stores 12.50 under P_80. With P078 and P080 both missing, 0 is
                // stored under P_80. P078 = "5" with P080 = "9" stores 5 under P_78 and ignores
                // P080.
                pozycjeSzczegolowe.Item2 = p080.GetValueOrDefault(0);
                pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_80;
            }
            // P079 and P081 form a second, independent choice with the same non-zero rule, so
            // Item2 and Item3 can carry different element names. For example, P078 = "3", P079 =
            // "0" and P081 = "4" give P_78 = 3 and P_81 = 4.
            if (p079 != null && p079.Value != 0)
            {
                pozycjeSzczegolowe.Item3 = p079.Value;
                pozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_79;
            }
            else
            {
                pozycjeSzczegolowe.Item3 = p081.GetValueOrDefault(0);
                pozycjeSzczegolowe.Item3ElementName = Item3ChoiceType.P_81;
            }

            fieldName = "P082";
            decimal? p082 = this.GetValue<decimal?>(fieldName, null);
            if (p082 != null) pozycjeSzczegolowe.P_82 = p082.Value;
            pozycjeSzczegolowe.P_82Specified = p082 != null;

            fieldName = "P083";
            decimal? p083 = this.GetValue<decimal?>(fieldName, null);
            if (p083 != null) pozycjeSzczegolowe.P_83 = p083.Value;
            pozycjeSzczegolowe.P_83Specified = p083 != null;

            fieldName = "P084";
            decimal? p084 = this.GetValue<decimal?>(fieldName, null);
            if (p084 != null) pozycjeSzczegolowe.P_84 = p084.Value;
            pozycjeSzczegolowe.P_84Specified = p084 != null;

            fieldName = "P085";
            decimal? p085 = this.GetValue<decimal?>(fieldName, null);
            if (p085 != null) pozycjeSzczegolowe.P_85 = p085.Value;
            pozycjeSzczegolowe.P_85Specified = p085 != null;

            fieldName = "P086";
            decimal? p086 = this.GetValue<decimal?>(fieldName, null);
            if (p086 != null) pozycjeSzczegolowe.P_86 = p086.Value;
            pozycjeSzczegolowe.P_86Specified = p086 != null;

            fieldName = "P087";
            decimal? p087 = this.GetValue<decimal?>(fieldName, null);
            if (p087 != null) pozycjeSzczegolowe.P_87 = p087.Value;
            pozycjeSzczegolowe.P_87Specified = p087 != null;

            fieldName = "P088";
            decimal? p088 = this.GetValue<decimal?>(fieldName, null);
            if (p088 != null) pozycjeSzczegolowe.P_88 = p088.Value;
            pozycjeSzczegolowe.P_88Specified = p088 != null;

            fieldName = "P089";
            decimal? p089 = this.GetValue<decimal?>(fieldName, null);
            if (p089 != null) pozycjeSzczegolowe.P_89 = p089.Value;
            pozycjeSzczegolowe.P_89Specified = p089 != null;

            fieldName = "P090";
            decimal? p090 = this.GetValue<decimal?>(fieldName, null);
            fieldName = "P091";
            decimal? p091 = this.GetValue<decimal?>(fieldName, null);
            fieldName = "P092";
            decimal? p092 = this.GetValue<decimal?>(fieldName, null);
            fieldName = "P093";
            decimal? p093 = this.GetValue<decimal?>(fieldName, null);
            // The P090/P092 and P091/P093 pairs repeat the P078/P080 pattern for Item4 and Item5.
            // A non-zero first field wins; otherwise the second field, or 0, is stored under the
            // second field's element name, so both members always receive a value.
            if (p090 != null && p090.Value != 0)
            {
                pozycjeSzczegolowe.Item4 = p090.Value;
                pozycjeSzczegolowe.Item4ElementName = Item4ChoiceType.P_90;
            }
            else
            {
                pozycjeSzczegolowe.Item4 = p092.GetValueOrDefault(0);
                pozycjeSzczegolowe.Item4ElementName = Item4ChoiceType.P_92;
            }
            if (p091 != null && p091.Value != 0)
            {
                pozycjeSzczegolowe.Item5 = p091.Value;
                pozycjeSzczegolowe.Item5ElementName = Item5ChoiceType.P_91;
            }
            else
            {
                // When P091 is 0 or missing and P093 is missing too, Item5 becomes 0 under P_93,
                // even if P091 held an explicit 0.
                pozycjeSzczegolowe.Item5 = p093.GetValueOrDefault(0);
                pozycjeSzczegolowe.Item5ElementName = Item5ChoiceType.P_93;
            }

            fieldName = "P094";
            decimal? p094 = this.GetValue<decimal?>(fieldName, null);
            if (p094 != null) pozycjeSzczegolowe.P_94 = p094.Value;
            pozycjeSzczegolowe.P_94Specified = p094 != null;

            fieldName = "P095";
            decimal? p095 = this.GetValue<decimal?>(fieldName, null);
            if (p095 != null) pozycjeSzczegolowe.P_95 = p095.Value;
            pozycjeSzczegolowe.P_95Specified = p095 != null;

            fieldName = "P096";
            decimal? p096 = this.GetValue<decimal?>(fieldName, null);
            if (p096 != null) pozycjeSzczegolowe.P_96 = p096.Value;
            pozycjeSzczegolowe.P_96Specified = p096 != null;

            fieldName = "P097";
            decimal? p097 = this.GetValue<decimal?>(fieldName, null);
            if (p097 != null) pozycjeSzczegolowe.P_97 = p097.Value;
            pozycjeSzczegolowe.P_97Specified = p097 != null;

            fieldName = "P098";
            decimal? p098 = this.GetValue<decimal?>(fieldName, null);
            if (p098 != null) pozycjeSzczegolowe.P_98 = p098.Value;
            pozycjeSzczegolowe.P_98Specified = p098 != null;

            fieldName = "P099";
            decimal? p099 = this.GetValue<decimal?>(fieldName, null);
            if (p099 != null) pozycjeSzczegolowe.P_99 = p099.Value;
            pozycjeSzczegolowe.P_99Specified = p099 != null;

            fieldName = "P100";
            decimal? p100 = this.GetValue<decimal?>(fieldName, null);
            if (p100 != null) pozycjeSzczegolowe.P_100 = p100.Value;
            pozycjeSzczegolowe.P_100Specified = p100 != null;

            fieldName = "P101";
            decimal? p101 = this.GetValue<decimal?>(fieldName, null);
            if (p101 != null) pozycjeSzczegolowe.P_101 = p101.Value;
            pozycjeSzczegolowe.P_101Specified = p101 != null;

            fieldName = "P102";
            decimal? p102 = this.GetValue<decimal?>(fieldName, null);
            if (p102 != null) pozycjeSzczegolowe.P_102 = p102.Value;
            pozycjeSzczegolowe.P_102Specified = p102 != null;

            fieldName = "P103";
            decimal? p103 = this.GetValue<decimal?>(fieldName, null);
            if (p103 != null) pozycjeSzczegolowe.P_103 = p103.Value;
            pozycjeSzczegolowe.P_103Specified = p103 != null;

            fieldName = "P104";
            decimal? p104 = this.GetValue<decimal?>(fieldName, null);
            if (p104 != null) pozycjeSzczegolowe.P_104 = p104.Value;
            pozycjeSzczegolowe.P_104Specified = p104 != null;

            fieldName = "P105";
            decimal? p105 = this.GetValue<decimal?>(fieldName, null);
            if (p105 != null) pozycjeSzczegolowe.P_105 = p105.Value;
            pozycjeSzczegolowe.P_105Specified = p105 != null;

            fieldName = "P106";
            decimal? p106 = this.GetValue<decimal?>(fieldName, null);
            if (p106 != null) pozycjeSzczegolowe.P_106 = p106.Value;
            pozycjeSzczegolowe.P_106Specified = p106 != null;

            fieldName = "P107";
            decimal? p107 = this.GetValue<decimal?>(fieldName, null);
            if (p107 != null) pozycjeSzczegolowe.P_107 = p107.Value;
            pozycjeSzczegolowe.P_107Specified = p107 != null;

            fieldName = "P108";
            decimal? p108 = this.GetValue<decimal?>(fieldName, null);
            if (p108 != null) pozycjeSzczegolowe.P_108 = p108.Value;
            pozycjeSzczegolowe.P_108Specified = p108 != null;

            fieldName = "P109";
            decimal? p109 = this.GetValue<decimal?>(fieldName, null);
            if (p109 != null) pozycjeSzczegolowe.P_109 = p109.Value;
            pozycjeSzczegolowe.P_109Specified = p109 != null;

            fieldName = "P110";
            decimal? p110 = this.GetValue<decimal?>(fieldName, null);
            if (p110 != null) pozycjeSzczegolowe.P_110 = p110.Value;
            pozycjeSzczegolowe.P_110Specified = p110 != null;

            fieldName = "P111";
            decimal? p111 = this.GetValue<decimal?>(fieldName, null);
            if (p111 != null) pozycjeSzczegolowe.P_111 = p111.Value;
            pozycjeSzczegolowe.P_111Specified = p111 != null;

            fieldName = "P112";
            decimal? p112 = this.GetValue<decimal?>(fieldName, null);
            if (p112 != null) pozycjeSzczegolowe.P_112 = p112.Value;
            pozycjeSzczegolowe.P_112Specified = p112 != null;

            fieldName = "P113";
            decimal? p113 = this.GetValue<decimal?>(fieldName, null);
            if (p113 != null) pozycjeSzczegolowe.P_113 = p113.Value;
            pozycjeSzczegolowe.P_113Specified = p113 != null;

            // P_114 is read as a decimal but set without a Specified flag, as are P_120, P_131 and
            // P_146 below; a missing value leaves the member at its initial value.
            fieldName = "P114";
            decimal? p114 = this.GetValue<decimal?>(fieldName, null);
            if (p114 != null) pozycjeSzczegolowe.P_114 = p114.Value;

            fieldName = "P115";
            decimal? p115 = this.GetValue<decimal?>(fieldName, null);
            if (p115 != null) pozycjeSzczegolowe.P_115 = p115.Value;
            pozycjeSzczegolowe.P_115Specified = p115 != null;

            fieldName = "P116";
            decimal? p116 = this.GetValue<decimal?>(fieldName, null);
            if (p116 != null) pozycjeSzczegolowe.P_116 = p116.Value;
            pozycjeSzczegolowe.P_116Specified = p116 != null;

            fieldName = "P117";
            decimal? p117 = this.GetValue<decimal?>(fieldName, null);
            if (p117 != null) pozycjeSzczegolowe.P_117 = p117.Value;
            pozycjeSzczegolowe.P_117Specified = p117 != null;

            fieldName = "P118";
            decimal? p118 = this.GetValue<decimal?>(fieldName, null);
            if (p118 != null) pozycjeSzczegolowe.P_118 = p118.Value;
            pozycjeSzczegolowe.P_118Specified = p118 != null;

            fieldName = "P119";
            decimal? p119 = this.GetValue<decimal?>(fieldName, null);
            if (p119 != null) pozycjeSzczegolowe.P_119 = p119.Value;
            pozycjeSzczegolowe.P_119Specified = p119 != null;

            fieldName = "P120";
            decimal? p120 = this.GetValue<decimal?>(fieldName, null);
            if (p120 != null) pozycjeSzczegolowe.P_120 = p120.Value;

            fieldName = "P121";
            decimal? p121 = this.GetValue<decimal?>(fieldName, null);
            if (p121 != null) pozycjeSzczegolowe.P_121 = p121.Value;
            pozycjeSzczegolowe.P_121Specified = p121 != null;

            fieldName = "P122";
            decimal? p122 = this.GetValue<decimal?>(fieldName, null);
            if (p122 != null) pozycjeSzczegolowe.P_122 = p122.Value;
            pozycjeSzczegolowe.P_122Specified = p122 != null;

            fieldName = "P123";
            decimal? p123 = this.GetValue<decimal?>(fieldName, null);
            if (p123 != null) pozycjeSzczegolowe.P_123 = p123.Value;
            pozycjeSzczegolowe.P_123Specified = p123 != null;

            fieldName = "P124";
            decimal? p124 = this.GetValue<decimal?>(fieldName, null);
            if (p124 != null) pozycjeSzczegolowe.P_124 = p124.Value;
            pozycjeSzczegolowe.P_124Specified = p124 != null;

            fieldName = "P125";
            decimal? p125 = this.GetValue<decimal?>(fieldName, null);
            if (p125 != null) pozycjeSzczegolowe.P_125 = p125.Value;
            pozycjeSzczegolowe.P_125Specified = p125 != null;

            fieldName = "P126";
            decimal? p126 = this.GetValue<decimal?>(fieldName, null);
            if (p126 != null) pozycjeSzczegolowe.P_126 = p126.Value;
            pozycjeSzczegolowe.P_126Specified = p126 != null;

            fieldName = "P127";
            decimal? p127 = this.GetValue<decimal?>(fieldName, null);
            if (p127 != null) pozycjeSzczegolowe.P_127 = p127.Value;
            pozycjeSzczegolowe.P_127Specified = p127 != null;

            fieldName = "P128";
            decimal? p128 = this.GetValue<decimal?>(fieldName, null);
            if (p128 != null) pozycjeSzczegolowe.P_128 = p128.Value;
            pozycjeSzczegolowe.P_128Specified = p128 != null;

            fieldName = "P129";
            decimal? p129 = this.GetValue<decimal?>(fieldName, null);
            if (p129 != null) pozycjeSzczegolowe.P_129 = p129.Value;
            pozycjeSzczegolowe.P_129Specified = p129 != null;

            fieldName = "P130";
            decimal? p130 = this.GetValue<decimal?>(fieldName, null);
            if (p130 != null) pozycjeSzczegolowe.P_130 = p130.Value;
            pozycjeSzczegolowe.P_130Specified = p130 != null;

            fieldName = "P131";
            decimal? p131 = this.GetValue<decimal?>(fieldName, null);
            if (p131 != null) pozycjeSzczegolowe.P_131 = p131.Value;

            fieldName = "P132";
            decimal? p132 = this.GetValue<decimal?>(fieldName, null);
            if (p132 != null) pozycjeSzczegolowe.P_132 = p132.Value;
            pozycjeSzczegolowe.P_132Specified = p132 != null;

            fieldName = "P133";
            decimal? p133 = this.GetValue<decimal?>(fieldName, null);
            if (p133 != null) pozycjeSzczegolowe.P_133 = p133.Value;
            pozycjeSzczegolowe.P_133Specified = p133 != null;

            fieldName = "P134";
            decimal? p134 = this.GetValue<decimal?>(fieldName, null);
            if (p134 != null) pozycjeSzczegolowe.P_134 = p134.Value;
            pozycjeSzczegolowe.P_134Specified = p134 != null;

            fieldName = "P135";
            // P135 is taken as raw text with a null default. The null test only decides whether to
            // assign, so an empty string from the converter would still be stored in P_135.
            string p135 = this.GetValue<string>(fieldName, null);
            if (p135 != null) pozycjeSzczegolowe.P_135 = p135;

            fieldName = "P136";
            decimal? p136 = this.GetValue<decimal?>(fieldName, null);
            if (p136 != null) pozycjeSzczegolowe.P_136 = p136.Value;
            pozycjeSzczegolowe.P_136Specified = p136 != null;

            fieldName = "P137";
            decimal? p137 = this.GetValue<decimal?>(fieldName, null);
            if (p137 != null) pozycjeSzczegolowe.P_137 = p137.Value;
            pozycjeSzczegolowe.P_137Specified = p137 != null;

            // From P138 on, most integer fields go into string members through int.ToString(). For
            // example, P138 = "42" stores "42", while a missing P138 leaves P_138 unset; none of
            // these string members has a Specified flag.
            fieldName = "P138";
            int? p138 = this.GetValue<int?>(fieldName, null);
            if (p138 != null) pozycjeSzczegolowe.P_138 = p138.Value.ToString();

            fieldName = "P139";
            int? p139 = this.GetValue<int?>(fieldName, null);
            if (p139 != null) pozycjeSzczegolowe.P_139 = p139.Value.ToString();

            fieldName = "P140";
            int? p140 = this.GetValue<int?>(fieldName, null);
            if (p140 != null) pozycjeSzczegolowe.P_140 = p140.Value.ToString();

            fieldName = "P141";
            decimal? p141 = this.GetValue<decimal?>(fieldName, null);
            if (p141 != null) pozycjeSzczegolowe.P_141 = p141.Value;
            pozycjeSzczegolowe.P_141Specified = p141 != null;

            // Sub-numbered codes keep their suffix: "P142_1" and "P142_2" fill P_142_1 and
            // P_142_2, and each gets its own sbyte narrowing and Specified flag.
            fieldName = "P142_1";
            int? p142_1 = this.GetValue<int?>(fieldName, null);
            if (p142_1 != null) pozycjeSzczegolowe.P_142_1 = Convert.ToSByte(p142_1.Value);
            pozycjeSzczegolowe.P_142_1Specified = p142_1 != null;

            fieldName = "P142_2";
            int? p142_2 = this.GetValue<int?>(fieldName, null);
            if (p142_2 != null) pozycjeSzczegolowe.P_142_2 = Convert.ToSByte(p142_2.Value);
            pozycjeSzczegolowe.P_142_2Specified = p142_2 != null;

            fieldName = "P143";
            decimal? p143 = this.GetValue<decimal?>(fieldName, null);
            if (p143 != null) pozycjeSzczegolowe.P_143 = p143.Value;
            pozycjeSzczegolowe.P_143Specified = p143 != null;

            fieldName = "P144";
            decimal? p144 = this.GetValue<decimal?>(fieldName, null);
            if (p144 != null) pozycjeSzczegolowe.P_144 = p144.Value;
            pozycjeSzczegolowe.P_144Specified = p144 != null;

            fieldName = "P145";
            decimal? p145 = this.GetValue<decimal?>(fieldName, null);
            if (p145 != null) pozycjeSzczegolowe.P_145 = p145.Value;
            pozycjeSzczegolowe.P_145Specified = p145 != null;

            fieldName = "P146";
            decimal? p146 = this.GetValue<decimal?>(fieldName, null);
            if (p146 != null) pozycjeSzczegolowe.P_146 = p146.Value;

            fieldName = "P147";
            decimal? p147 = this.GetValue<decimal?>(fieldName, null);
            if (p147 != null) pozycjeSzczegolowe.P_147 = p147.Value;
            pozycjeSzczegolowe.P_147Specified = p147 != null;

            fieldName = "P148";
            int? p148 = this.GetValue<int?>(fieldName, null);
            // P148 to P246 form one long run of integer-to-text members, all following the P138
            // rule with no flags and no defaults.
            if (p148 != null) pozycjeSzczegolowe.P_148 = p148.Value.ToString();

            fieldName = "P149";
            int? p149 = this.GetValue<int?>(fieldName, null);
            if (p149 != null) pozycjeSzczegolowe.P_149 = p149.Value.ToString();

            fieldName = "P150";
            int? p150 = this.GetValue<int?>(fieldName, null);
            if (p150 != null) pozycjeSzczegolowe.P_150 = p150.Value.ToString();

            fieldName = "P151";
            int? p151 = this.GetValue<int?>(fieldName, null);
            if (p151 != null) pozycjeSzczegolowe.P_151 = p151.Value.ToString();

            fieldName = "P152";
            int? p152 = this.GetValue<int?>(fieldName, null);
            if (p152 != null) pozycjeSzczegolowe.P_152 = p152.Value.ToString();

            fieldName = "P153";
            int? p153 = this.GetValue<int?>(fieldName, null);
            if (p153 != null) pozycjeSzczegolowe.P_153 = p153.Value.ToString();

            fieldName = "P154";
            int? p154 = this.GetValue<int?>(fieldName, null);
            if (p154 != null) pozycjeSzczegolowe.P_154 = p154.Value.ToString();

            fieldName = "P155";
            int? p155 = this.GetValue<int?>(fieldName, null);
            if (p155 != null) pozycjeSzczegolowe.P_155 = p155.Value.ToString();

            fieldName = "P156";
            int? p156 = this.GetValue<int?>(fieldName, null);
            if (p156 != null) pozycjeSzczegolowe.P_156 = p156.Value.ToString();

            fieldName = "P157";
            int? p157 = this.GetValue<int?>(fieldName, null);
            if (p157 != null) pozycjeSzczegolowe.P_157 = p157.Value.ToString();

            fieldName = "P158";
            int? p158 = this.GetValue<int?>(fieldName, null);
            if (p158 != null) pozycjeSzczegolowe.P_158 = p158.Value.ToString();

            fieldName = "P159";
            int? p159 = this.GetValue<int?>(fieldName, null);
            if (p159 != null) pozycjeSzczegolowe.P_159 = p159.Value.ToString();

            fieldName = "P160";
            int? p160 = this.GetValue<int?>(fieldName, null);
            if (p160 != null) pozycjeSzczegolowe.P_160 = p160.Value.ToString();

            fieldName = "P161";
            int? p161 = this.GetValue<int?>(fieldName, null);
            if (p161 != null) pozycjeSzczegolowe.P_161 = p161.Value.ToString();

            fieldName = "P162";
            int? p162 = this.GetValue<int?>(fieldName, null);
            if (p162 != null) pozycjeSzczegolowe.P_162 = p162.Value.ToString();

            fieldName = "P163";
            int? p163 = this.GetValue<int?>(fieldName, null);
            if (p163 != null) pozycjeSzczegolowe.P_163 = p163.Value.ToString();

            fieldName = "P164";
            int? p164 = this.GetValue<int?>(fieldName, null);
            if (p164 != null) pozycjeSzczegolowe.P_164 = p164.Value.ToString();

            fieldName = "P165";
            int? p165 = this.GetValue<int?>(fieldName, null);
            if (p165 != null) pozycjeSzczegolowe.P_165 = p165.Value.ToString();

            fieldName = "P166";
            int? p166 = this.GetValue<int?>(fieldName, null);
            if (p166 != null) pozycjeSzczegolowe.P_166 = p166.Value.ToString();

            fieldName = "P167";
            int? p167 = this.GetValue<int?>(fieldName, null);
            if (p167 != null) pozycjeSzczegolowe.P_167 = p167.Value.ToString();

            fieldName = "P168";
            int? p168 = this.GetValue<int?>(fieldName, null);
            if (p168 != null) pozycjeSzczegolowe.P_168 = p168.Value.ToString();

            fieldName = "P169";
            int? p169 = this.GetValue<int?>(fieldName, null);
            if (p169 != null) pozycjeSzczegolowe.P_169 = p169.Value.ToString();

            fieldName = "P170";
            int? p170 = this.GetValue<int?>(fieldName, null);
            if (p170 != null) pozycjeSzczegolowe.P_170 = p170.Value.ToString();

            fieldName = "P171";
            int? p171 = this.GetValue<int?>(fieldName, null);
            if (p171 != null) pozycjeSzczegolowe.P_171 = p171.Value.ToString();

            fieldName = "P172";
            int? p172 = this.GetValue<int?>(fieldName, null);
            if (p172 != null) pozycjeSzczegolowe.P_172 = p172.Value.ToString();

            fieldName = "P173";
            int? p173 = this.GetValue<int?>(fieldName, null);
            if (p173 != null) pozycjeSzczegolowe.P_173 = p173.Value.ToString();

            fieldName = "P174";
            int? p174 = this.GetValue<int?>(fieldName, null);
            if (p174 != null) pozycjeSzczegolowe.P_174 = p174.Value.ToString();

            fieldName = "P175";
            int? p175 = this.GetValue<int?>(fieldName, null);
            if (p175 != null) pozycjeSzczegolowe.P_175 = p175.Value.ToString();

            fieldName = "P176";
            int? p176 = this.GetValue<int?>(fieldName, null);
            if (p176 != null) pozycjeSzczegolowe.P_176 = p176.Value.ToString();

            fieldName = "P177";
            int? p177 = this.GetValue<int?>(fieldName, null);
            if (p177 != null) pozycjeSzczegolowe.P_177 = p177.Value.ToString();

            fieldName = "P178";
            int? p178 = this.GetValue<int?>(fieldName, null);
            if (p178 != null) pozycjeSzczegolowe.P_178 = p178.Value.ToString();

            fieldName = "P179";
            int? p179 = this.GetValue<int?>(fieldName, null);
            if (p179 != null) pozycjeSzczegolowe.P_179 = p179.Value.ToString();

            fieldName = "P180";
            int? p180 = this.GetValue<int?>(fieldName, null);
            if (p180 != null) pozycjeSzczegolowe.P_180 = p180.Value.ToString();

            fieldName = "P181";
            int? p181 = this.GetValue<int?>(fieldName, null);
            if (p181 != null) pozycjeSzczegolowe.P_181 = p181.Value.ToString();

            fieldName = "P182";
            int? p182 = this.GetValue<int?>(fieldName, null);
            if (p182 != null) pozycjeSzczegolowe.P_182 = p182.Value.ToString();

            fieldName = "P183";
            int? p183 = this.GetValue<int?>(fieldName, null);
            if (p183 != null) pozycjeSzczegolowe.P_183 = p183.Value.ToString();

            fieldName = "P184";
            int? p184 = this.GetValue<int?>(fieldName, null);
            if (p184 != null) pozycjeSzczegolowe.P_184 = p184.Value.ToString();

            fieldName = "P185";
            int? p185 = this.GetValue<int?>(fieldName, null);
            if (p185 != null) pozycjeSzczegolowe.P_185 = p185.Value.ToString();

            fieldName = "P186";
            int? p186 = this.GetValue<int?>(fieldName, null);
            if (p186 != null) pozycjeSzczegolowe.P_186 = p186.Value.ToString();

            fieldName = "P187";
            int? p187 = this.GetValue<int?>(fieldName, null);
            if (p187 != null) pozycjeSzczegolowe.P_187 = p187.Value.ToString();

            fieldName = "P188";
            int? p188 = this.GetValue<int?>(fieldName, null);
            if (p188 != null) pozycjeSzczegolowe.P_188 = p188.Value.ToString();

            fieldName = "P189";
            int? p189 = this.GetValue<int?>(fieldName, null);
            if (p189 != null) pozycjeSzczegolowe.P_189 = p189.Value.ToString();

            fieldName = "P190";
            int? p190 = this.GetValue<int?>(fieldName, null);
            if (p190 != null) pozycjeSzczegolowe.P_190 = p190.Value.ToString();

            fieldName = "P191";
            int? p191 = this.GetValue<int?>(fieldName, null);
            if (p191 != null) pozycjeSzczegolowe.P_191 = p191.Value.ToString();

            fieldName = "P192";
            int? p192 = this.GetValue<int?>(fieldName, null);
            if (p192 != null) pozycjeSzczegolowe.P_192 = p192.Value.ToString();

            fieldName = "P193";
            int? p193 = this.GetValue<int?>(fieldName, null);
            if (p193 != null) pozycjeSzczegolowe.P_193 = p193.Value.ToString();

            fieldName = "P194";
            int? p194 = this.GetValue<int?>(fieldName, null);
            if (p194 != null) pozycjeSzczegolowe.P_194 = p194.Value.ToString();

            fieldName = "P195";
            int? p195 = this.GetValue<int?>(fieldName, null);
            if (p195 != null) pozycjeSzczegolowe.P_195 = p195.Value.ToString();

            fieldName = "P196";
            int? p196 = this.GetValue<int?>(fieldName, null);
            if (p196 != null) pozycjeSzczegolowe.P_196 = p196.Value.ToString();

            fieldName = "P197";
            int? p197 = this.GetValue<int?>(fieldName, null);
            if (p197 != null) pozycjeSzczegolowe.P_197 = p197.Value.ToString();

            fieldName = "P198";
            int? p198 = this.GetValue<int?>(fieldName, null);
            if (p198 != null) pozycjeSzczegolowe.P_198 = p198.Value.ToString();

            fieldName = "P199";
            int? p199 = this.GetValue<int?>(fieldName, null);
            if (p199 != null) pozycjeSzczegolowe.P_199 = p199.Value.ToString();

            fieldName = "P200";
            int? p200 = this.GetValue<int?>(fieldName, null);
            if (p200 != null) pozycjeSzczegolowe.P_200 = p200.Value.ToString();

            fieldName = "P201";
            int? p201 = this.GetValue<int?>(fieldName, null);
            if (p201 != null) pozycjeSzczegolowe.P_201 = p201.Value.ToString();

            fieldName = "P202";
            int? p202 = this.GetValue<int?>(fieldName, null);
            if (p202 != null) pozycjeSzczegolowe.P_202 = p202.Value.ToString();

            fieldName = "P203";
            int? p203 = this.GetValue<int?>(fieldName, null);
            if (p203 != null) pozycjeSzczegolowe.P_203 = p203.Value.ToString();

            fieldName = "P204";
            int? p204 = this.GetValue<int?>(fieldName, null);
            if (p204 != null) pozycjeSzczegolowe.P_204 = p204.Value.ToString();

            fieldName = "P205";
            int? p205 = this.GetValue<int?>(fieldName, null);
            if (p205 != null) pozycjeSzczegolowe.P_205 = p205.Value.ToString();

            fieldName = "P206";
            int? p206 = this.GetValue<int?>(fieldName, null);
            if (p206 != null) pozycjeSzczegolowe.P_206 = p206.Value.ToString();

            fieldName = "P207";
            int? p207 = this.GetValue<int?>(fieldName, null);
            if (p207 != null) pozycjeSzczegolowe.P_207 = p207.Value.ToString();

            fieldName = "P208";
            int? p208 = this.GetValue<int?>(fieldName, null);
            if (p208 != null) pozycjeSzczegolowe.P_208 = p208.Value.ToString();

            fieldName = "P209";
            int? p209 = this.GetValue<int?>(fieldName, null);
            if (p209 != null) pozycjeSzczegolowe.P_209 = p209.Value.ToString();

            fieldName = "P210";
            int? p210 = this.GetValue<int?>(fieldName, null);
            if (p210 != null) pozycjeSzczegolowe.P_210 = p210.Value.ToString();

            fieldName = "P211";
            int? p211 = this.GetValue<int?>(fieldName, null);
            if (p211 != null) pozycjeSzczegolowe.P_211 = p211.Value.ToString();

            fieldName = "P212";
            int? p212 = this.GetValue<int?>(fieldName, null);
            if (p212 != null) pozycjeSzczegolowe.P_212 = p212.Value.ToString();

            fieldName = "P213";
            int? p213 = this.GetValue<int?>(fieldName, null);
            if (p213 != null) pozycjeSzczegolowe.P_213 = p213.Value.ToString();

            fieldName = "P214";
            int? p214 = this.GetValue<int?>(fieldName, null);
            if (p214 != null) pozycjeSzczegolowe.P_214 = p214.Value.ToString();

            fieldName = "P215";
            int? p215 = this.GetValue<int?>(fieldName, null);
            if (p215 != null) pozycjeSzczegolowe.P_215 = p215.Value.ToString();

            fieldName = "P216";
            int? p216 = this.GetValue<int?>(fieldName, null);
            if (p216 != null) pozycjeSzczegolowe.P_216 = p216.Value.ToString();

            fieldName = "P217";
            int? p217 = this.GetValue<int?>(fieldName, null);
            if (p217 != null) pozycjeSzczegolowe.P_217 = p217.Value.ToString();

            fieldName = "P218";
            int? p218 = this.GetValue<int?>(fieldName, null);
            if (p218 != null) pozycjeSzczegolowe.P_218 = p218.Value.ToString();

            fieldName = "P219";
            int? p219 = this.GetValue<int?>(fieldName, null);
            if (p219 != null) pozycjeSzczegolowe.P_219 = p219.Value.ToString();

            fieldName = "P220";
            int? p220 = this.GetValue<int?>(fieldName, null);
            if (p220 != null) pozycjeSzczegolowe.P_220 = p220.Value.ToString();

            fieldName = "P221";
            int? p221 = this.GetValue<int?>(fieldName, null);
            if (p221 != null) pozycjeSzczegolowe.P_221 = p221.Value.ToString();

            fieldName = "P222";
            int? p222 = this.GetValue<int?>(fieldName, null);
            if (p222 != null) pozycjeSzczegolowe.P_222 = p222.Value.ToString();

            fieldName = "P223";
            int? p223 = this.GetValue<int?>(fieldName, null);
            if (p223 != null) pozycjeSzczegolowe.P_223 = p223.Value.ToString();

            fieldName = "P224";
            int? p224 = this.GetValue<int?>(fieldName, null);
            if (p224 != null) pozycjeSzczegolowe.P_224 = p224.Value.ToString();

            fieldName = "P225";
            int? p225 = this.GetValue<int?>(fieldName, null);
            if (p225 != null) pozycjeSzczegolowe.P_225 = p225.Value.ToString();

            fieldName = "P226";
            int? p226 = this.GetValue<int?>(fieldName, null);
            if (p226 != null) pozycjeSzczegolowe.P_226 = p226.Value.ToString();

            fieldName = "P227";
            int? p227 = this.GetValue<int?>(fieldName, null);
            if (p227 != null) pozycjeSzczegolowe.P_227 = p227.Value.ToString();

            fieldName = "P228";
            int? p228 = this.GetValue<int?>(fieldName, null);
            if (p228 != null) pozycjeSzczegolowe.P_228 = p228.Value.ToString();

            fieldName = "P229";
            int? p229 = this.GetValue<int?>(fieldName, null);
            if (p229 != null) pozycjeSzczegolowe.P_229 = p229.Value.ToString();

            fieldName = "P230";
            int? p230 = this.GetValue<int?>(fieldName, null);
            if (p230 != null) pozycjeSzczegolowe.P_230 = p230.Value.ToString();

            fieldName = "P231";
            int? p231 = this.GetValue<int?>(fieldName, null);
            if (p231 != null) pozycjeSzczegolowe.P_231 = p231.Value.ToString();

            fieldName = "P232";
            int? p232 = this.GetValue<int?>(fieldName, null);
            if (p232 != null) pozycjeSzczegolowe.P_232 = p232.Value.ToString();

            fieldName = "P233";
            int? p233 = this.GetValue<int?>(fieldName, null);
            if (p233 != null) pozycjeSzczegolowe.P_233 = p233.Value.ToString();

            fieldName = "P234";
            int? p234 = this.GetValue<int?>(fieldName, null);
            if (p234 != null) pozycjeSzczegolowe.P_234 = p234.Value.ToString();

            fieldName = "P235";
            int? p235 = this.GetValue<int?>(fieldName, null);
            if (p235 != null) pozycjeSzczegolowe.P_235 = p235.Value.ToString();

            fieldName = "P236";
            int? p236 = this.GetValue<int?>(fieldName, null);
            if (p236 != null) pozycjeSzczegolowe.P_236 = p236.Value.ToString();

            fieldName = "P237";
            int? p237 = this.GetValue<int?>(fieldName, null);
            if (p237 != null) pozycjeSzczegolowe.P_237 = p237.Value.ToString();

            fieldName = "P238";
            int? p238 = this.GetValue<int?>(fieldName, null);
            if (p238 != null) pozycjeSzczegolowe.P_238 = p238.Value.ToString();

            fieldName = "P239";
            int? p239 = this.GetValue<int?>(fieldName, null);
            if (p239 != null) pozycjeSzczegolowe.P_239 = p239.Value.ToString();

            fieldName = "P240";
            int? p240 = this.GetValue<int?>(fieldName, null);
            if (p240 != null) pozycjeSzczegolowe.P_240 = p240.Value.ToString();

            fieldName = "P241";
            int? p241 = this.GetValue<int?>(fieldName, null);
            if (p241 != null) pozycjeSzczegolowe.P_241 = p241.Value.ToString();

            fieldName = "P242";
            int? p242 = this.GetValue<int?>(fieldName, null);
            if (p242 != null) pozycjeSzczegolowe.P_242 = p242.Value.ToString();

            fieldName = "P243";
            int? p243 = this.GetValue<int?>(fieldName, null);
            if (p243 != null) pozycjeSzczegolowe.P_243 = p243.Value.ToString();

            fieldName = "P244";
            int? p244 = this.GetValue<int?>(fieldName, null);
            if (p244 != null) pozycjeSzczegolowe.P_244 = p244.Value.ToString();

            fieldName = "P245";
            int? p245 = this.GetValue<int?>(fieldName, null);
            if (p245 != null) pozycjeSzczegolowe.P_245 = p245.Value.ToString();

            fieldName = "P246";
            int? p246 = this.GetValue<int?>(fieldName, null);
            if (p246 != null) pozycjeSzczegolowe.P_246 = p246.Value.ToString();

            fieldName = "P247";
            int? p247 = this.GetValue<int?>(fieldName, null);
            fieldName = "P248";
            int? p248 = this.GetValue<int?>(fieldName, null);
            // Same non-zero precedence as the decimal choices, but the stored value is text. P247
            // = "2" stores "2" under P_247, while P247 = "0" with P248 missing stores "0" under
            // P_248. Item6 therefore always holds a string.
            if (p247 != null && p247.Value != 0)
            {
                pozycjeSzczegolowe.Item6 = p247.Value.ToString();
                pozycjeSzczegolowe.Item6ElementName = Item6ChoiceType.P_247;
            }
            else
            {
                // GetValueOrDefault(0).ToString() is what turns two missing fields into the text
                // "0" instead of leaving Item6 null.
                pozycjeSzczegolowe.Item6 = p248.GetValueOrDefault(0).ToString();
                pozycjeSzczegolowe.Item6ElementName = Item6ChoiceType.P_248;
            }

            fieldName = "P249";
            int? p249 = this.GetValue<int?>(fieldName, null);
            if (p249 != null) pozycjeSzczegolowe.P_249 = p249.Value.ToString();

            fieldName = "P250";
            int? p250 = this.GetValue<int?>(fieldName, null);
            if (p250 != null) pozycjeSzczegolowe.P_250 = p250.Value.ToString();

            fieldName = "P251";
            int? p251 = this.GetValue<int?>(fieldName, null);
            if (p251 != null) pozycjeSzczegolowe.P_251 = p251.Value.ToString();

            fieldName = "P252";
            int? p252 = this.GetValue<int?>(fieldName, null);
            if (p252 != null) pozycjeSzczegolowe.P_252 = p252.Value.ToString();

            fieldName = "P253";
            int? p253 = this.GetValue<int?>(fieldName, null);
            if (p253 != null) pozycjeSzczegolowe.P_253 = p253.Value.ToString();

            fieldName = "P254";
            int? p254 = this.GetValue<int?>(fieldName, null);
            if (p254 != null) pozycjeSzczegolowe.P_254 = p254.Value.ToString();

            fieldName = "P255";
            int? p255 = this.GetValue<int?>(fieldName, null);
            if (p255 != null) pozycjeSzczegolowe.P_255 = p255.Value.ToString();

            fieldName = "P256";
            int? p256 = this.GetValue<int?>(fieldName, null);
            if (p256 != null) pozycjeSzczegolowe.P_256 = p256.Value.ToString();

            fieldName = "P257";
            int? p257 = this.GetValue<int?>(fieldName, null);
            if (p257 != null) pozycjeSzczegolowe.P_257 = p257.Value.ToString();

            fieldName = "P258";
            int? p258 = this.GetValue<int?>(fieldName, null);
            if (p258 != null) pozycjeSzczegolowe.P_258 = p258.Value.ToString();

            fieldName = "P259";
            int? p259 = this.GetValue<int?>(fieldName, null);
            fieldName = "P260";
            int? p260 = this.GetValue<int?>(fieldName, null);
            // P259 and P260 repeat the P247/P248 rule for Item7: a non-zero P259 is stored as text
            // under P_259, otherwise P260's value or "0" is stored under P_260.
            if (p259 != null && p259.Value != 0)
            {
                pozycjeSzczegolowe.Item7 = p259.Value.ToString();
                pozycjeSzczegolowe.Item7ElementName = Item7ChoiceType.P_259;
            }
            else
            {
                pozycjeSzczegolowe.Item7 = p260.GetValueOrDefault(0).ToString();
                pozycjeSzczegolowe.Item7ElementName = Item7ChoiceType.P_260;
            }

            fieldName = "P261";
            int? p261 = this.GetValue<int?>(fieldName, null);
            if (p261 != null) pozycjeSzczegolowe.P_261 = p261.Value.ToString();

            fieldName = "P262";
            int? p262 = this.GetValue<int?>(fieldName, null);
            if (p262 != null) pozycjeSzczegolowe.P_262 = p262.Value.ToString();

            fieldName = "P263";
            int? p263 = this.GetValue<int?>(fieldName, null);
            if (p263 != null) pozycjeSzczegolowe.P_263 = p263.Value.ToString();

            fieldName = "P264";
            int? p264 = this.GetValue<int?>(fieldName, null);
            if (p264 != null) pozycjeSzczegolowe.P_264 = p264.Value.ToString();

            fieldName = "P265";
            int? p265 = this.GetValue<int?>(fieldName, null);
            if (p265 != null) pozycjeSzczegolowe.P_265 = p265.Value.ToString();

            fieldName = "P266";
            int? p266 = this.GetValue<int?>(fieldName, null);
            if (p266 != null) pozycjeSzczegolowe.P_266 = p266.Value.ToString();

            fieldName = "P267";
            int? p267 = this.GetValue<int?>(fieldName, null);
            if (p267 != null) pozycjeSzczegolowe.P_267 = p267.Value.ToString();

            fieldName = "P268";
            int? p268 = this.GetValue<int?>(fieldName, null);
            if (p268 != null) pozycjeSzczegolowe.P_268 = p268.Value.ToString();

            fieldName = "P269";
            int? p269 = this.GetValue<int?>(fieldName, null);
            if (p269 != null) pozycjeSzczegolowe.P_269 = p269.Value.ToString();

            fieldName = "P270";
            int? p270 = this.GetValue<int?>(fieldName, null);
            if (p270 != null) pozycjeSzczegolowe.P_270 = p270.Value.ToString();

            fieldName = "P271";
            int? p271 = this.GetValue<int?>(fieldName, null);
            if (p271 != null) pozycjeSzczegolowe.P_271 = p271.Value.ToString();

            fieldName = "P272";
            int? p272 = this.GetValue<int?>(fieldName, null);
            if (p272 != null) pozycjeSzczegolowe.P_272 = p272.Value.ToString();

            fieldName = "P273";
            int? p273 = this.GetValue<int?>(fieldName, null);
            if (p273 != null) pozycjeSzczegolowe.P_273 = p273.Value.ToString();

            fieldName = "P274";
            int? p274 = this.GetValue<int?>(fieldName, null);
            if (p274 != null) pozycjeSzczegolowe.P_274 = p274.Value.ToString();

            fieldName = "P275";
            int? p275 = this.GetValue<int?>(fieldName, null);
            if (p275 != null) pozycjeSzczegolowe.P_275 = p275.Value.ToString();

            fieldName = "P276";
            int? p276 = this.GetValue<int?>(fieldName, null);
            if (p276 != null) pozycjeSzczegolowe.P_276 = p276.Value.ToString();

            fieldName = "P277";
            int? p277 = this.GetValue<int?>(fieldName, null);
            if (p277 != null) pozycjeSzczegolowe.P_277 = p277.Value.ToString();

            fieldName = "P278";
            int? p278 = this.GetValue<int?>(fieldName, null);
            if (p278 != null) pozycjeSzczegolowe.P_278 = p278.Value.ToString();

            fieldName = "P279";
            int? p279 = this.GetValue<int?>(fieldName, null);
            if (p279 != null) pozycjeSzczegolowe.P_279 = p279.Value.ToString();

            fieldName = "P280";
            int? p280 = this.GetValue<int?>(fieldName, null);
            if (p280 != null) pozycjeSzczegolowe.P_280 = p280.Value.ToString();

            fieldName = "P281";
            int? p281 = this.GetValue<int?>(fieldName, null);
            if (p281 != null) pozycjeSzczegolowe.P_281 = p281.Value.ToString();

            fieldName = "P282";
            int? p282 = this.GetValue<int?>(fieldName, null);
            if (p282 != null) pozycjeSzczegolowe.P_282 = p282.Value.ToString();

            fieldName = "P283";
            int? p283 = this.GetValue<int?>(fieldName, null);
            if (p283 != null) pozycjeSzczegolowe.P_283 = p283.Value.ToString();

            fieldName = "P284";
            int? p284 = this.GetValue<int?>(fieldName, null);
            if (p284 != null) pozycjeSzczegolowe.P_284 = p284.Value.ToString();

            fieldName = "P285";
            int? p285 = this.GetValue<int?>(fieldName, null);
            if (p285 != null) pozycjeSzczegolowe.P_285 = p285.Value.ToString();

            fieldName = "P286";
            int? p286 = this.GetValue<int?>(fieldName, null);
            if (p286 != null) pozycjeSzczegolowe.P_286 = p286.Value.ToString();

            fieldName = "P287";
            int? p287 = this.GetValue<int?>(fieldName, null);
            if (p287 != null) pozycjeSzczegolowe.P_287 = p287.Value.ToString();

            fieldName = "P288";
            int? p288 = this.GetValue<int?>(fieldName, null);
            if (p288 != null) pozycjeSzczegolowe.P_288 = p288.Value.ToString();

            fieldName = "P289";
            int? p289 = this.GetValue<int?>(fieldName, null);
            if (p289 != null) pozycjeSzczegolowe.P_289 = p289.Value.ToString();

            fieldName = "P290";
            int? p290 = this.GetValue<int?>(fieldName, null);
            if (p290 != null) pozycjeSzczegolowe.P_290 = p290.Value.ToString();

            fieldName = "P291";
            int? p291 = this.GetValue<int?>(fieldName, null);
            if (p291 != null) pozycjeSzczegolowe.P_291 = p291.Value.ToString();

            fieldName = "P292";
            int? p292 = this.GetValue<int?>(fieldName, null);
            if (p292 != null) pozycjeSzczegolowe.P_292 = p292.Value.ToString();

            fieldName = "P293";
            int? p293 = this.GetValue<int?>(fieldName, null);
            if (p293 != null) pozycjeSzczegolowe.P_293 = p293.Value.ToString();

            fieldName = "P294";
            int? p294 = this.GetValue<int?>(fieldName, null);
            if (p294 != null) pozycjeSzczegolowe.P_294 = p294.Value.ToString();

            fieldName = "P295";
            int? p295 = this.GetValue<int?>(fieldName, null);
            if (p295 != null) pozycjeSzczegolowe.P_295 = p295.Value.ToString();

            fieldName = "P296";
            int? p296 = this.GetValue<int?>(fieldName, null);
            if (p296 != null) pozycjeSzczegolowe.P_296 = p296.Value.ToString();

            fieldName = "P297";
            int? p297 = this.GetValue<int?>(fieldName, null);
            if (p297 != null) pozycjeSzczegolowe.P_297 = p297.Value.ToString();

            fieldName = "P298";
            int? p298 = this.GetValue<int?>(fieldName, null);
            if (p298 != null) pozycjeSzczegolowe.P_298 = p298.Value.ToString();

            fieldName = "P299";
            int? p299 = this.GetValue<int?>(fieldName, null);
            if (p299 != null) pozycjeSzczegolowe.P_299 = p299.Value.ToString();

            fieldName = "P300";
            int? p300 = this.GetValue<int?>(fieldName, null);
            if (p300 != null) pozycjeSzczegolowe.P_300 = p300.Value.ToString();

            fieldName = "P301";
            int? p301 = this.GetValue<int?>(fieldName, null);
            if (p301 != null) pozycjeSzczegolowe.P_301 = p301.Value.ToString();

            fieldName = "P302";
            int? p302 = this.GetValue<int?>(fieldName, null);
            if (p302 != null) pozycjeSzczegolowe.P_302 = p302.Value.ToString();

            fieldName = "P303";
            int? p303 = this.GetValue<int?>(fieldName, null);
            if (p303 != null) pozycjeSzczegolowe.P_303 = p303.Value.ToString();

            fieldName = "P304";
            int? p304 = this.GetValue<int?>(fieldName, null);
            if (p304 != null) pozycjeSzczegolowe.P_304 = p304.Value.ToString();

            fieldName = "P305";
            int? p305 = this.GetValue<int?>(fieldName, null);
            if (p305 != null) pozycjeSzczegolowe.P_305 = p305.Value.ToString();

            fieldName = "P306";
            int? p306 = this.GetValue<int?>(fieldName, null);
            if (p306 != null) pozycjeSzczegolowe.P_306 = p306.Value.ToString();

            fieldName = "P307";
            // P307 is the only decimal field inside this run of integer-to-text fields, so it is
            // the only member in this stretch that carries a Specified flag.
            decimal? p307 = this.GetValue<decimal?>(fieldName, null);
            if (p307 != null) pozycjeSzczegolowe.P_307 = p307.Value;
            pozycjeSzczegolowe.P_307Specified = p307 != null;

            fieldName = "P308";
            int? p308 = this.GetValue<int?>(fieldName, null);
            if (p308 != null) pozycjeSzczegolowe.P_308 = p308.Value.ToString();

            fieldName = "P309";
            int? p309 = this.GetValue<int?>(fieldName, null);
            if (p309 != null) pozycjeSzczegolowe.P_309 = p309.Value.ToString();

            fieldName = "P310";
            int? p310 = this.GetValue<int?>(fieldName, null);
            if (p310 != null) pozycjeSzczegolowe.P_310 = p310.Value.ToString();

            fieldName = "P311";
            int? p311 = this.GetValue<int?>(fieldName, null);
            if (p311 != null) pozycjeSzczegolowe.P_311 = p311.Value.ToString();

            fieldName = "P312";
            int? p312 = this.GetValue<int?>(fieldName, null);
            if (p312 != null) pozycjeSzczegolowe.P_312 = p312.Value.ToString();

            fieldName = "P313";
            int? p313 = this.GetValue<int?>(fieldName, null);
            if (p313 != null) pozycjeSzczegolowe.P_313 = p313.Value.ToString();

            fieldName = "P314";
            int? p314 = this.GetValue<int?>(fieldName, null);
            if (p314 != null) pozycjeSzczegolowe.P_314 = p314.Value.ToString();

            fieldName = "P315";
            // P315 to P318, P320 and P321 pass 2 as the default instead of null, so a missing
            // field yields 2 whenever the converter returns the default; the null check is kept
            // from the common pattern. For example, with P315 absent and the default honoured,
            // P_315 becomes 2, and that value is narrowed to sbyte like any other.
            int? p315 = this.GetValue<int?>(fieldName, 2);
            if (p315 != null) pozycjeSzczegolowe.P_315 = Convert.ToSByte(p315.Value);

            fieldName = "P316";
            int? p316 = this.GetValue<int?>(fieldName, 2);
            if (p316 != null) pozycjeSzczegolowe.P_316 = Convert.ToSByte(p316.Value);

            fieldName = "P317";
            int? p317 = this.GetValue<int?>(fieldName, 2);
            if (p317 != null) pozycjeSzczegolowe.P_317 = Convert.ToSByte(p317.Value);

            fieldName = "P318";
            int? p318 = this.GetValue<int?>(fieldName, 2);
            if (p318 != null) pozycjeSzczegolowe.P_318 = Convert.ToSByte(p318.Value);

            fieldName = "P319";
            // P319 uses the one-argument overload, so unlike its neighbours it passes no default.
            // A missing P319 reaches the converter as null with no fallback, and P_319Specified
            // follows whatever comes back.
            decimal? p319 = this.GetValue<decimal?>(fieldName);
            if (p319 != null) pozycjeSzczegolowe.P_319 = p319.Value;
            pozycjeSzczegolowe.P_319Specified = p319 != null;

            fieldName = "P320";
            int? p320 = this.GetValue<int?>(fieldName, 2);
            if (p320 != null) pozycjeSzczegolowe.P_320 = Convert.ToSByte(p320.Value);

            fieldName = "P321";
            int? p321 = this.GetValue<int?>(fieldName, 2);
            if (p321 != null) pozycjeSzczegolowe.P_321 = Convert.ToSByte(p321.Value);

            fieldName = "P322";
            // P322 to P324 are copied as raw text when present; a missing key leaves the member
            // unset, and no flag is involved.
            string p322 = this.GetValue<string>(fieldName, null);
            if (p322 != null) pozycjeSzczegolowe.P_322 = p322;

            fieldName = "P323";
            string p323 = this.GetValue<string>(fieldName, null);
            if (p323 != null) pozycjeSzczegolowe.P_323 = p323;

            fieldName = "P324";
            string p324 = this.GetValue<string>(fieldName, null);
            if (p324 != null) pozycjeSzczegolowe.P_324 = p324;
            // The section is returned even when no field matched. It then holds the initial member
            // values, every Specified flag set here is false, and Item2 to Item7 still carry their
            // fallback values because those choices are assigned unconditionally.
            return pozycjeSzczegolowe;
        }
        #endregion

        #region XML fields constructors
        #region Header section constructors
        /// <summary>
        /// Builds the AdresPolski variant from P011 to P018. Wojewodztwo, Powiat, Gmina, NrDomu,
        /// Miejscowosc and KodPocztowy pass an empty-string default. Ulica (P014) and NrLokalu
        /// (P016) use the overload without a default, so they carry whatever the converter returns
        /// for a missing value.
        /// </summary>
        private TAdresPolski1 AdresPolski()
        {
            return new TAdresPolski1
            {
                Wojewodztwo = this.GetValue<string>("P011", ""),
                Powiat = this.GetValue<string>("P012", ""),
                Gmina = this.GetValue<string>("P013", ""),
                Ulica = this.GetValue<string>("P014"),
                NrDomu = this.GetValue<string>("P015", ""),
                NrLokalu = this.GetValue<string>("P016"),
                Miejscowosc = this.GetValue<string>("P017", ""),
                KodPocztowy = this.GetValue<string>("P018", "")
            };
        }

        /// <summary>
        /// Builds the TAdresZagraniczny variant. It reads P010 again instead of receiving it from
        /// Podmiot1, and it does not read the province fields P011 to P013.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            // The raw P010 text must match a TKodKraju member name exactly.
            string kodKraju = this.GetValue<string>("P010");
            // Any exception from the parse is discarded, including one for a null P010 or for a
            // text such as "XYZ" that names no member, and KodKraju then keeps its initial value.
            // Enum.Parse also accepts a numeric string and maps it to the underlying value, so "5"
            // does not fail here.
            try { adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju); }
            catch { }
            adres.Ulica = this.GetValue<string>("P014");
            adres.NrDomu = GetValue<string>("P015");
            adres.NrLokalu = GetValue<string>("P016");
            // Only Miejscowosc (P017) gets an empty-string default on this branch. Ulica, NrDomu,
            // NrLokalu and KodPocztowy use the no-default overload, whereas AdresPolski gives
            // NrDomu and KodPocztowy an empty default.
            adres.Miejscowosc = this.GetValue<string>("P017", "");
            adres.KodPocztowy = this.GetValue<string>("P018");
            return adres;
        }

        /// <summary>
        /// Reads P001 into NIP and P009 into PelnaNazwa, both through the no-default overload, so a
        /// missing field yields whatever the converter returns for null.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            return new TIdentyfikatorOsobyNiefizycznej1
            {
                NIP = this.GetValue<string>("P001"),
                PelnaNazwa = this.GetValue<string>("P009")
            };
        }

        /// <summary>
        /// OkresOd comes from P004, with a computed default for when the converter falls back. The
        /// default is 1 January of the previous calendar year, raised to the floor date in the code
        /// when it would be earlier. In year Y the default is therefore 1 January of Y-1 unless Y-1
        /// is before the floor year. DateTime.Now is local time, so the year changes at local
        /// midnight.
        /// </summary>
        private TNaglowekOkresOd OkresOd()
        {
            TNaglowekOkresOd okresOd = new TNaglowekOkresOd();
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 1, 1);
            // defaultDate is always a 1 January here, so this test amounts to comparing the
            // previous year with the floor year.
            if (defaultDate < new DateTime(2018, 1, 1)) defaultDate = new DateTime(2018, 1, 1);
            // GetValue<DateTime> uses a non-nullable type, so the header always gets a date: the
            // converted P004 or the default computed above.
            okresOd.Value = this.GetValue<DateTime>("P004", defaultDate);
            return okresOd;
        }

        /// <summary>
        /// Mirror of OkresOd for P005: the default is 31 December of the previous year. The floor
        /// test still compares against the floor's 1 January, so a previous-year end on or after
        /// that day is kept, and only an earlier one is replaced by 31 December of the floor year.
        /// </summary>
        private TNaglowekOkresDo OkresDo()
        {
            TNaglowekOkresDo okresDo = new TNaglowekOkresDo();
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 12, 31);
            // Comparing 31 December of the previous year with 1 January of the floor year means
            // the fallback kicks in only when the previous year lies wholly before the floor year.
            if (defaultDate < new DateTime(2018, 1, 1)) defaultDate = new DateTime(2018, 12, 31);
            okresDo.Value = this.GetValue<DateTime>("P005", defaultDate);
            return okresDo;
        }

        /// <summary>
        /// Reads P007 as a plain int with default 1 and narrows it to sbyte. For example, P007 =
        /// "2" gives Value 2, which later leads Construct to test for the ORDZU attachment. A value
        /// such as 200 overflows sbyte; the exception is discarded, Value keeps its initial value,
        /// and the ORDZU test sees that value instead.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celzlozenia = new TNaglowekCelZlozenia();
            int P007 = this.GetValue<int>("P007", 1);
            try { celzlozenia.Value = Convert.ToSByte(P007); }
            catch { }

            return celzlozenia;
        }

        /// <summary>
        /// Returns a default TNaglowekKodFormularza; any content comes from the type's own
        /// initialisation, and no dictionary field affects it.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the ORDZU attachment: a header from NaglowekORDZU and a PozycjeSzczegolowe whose
        /// one member set here, P_13, comes from PZ1013. Construct calls it only after checking
        /// that PZ1013 is non-empty.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznikORDZU = new Zalacznik_ORDZU();
            zalacznikORDZU.Naglowek = this.NaglowekORDZU();
            // The positions object is created before P_13 is assigned on the next line; assigning
            // P_13 without it would dereference a null PozycjeSzczegolowe.
            zalacznikORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznikORDZU.PozycjeSzczegolowe.P_13 = this.GetValue<string>("PZ1013");



            return zalacznikORDZU;
        }

        /// <summary>
        /// The ORDZU header uses a default KodFormularza object and the constant variant 3; no
        /// dictionary field is read.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }

        /// <summary>
        /// Combines the CIT8_O header and positions into one attachment; Construct calls it only
        /// when P_40 was specified and equal to 1.
        /// </summary>
        private Zalacznik_CIT8_O WypelnijCIT8O()
        {
            return new Zalacznik_CIT8_O
            {
                Naglowek = this.NaglowekCIT8O(),
                PozycjeSzczegolowe = this.PozycjeSzczegoloweCIT8O()
            };
        }

        /// <summary>
        /// The CIT8_O header has its own constant variant, 19, and its own period objects. These
        /// read the same P004 and P005 fields as the main header but fall back on a different floor
        /// date.
        /// </summary>
        private TNaglowek_CIT8_O NaglowekCIT8O()
        {
            return new TNaglowek_CIT8_O
            {
                KodFormularza = new TNaglowek_CIT8_OKodFormularza(),
                WariantFormularza = (sbyte)19,
                OkresOd = this.NaglowekCIT80OkresOd(),
                OkresDo = this.NaglowekCIT80OkresDo()
            };
        }

        /// <summary>
        /// Same computation as OkresOd but with an earlier floor year: the default is 1 January of
        /// the previous year unless that falls before this floor. When P004 converts, both headers
        /// get the same date; the fallbacks can differ only when the previous year lies before the
        /// later of the two floors.
        /// </summary>
        private TNaglowek_CIT8_OOkresOd NaglowekCIT80OkresOd()
        {
            TNaglowek_CIT8_OOkresOd okresOd = new TNaglowek_CIT8_OOkresOd();
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 1, 1);
            if (defaultDate < new DateTime(2016, 1, 1)) defaultDate = new DateTime(2016, 1, 1);
            okresOd.Value = this.GetValue<DateTime>("P004", defaultDate);
            return okresOd;
        }

        /// <summary>
        /// Mirror of NaglowekCIT80OkresOd for P005: 31 December of the previous year, lifted to 31
        /// December of this method's floor year when the previous year's end is before that floor's
        /// 1 January.
        /// </summary>
        private TNaglowek_CIT8_OOkresDo NaglowekCIT80OkresDo()
        {
            TNaglowek_CIT8_OOkresDo okresDo = new TNaglowek_CIT8_OOkresDo();
            DateTime defaultDate = new DateTime(DateTime.Now.Year - 1, 12, 31);
            if (defaultDate < new DateTime(2016, 1, 1)) defaultDate = new DateTime(2016, 12, 31);
            okresDo.Value = this.GetValue<DateTime>("P005", defaultDate);
            return okresDo;
        }

        /// <summary>
        /// Fills the CIT8_O positions from fields PZ2007 to PZ2195 in ascending order, using the
        /// same read-then-assign pattern as the main section. Most members are decimals with
        /// Specified flags. Some fields are read as int and stored as text, a few are raw strings,
        /// PZ2178 and PZ2179 are dates, and some decimals have no flag. Convert.ToSByte does not
        /// appear here, so no integer value in this section can overflow a member.
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            Zalacznik_CIT8_OPozycjeSzczegolowe pozycjeSzczegolowe = new Zalacznik_CIT8_OPozycjeSzczegolowe();

            // Codes map to members by subtracting 2000 from the number after "PZ": PZ2007 fills
            // P_7, PZ2100 fills P_100 and PZ2195 fills P_195. As in the main section, a missing
            // field leaves both the value and its flag unset.
            string fieldName = "PZ2007";
            decimal? pZ2007 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2007 != null) pozycjeSzczegolowe.P_7 = pZ2007.Value;
            // The flag follows the same null test as the value, so P_7Specified is true exactly
            // when PZ2007 converted to a number.
            pozycjeSzczegolowe.P_7Specified = pZ2007 != null;

            fieldName = "PZ2008";
            decimal? pZ2008 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2008 != null) pozycjeSzczegolowe.P_8 = pZ2008.Value;
            pozycjeSzczegolowe.P_8Specified = pZ2008 != null;

            fieldName = "PZ2009";
            decimal? pZ2009 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2009 != null) pozycjeSzczegolowe.P_9 = pZ2009.Value;
            pozycjeSzczegolowe.P_9Specified = pZ2009 != null;

            fieldName = "PZ2010";
            decimal? pZ2010 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2010 != null) pozycjeSzczegolowe.P_10 = pZ2010.Value;
            pozycjeSzczegolowe.P_10Specified = pZ2010 != null;

            fieldName = "PZ2011";
            decimal? pZ2011 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2011 != null) pozycjeSzczegolowe.P_11 = pZ2011.Value;
            pozycjeSzczegolowe.P_11Specified = pZ2011 != null;

            fieldName = "PZ2012";
            decimal? pZ2012 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2012 != null) pozycjeSzczegolowe.P_12 = pZ2012.Value;
            pozycjeSzczegolowe.P_12Specified = pZ2012 != null;

            fieldName = "PZ2013";
            decimal? pZ2013 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2013 != null) pozycjeSzczegolowe.P_13 = pZ2013.Value;
            pozycjeSzczegolowe.P_13Specified = pZ2013 != null;

            fieldName = "PZ2014";
            decimal? pZ2014 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2014 != null) pozycjeSzczegolowe.P_14 = pZ2014.Value;
            pozycjeSzczegolowe.P_14Specified = pZ2014 != null;

            fieldName = "PZ2015";
            decimal? pZ2015 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2015 != null) pozycjeSzczegolowe.P_15 = pZ2015.Value;
            pozycjeSzczegolowe.P_15Specified = pZ2015 != null;

            fieldName = "PZ2016";
            decimal? pZ2016 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2016 != null) pozycjeSzczegolowe.P_16 = pZ2016.Value;
            pozycjeSzczegolowe.P_16Specified = pZ2016 != null;

            fieldName = "PZ2017";
            decimal? pZ2017 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2017 != null) pozycjeSzczegolowe.P_17 = pZ2017.Value;
            pozycjeSzczegolowe.P_17Specified = pZ2017 != null;

            fieldName = "PZ2018";
            decimal? pZ2018 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2018 != null) pozycjeSzczegolowe.P_18 = pZ2018.Value;
            pozycjeSzczegolowe.P_18Specified = pZ2018 != null;

            fieldName = "PZ2019";
            decimal? pZ2019 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2019 != null) pozycjeSzczegolowe.P_19 = pZ2019.Value;
            pozycjeSzczegolowe.P_19Specified = pZ2019 != null;

            fieldName = "PZ2020";
            decimal? pZ2020 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2020 != null) pozycjeSzczegolowe.P_20 = pZ2020.Value;
            pozycjeSzczegolowe.P_20Specified = pZ2020 != null;

            fieldName = "PZ2021";
            decimal? pZ2021 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2021 != null) pozycjeSzczegolowe.P_21 = pZ2021.Value;
            pozycjeSzczegolowe.P_21Specified = pZ2021 != null;

            fieldName = "PZ2022";
            decimal? pZ2022 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2022 != null) pozycjeSzczegolowe.P_22 = pZ2022.Value;
            pozycjeSzczegolowe.P_22Specified = pZ2022 != null;

            fieldName = "PZ2023";
            decimal? pZ2023 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2023 != null) pozycjeSzczegolowe.P_23 = pZ2023.Value;
            pozycjeSzczegolowe.P_23Specified = pZ2023 != null;

            fieldName = "PZ2024";
            decimal? pZ2024 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2024 != null) pozycjeSzczegolowe.P_24 = pZ2024.Value;
            pozycjeSzczegolowe.P_24Specified = pZ2024 != null;

            fieldName = "PZ2025";
            decimal? pZ2025 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2025 != null) pozycjeSzczegolowe.P_25 = pZ2025.Value;
            pozycjeSzczegolowe.P_25Specified = pZ2025 != null;

            fieldName = "PZ2026";
            decimal? pZ2026 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2026 != null) pozycjeSzczegolowe.P_26 = pZ2026.Value;
            pozycjeSzczegolowe.P_26Specified = pZ2026 != null;

            fieldName = "PZ2027";
            decimal? pZ2027 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2027 != null) pozycjeSzczegolowe.P_27 = pZ2027.Value;
            pozycjeSzczegolowe.P_27Specified = pZ2027 != null;

            fieldName = "PZ2028";
            decimal? pZ2028 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2028 != null) pozycjeSzczegolowe.P_28 = pZ2028.Value;
            pozycjeSzczegolowe.P_28Specified = pZ2028 != null;

            fieldName = "PZ2029";
            decimal? pZ2029 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2029 != null) pozycjeSzczegolowe.P_29 = pZ2029.Value;
            pozycjeSzczegolowe.P_29Specified = pZ2029 != null;

            fieldName = "PZ2030";
            decimal? pZ2030 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2030 != null) pozycjeSzczegolowe.P_30 = pZ2030.Value;
            pozycjeSzczegolowe.P_30Specified = pZ2030 != null;

            fieldName = "PZ2031";
            decimal? pZ2031 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2031 != null) pozycjeSzczegolowe.P_31 = pZ2031.Value;
            pozycjeSzczegolowe.P_31Specified = pZ2031 != null;

            fieldName = "PZ2032";
            decimal? pZ2032 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2032 != null) pozycjeSzczegolowe.P_32 = pZ2032.Value;
            pozycjeSzczegolowe.P_32Specified = pZ2032 != null;

            fieldName = "PZ2033";
            decimal? pZ2033 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2033 != null) pozycjeSzczegolowe.P_33 = pZ2033.Value;
            pozycjeSzczegolowe.P_33Specified = pZ2033 != null;

            fieldName = "PZ2034";
            decimal? pZ2034 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2034 != null) pozycjeSzczegolowe.P_34 = pZ2034.Value;
            pozycjeSzczegolowe.P_34Specified = pZ2034 != null;

            fieldName = "PZ2035";
            decimal? pZ2035 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2035 != null) pozycjeSzczegolowe.P_35 = pZ2035.Value;
            pozycjeSzczegolowe.P_35Specified = pZ2035 != null;

            fieldName = "PZ2036";
            decimal? pZ2036 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2036 != null) pozycjeSzczegolowe.P_36 = pZ2036.Value;
            pozycjeSzczegolowe.P_36Specified = pZ2036 != null;

            fieldName = "PZ2037";
            decimal? pZ2037 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2037 != null) pozycjeSzczegolowe.P_37 = pZ2037.Value;
            pozycjeSzczegolowe.P_37Specified = pZ2037 != null;

            fieldName = "PZ2038";
            decimal? pZ2038 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2038 != null) pozycjeSzczegolowe.P_38 = pZ2038.Value;
            pozycjeSzczegolowe.P_38Specified = pZ2038 != null;

            fieldName = "PZ2039";
            decimal? pZ2039 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2039 != null) pozycjeSzczegolowe.P_39 = pZ2039.Value;
            pozycjeSzczegolowe.P_39Specified = pZ2039 != null;

            fieldName = "PZ2040";
            decimal? pZ2040 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2040 != null) pozycjeSzczegolowe.P_40 = pZ2040.Value;
            pozycjeSzczegolowe.P_40Specified = pZ2040 != null;

            fieldName = "PZ2041";
            decimal? pZ2041 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2041 != null) pozycjeSzczegolowe.P_41 = pZ2041.Value;
            pozycjeSzczegolowe.P_41Specified = pZ2041 != null;

            fieldName = "PZ2042";
            decimal? pZ2042 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2042 != null) pozycjeSzczegolowe.P_42 = pZ2042.Value;
            pozycjeSzczegolowe.P_42Specified = pZ2042 != null;

            fieldName = "PZ2043";
            decimal? pZ2043 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2043 != null) pozycjeSzczegolowe.P_43 = pZ2043.Value;
            pozycjeSzczegolowe.P_43Specified = pZ2043 != null;

            fieldName = "PZ2044";
            decimal? pZ2044 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2044 != null) pozycjeSzczegolowe.P_44 = pZ2044.Value;
            pozycjeSzczegolowe.P_44Specified = pZ2044 != null;

            fieldName = "PZ2045";
            decimal? pZ2045 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2045 != null) pozycjeSzczegolowe.P_45 = pZ2045.Value;
            pozycjeSzczegolowe.P_45Specified = pZ2045 != null;

            fieldName = "PZ2046";
            decimal? pZ2046 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2046 != null) pozycjeSzczegolowe.P_46 = pZ2046.Value;
            pozycjeSzczegolowe.P_46Specified = pZ2046 != null;

            fieldName = "PZ2047";
            decimal? pZ2047 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2047 != null) pozycjeSzczegolowe.P_47 = pZ2047.Value;
            pozycjeSzczegolowe.P_47Specified = pZ2047 != null;

            fieldName = "PZ2048";
            decimal? pZ2048 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2048 != null) pozycjeSzczegolowe.P_48 = pZ2048.Value;
            pozycjeSzczegolowe.P_48Specified = pZ2048 != null;

            fieldName = "PZ2049";
            decimal? pZ2049 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2049 != null) pozycjeSzczegolowe.P_49 = pZ2049.Value;
            pozycjeSzczegolowe.P_49Specified = pZ2049 != null;

            fieldName = "PZ2050";
            decimal? pZ2050 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2050 != null) pozycjeSzczegolowe.P_50 = pZ2050.Value;
            pozycjeSzczegolowe.P_50Specified = pZ2050 != null;

            fieldName = "PZ2051";
            decimal? pZ2051 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2051 != null) pozycjeSzczegolowe.P_51 = pZ2051.Value;
            pozycjeSzczegolowe.P_51Specified = pZ2051 != null;

            fieldName = "PZ2052";
            decimal? pZ2052 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2052 != null) pozycjeSzczegolowe.P_52 = pZ2052.Value;
            pozycjeSzczegolowe.P_52Specified = pZ2052 != null;

            fieldName = "PZ2053";
            decimal? pZ2053 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2053 != null) pozycjeSzczegolowe.P_53 = pZ2053.Value;
            pozycjeSzczegolowe.P_53Specified = pZ2053 != null;

            fieldName = "PZ2054";
            decimal? pZ2054 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2054 != null) pozycjeSzczegolowe.P_54 = pZ2054.Value;
            pozycjeSzczegolowe.P_54Specified = pZ2054 != null;

            fieldName = "PZ2055";
            decimal? pZ2055 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2055 != null) pozycjeSzczegolowe.P_55 = pZ2055.Value;
            pozycjeSzczegolowe.P_55Specified = pZ2055 != null;

            fieldName = "PZ2056";
            decimal? pZ2056 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2056 != null) pozycjeSzczegolowe.P_56 = pZ2056.Value;
            pozycjeSzczegolowe.P_56Specified = pZ2056 != null;

            fieldName = "PZ2057";
            decimal? pZ2057 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2057 != null) pozycjeSzczegolowe.P_57 = pZ2057.Value;
            pozycjeSzczegolowe.P_57Specified = pZ2057 != null;

            fieldName = "PZ2058";
            decimal? pZ2058 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2058 != null) pozycjeSzczegolowe.P_58 = pZ2058.Value;
            pozycjeSzczegolowe.P_58Specified = pZ2058 != null;

            fieldName = "PZ2059";
            decimal? pZ2059 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2059 != null) pozycjeSzczegolowe.P_59 = pZ2059.Value;
            pozycjeSzczegolowe.P_59Specified = pZ2059 != null;

            fieldName = "PZ2060";
            decimal? pZ2060 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2060 != null) pozycjeSzczegolowe.P_60 = pZ2060.Value;
            pozycjeSzczegolowe.P_60Specified = pZ2060 != null;

            fieldName = "PZ2061";
            decimal? pZ2061 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2061 != null) pozycjeSzczegolowe.P_61 = pZ2061.Value;
            pozycjeSzczegolowe.P_61Specified = pZ2061 != null;

            fieldName = "PZ2062";
            decimal? pZ2062 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2062 != null) pozycjeSzczegolowe.P_62 = pZ2062.Value;
            pozycjeSzczegolowe.P_62Specified = pZ2062 != null;

            fieldName = "PZ2063";
            decimal? pZ2063 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2063 != null) pozycjeSzczegolowe.P_63 = pZ2063.Value;
            pozycjeSzczegolowe.P_63Specified = pZ2063 != null;

            fieldName = "PZ2064";
            decimal? pZ2064 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2064 != null) pozycjeSzczegolowe.P_64 = pZ2064.Value;
            pozycjeSzczegolowe.P_64Specified = pZ2064 != null;

            fieldName = "PZ2065";
            decimal? pZ2065 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2065 != null) pozycjeSzczegolowe.P_65 = pZ2065.Value;
            pozycjeSzczegolowe.P_65Specified = pZ2065 != null;

            fieldName = "PZ2066";
            decimal? pZ2066 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2066 != null) pozycjeSzczegolowe.P_66 = pZ2066.Value;
            pozycjeSzczegolowe.P_66Specified = pZ2066 != null;

            fieldName = "PZ2067";
            decimal? pZ2067 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2067 != null) pozycjeSzczegolowe.P_67 = pZ2067.Value;
            pozycjeSzczegolowe.P_67Specified = pZ2067 != null;

            fieldName = "PZ2068";
            decimal? pZ2068 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2068 != null) pozycjeSzczegolowe.P_68 = pZ2068.Value;
            pozycjeSzczegolowe.P_68Specified = pZ2068 != null;

            fieldName = "PZ2069";
            decimal? pZ2069 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2069 != null) pozycjeSzczegolowe.P_69 = pZ2069.Value;
            pozycjeSzczegolowe.P_69Specified = pZ2069 != null;

            fieldName = "PZ2070";
            decimal? pZ2070 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2070 != null) pozycjeSzczegolowe.P_70 = pZ2070.Value;
            pozycjeSzczegolowe.P_70Specified = pZ2070 != null;

            fieldName = "PZ2071";
            decimal? pZ2071 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2071 != null) pozycjeSzczegolowe.P_71 = pZ2071.Value;
            pozycjeSzczegolowe.P_71Specified = pZ2071 != null;

            fieldName = "PZ2072";
            decimal? pZ2072 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2072 != null) pozycjeSzczegolowe.P_72 = pZ2072.Value;
            pozycjeSzczegolowe.P_72Specified = pZ2072 != null;

            fieldName = "PZ2073";
            // PZ2073 is stored as raw text. PZ2153, PZ2176, PZ2181 and PZ2182 below take the same
            // string path, without a Specified flag.
            string pZ2073 = this.GetValue<string>(fieldName, null);
            if (pZ2073 != null) pozycjeSzczegolowe.P_73 = pZ2073;

            fieldName = "PZ2074";
            decimal? pZ2074 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2074 != null) pozycjeSzczegolowe.P_74 = pZ2074.Value;
            pozycjeSzczegolowe.P_74Specified = pZ2074 != null;

            fieldName = "PZ2075";
            decimal? pZ2075 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2075 != null) pozycjeSzczegolowe.P_75 = pZ2075.Value;
            pozycjeSzczegolowe.P_75Specified = pZ2075 != null;

            fieldName = "PZ2076";
            decimal? pZ2076 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2076 != null) pozycjeSzczegolowe.P_76 = pZ2076.Value;
            pozycjeSzczegolowe.P_76Specified = pZ2076 != null;

            fieldName = "PZ2077";
            decimal? pZ2077 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2077 != null) pozycjeSzczegolowe.P_77 = pZ2077.Value;
            pozycjeSzczegolowe.P_77Specified = pZ2077 != null;

            fieldName = "PZ2078";
            // PZ2078 is read as int and written into the string member P_78; for example, PZ2078 =
            // "3" stores "3". The same int-to-text step repeats for PZ2082, PZ2086, PZ2090,
            // PZ2094, PZ2099, PZ2103 and onward, placed between runs of decimal fields.
            int? pZ2078 = this.GetValue<int?>(fieldName, null);
            if (pZ2078 != null) pozycjeSzczegolowe.P_78 = pZ2078.Value.ToString();

            fieldName = "PZ2079";
            decimal? pZ2079 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2079 != null) pozycjeSzczegolowe.P_79 = pZ2079.Value;
            pozycjeSzczegolowe.P_79Specified = pZ2079 != null;

            fieldName = "PZ2080";
            decimal? pZ2080 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2080 != null) pozycjeSzczegolowe.P_80 = pZ2080.Value;
            pozycjeSzczegolowe.P_80Specified = pZ2080 != null;

            fieldName = "PZ2081";
            decimal? pZ2081 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2081 != null) pozycjeSzczegolowe.P_81 = pZ2081.Value;
            pozycjeSzczegolowe.P_81Specified = pZ2081 != null;

            fieldName = "PZ2082";
            int? pZ2082 = this.GetValue<int?>(fieldName, null);
            if (pZ2082 != null) pozycjeSzczegolowe.P_82 = pZ2082.Value.ToString();

            fieldName = "PZ2083";
            decimal? pZ2083 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2083 != null) pozycjeSzczegolowe.P_83 = pZ2083.Value;
            pozycjeSzczegolowe.P_83Specified = pZ2083 != null;

            fieldName = "PZ2084";
            decimal? pZ2084 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2084 != null) pozycjeSzczegolowe.P_84 = pZ2084.Value;
            pozycjeSzczegolowe.P_84Specified = pZ2084 != null;

            fieldName = "PZ2085";
            decimal? pZ2085 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2085 != null) pozycjeSzczegolowe.P_85 = pZ2085.Value;
            pozycjeSzczegolowe.P_85Specified = pZ2085 != null;

            fieldName = "PZ2086";
            int? pZ2086 = this.GetValue<int?>(fieldName, null);
            if (pZ2086 != null) pozycjeSzczegolowe.P_86 = pZ2086.Value.ToString();

            fieldName = "PZ2087";
            decimal? pZ2087 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2087 != null) pozycjeSzczegolowe.P_87 = pZ2087.Value;
            pozycjeSzczegolowe.P_87Specified = pZ2087 != null;

            fieldName = "PZ2088";
            decimal? pZ2088 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2088 != null) pozycjeSzczegolowe.P_88 = pZ2088.Value;
            pozycjeSzczegolowe.P_88Specified = pZ2088 != null;

            fieldName = "PZ2089";
            decimal? pZ2089 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2089 != null) pozycjeSzczegolowe.P_89 = pZ2089.Value;
            pozycjeSzczegolowe.P_89Specified = pZ2089 != null;

            fieldName = "PZ2090";
            int? pZ2090 = this.GetValue<int?>(fieldName, null);
            if (pZ2090 != null) pozycjeSzczegolowe.P_90 = pZ2090.Value.ToString();

            fieldName = "PZ2091";
            decimal? pZ2091 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2091 != null) pozycjeSzczegolowe.P_91 = pZ2091.Value;
            pozycjeSzczegolowe.P_91Specified = pZ2091 != null;

            fieldName = "PZ2092";
            decimal? pZ2092 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2092 != null) pozycjeSzczegolowe.P_92 = pZ2092.Value;
            pozycjeSzczegolowe.P_92Specified = pZ2092 != null;

            fieldName = "PZ2093";
            decimal? pZ2093 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2093 != null) pozycjeSzczegolowe.P_93 = pZ2093.Value;
            pozycjeSzczegolowe.P_93Specified = pZ2093 != null;

            fieldName = "PZ2094";
            int? pZ2094 = this.GetValue<int?>(fieldName, null);
            if (pZ2094 != null) pozycjeSzczegolowe.P_94 = pZ2094.Value.ToString();

            fieldName = "PZ2095";
            decimal? pZ2095 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2095 != null) pozycjeSzczegolowe.P_95 = pZ2095.Value;
            pozycjeSzczegolowe.P_95Specified = pZ2095 != null;

            fieldName = "PZ2096";
            decimal? pZ2096 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2096 != null) pozycjeSzczegolowe.P_96 = pZ2096.Value;
            pozycjeSzczegolowe.P_96Specified = pZ2096 != null;

            fieldName = "PZ2097";
            decimal? pZ2097 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2097 != null) pozycjeSzczegolowe.P_97 = pZ2097.Value;
            pozycjeSzczegolowe.P_97Specified = pZ2097 != null;

            fieldName = "PZ2098";
            decimal? pZ2098 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2098 != null) pozycjeSzczegolowe.P_98 = pZ2098.Value;
            pozycjeSzczegolowe.P_98Specified = pZ2098 != null;

            // Lettered codes keep their letter: PZ2098A fills P_98A and PZ2098B fills P_98B, each
            // with its own flag, between P_98 and P_99.
            fieldName = "PZ2098A";
            decimal? pZ2098A = this.GetValue<decimal?>(fieldName, null);
            if (pZ2098A != null) pozycjeSzczegolowe.P_98A = pZ2098A.Value;
            pozycjeSzczegolowe.P_98ASpecified = pZ2098A != null;

            fieldName = "PZ2098B";
            decimal? pZ2098B = this.GetValue<decimal?>(fieldName, null);
            if (pZ2098B != null) pozycjeSzczegolowe.P_98B = pZ2098B.Value;
            pozycjeSzczegolowe.P_98BSpecified = pZ2098B != null;

            fieldName = "PZ2099";
            int? pZ2099 = this.GetValue<int?>(fieldName, null);
            if (pZ2099 != null) pozycjeSzczegolowe.P_99 = pZ2099.Value.ToString();

            fieldName = "PZ2100";
            decimal? pZ2100 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2100 != null) pozycjeSzczegolowe.P_100 = pZ2100.Value;
            pozycjeSzczegolowe.P_100Specified = pZ2100 != null;

            fieldName = "PZ2101";
            decimal? pZ2101 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2101 != null) pozycjeSzczegolowe.P_101 = pZ2101.Value;
            pozycjeSzczegolowe.P_101Specified = pZ2101 != null;

            fieldName = "PZ2102";
            decimal? pZ2102 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2102 != null) pozycjeSzczegolowe.P_102 = pZ2102.Value;
            pozycjeSzczegolowe.P_102Specified = pZ2102 != null;

            fieldName = "PZ2103";
            int? pZ2103 = this.GetValue<int?>(fieldName, null);
            if (pZ2103 != null) pozycjeSzczegolowe.P_103 = pZ2103.Value.ToString();

            fieldName = "PZ2104";
            decimal? pZ2104 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2104 != null) pozycjeSzczegolowe.P_104 = pZ2104.Value;
            pozycjeSzczegolowe.P_104Specified = pZ2104 != null;

            fieldName = "PZ2105";
            decimal? pZ2105 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2105 != null) pozycjeSzczegolowe.P_105 = pZ2105.Value;
            pozycjeSzczegolowe.P_105Specified = pZ2105 != null;

            fieldName = "PZ2106";
            decimal? pZ2106 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2106 != null) pozycjeSzczegolowe.P_106 = pZ2106.Value;
            pozycjeSzczegolowe.P_106Specified = pZ2106 != null;

            fieldName = "PZ2107";
            int? pZ2107 = this.GetValue<int?>(fieldName, null);
            if (pZ2107 != null) pozycjeSzczegolowe.P_107 = pZ2107.Value.ToString();

            fieldName = "PZ2108";
            decimal? pZ2108 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2108 != null) pozycjeSzczegolowe.P_108 = pZ2108.Value;
            pozycjeSzczegolowe.P_108Specified = pZ2108 != null;

            fieldName = "PZ2109";
            decimal? pZ2109 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2109 != null) pozycjeSzczegolowe.P_109 = pZ2109.Value;
            pozycjeSzczegolowe.P_109Specified = pZ2109 != null;

            fieldName = "PZ2110";
            decimal? pZ2110 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2110 != null) pozycjeSzczegolowe.P_110 = pZ2110.Value;
            pozycjeSzczegolowe.P_110Specified = pZ2110 != null;

            fieldName = "PZ2111";
            int? pZ2111 = this.GetValue<int?>(fieldName, null);
            if (pZ2111 != null) pozycjeSzczegolowe.P_111 = pZ2111.Value.ToString();

            fieldName = "PZ2112";
            decimal? pZ2112 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2112 != null) pozycjeSzczegolowe.P_112 = pZ2112.Value;
            pozycjeSzczegolowe.P_112Specified = pZ2112 != null;

            fieldName = "PZ2113";
            decimal? pZ2113 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2113 != null) pozycjeSzczegolowe.P_113 = pZ2113.Value;
            pozycjeSzczegolowe.P_113Specified = pZ2113 != null;

            fieldName = "PZ2114";
            decimal? pZ2114 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2114 != null) pozycjeSzczegolowe.P_114 = pZ2114.Value;
            pozycjeSzczegolowe.P_114Specified = pZ2114 != null;

            fieldName = "PZ2115";
            int? pZ2115 = this.GetValue<int?>(fieldName, null);
            if (pZ2115 != null) pozycjeSzczegolowe.P_115 = pZ2115.Value.ToString();

            fieldName = "PZ2116";
            decimal? pZ2116 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2116 != null) pozycjeSzczegolowe.P_116 = pZ2116.Value;
            pozycjeSzczegolowe.P_116Specified = pZ2116 != null;

            fieldName = "PZ2117";
            decimal? pZ2117 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2117 != null) pozycjeSzczegolowe.P_117 = pZ2117.Value;
            pozycjeSzczegolowe.P_117Specified = pZ2117 != null;

            fieldName = "PZ2118";
            decimal? pZ2118 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2118 != null) pozycjeSzczegolowe.P_118 = pZ2118.Value;
            pozycjeSzczegolowe.P_118Specified = pZ2118 != null;

            fieldName = "PZ2119";
            decimal? pZ2119 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2119 != null) pozycjeSzczegolowe.P_119 = pZ2119.Value;
            pozycjeSzczegolowe.P_119Specified = pZ2119 != null;

            fieldName = "PZ2120";
            int? pZ2120 = this.GetValue<int?>(fieldName, null);
            if (pZ2120 != null) pozycjeSzczegolowe.P_120 = pZ2120.Value.ToString();

            fieldName = "PZ2121";
            decimal? pZ2121 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2121 != null) pozycjeSzczegolowe.P_121 = pZ2121.Value;
            pozycjeSzczegolowe.P_121Specified = pZ2121 != null;

            fieldName = "PZ2122";
            decimal? pZ2122 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2122 != null) pozycjeSzczegolowe.P_122 = pZ2122.Value;
            pozycjeSzczegolowe.P_122Specified = pZ2122 != null;

            fieldName = "PZ2123";
            decimal? pZ2123 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2123 != null) pozycjeSzczegolowe.P_123 = pZ2123.Value;
            pozycjeSzczegolowe.P_123Specified = pZ2123 != null;

            fieldName = "PZ2124";
            int? pZ2124 = this.GetValue<int?>(fieldName, null);
            if (pZ2124 != null) pozycjeSzczegolowe.P_124 = pZ2124.Value.ToString();

            fieldName = "PZ2125";
            decimal? pZ2125 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2125 != null) pozycjeSzczegolowe.P_125 = pZ2125.Value;
            pozycjeSzczegolowe.P_125Specified = pZ2125 != null;

            fieldName = "PZ2126";
            decimal? pZ2126 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2126 != null) pozycjeSzczegolowe.P_126 = pZ2126.Value;
            pozycjeSzczegolowe.P_126Specified = pZ2126 != null;

            fieldName = "PZ2127";
            decimal? pZ2127 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2127 != null) pozycjeSzczegolowe.P_127 = pZ2127.Value;
            pozycjeSzczegolowe.P_127Specified = pZ2127 != null;

            fieldName = "PZ2128";
            int? pZ2128 = this.GetValue<int?>(fieldName, null);
            if (pZ2128 != null) pozycjeSzczegolowe.P_128 = pZ2128.Value.ToString();

            fieldName = "PZ2129";
            decimal? pZ2129 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2129 != null) pozycjeSzczegolowe.P_129 = pZ2129.Value;
            pozycjeSzczegolowe.P_129Specified = pZ2129 != null;

            fieldName = "PZ2130";
            decimal? pZ2130 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2130 != null) pozycjeSzczegolowe.P_130 = pZ2130.Value;
            pozycjeSzczegolowe.P_130Specified = pZ2130 != null;

            fieldName = "PZ2131";
            decimal? pZ2131 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2131 != null) pozycjeSzczegolowe.P_131 = pZ2131.Value;
            pozycjeSzczegolowe.P_131Specified = pZ2131 != null;

            fieldName = "PZ2132";
            int? pZ2132 = this.GetValue<int?>(fieldName, null);
            if (pZ2132 != null) pozycjeSzczegolowe.P_132 = pZ2132.Value.ToString();

            fieldName = "PZ2133";
            decimal? pZ2133 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2133 != null) pozycjeSzczegolowe.P_133 = pZ2133.Value;
            pozycjeSzczegolowe.P_133Specified = pZ2133 != null;

            fieldName = "PZ2134";
            decimal? pZ2134 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2134 != null) pozycjeSzczegolowe.P_134 = pZ2134.Value;
            pozycjeSzczegolowe.P_134Specified = pZ2134 != null;

            fieldName = "PZ2135";
            decimal? pZ2135 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2135 != null) pozycjeSzczegolowe.P_135 = pZ2135.Value;
            pozycjeSzczegolowe.P_135Specified = pZ2135 != null;

            fieldName = "PZ2136";
            int? pZ2136 = this.GetValue<int?>(fieldName, null);
            if (pZ2136 != null) pozycjeSzczegolowe.P_136 = pZ2136.Value.ToString();

            fieldName = "PZ2137";
            decimal? pZ2137 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2137 != null) pozycjeSzczegolowe.P_137 = pZ2137.Value;
            pozycjeSzczegolowe.P_137Specified = pZ2137 != null;

            fieldName = "PZ2138";
            decimal? pZ2138 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2138 != null) pozycjeSzczegolowe.P_138 = pZ2138.Value;
            pozycjeSzczegolowe.P_138Specified = pZ2138 != null;

            fieldName = "PZ2139";
            decimal? pZ2139 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2139 != null) pozycjeSzczegolowe.P_139 = pZ2139.Value;
            pozycjeSzczegolowe.P_139Specified = pZ2139 != null;

            fieldName = "PZ2140";
            decimal? pZ2140 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2140 != null) pozycjeSzczegolowe.P_140 = pZ2140.Value;
            pozycjeSzczegolowe.P_140Specified = pZ2140 != null;

            fieldName = "PZ2141";
            decimal? pZ2141 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2141 != null) pozycjeSzczegolowe.P_141 = pZ2141.Value;
            pozycjeSzczegolowe.P_141Specified = pZ2141 != null;

            fieldName = "PZ2142";
            decimal? pZ2142 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2142 != null) pozycjeSzczegolowe.P_142 = pZ2142.Value;
            pozycjeSzczegolowe.P_142Specified = pZ2142 != null;

            fieldName = "PZ2143";
            decimal? pZ2143 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2143 != null) pozycjeSzczegolowe.P_143 = pZ2143.Value;
            pozycjeSzczegolowe.P_143Specified = pZ2143 != null;

            fieldName = "PZ2144";
            decimal? pZ2144 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2144 != null) pozycjeSzczegolowe.P_144 = pZ2144.Value;
            pozycjeSzczegolowe.P_144Specified = pZ2144 != null;

            fieldName = "PZ2145";
            decimal? pZ2145 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2145 != null) pozycjeSzczegolowe.P_145 = pZ2145.Value;
            pozycjeSzczegolowe.P_145Specified = pZ2145 != null;

            fieldName = "PZ2146";
            decimal? pZ2146 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2146 != null) pozycjeSzczegolowe.P_146 = pZ2146.Value;
            pozycjeSzczegolowe.P_146Specified = pZ2146 != null;

            fieldName = "PZ2147";
            decimal? pZ2147 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2147 != null) pozycjeSzczegolowe.P_147 = pZ2147.Value;
            pozycjeSzczegolowe.P_147Specified = pZ2147 != null;

            fieldName = "PZ2148";
            decimal? pZ2148 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2148 != null) pozycjeSzczegolowe.P_148 = pZ2148.Value;
            pozycjeSzczegolowe.P_148Specified = pZ2148 != null;

            fieldName = "PZ2149";
            decimal? pZ2149 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2149 != null) pozycjeSzczegolowe.P_149 = pZ2149.Value;
            pozycjeSzczegolowe.P_149Specified = pZ2149 != null;

            fieldName = "PZ2150";
            decimal? pZ2150 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2150 != null) pozycjeSzczegolowe.P_150 = pZ2150.Value;
            pozycjeSzczegolowe.P_150Specified = pZ2150 != null;

            fieldName = "PZ2151";
            decimal? pZ2151 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2151 != null) pozycjeSzczegolowe.P_151 = pZ2151.Value;
            pozycjeSzczegolowe.P_151Specified = pZ2151 != null;

            fieldName = "PZ2152";
            decimal? pZ2152 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2152 != null) pozycjeSzczegolowe.P_152 = pZ2152.Value;
            pozycjeSzczegolowe.P_152Specified = pZ2152 != null;

            fieldName = "PZ2153";
            string pZ2153 = this.GetValue<string>(fieldName, null);
            if (pZ2153 != null) pozycjeSzczegolowe.P_153 = pZ2153;

            fieldName = "PZ2154";
            decimal? pZ2154 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2154 != null) pozycjeSzczegolowe.P_154 = pZ2154.Value;
            pozycjeSzczegolowe.P_154Specified = pZ2154 != null;

            fieldName = "PZ2155";
            decimal? pZ2155 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2155 != null) pozycjeSzczegolowe.P_155 = pZ2155.Value;
            pozycjeSzczegolowe.P_155Specified = pZ2155 != null;

            fieldName = "PZ2156";
            decimal? pZ2156 = this.GetValue<decimal?>(fieldName, null);
            // PZ2156 to PZ2159, PZ2164, PZ2165 and PZ2186 are decimals set without a Specified
            // flag, so when the field is missing the member just keeps its initial value.
            if (pZ2156 != null) pozycjeSzczegolowe.P_156 = pZ2156.Value;

            fieldName = "PZ2157";
            decimal? pZ2157 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2157 != null) pozycjeSzczegolowe.P_157 = pZ2157.Value;

            fieldName = "PZ2158";
            decimal? pZ2158 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2158 != null) pozycjeSzczegolowe.P_158 = pZ2158.Value;

            fieldName = "PZ2159";
            decimal? pZ2159 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2159 != null) pozycjeSzczegolowe.P_159 = pZ2159.Value;

            fieldName = "PZ2160";
            decimal? pZ2160 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2160 != null) pozycjeSzczegolowe.P_160 = pZ2160.Value;
            pozycjeSzczegolowe.P_160Specified = pZ2160 != null;

            fieldName = "PZ2161";
            decimal? pZ2161 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2161 != null) pozycjeSzczegolowe.P_161 = pZ2161.Value;
            pozycjeSzczegolowe.P_161Specified = pZ2161 != null;

            fieldName = "PZ2162";
            decimal? pZ2162 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2162 != null) pozycjeSzczegolowe.P_162 = pZ2162.Value;
            pozycjeSzczegolowe.P_162Specified = pZ2162 != null;

            fieldName = "PZ2163";
            decimal? pZ2163 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2163 != null) pozycjeSzczegolowe.P_163 = pZ2163.Value;
            pozycjeSzczegolowe.P_163Specified = pZ2163 != null;

            fieldName = "PZ2164";
            decimal? pZ2164 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2164 != null) pozycjeSzczegolowe.P_164 = pZ2164.Value;

            fieldName = "PZ2165";
            decimal? pZ2165 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2165 != null) pozycjeSzczegolowe.P_165 = pZ2165.Value;

            fieldName = "PZ2166";
            decimal? pZ2166 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2166 != null) pozycjeSzczegolowe.P_166 = pZ2166.Value;
            pozycjeSzczegolowe.P_166Specified = pZ2166 != null;

            fieldName = "PZ2167";
            decimal? pZ2167 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2167 != null) pozycjeSzczegolowe.P_167 = pZ2167.Value;
            pozycjeSzczegolowe.P_167Specified = pZ2167 != null;

            fieldName = "PZ2168";
            decimal? pZ2168 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2168 != null) pozycjeSzczegolowe.P_168 = pZ2168.Value;
            pozycjeSzczegolowe.P_168Specified = pZ2168 != null;

            fieldName = "PZ2169";
            decimal? pZ2169 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2169 != null) pozycjeSzczegolowe.P_169 = pZ2169.Value;
            pozycjeSzczegolowe.P_169Specified = pZ2169 != null;

            fieldName = "PZ2170";
            decimal? pZ2170 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2170 != null) pozycjeSzczegolowe.P_170 = pZ2170.Value;
            pozycjeSzczegolowe.P_170Specified = pZ2170 != null;

            fieldName = "PZ2171";
            decimal? pZ2171 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2171 != null) pozycjeSzczegolowe.P_171 = pZ2171.Value;
            pozycjeSzczegolowe.P_171Specified = pZ2171 != null;

            fieldName = "PZ2172";
            decimal? pZ2172 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2172 != null) pozycjeSzczegolowe.P_172 = pZ2172.Value;
            pozycjeSzczegolowe.P_172Specified = pZ2172 != null;

            fieldName = "PZ2173";
            decimal? pZ2173 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2173 != null) pozycjeSzczegolowe.P_173 = pZ2173.Value;
            pozycjeSzczegolowe.P_173Specified = pZ2173 != null;

            fieldName = "PZ2174";
            decimal? pZ2174 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2174 != null) pozycjeSzczegolowe.P_174 = pZ2174.Value;
            pozycjeSzczegolowe.P_174Specified = pZ2174 != null;

            fieldName = "PZ2175";
            decimal? pZ2175 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2175 != null) pozycjeSzczegolowe.P_175 = pZ2175.Value;
            pozycjeSzczegolowe.P_175Specified = pZ2175 != null;

            fieldName = "PZ2176";
            string pZ2176 = this.GetValue<string>(fieldName, null);
            if (pZ2176 != null) pozycjeSzczegolowe.P_176 = pZ2176;

            fieldName = "PZ2177";
            decimal? pZ2177 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2177 != null) pozycjeSzczegolowe.P_177 = pZ2177.Value;
            pozycjeSzczegolowe.P_177Specified = pZ2177 != null;

            fieldName = "PZ2178";
            // PZ2178 and PZ2179 are the only date fields in this section. They are read as
            // DateTime? with a null default, so a missing date leaves P_178Specified false instead
            // of writing a fallback date.
            DateTime? pZ2178 = this.GetValue<DateTime?>(fieldName, null);
            if (pZ2178 != null) pozycjeSzczegolowe.P_178 = pZ2178.Value;
            pozycjeSzczegolowe.P_178Specified = pZ2178 != null;

            fieldName = "PZ2179";
            DateTime? pZ2179 = this.GetValue<DateTime?>(fieldName, null);
            if (pZ2179 != null) pozycjeSzczegolowe.P_179 = pZ2179.Value;
            pozycjeSzczegolowe.P_179Specified = pZ2179 != null;

            fieldName = "PZ2180";
            decimal? pZ2180 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2180 != null) pozycjeSzczegolowe.P_180 = pZ2180.Value;
            pozycjeSzczegolowe.P_180Specified = pZ2180 != null;

            fieldName = "PZ2181";
            // PZ2181 and PZ2182 are copied as text only when the converter returns non-null; there
            // are no flags to keep in step.
            string pZ2181 = this.GetValue<string>(fieldName, null);
            if (pZ2181 != null) pozycjeSzczegolowe.P_181 = pZ2181;

            fieldName = "PZ2182";
            string pZ2182 = this.GetValue<string>(fieldName, null);
            if (pZ2182 != null) pozycjeSzczegolowe.P_182 = pZ2182;

            fieldName = "PZ2183";
            decimal? pZ2183 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2183 != null) pozycjeSzczegolowe.P_183 = pZ2183.Value;
            pozycjeSzczegolowe.P_183Specified = pZ2183 != null;

            fieldName = "PZ2184";
            decimal? pZ2184 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2184 != null) pozycjeSzczegolowe.P_184 = pZ2184.Value;
            pozycjeSzczegolowe.P_184Specified = pZ2184 != null;

            fieldName = "PZ2185";
            decimal? pZ2185 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2185 != null) pozycjeSzczegolowe.P_185 = pZ2185.Value;
            pozycjeSzczegolowe.P_185Specified = pZ2185 != null;

            fieldName = "PZ2186";
            decimal? pZ2186 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2186 != null) pozycjeSzczegolowe.P_186 = pZ2186.Value;

            fieldName = "PZ2187";
            decimal? pZ2187 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2187 != null) pozycjeSzczegolowe.P_187 = pZ2187.Value;
            pozycjeSzczegolowe.P_187Specified = pZ2187 != null;

            fieldName = "PZ2188";
            decimal? pZ2188 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2188 != null) pozycjeSzczegolowe.P_188 = pZ2188.Value;
            pozycjeSzczegolowe.P_188Specified = pZ2188 != null;

            fieldName = "PZ2189";
            decimal? pZ2189 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2189 != null) pozycjeSzczegolowe.P_189 = pZ2189.Value;
            pozycjeSzczegolowe.P_189Specified = pZ2189 != null;

            fieldName = "PZ2190";
            // PZ2190, PZ2191 and PZ2193 to PZ2195 take the int-to-text path, so a value such as
            // "12" is stored as "12"; PZ2192 between them is a flagged decimal.
            int? pZ2190 = this.GetValue<int?>(fieldName, null);
            if (pZ2190 != null) pozycjeSzczegolowe.P_190 = pZ2190.Value.ToString();

            fieldName = "PZ2191";
            int? pZ2191 = this.GetValue<int?>(fieldName, null);
            if (pZ2191 != null) pozycjeSzczegolowe.P_191 = pZ2191.Value.ToString();

            fieldName = "PZ2192";
            decimal? pZ2192 = this.GetValue<decimal?>(fieldName, null);
            if (pZ2192 != null) pozycjeSzczegolowe.P_192 = pZ2192.Value;
            pozycjeSzczegolowe.P_192Specified = pZ2192 != null;

            fieldName = "PZ2193";
            int? pZ2193 = this.GetValue<int?>(fieldName, null);
            if (pZ2193 != null) pozycjeSzczegolowe.P_193 = pZ2193.Value.ToString();

            fieldName = "PZ2194";
            int? pZ2194 = this.GetValue<int?>(fieldName, null);
            if (pZ2194 != null) pozycjeSzczegolowe.P_194 = pZ2194.Value.ToString();

            fieldName = "PZ2195";
            int? pZ2195 = this.GetValue<int?>(fieldName, null);
            if (pZ2195 != null) pozycjeSzczegolowe.P_195 = pZ2195.Value.ToString();

            // The section is returned even when every PZ field was missing; it then holds only
            // initial member values, and every Specified flag set in this method is false.
            return pozycjeSzczegolowe;
        }
        #endregion
        #endregion
    }
}
