/*
 * Declares two enums whose member names are matched to XML element names. XmlSerializer uses enums
 * of this kind where one array can hold items written under many element names.
 * IncludeInSchema=false keeps both enums out of any schema exported from these types. With no
 * XmlEnum attributes, each member is matched by its own identifier, so the identifiers are
 * effectively XML element names. Members are grouped by a leading prefix.
 */
namespace eDeklaracje.TaxDeclarationForms.TprC_6 {
    using System.Xml.Serialization;

    /// <summary>
    /// Five members, all with the D_ prefix. Each name must match an element name character for
    /// character, so renaming one changes which element an item maps to.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/", IncludeInSchema=false)]
    public enum ItemsChoiceType {

        /// <summary>
        /// Values follow declaration order from 0, so inserting a member renumbers every member
        /// after it. Name matching is unaffected, but any stored integer values would shift.
        /// </summary>
        D_KrajWydaniaNrIdKontr_G3x3x0x0,

        D_NIPKontr_G3x1x0x0,

        D_NrIdKontr_G3x3x0x0,

        D_PESELKontr_G3x2x0x0,

        D_RodzajNrIdKontr_G3x3x0x0,
    }

    /// <summary>
    /// This set spans the prefixes A1_, A2_ and A_ through F_. The same base name recurs under
    /// several prefixes, so only the prefix tells the copies apart.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/", IncludeInSchema=false)]
    public enum ItemsChoiceType1 {

        /// <summary>
        /// As the first member, this is the enum's default value 0.
        /// </summary>
        A1_KodKategoriiTrans,

        A1_WynagrRestrukt_RM,

        A2_KodKategoriiTrans,

        A2_KodUdzialu_UD_G1x0x0x0,

        A2_KodUdzialu_UD_G2x0x0x0,

        A2_KodUdzialu_UD_G3x0x0x0,

        A2_ProcentUdzialu_G1x0x0x0,

        A2_ProcentUdzialu_G2x0x0x0,

        A2_ProcentUdzialu_G3x0x0x0,

        A2_RodzajUmowy_RT,

        A2_Wklad,

        A2_WkladOgolem,

        /// <summary>
        /// The trailing suffix is part of the matched element name and must be kept exactly as
        /// written, underscores and all.
        /// </summary>
        A_BrakKorektyCenTransf_KC_G2x0x0x0,

        A_CenaMax_G4x4x3x0,

        A_CenaMin_G4x4x3x0,

        A_CenaPorMax_G4x4x3x1,

        A_CenaPorMax_G4x4x3x3,

        A_CenaPorMax_G4x4x4x1,

        A_CenaPorMax_G4x4x4x3,

        A_CenaPorMin_G4x4x3x1,

        A_CenaPorMin_G4x4x3x3,

        A_CenaPorMin_G4x4x4x1,

        A_CenaPorMin_G4x4x4x3,

        A_InformacjaOKraju_G3x0x0x0,

        A_InformacjaOKraju_G4x1x0x0,

        /// <summary>
        /// This shares its base name with the enum type
        /// DeklaracjaPozycjeSzczegoloweTransakcjaA_KodKategoriiTrans in the code types, whose one
        /// value maps to the text "1".
        /// </summary>
        A_KodKategoriiTrans,

        A_KodWaluty_G4x4x3x0,

        /// <summary>
        /// Each group from A_ to F_ has its own Kompensata_KS member, so the same base name is
        /// reachable in six places, told apart only by prefix.
        /// </summary>
        A_Kompensata_KS,

        A_KorektaCenTransf_KC_G1x0x0x0,

        A_KorektyPorWynikow_KP_G4x4x1x0,

        A_KorektyPorWynikow_KP_G4x4x2x0,

        A_KorektyPorWynikow_KP_G4x6x1x0,

        A_KorektyPorWynikow_KP_G4x6x2x0,

        A_Kraj_G4x2x0x0,

        A_KryteriumGeograf_KG_G4x6x4x0,

        A_MetodaWerCeny_MW_G4x3x0x0,

        A_MetodaWerCeny_MW_G4x4x0x0,

        A_MetodaWerCeny_MW_G4x5x0x0,

        A_MetodaWerCeny_MW_G4x6x0x0,

        A_MetodaWerCeny_MW_G4x7x0x0,

        A_Miara_G4x4x3x0,

        A_Miara_G4x4x4x0,

        A_OkresPrognozy_TB_G4x7x1x1,

        A_OkresPrognozy_TB_G4x7x1x2,

        A_OpisOkresuProgn_G4x7x1x2,

        A_OpisPrzedz_G4x4x3x3,

        A_OpisPrzedz_G4x4x4x3,

        A_OpisPrzedz_G4x6x7x0,

        A_PodstawaZwolnienia_G3x0x0x0,

        A_PoziomWskaznikaFinans_G4x6x0x0,

        A_ProcentMax_G4x4x4x0,

        A_ProcentMin_G4x4x4x0,

        A_ProgKorektyPorWynikow_G4x4x2x0,

        A_ProgKorektyPorWynikow_G4x6x2x0,

        A_PrzedmiotTrans,

        A_RodzPodzialuZysku_PZ_G4x5x0x0,

        A_RodzajPorownania_PR_G4x6x3x0,

        A_RodzajPorownania_PR_G4x6x4x0,

        A_RodzajPrzedz_RP_G4x4x3x1,

        A_RodzajPrzedz_RP_G4x4x3x2,

        A_RodzajPrzedz_RP_G4x4x3x3,

        A_RodzajPrzedz_RP_G4x4x4x1,

        A_RodzajPrzedz_RP_G4x4x4x2,

        A_RodzajPrzedz_RP_G4x4x4x3,

        A_RodzajPrzedz_RP_G4x6x5x0,

        A_RodzajPrzedz_RP_G4x6x6x0,

        A_RodzajPrzedz_RP_G4x6x7x0,

        A_RodzajTrans_TK_G4x1x0x0,

        A_RodzajTrans_TK_G4x2x0x0,

        A_SposobUjeciaCeny_CK_G4x4x3x0,

        A_SposobUjeciaCeny_CK_G4x4x4x0,

        A_SposobWerCeny_SW_G4x4x0x0,

        A_StrataPodm_G4x5x1x0,

        A_StrataPodm_G4x5x2x0,

        A_StronaBadana_PB_G4x6x4x0,

        A_TechnikaWyceny_TW_G4x7x1x0,

        A_TechnikaWyceny_TW_G4x7x2x0,

        A_TechnikaWyceny_TW_G4x7x3x0,

        A_TransakcjaZwolnienie_ZW_G3x0x0x0,

        A_TransakcjaZwolnienie_ZW_G4x0x0x0,

        A_WartKorektyCenTransf_G1x0x0x0,

        /// <summary>
        /// WartoscTrans appears under A_, B_, C_, E_ and F_ but not under D_, which has members
        /// such as D_Kapital and D_Zadluzenie instead.
        /// </summary>
        A_WartoscTrans,

        A_WartoscWskazFinansMax_G4x6x5x0,

        A_WartoscWskazFinansMax_G4x6x7x0,

        A_WartoscWskazFinansMin_G4x6x5x0,

        A_WartoscWskazFinansMin_G4x6x7x0,

        A_WartoscWskazFinans_G4x6x6x0,

        A_WartoscWspolDyskont_G4x7x1x0,

        A_WskaznikFinans_WF_G4x6x0x0,

        A_WysokoscCenyPor_G4x4x3x2,

        A_WysokoscCenyPor_G4x4x4x2,

        A_ZakladanyZyskPodm_G4x5x1x0,

        A_ZakladanyZyskPodm_G4x5x2x0,

        A_ZrealizowanyZyskPodm_G4x5x2x0,

        A_ZrodloDanychAnalizyZgodn_AZ_G4x7x2x0,

        /// <summary>
        /// The B_ and F_ groups hold the same ten base names, and neither has a member with a G4
        /// suffix.
        /// </summary>
        B_BrakKorektyCenTransf_KC_G2x0x0x0,

        B_InformacjaOKraju_G3x0x0x0,

        B_KodKategoriiTrans,

        B_Kompensata_KS,

        B_KorektaCenTransf_KC_G1x0x0x0,

        B_PodstawaZwolnienia_G3x0x0x0,

        B_PrzedmiotTrans,

        B_TransakcjaZwolnienie_ZW_G3x0x0x0,

        B_WartKorektyCenTransf_G1x0x0x0,

        B_WartoscTrans,

        C_BrakKorektyCenTransf_KC_G2x0x0x0,

        C_InformacjaOKraju_G3x0x0x0,

        C_InformacjaOKraju_G4x1x0x0,

        /// <summary>
        /// C_ and D_ both carry Kapital, OdsetkiKwotowo, OdsetkiMemorialowo and Zadluzenie, which
        /// no other group has.
        /// </summary>
        C_Kapital,

        C_KodKategoriiTrans,

        C_Kompensata_KS,

        C_KorektaCenTransf_KC_G1x0x0x0,

        C_KorektyPorWynikow_KP_G4x4x1x0,

        C_KorektyPorWynikow_KP_G4x4x2x0,

        C_Kraj_G4x2x0x0,

        C_Marza_G4x4x3x0,

        C_MetodaWerCeny_MW_G4x3x0x0,

        C_MetodaWerCeny_MW_G4x4x0x0,

        C_OdsetkiKwotowo,

        C_OdsetkiMemorialowo,

        C_OpisPrzedz_G4x4x9x0,

        C_OprocentowaniePorMax_G4x4x7x0,

        C_OprocentowaniePorMax_G4x4x9x0,

        C_OprocentowaniePorMin_G4x4x7x0,

        C_OprocentowaniePorMin_G4x4x9x0,

        C_OprocentowaniePor_G4x4x8x0,

        C_PodstawaZwolnienia_G3x0x0x0,

        C_ProgKorektyPorWynikow_G4x4x2x0,

        C_PrzedmiotTrans,

        /// <summary>
        /// The RodzajOproc members appear only in the C_ group, in four suffix variants.
        /// </summary>
        C_RodzajOproc_OP_G4x4x3x0,

        C_RodzajOproc_OP_G4x4x4x0,

        C_RodzajOproc_OP_G4x4x5x0,

        C_RodzajOproc_OP_G4x4x6x0,

        C_RodzajPrzedz_RP_G4x4x7x0,

        C_RodzajPrzedz_RP_G4x4x8x0,

        C_RodzajPrzedz_RP_G4x4x9x0,

        C_RodzajTrans_TK_G4x1x0x0,

        C_RodzajTrans_TK_G4x2x0x0,

        C_StopaBazowa_G4x4x3x0,

        C_TransakcjaZwolnienie_ZW_G3x0x0x0,

        C_TransakcjaZwolnienie_ZW_G4x0x0x0,

        C_WartKorektyCenTransf_G1x0x0x0,

        C_WartoscOprocMax_G4x4x5x0,

        C_WartoscOprocMin_G4x4x5x0,

        C_WartoscOproc_G4x4x4x0,

        C_WartoscTrans,

        C_Zadluzenie,

        C_ZrodloDanychAnalizyFinans_ZD_G4x4x0x0,

        D_BrakKorektyCenTransf_KC_G2x0x0x0,

        /// <summary>
        /// Where other groups have InformacjaOKraju_G3x0x0x0, the D_ group has this member. The
        /// five members of ItemsChoiceType also carry the D_ prefix.
        /// </summary>
        D_DaneKontrahenta_G3x0x0x0,

        D_Kapital,

        D_KodKategoriiTrans,

        D_Kompensata_KS,

        D_KorektaCenTransf_KC_G1x0x0x0,

        D_OdsetkiKwotowo,

        D_OdsetkiMemorialowo,

        D_PodstawaZwolnienia_G3x0x0x0,

        D_PrzedmiotTrans,

        D_TransakcjaZwolnienie_ZW_G3x0x0x0,

        D_WartKorektyCenTransf_G1x0x0x0,

        D_Zadluzenie,

        E_BrakKorektyCenTransf_KC_G2x0x0x0,

        E_InformacjaOKraju_G3x0x0x0,

        E_InformacjaOKraju_G4x1x0x0,

        E_KodKategoriiTrans,

        E_KodWaluty_G4x4x4x0,

        E_Kompensata_KS,

        E_KorektaCenTransf_KC_G1x0x0x0,

        E_KorektyPorWynikow_KP_G4x4x1x0,

        E_KorektyPorWynikow_KP_G4x4x2x0,

        E_Kraj_G4x2x0x0,

        E_MetodaWerCeny_MW_G4x3x0x0,

        E_MetodaWerCeny_MW_G4x4x0x0,

        E_OpisPrzedz_G4x4x3x3,

        E_OpisPrzedz_G4x4x4x3,

        E_PodstawaZwolnienia_G3x0x0x0,

        E_PoziomOplaty_G4x4x3x0,

        E_PoziomOplaty_G4x4x4x0,

        E_ProgKorektyPorWynikow_G4x4x2x0,

        E_PrzedmiotTrans,

        /// <summary>
        /// This RodzajAnalizy member exists only under E_. Its RA tag matches the RA01 value of the
        /// TRodzajAnalizy code type.
        /// </summary>
        E_RodzajAnalizy_RA_G4x4x0x0,

        E_RodzajPrzedz_RP_G4x4x3x1,

        E_RodzajPrzedz_RP_G4x4x3x2,

        E_RodzajPrzedz_RP_G4x4x3x3,

        E_RodzajPrzedz_RP_G4x4x4x1,

        E_RodzajPrzedz_RP_G4x4x4x2,

        E_RodzajPrzedz_RP_G4x4x4x3,

        E_RodzajTrans_TK_G4x1x0x0,

        E_RodzajTrans_TK_G4x2x0x0,

        /// <summary>
        /// The DN tag in this name matches the DN01 value of the TRodzajWartNiematerialnych code
        /// type.
        /// </summary>
        E_RodzajWartNiematerialnych_DN,

        E_SposobKalkOplaty_SK_G4x4x3x0,

        E_SposobKalkOplaty_SK_G4x4x4x0,

        E_SposobWyrazeniaCeny_G4x4x0x0,

        E_TransakcjaZwolnienie_ZW_G3x0x0x0,

        E_TransakcjaZwolnienie_ZW_G4x0x0x0,

        E_WartKorektyCenTransf_G1x0x0x0,

        E_WartoscTrans,

        E_WysokoscOplatyPorMax_G4x4x3x2,

        E_WysokoscOplatyPorMax_G4x4x3x3,

        E_WysokoscOplatyPorMax_G4x4x4x2,

        E_WysokoscOplatyPorMax_G4x4x4x3,

        E_WysokoscOplatyPorMin_G4x4x3x2,

        E_WysokoscOplatyPorMin_G4x4x3x3,

        E_WysokoscOplatyPorMin_G4x4x4x2,

        E_WysokoscOplatyPorMin_G4x4x4x3,

        E_WysokoscOplatyPor_G4x4x3x1,

        E_WysokoscOplatyPor_G4x4x4x1,

        F_BrakKorektyCenTransf_KC_G2x0x0x0,

        F_InformacjaOKraju_G3x0x0x0,

        F_KodKategoriiTrans,

        F_Kompensata_KS,

        F_KorektaCenTransf_KC_G1x0x0x0,

        F_PodstawaZwolnienia_G3x0x0x0,

        F_PrzedmiotTrans,

        F_TransakcjaZwolnienie_ZW_G3x0x0x0,

        F_WartKorektyCenTransf_G1x0x0x0,

        /// <summary>
        /// This is the last member. Adding new members after it leaves the integer values of all
        /// existing members unchanged.
        /// </summary>
        F_WartoscTrans,
    }

}
