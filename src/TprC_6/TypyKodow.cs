/*
 * Declares the XmlSerializer enums that map fixed code strings for the declaration's detailed
 * positions and shared types, all in the same XML namespace as the other form types. Every enum
 * holds exactly one member except currCode_Type, which holds three. A field of any one-member type
 * can therefore only write the single string in its XmlEnum attribute. Enums with
 * AnonymousType=true stand for inline schema types tied to one element; the T-prefixed enums and
 * currCode_Type are named schema types. Names such as Item1 exist because an identifier cannot be
 * the bare digit the XML needs.
 */
namespace eDeklaracje.TaxDeclarationForms.TprC_6 {
    using System.Xml.Serialization;

    /// <summary>
    /// The only member, Item1, has value 0, so even an unset field of this type serializes as "1".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA1_KodKategoriiTrans {

        /// <summary>
        /// XmlEnum supplies the text "1"; the member name Item1 is never written.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// This type is separate from the A1 type although both map to "1". A value of one cannot be
    /// assigned to the other without a cast.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA2_KodKategoriiTrans {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// Three separate types follow for the G1, G2 and G3 suffixes, each mapping the single code
    /// UD01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA2_KodUdzialu_UD_G1x0x0x0 {

        /// <summary>
        /// Here the XmlEnum text equals the member name, so the attribute only pins the written
        /// text against a rename of the member.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("UD01")]
        UD01,
    }

    /// <summary>
    /// This holds the same single code as the G1 type but stays a distinct type, so each element
    /// keeps its own CLR type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA2_KodUdzialu_UD_G2x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("UD01")]
        UD01,
    }

    /// <summary>
    /// This is the third UD01 type. Reading any text other than UD01 into it makes deserialization
    /// fail.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA2_KodUdzialu_UD_G3x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("UD01")]
        UD01,
    }

    /// <summary>
    /// KC01 is the only text this type accepts when reading and the only one it can produce when
    /// writing.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_BrakKorektyCenTransf_KC_G2x0x0x0 {

        /// <summary>
        /// The integer value is 0. Casting any other integer to this type and serializing it makes
        /// XmlSerializer throw, because no text is mapped for that value.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// This maps Item1 to "1", like the KodKategoriiTrans enums of the other prefix groups.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_KodKategoriiTrans {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// This holds the same KC01 text as the BrakKorektyCenTransf type above but is a distinct type
    /// with no conversion between the two.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_KorektaCenTransf_KC_G1x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// Four KorektyPorWynikow types follow under A_, differing only in their suffix, each mapping
    /// KP01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_KorektyPorWynikow_KP_G4x4x1x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KP01")]
        KP01,
    }

    /// <summary>
    /// Same KP01 mapping as the previous type, under the G4x4x2x0 suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_KorektyPorWynikow_KP_G4x4x2x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KP01")]
        KP01,
    }

    /// <summary>
    /// Reading XML into this type accepts KP01 and nothing else.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_KorektyPorWynikow_KP_G4x6x1x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KP01")]
        KP01,
    }

    /// <summary>
    /// Last of the four A_ KP01 types; its default and only value serialize identically.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_KorektyPorWynikow_KP_G4x6x2x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KP01")]
        KP01,
    }

    /// <summary>
    /// Five MetodaWerCeny types follow under A_, with suffixes from G4x3x0x0 to G4x7x0x0, each
    /// holding MW01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_MetodaWerCeny_MW_G4x3x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("MW01")]
        MW01,
    }

    /// <summary>
    /// Identical content to the previous type; only the type name differs.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_MetodaWerCeny_MW_G4x4x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("MW01")]
        MW01,
    }

    /// <summary>
    /// The default value and the only value are both MW01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_MetodaWerCeny_MW_G4x5x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("MW01")]
        MW01,
    }

    /// <summary>
    /// A further code for this element would need a new member with its own XmlEnum text; until
    /// then MW01 is the only value reading accepts.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_MetodaWerCeny_MW_G4x6x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("MW01")]
        MW01,
    }

    /// <summary>
    /// Last of the A_ MW01 types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_MetodaWerCeny_MW_G4x7x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("MW01")]
        MW01,
    }

    /// <summary>
    /// TB01 is the code for the first of the two OkresPrognozy types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_OkresPrognozy_TB_G4x7x1x1 {

        [System.Xml.Serialization.XmlEnumAttribute("TB01")]
        TB01,
    }

    /// <summary>
    /// Same TB01 text as the type above, under a different suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_OkresPrognozy_TB_G4x7x1x2 {

        [System.Xml.Serialization.XmlEnumAttribute("TB01")]
        TB01,
    }

    /// <summary>
    /// The single member PZ01 is also this type's default, so an unset field writes PZ01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzPodzialuZysku_PZ_G4x5x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("PZ01")]
        PZ01,
    }

    /// <summary>
    /// Two RodzajPorownania types share the text PR01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPorownania_PR_G4x6x3x0 {

        [System.Xml.Serialization.XmlEnumAttribute("PR01")]
        PR01,
    }

    /// <summary>
    /// This is the second PR01 type; it rejects any other text on read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPorownania_PR_G4x6x4x0 {

        [System.Xml.Serialization.XmlEnumAttribute("PR01")]
        PR01,
    }

    /// <summary>
    /// Nine RodzajPrzedz types follow for the A_ group, and every one maps RP01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPrzedz_RP_G4x4x3x1 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// Its value is 0 whether set explicitly or left at the default.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPrzedz_RP_G4x4x3x2 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// Same RP01 code, under the G4x4x3x3 suffix, which closes the G4x4x3 trio.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPrzedz_RP_G4x4x3x3 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// This begins the G4x4x4 trio of RP01 types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPrzedz_RP_G4x4x4x1 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// RP01 again; only the type name separates it from its neighbours.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPrzedz_RP_G4x4x4x2 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// This closes the G4x4x4 trio.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPrzedz_RP_G4x4x4x3 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// First of the three G4x6 RodzajPrzedz types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPrzedz_RP_G4x6x5x0 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// XmlEnum keeps the written text at RP01 even if the member is renamed.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPrzedz_RP_G4x6x6x0 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// Last of the A_ RodzajPrzedz types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajPrzedz_RP_G4x6x7x0 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// TK01 is the code for the G4x1x0x0 RodzajTrans element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajTrans_TK_G4x1x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("TK01")]
        TK01,
    }

    /// <summary>
    /// Same TK01 text, for the G4x2x0x0 variant.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_RodzajTrans_TK_G4x2x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("TK01")]
        TK01,
    }

    /// <summary>
    /// Two SposobUjeciaCeny types share the code CK01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_SposobUjeciaCeny_CK_G4x4x3x0 {

        [System.Xml.Serialization.XmlEnumAttribute("CK01")]
        CK01,
    }

    /// <summary>
    /// This is the second CK01 type, with an identical mapping.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_SposobUjeciaCeny_CK_G4x4x4x0 {

        [System.Xml.Serialization.XmlEnumAttribute("CK01")]
        CK01,
    }

    /// <summary>
    /// Three TechnikaWyceny types follow, each mapping TW01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_TechnikaWyceny_TW_G4x7x1x0 {

        [System.Xml.Serialization.XmlEnumAttribute("TW01")]
        TW01,
    }

    /// <summary>
    /// This is the middle TW01 type, for the G4x7x2x0 suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_TechnikaWyceny_TW_G4x7x2x0 {

        [System.Xml.Serialization.XmlEnumAttribute("TW01")]
        TW01,
    }

    /// <summary>
    /// Last TW01 type in the A_ group.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_TechnikaWyceny_TW_G4x7x3x0 {

        [System.Xml.Serialization.XmlEnumAttribute("TW01")]
        TW01,
    }

    /// <summary>
    /// TransakcjaZwolnienie under the G3 suffix maps ZW01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_TransakcjaZwolnienie_ZW_G3x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("ZW01")]
        ZW01,
    }

    /// <summary>
    /// The G4 variant, with the same ZW01 text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaA_TransakcjaZwolnienie_ZW_G4x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("ZW01")]
        ZW01,
    }

    /// <summary>
    /// The B_ group has four enums: BrakKorektyCenTransf, KodKategoriiTrans, KorektaCenTransf and
    /// TransakcjaZwolnienie.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaB_BrakKorektyCenTransf_KC_G2x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// This writes "1" through Item1, like the category types of the other prefix groups.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaB_KodKategoriiTrans {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// KC01 for the B_ KorektaCenTransf element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaB_KorektaCenTransf_KC_G1x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// ZW01 is the only value. B_ has no G4 variant of this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaB_TransakcjaZwolnienie_ZW_G3x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("ZW01")]
        ZW01,
    }

    /// <summary>
    /// The C_ group starts here and later adds RodzajOproc types, which no other group has.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_BrakKorektyCenTransf_KC_G2x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// Item1 maps to "1" for the C_ category element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_KodKategoriiTrans {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// KC01, the same text as the C_ BrakKorektyCenTransf type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_KorektaCenTransf_KC_G1x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// C_ KorektyPorWynikow types exist only for the G4x4x1x0 and G4x4x2x0 suffixes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_KorektyPorWynikow_KP_G4x4x1x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KP01")]
        KP01,
    }

    /// <summary>
    /// KP01 for the second C_ variant.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_KorektyPorWynikow_KP_G4x4x2x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KP01")]
        KP01,
    }

    /// <summary>
    /// C_ has MetodaWerCeny types for two suffixes, each mapping MW01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_MetodaWerCeny_MW_G4x3x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("MW01")]
        MW01,
    }

    /// <summary>
    /// Second C_ MW01 type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_MetodaWerCeny_MW_G4x4x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("MW01")]
        MW01,
    }

    /// <summary>
    /// Four RodzajOproc types follow, with suffixes from G4x4x3x0 to G4x4x6x0, each mapping OP01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_RodzajOproc_OP_G4x4x3x0 {

        [System.Xml.Serialization.XmlEnumAttribute("OP01")]
        OP01,
    }

    /// <summary>
    /// Same OP01 text, kept as a distinct type for its own element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_RodzajOproc_OP_G4x4x4x0 {

        [System.Xml.Serialization.XmlEnumAttribute("OP01")]
        OP01,
    }

    /// <summary>
    /// This third OP01 type also defaults to OP01 when left unset.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_RodzajOproc_OP_G4x4x5x0 {

        [System.Xml.Serialization.XmlEnumAttribute("OP01")]
        OP01,
    }

    /// <summary>
    /// Last OP01 type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_RodzajOproc_OP_G4x4x6x0 {

        [System.Xml.Serialization.XmlEnumAttribute("OP01")]
        OP01,
    }

    /// <summary>
    /// The C_ RodzajPrzedz types use the suffixes G4x4x7x0, G4x4x8x0 and G4x4x9x0, each with RP01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_RodzajPrzedz_RP_G4x4x7x0 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// RP01 for the G4x4x8x0 element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_RodzajPrzedz_RP_G4x4x8x0 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// Last C_ RP01 type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_RodzajPrzedz_RP_G4x4x9x0 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// TK01 for the C_ G4x1x0x0 RodzajTrans element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_RodzajTrans_TK_G4x1x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("TK01")]
        TK01,
    }

    /// <summary>
    /// TK01 for the C_ G4x2x0x0 variant.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_RodzajTrans_TK_G4x2x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("TK01")]
        TK01,
    }

    /// <summary>
    /// C_ ZW01 type, with the G3 suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_TransakcjaZwolnienie_ZW_G3x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("ZW01")]
        ZW01,
    }

    /// <summary>
    /// C_ ZW01 type, with the G4 suffix; C_ shares this pair of suffixes with A_ and E_.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaC_TransakcjaZwolnienie_ZW_G4x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("ZW01")]
        ZW01,
    }

    /// <summary>
    /// The D_ group has the same four enum kinds as B_.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaD_BrakKorektyCenTransf_KC_G2x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// The category text "1" for D_, held by Item1.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaD_KodKategoriiTrans {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// D_ KorektaCenTransf maps KC01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaD_KorektaCenTransf_KC_G1x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// D_ ZW01 type; as in B_, only the G3 variant exists.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaD_TransakcjaZwolnienie_ZW_G3x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("ZW01")]
        ZW01,
    }

    /// <summary>
    /// The E_ group begins here. It repeats the six G4x4x3 and G4x4x4 RodzajPrzedz suffixes of A_.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_BrakKorektyCenTransf_KC_G2x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// Item1 for E_, written as "1".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_KodKategoriiTrans {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// KC01, as in the other KorektaCenTransf types.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_KorektaCenTransf_KC_G1x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// E_ KP01 type for G4x4x1x0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_KorektyPorWynikow_KP_G4x4x1x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KP01")]
        KP01,
    }

    /// <summary>
    /// E_ KP01 type for G4x4x2x0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_KorektyPorWynikow_KP_G4x4x2x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KP01")]
        KP01,
    }

    /// <summary>
    /// E_ MW01 type for G4x3x0x0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_MetodaWerCeny_MW_G4x3x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("MW01")]
        MW01,
    }

    /// <summary>
    /// E_ MW01 type for G4x4x0x0.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_MetodaWerCeny_MW_G4x4x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("MW01")]
        MW01,
    }

    /// <summary>
    /// Six E_ RodzajPrzedz types follow, all mapping RP01.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_RodzajPrzedz_RP_G4x4x3x1 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// RP01 for G4x4x3x2.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_RodzajPrzedz_RP_G4x4x3x2 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// RP01 for G4x4x3x3, ending the first trio.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_RodzajPrzedz_RP_G4x4x3x3 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// RP01 for G4x4x4x1, starting the second trio.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_RodzajPrzedz_RP_G4x4x4x1 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// RP01 for G4x4x4x2.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_RodzajPrzedz_RP_G4x4x4x2 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// Last E_ RP01 type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_RodzajPrzedz_RP_G4x4x4x3 {

        [System.Xml.Serialization.XmlEnumAttribute("RP01")]
        RP01,
    }

    /// <summary>
    /// TK01 for the E_ G4x1x0x0 element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_RodzajTrans_TK_G4x1x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("TK01")]
        TK01,
    }

    /// <summary>
    /// TK01 for the E_ G4x2x0x0 element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_RodzajTrans_TK_G4x2x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("TK01")]
        TK01,
    }

    /// <summary>
    /// E_ ZW01 type, with the G3 suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_TransakcjaZwolnienie_ZW_G3x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("ZW01")]
        ZW01,
    }

    /// <summary>
    /// E_ ZW01 type, with the G4 suffix.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaE_TransakcjaZwolnienie_ZW_G4x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("ZW01")]
        ZW01,
    }

    /// <summary>
    /// The F_ group mirrors B_ and D_, with the same four enum kinds.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaF_BrakKorektyCenTransf_KC_G2x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// Item1 writes "1" for F_.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaF_KodKategoriiTrans {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// KC01 for F_.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaF_KorektaCenTransf_KC_G1x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("KC01")]
        KC01,
    }

    /// <summary>
    /// F_ ZW01 type, with only the G3 variant present.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum DeklaracjaPozycjeSzczegoloweTransakcjaF_TransakcjaZwolnienie_ZW_G3x0x0x0 {

        [System.Xml.Serialization.XmlEnumAttribute("ZW01")]
        ZW01,
    }

    /// <summary>
    /// This is a named schema type. Without AnonymousType, its own name identifies it in the
    /// schema, so several elements can refer to it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TKompensaty {

        [System.Xml.Serialization.XmlEnumAttribute("KS01")]
        KS01,
    }

    /// <summary>
    /// Item1 maps to "1", as in the category enums, but this is a named type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TKorektaPorownywalnosciProg {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// The single code KG01, which is also the default.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TKryteriumGeograficzne {

        [System.Xml.Serialization.XmlEnumAttribute("KG01")]
        KG01,
    }

    /// <summary>
    /// Item1 writes "1".
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TPodstZwolnienia {

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        Item1,
    }

    /// <summary>
    /// RA01 is the only accepted text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TRodzajAnalizy {

        [System.Xml.Serialization.XmlEnumAttribute("RA01")]
        RA01,
    }

    /// <summary>
    /// RT01 is the only accepted text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TRodzajUm {

        [System.Xml.Serialization.XmlEnumAttribute("RT01")]
        RT01,
    }

    /// <summary>
    /// DN01 is the only accepted text.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TRodzajWartNiematerialnych {

        [System.Xml.Serialization.XmlEnumAttribute("DN01")]
        DN01,
    }

    /// <summary>
    /// Two SposobKalkulacjiOplaty types, suffixed 1 and 4, hold the same SK01 code.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TSposobKalkulacjiOplaty1 {

        [System.Xml.Serialization.XmlEnumAttribute("SK01")]
        SK01,
    }

    /// <summary>
    /// Identical to the type above apart from its name.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TSposobKalkulacjiOplaty4 {

        [System.Xml.Serialization.XmlEnumAttribute("SK01")]
        SK01,
    }

    /// <summary>
    /// SW01 is the only value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TSposobWeryfikacji {

        [System.Xml.Serialization.XmlEnumAttribute("SW01")]
        SW01,
    }

    /// <summary>
    /// PB01 is the only value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TStronaBadana {

        [System.Xml.Serialization.XmlEnumAttribute("PB01")]
        PB01,
    }

    /// <summary>
    /// WF01 is the only value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TWskaznikRentownosci {

        [System.Xml.Serialization.XmlEnumAttribute("WF01")]
        WF01,
    }

    /// <summary>
    /// RM01 is the only value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TWynikRestrukturyzacji {

        [System.Xml.Serialization.XmlEnumAttribute("RM01")]
        RM01,
    }

    /// <summary>
    /// ZD01 is the only value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TZrodloDanychFin {

        [System.Xml.Serialization.XmlEnumAttribute("ZD01")]
        ZD01,
    }

    /// <summary>
    /// AZ01 is the only value.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum TZrodloDanychZgodn {

        [System.Xml.Serialization.XmlEnumAttribute("AZ01")]
        AZ01,
    }

    /// <summary>
    /// This is the one enum here with several members. Their values run PLN 0, EUR 1 and USD 2 in
    /// declaration order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public enum currCode_Type {

        /// <summary>
        /// PLN is value 0, so an unset field of this type is written as PLN.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("PLN")]
        PLN,

        /// <summary>
        /// Adding a currency needs a new member with its own XmlEnum text. Reading any code not
        /// listed here, such as GBP, makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("EUR")]
        EUR,

        /// <summary>
        /// Reordering these members changes their integer values but not the text written for each.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("USD")]
        USD,
    }

}
