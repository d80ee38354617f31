namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Kody krajów: ISO 3166-1 alpha-2 country codes (plus XK for Kosovo) as used in the
    /// e-Deklaracje schemas of the Ministry of Finance. Each member is named by the code itself.
    /// </summary>
    [System.Serializable]
    public enum TKodKraju
    {
        /// <summary>
        /// Andora
        /// </summary>
        AD,

        /// <summary>
        /// Zjednoczone Emiraty Arabskie
        /// </summary>
        AE,

        /// <summary>
        /// Afganistan
        /// </summary>
        AF,

        /// <summary>
        /// Antigua i Barbuda
        /// </summary>
        AG,

        /// <summary>
        /// Anguilla
        /// </summary>
        AI,

        /// <summary>
        /// Albania
        /// </summary>
        AL,

        /// <summary>
        /// Armenia
        /// </summary>
        AM,

        /// <summary>
        /// Angola
        /// </summary>
        AO,

        /// <summary>
        /// Antarktyda
        /// </summary>
        AQ,

        /// <summary>
        /// Argentyna
        /// </summary>
        AR,

        /// <summary>
        /// Samoa Amerykańskie
        /// </summary>
        AS,

        /// <summary>
        /// Austria
        /// </summary>
        AT,

        /// <summary>
        /// Australia
        /// </summary>
        AU,

        /// <summary>
        /// Aruba
        /// </summary>
        AW,

        /// <summary>
        /// Wyspy Alandzkie
        /// </summary>
        AX,

        /// <summary>
        /// Azerbejdżan
        /// </summary>
        AZ,

        /// <summary>
        /// Bośnia i Hercegowina
        /// </summary>
        BA,

        /// <summary>
        /// Barbados
        /// </summary>
        BB,

        /// <summary>
        /// Bangladesz
        /// </summary>
        BD,

        /// <summary>
        /// Belgia
        /// </summary>
        BE,

        /// <summary>
        /// Burkina Faso
        /// </summary>
        BF,

        /// <summary>
        /// Bułgaria
        /// </summary>
        BG,

        /// <summary>
        /// Bahrajn
        /// </summary>
        BH,

        /// <summary>
        /// Burundi
        /// </summary>
        BI,

        /// <summary>
        /// Benin
        /// </summary>
        BJ,

        /// <summary>
        /// Saint-Barthélemy
        /// </summary>
        BL,

        /// <summary>
        /// Bermudy
        /// </summary>
        BM,

        /// <summary>
        /// Brunei
        /// </summary>
        BN,

        /// <summary>
        /// Boliwia
        /// </summary>
        BO,

        /// <summary>
        /// Bonaire, Sint Eustatius i Saba
        /// </summary>
        BQ,

        /// <summary>
        /// Brazylia
        /// </summary>
        BR,

        /// <summary>
        /// Bahamy
        /// </summary>
        BS,

        /// <summary>
        /// Bhutan
        /// </summary>
        BT,

        /// <summary>
        /// Wyspa Bouveta
        /// </summary>
        BV,

        /// <summary>
        /// Botswana
        /// </summary>
        BW,

        /// <summary>
        /// Białoruś
        /// </summary>
        BY,

        /// <summary>
        /// Belize
        /// </summary>
        BZ,

        /// <summary>
        /// Kanada
        /// </summary>
        CA,

        /// <summary>
        /// Wyspy Kokosowe
        /// </summary>
        CC,

        /// <summary>
        /// Demokratyczna Republika Konga
        /// </summary>
        CD,

        /// <summary>
        /// Republika Środkowoafrykańska
        /// </summary>
        CF,

        /// <summary>
        /// Kongo
        /// </summary>
        CG,

        /// <summary>
        /// Szwajcaria
        /// </summary>
        CH,

        /// <summary>
        /// Wybrzeże Kości Słoniowej
        /// </summary>
        CI,

        /// <summary>
        /// Wyspy Cooka
        /// </summary>
        CK,

        /// <summary>
        /// Chile
        /// </summary>
        CL,

        /// <summary>
        /// Kamerun
        /// </summary>
        CM,

        /// <summary>
        /// Chiny
        /// </summary>
        CN,

        /// <summary>
        /// Kolumbia
        /// </summary>
        CO,

        /// <summary>
        /// Kostaryka
        /// </summary>
        CR,

        /// <summary>
        /// Kuba
        /// </summary>
        CU,

        /// <summary>
        /// Republika Zielonego Przylądka
        /// </summary>
        CV,

        /// <summary>
        /// Curaçao
        /// </summary>
        CW,

        /// <summary>
        /// Wyspa Bożego Narodzenia
        /// </summary>
        CX,

        /// <summary>
        /// Cypr
        /// </summary>
        CY,

        /// <summary>
        /// Czechy
        /// </summary>
        CZ,

        /// <summary>
        /// Niemcy
        /// </summary>
        DE,

        /// <summary>
        /// Dżibuti
        /// </summary>
        DJ,

        /// <summary>
        /// Dania
        /// </summary>
        DK,

        /// <summary>
        /// Dominika
        /// </summary>
        DM,

        /// <summary>
        /// Dominikana
        /// </summary>
        DO,

        /// <summary>
        /// Algieria
        /// </summary>
        DZ,

        /// <summary>
        /// Ekwador
        /// </summary>
        EC,

        /// <summary>
        /// Estonia
        /// </summary>
        EE,

        /// <summary>
        /// Egipt
        /// </summary>
        EG,

        /// <summary>
        /// Sahara Zachodnia
        /// </summary>
        EH,

        /// <summary>
        /// Erytrea
        /// </summary>
        ER,

        /// <summary>
        /// Hiszpania
        /// </summary>
        ES,

        /// <summary>
        /// Etiopia
        /// </summary>
        ET,

        /// <summary>
        /// Finlandia
        /// </summary>
        FI,

        /// <summary>
        /// Fidżi
        /// </summary>
        FJ,

        /// <summary>
        /// Falklandy
        /// </summary>
        FK,

        /// <summary>
        /// Mikronezja
        /// </summary>
        FM,

        /// <summary>
        /// Wyspy Owcze
        /// </summary>
        FO,

        /// <summary>
        /// Francja
        /// </summary>
        FR,

        /// <summary>
        /// Gabon
        /// </summary>
        GA,

        /// <summary>
        /// Wielka Brytania
        /// </summary>
        GB,

        /// <summary>
        /// Grenada
        /// </summary>
        GD,

        /// <summary>
        /// Gruzja
        /// </summary>
        GE,

        /// <summary>
        /// Gujana Francuska
        /// </summary>
        GF,

        /// <summary>
        /// Guernsey
        /// </summary>
        GG,

        /// <summary>
        /// Ghana
        /// </summary>
        GH,

        /// <summary>
        /// Gibraltar
        /// </summary>
        GI,

        /// <summary>
        /// Grenlandia
        /// </summary>
        GL,

        /// <summary>
        /// Gambia
        /// </summary>
        GM,

        /// <summary>
        /// Gwinea
        /// </summary>
        GN,

        /// <summary>
        /// Gwadelupa
        /// </summary>
        GP,

        /// <summary>
        /// Gwinea Równikowa
        /// </summary>
        GQ,

        /// <summary>
        /// Grecja
        /// </summary>
        GR,

        /// <summary>
        /// Georgia Południowa i Sandwich Południowy
        /// </summary>
        GS,

        /// <summary>
        /// Gwatemala
        /// </summary>
        GT,

        /// <summary>
        /// Guam
        /// </summary>
        GU,

        /// <summary>
        /// Gwinea Bissau
        /// </summary>
        GW,

        /// <summary>
        /// Gujana
        /// </summary>
        GY,

        /// <summary>
        /// Hongkong
        /// </summary>
        HK,

        /// <summary>
        /// Wyspy Heard i McDonalda
        /// </summary>
        HM,

        /// <summary>
        /// Honduras
        /// </summary>
        HN,

        /// <summary>
        /// Chorwacja
        /// </summary>
        HR,

        /// <summary>
        /// Haiti
        /// </summary>
        HT,

        /// <summary>
        /// Węgry
        /// </summary>
        HU,

        /// <summary>
        /// Indonezja
        /// </summary>
        ID,

        /// <summary>
        /// Irlandia
        /// </summary>
        IE,

        /// <summary>
        /// Izrael
        /// </summary>
        IL,

        /// <summary>
        /// Wyspa Man
        /// </summary>
        IM,

        /// <summary>
        /// Indie
        /// </summary>
        IN,

        /// <summary>
        /// Brytyjskie Terytorium Oceanu Indyjskiego
        /// </summary>
        IO,

        /// <summary>
        /// Irak
        /// </summary>
        IQ,

        /// <summary>
        /// Iran
        /// </summary>
        IR,

        /// <summary>
        /// Islandia
        /// </summary>
        IS,

        /// <summary>
        /// Włochy
        /// </summary>
        IT,

        /// <summary>
        /// Jersey
        /// </summary>
        JE,

        /// <summary>
        /// Jamajka
        /// </summary>
        JM,

        /// <summary>
        /// Jordania
        /// </summary>
        JO,

        /// <summary>
        /// Japonia
        /// </summary>
        JP,

        /// <summary>
        /// Kenia
        /// </summary>
        KE,

        /// <summary>
        /// Kirgistan
        /// </summary>
        KG,

        /// <summary>
        /// Kambodża
        /// </summary>
        KH,

        /// <summary>
        /// Kiribati
        /// </summary>
        KI,

        /// <summary>
        /// Komory
        /// </summary>
        KM,

        /// <summary>
        /// Saint Kitts i Nevis
        /// </summary>
        KN,

        /// <summary>
        /// Korea Północna
        /// </summary>
        KP,

        /// <summary>
        /// Korea Południowa
        /// </summary>
        KR,

        /// <summary>
        /// Kuwejt
        /// </summary>
        KW,

        /// <summary>
        /// Kajmany
        /// </summary>
        KY,

        /// <summary>
        /// Kazachstan
        /// </summary>
        KZ,

        /// <summary>
        /// Laos
        /// </summary>
        LA,

        /// <summary>
        /// Liban
        /// </summary>
        LB,

        /// <summary>
        /// Saint Lucia
        /// </summary>
        LC,

        /// <summary>
        /// Liechtenstein
        /// </summary>
        LI,

        /// <summary>
        /// Sri Lanka
        /// </summary>
        LK,

        /// <summary>
        /// Liberia
        /// </summary>
        LR,

        /// <summary>
        /// Lesotho
        /// </summary>
        LS,

        /// <summary>
        /// Litwa
        /// </summary>
        LT,

        /// <summary>
        /// Luksemburg
        /// </summary>
        LU,

        /// <summary>
        /// Łotwa
        /// </summary>
        LV,

        /// <summary>
        /// Libia
        /// </summary>
        LY,

        /// <summary>
        /// Maroko
        /// </summary>
        MA,

        /// <summary>
        /// Monako
        /// </summary>
        MC,

        /// <summary>
        /// Mołdawia
        /// </summary>
        MD,

        /// <summary>
        /// Czarnogóra
        /// </summary>
        ME,

        /// <summary>
        /// Saint-Martin
        /// </summary>
        MF,

        /// <summary>
        /// Madagaskar
        /// </summary>
        MG,

        /// <summary>
        /// Wyspy Marshalla
        /// </summary>
        MH,

        /// <summary>
        /// Macedonia Północna
        /// </summary>
        MK,

        /// <summary>
        /// Mali
        /// </summary>
        ML,

        /// <summary>
        /// Mjanma
        /// </summary>
        MM,

        /// <summary>
        /// Mongolia
        /// </summary>
        MN,

        /// <summary>
        /// Makau
        /// </summary>
        MO,

        /// <summary>
        /// Mariany Północne
        /// </summary>
        MP,

        /// <summary>
        /// Martynika
        /// </summary>
        MQ,

        /// <summary>
        /// Mauretania
        /// </summary>
        MR,

        /// <summary>
        /// Montserrat
        /// </summary>
        MS,

        /// <summary>
        /// Malta
        /// </summary>
        MT,

        /// <summary>
        /// Mauritius
        /// </summary>
        MU,

        /// <summary>
        /// Malediwy
        /// </summary>
        MV,

        /// <summary>
        /// Malawi
        /// </summary>
        MW,

        /// <summary>
        /// Meksyk
        /// </summary>
        MX,

        /// <summary>
        /// Malezja
        /// </summary>
        MY,

        /// <summary>
        /// Mozambik
        /// </summary>
        MZ,

        /// <summary>
        /// Namibia
        /// </summary>
        NA,

        /// <summary>
        /// Nowa Kaledonia
        /// </summary>
        NC,

        /// <summary>
        /// Niger
        /// </summary>
        NE,

        /// <summary>
        /// Norfolk
        /// </summary>
        NF,

        /// <summary>
        /// Nigeria
        /// </summary>
        NG,

        /// <summary>
        /// Nikaragua
        /// </summary>
        NI,

        /// <summary>
        /// Holandia
        /// </summary>
        NL,

        /// <summary>
        /// Norwegia
        /// </summary>
        NO,

        /// <summary>
        /// Nepal
        /// </summary>
        NP,

        /// <summary>
        /// Nauru
        /// </summary>
        NR,

        /// <summary>
        /// Niue
        /// </summary>
        NU,

        /// <summary>
        /// Nowa Zelandia
        /// </summary>
        NZ,

        /// <summary>
        /// Oman
        /// </summary>
        OM,

        /// <summary>
        /// Panama
        /// </summary>
        PA,

        /// <summary>
        /// Peru
        /// </summary>
        PE,

        /// <summary>
        /// Polinezja Francuska
        /// </summary>
        PF,

        /// <summary>
        /// Papua-Nowa Gwinea
        /// </summary>
        PG,

        /// <summary>
        /// Filipiny
        /// </summary>
        PH,

        /// <summary>
        /// Pakistan
        /// </summary>
        PK,

        /// <summary>
        /// Polska
        /// </summary>
        PL,

        /// <summary>
        /// Saint-Pierre i Miquelon
        /// </summary>
        PM,

        /// <summary>
        /// Pitcairn
        /// </summary>
        PN,

        /// <summary>
        /// Portoryko
        /// </summary>
        PR,

        /// <summary>
        /// Palestyna
        /// </summary>
        PS,

        /// <summary>
        /// Portugalia
        /// </summary>
        PT,

        /// <summary>
        /// Palau
        /// </summary>
        PW,

        /// <summary>
        /// Paragwaj
        /// </summary>
        PY,

        /// <summary>
        /// Katar
        /// </summary>
        QA,

        /// <summary>
        /// Reunion
        /// </summary>
        RE,

        /// <summary>
        /// Rumunia
        /// </summary>
        RO,

        /// <summary>
        /// Serbia
        /// </summary>
        RS,

        /// <summary>
        /// Rosja
        /// </summary>
        RU,

        /// <summary>
        /// Rwanda
        /// </summary>
        RW,

        /// <summary>
        /// Arabia Saudyjska
        /// </summary>
        SA,

        /// <summary>
        /// Wyspy Salomona
        /// </summary>
        SB,

        /// <summary>
        /// Seszele
        /// </summary>
        SC,

        /// <summary>
        /// Sudan
        /// </summary>
        SD,

        /// <summary>
        /// Szwecja
        /// </summary>
        SE,

        /// <summary>
        /// Singapur
        /// </summary>
        SG,

        /// <summary>
        /// Wyspa Świętej Heleny, Wyspa Wniebowstąpienia i Tristan da Cunha
        /// </summary>
        SH,

        /// <summary>
        /// Słowenia
        /// </summary>
        SI,

        /// <summary>
        /// Svalbard i Jan Mayen
        /// </summary>
        SJ,

        /// <summary>
        /// Słowacja
        /// </summary>
        SK,

        /// <summary>
        /// Sierra Leone
        /// </summary>
        SL,

        /// <summary>
        /// San Marino
        /// </summary>
        SM,

        /// <summary>
        /// Senegal
        /// </summary>
        SN,

        /// <summary>
        /// Somalia
        /// </summary>
        SO,

        /// <summary>
        /// Surinam
        /// </summary>
        SR,

        /// <summary>
        /// Sudan Południowy
        /// </summary>
        SS,

        /// <summary>
        /// Wyspy Świętego Tomasza i Książęca
        /// </summary>
        ST,

        /// <summary>
        /// Salwador
        /// </summary>
        SV,

        /// <summary>
        /// Sint Maarten
        /// </summary>
        SX,

        /// <summary>
        /// Syria
        /// </summary>
        SY,

        /// <summary>
        /// Eswatini
        /// </summary>
        SZ,

        /// <summary>
        /// Turks i Caicos
        /// </summary>
        TC,

        /// <summary>
        /// Czad
        /// </summary>
        TD,

        /// <summary>
        /// Francuskie Terytoria Południowe i Antarktyczne
        /// </summary>
        TF,

        /// <summary>
        /// Togo
        /// </summary>
        TG,

        /// <summary>
        /// Tajlandia
        /// </summary>
        TH,

        /// <summary>
        /// Tadżykistan
        /// </summary>
        TJ,

        /// <summary>
        /// Tokelau
        /// </summary>
        TK,

        /// <summary>
        /// Timor Wschodni
        /// </summary>
        TL,

        /// <summary>
        /// Turkmenistan
        /// </summary>
        TM,

        /// <summary>
        /// Tunezja
        /// </summary>
        TN,

        /// <summary>
        /// Tonga
        /// </summary>
        TO,

        /// <summary>
        /// Turcja
        /// </summary>
        TR,

        /// <summary>
        /// Trynidad i Tobago
        /// </summary>
        TT,

        /// <summary>
        /// Tuvalu
        /// </summary>
        TV,

        /// <summary>
        /// Tajwan
        /// </summary>
        TW,

        /// <summary>
        /// Tanzania
        /// </summary>
        TZ,

        /// <summary>
        /// Ukraina
        /// </summary>
        UA,

        /// <summary>
        /// Uganda
        /// </summary>
        UG,

        /// <summary>
        /// Dalekie Wyspy Mniejsze Stanów Zjednoczonych
        /// </summary>
        UM,

        /// <summary>
        /// Stany Zjednoczone
        /// </summary>
        US,

        /// <summary>
        /// Urugwaj
        /// </summary>
        UY,

        /// <summary>
        /// Uzbekistan
        /// </summary>
        UZ,

        /// <summary>
        /// Watykan
        /// </summary>
        VA,

        /// <summary>
        /// Saint Vincent i Grenadyny
        /// </summary>
        VC,

        /// <summary>
        /// Wenezuela
        /// </summary>
        VE,

        /// <summary>
        /// Brytyjskie Wyspy Dziewicze
        /// </summary>
        VG,

        /// <summary>
        /// Wyspy Dziewicze Stanów Zjednoczonych
        /// </summary>
        VI,

        /// <summary>
        /// Wietnam
        /// </summary>
        VN,

        /// <summary>
        /// Vanuatu
        /// </summary>
        VU,

        /// <summary>
        /// Wallis i Futuna
        /// </summary>
        WF,

        /// <summary>
        /// Samoa
        /// </summary>
        WS,

        /// <summary>
        /// Kosowo
        /// </summary>
        XK,

        /// <summary>
        /// Jemen
        /// </summary>
        YE,

        /// <summary>
        /// Majotta
        /// </summary>
        YT,

        /// <summary>
        /// Republika Południowej Afryki
        /// </summary>
        ZA,

        /// <summary>
        /// Zambia
        /// </summary>
        ZM,

        /// <summary>
        /// Zimbabwe
        /// </summary>
        ZW
    }
}
