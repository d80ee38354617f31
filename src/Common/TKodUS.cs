namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Kody urzędów skarbowych (KodyUrzedowSkarbowych) used in the e-Deklaracje schemas of the
    /// Ministry of Finance. Each member is the office's four-digit code prefixed with "Item"
    /// (e.g. <c>Item1471</c> is serialized as "1471").
    /// </summary>
    [System.Serializable]
    public enum TKodUS
    {
        /// <summary>
        /// Urząd Skarbowy w Bielawie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0202")]
        Item0202,

        /// <summary>
        /// Urząd Skarbowy w Bolesławcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0203")]
        Item0203,

        /// <summary>
        /// Urząd Skarbowy w Dzierżoniowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0204")]
        Item0204,

        /// <summary>
        /// Urząd Skarbowy w Głogowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0205")]
        Item0205,

        /// <summary>
        /// Urząd Skarbowy w Górze
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0206")]
        Item0206,

        /// <summary>
        /// Urząd Skarbowy w Jaworze
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0207")]
        Item0207,

        /// <summary>
        /// Urząd Skarbowy w Jeleniej Górze
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0208")]
        Item0208,

        /// <summary>
        /// Urząd Skarbowy w Kamiennej Górze
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0209")]
        Item0209,

        /// <summary>
        /// Urząd Skarbowy w Kłodzku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0210")]
        Item0210,

        /// <summary>
        /// Urząd Skarbowy w Legnicy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0211")]
        Item0211,

        /// <summary>
        /// Urząd Skarbowy w Lubaniu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0212")]
        Item0212,

        /// <summary>
        /// Urząd Skarbowy w Lubinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0213")]
        Item0213,

        /// <summary>
        /// Urząd Skarbowy w Lwówku Śląskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0214")]
        Item0214,

        /// <summary>
        /// Urząd Skarbowy w Miliczu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0215")]
        Item0215,

        /// <summary>
        /// Urząd Skarbowy w Nowej Rudzie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0216")]
        Item0216,

        /// <summary>
        /// Urząd Skarbowy w Oleśnicy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0217")]
        Item0217,

        /// <summary>
        /// Urząd Skarbowy w Oławie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0218")]
        Item0218,

        /// <summary>
        /// Urząd Skarbowy w Strzelinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0219")]
        Item0219,

        /// <summary>
        /// Urząd Skarbowy w Środzie Śląskiej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0220")]
        Item0220,

        /// <summary>
        /// Urząd Skarbowy w Świdnicy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0221")]
        Item0221,

        /// <summary>
        /// Urząd Skarbowy w Trzebnicy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0222")]
        Item0222,

        /// <summary>
        /// Urząd Skarbowy w Wałbrzychu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0223")]
        Item0223,

        /// <summary>
        /// Urząd Skarbowy w Wołowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0224")]
        Item0224,

        /// <summary>
        /// Urząd Skarbowy Wrocław-Fabryczna
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0225")]
        Item0225,

        /// <summary>
        /// Urząd Skarbowy Wrocław-Krzyki
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0226")]
        Item0226,

        /// <summary>
        /// Urząd Skarbowy Wrocław-Psie Pole
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0227")]
        Item0227,

        /// <summary>
        /// Urząd Skarbowy Wrocław-Stare Miasto
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0228")]
        Item0228,

        /// <summary>
        /// Urząd Skarbowy Wrocław-Śródmieście
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0229")]
        Item0229,

        /// <summary>
        /// Pierwszy Urząd Skarbowy we Wrocławiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0230")]
        Item0230,

        /// <summary>
        /// Urząd Skarbowy w Ząbkowicach Śląskich
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0231")]
        Item0231,

        /// <summary>
        /// Urząd Skarbowy w Zgorzelcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0232")]
        Item0232,

        /// <summary>
        /// Urząd Skarbowy w Złotoryi
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0233")]
        Item0233,

        /// <summary>
        /// Urząd Skarbowy w Polkowicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0234")]
        Item0234,

        /// <summary>
        /// Dolnośląski Urząd Skarbowy we Wrocławiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0271")]
        Item0271,

        /// <summary>
        /// Urząd Skarbowy w Aleksandrowie Kujawskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0401")]
        Item0401,

        /// <summary>
        /// Urząd Skarbowy w Brodnicy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0402")]
        Item0402,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Bydgoszczy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0403")]
        Item0403,

        /// <summary>
        /// Drugi Urząd Skarbowy w Bydgoszczy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0404")]
        Item0404,

        /// <summary>
        /// Trzeci Urząd Skarbowy w Bydgoszczy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0405")]
        Item0405,

        /// <summary>
        /// Urząd Skarbowy w Chełmnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0406")]
        Item0406,

        /// <summary>
        /// Urząd Skarbowy w Grudziądzu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0407")]
        Item0407,

        /// <summary>
        /// Urząd Skarbowy w Inowrocławiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0408")]
        Item0408,

        /// <summary>
        /// Urząd Skarbowy w Lipnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0409")]
        Item0409,

        /// <summary>
        /// Urząd Skarbowy w Mogilnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0410")]
        Item0410,

        /// <summary>
        /// Urząd Skarbowy w Nakle nad Notecią
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0411")]
        Item0411,

        /// <summary>
        /// Urząd Skarbowy w Radziejowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0412")]
        Item0412,

        /// <summary>
        /// Urząd Skarbowy w Rypinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0413")]
        Item0413,

        /// <summary>
        /// Urząd Skarbowy w Świeciu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0414")]
        Item0414,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Toruniu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0415")]
        Item0415,

        /// <summary>
        /// Drugi Urząd Skarbowy w Toruniu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0416")]
        Item0416,

        /// <summary>
        /// Urząd Skarbowy w Tucholi
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0417")]
        Item0417,

        /// <summary>
        /// Urząd Skarbowy w Wąbrzeźnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0418")]
        Item0418,

        /// <summary>
        /// Urząd Skarbowy we Włocławku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0419")]
        Item0419,

        /// <summary>
        /// Urząd Skarbowy w Żninie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0420")]
        Item0420,

        /// <summary>
        /// Urząd Skarbowy w Golubiu-Dobrzyniu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0421")]
        Item0421,

        /// <summary>
        /// Urząd Skarbowy w Sępólnie Krajeńskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0422")]
        Item0422,

        /// <summary>
        /// Kujawsko-Pomorski Urząd Skarbowy w Bydgoszczy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0471")]
        Item0471,

        /// <summary>
        /// Urząd Skarbowy w Białej Podlaskiej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0601")]
        Item0601,

        /// <summary>
        /// Urząd Skarbowy w Biłgoraju
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0602")]
        Item0602,

        /// <summary>
        /// Urząd Skarbowy w Chełmie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0603")]
        Item0603,

        /// <summary>
        /// Urząd Skarbowy w Hrubieszowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0604")]
        Item0604,

        /// <summary>
        /// Urząd Skarbowy w Janowie Lubelskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0605")]
        Item0605,

        /// <summary>
        /// Urząd Skarbowy w Krasnymstawie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0606")]
        Item0606,

        /// <summary>
        /// Urząd Skarbowy w Kraśniku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0607")]
        Item0607,

        /// <summary>
        /// Urząd Skarbowy w Lubartowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0608")]
        Item0608,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Lublinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0609")]
        Item0609,

        /// <summary>
        /// Drugi Urząd Skarbowy w Lublinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0610")]
        Item0610,

        /// <summary>
        /// Trzeci Urząd Skarbowy w Lublinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0611")]
        Item0611,

        /// <summary>
        /// Urząd Skarbowy w Łukowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0612")]
        Item0612,

        /// <summary>
        /// Urząd Skarbowy w Opolu Lubelskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0613")]
        Item0613,

        /// <summary>
        /// Urząd Skarbowy w Parczewie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0614")]
        Item0614,

        /// <summary>
        /// Urząd Skarbowy w Puławach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0615")]
        Item0615,

        /// <summary>
        /// Urząd Skarbowy w Radzyniu Podlaskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0616")]
        Item0616,

        /// <summary>
        /// Urząd Skarbowy w Tomaszowie Lubelskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0617")]
        Item0617,

        /// <summary>
        /// Urząd Skarbowy we Włodawie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0618")]
        Item0618,

        /// <summary>
        /// Urząd Skarbowy w Zamościu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0619")]
        Item0619,

        /// <summary>
        /// Urząd Skarbowy w Łęcznej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0620")]
        Item0620,

        /// <summary>
        /// Urząd Skarbowy w Rykach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0621")]
        Item0621,

        /// <summary>
        /// Lubelski Urząd Skarbowy w Lublinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0671")]
        Item0671,

        /// <summary>
        /// Urząd Skarbowy w Gorzowie Wielkopolskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0801")]
        Item0801,

        /// <summary>
        /// Urząd Skarbowy w Kostrzynie nad Odrą
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0802")]
        Item0802,

        /// <summary>
        /// Urząd Skarbowy w Międzyrzeczu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0803")]
        Item0803,

        /// <summary>
        /// Urząd Skarbowy w Nowej Soli
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0804")]
        Item0804,

        /// <summary>
        /// Urząd Skarbowy w Słubicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0805")]
        Item0805,

        /// <summary>
        /// Urząd Skarbowy w Świebodzinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0806")]
        Item0806,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Zielonej Górze
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0807")]
        Item0807,

        /// <summary>
        /// Drugi Urząd Skarbowy w Zielonej Górze
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0808")]
        Item0808,

        /// <summary>
        /// Urząd Skarbowy w Żaganiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0809")]
        Item0809,

        /// <summary>
        /// Urząd Skarbowy w Żarach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0810")]
        Item0810,

        /// <summary>
        /// Urząd Skarbowy w Drezdenku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0811")]
        Item0811,

        /// <summary>
        /// Urząd Skarbowy we Wschowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0812")]
        Item0812,

        /// <summary>
        /// Lubuski Urząd Skarbowy w Zielonej Górze
        /// </summary>
        [System.Xml.Serialization.XmlEnum("0871")]
        Item0871,

        /// <summary>
        /// Urząd Skarbowy w Bełchatowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1001")]
        Item1001,

        /// <summary>
        /// Urząd Skarbowy w Brzezinach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1002")]
        Item1002,

        /// <summary>
        /// Urząd Skarbowy w Kutnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1003")]
        Item1003,

        /// <summary>
        /// Urząd Skarbowy w Łasku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1004")]
        Item1004,

        /// <summary>
        /// Urząd Skarbowy w Łęczycy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1005")]
        Item1005,

        /// <summary>
        /// Urząd Skarbowy w Łowiczu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1006")]
        Item1006,

        /// <summary>
        /// Pierwszy Urząd Skarbowy Łódź-Bałuty
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1007")]
        Item1007,

        /// <summary>
        /// Drugi Urząd Skarbowy Łódź-Bałuty
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1008")]
        Item1008,

        /// <summary>
        /// Pierwszy Urząd Skarbowy Łódź-Górna
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1009")]
        Item1009,

        /// <summary>
        /// Drugi Urząd Skarbowy Łódź-Górna
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1010")]
        Item1010,

        /// <summary>
        /// Urząd Skarbowy Łódź-Polesie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1011")]
        Item1011,

        /// <summary>
        /// Urząd Skarbowy Łódź-Śródmieście
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1012")]
        Item1012,

        /// <summary>
        /// Urząd Skarbowy Łódź-Widzew
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1013")]
        Item1013,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Łodzi
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1014")]
        Item1014,

        /// <summary>
        /// Urząd Skarbowy w Opocznie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1015")]
        Item1015,

        /// <summary>
        /// Urząd Skarbowy w Pabianicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1016")]
        Item1016,

        /// <summary>
        /// Urząd Skarbowy w Piotrkowie Trybunalskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1017")]
        Item1017,

        /// <summary>
        /// Urząd Skarbowy w Poddębicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1018")]
        Item1018,

        /// <summary>
        /// Urząd Skarbowy w Radomsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1019")]
        Item1019,

        /// <summary>
        /// Urząd Skarbowy w Rawie Mazowieckiej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1020")]
        Item1020,

        /// <summary>
        /// Urząd Skarbowy w Sieradzu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1021")]
        Item1021,

        /// <summary>
        /// Urząd Skarbowy w Skierniewicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1022")]
        Item1022,

        /// <summary>
        /// Urząd Skarbowy w Tomaszowie Mazowieckim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1023")]
        Item1023,

        /// <summary>
        /// Urząd Skarbowy w Wieluniu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1024")]
        Item1024,

        /// <summary>
        /// Urząd Skarbowy w Zduńskiej Woli
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1025")]
        Item1025,

        /// <summary>
        /// Urząd Skarbowy w Zgierzu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1026")]
        Item1026,

        /// <summary>
        /// Urząd Skarbowy w Wieruszowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1027")]
        Item1027,

        /// <summary>
        /// Łódzki Urząd Skarbowy w Łodzi
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1071")]
        Item1071,

        /// <summary>
        /// Urząd Skarbowy w Bochni
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1201")]
        Item1201,

        /// <summary>
        /// Urząd Skarbowy w Brzesku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1202")]
        Item1202,

        /// <summary>
        /// Urząd Skarbowy w Chrzanowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1203")]
        Item1203,

        /// <summary>
        /// Urząd Skarbowy w Dąbrowie Tarnowskiej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1204")]
        Item1204,

        /// <summary>
        /// Urząd Skarbowy w Gorlicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1205")]
        Item1205,

        /// <summary>
        /// Urząd Skarbowy Kraków-Krowodrza
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1206")]
        Item1206,

        /// <summary>
        /// Urząd Skarbowy Kraków-Nowa Huta
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1207")]
        Item1207,

        /// <summary>
        /// Urząd Skarbowy Kraków-Podgórze
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1208")]
        Item1208,

        /// <summary>
        /// Urząd Skarbowy Kraków-Prądnik
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1209")]
        Item1209,

        /// <summary>
        /// Urząd Skarbowy Kraków-Stare Miasto
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1210")]
        Item1210,

        /// <summary>
        /// Urząd Skarbowy Kraków-Śródmieście
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1211")]
        Item1211,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Krakowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1212")]
        Item1212,

        /// <summary>
        /// Drugi Urząd Skarbowy w Krakowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1213")]
        Item1213,

        /// <summary>
        /// Urząd Skarbowy w Limanowej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1214")]
        Item1214,

        /// <summary>
        /// Urząd Skarbowy w Miechowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1215")]
        Item1215,

        /// <summary>
        /// Urząd Skarbowy w Myślenicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1216")]
        Item1216,

        /// <summary>
        /// Urząd Skarbowy w Nowym Sączu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1217")]
        Item1217,

        /// <summary>
        /// Urząd Skarbowy w Nowym Targu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1218")]
        Item1218,

        /// <summary>
        /// Urząd Skarbowy w Olkuszu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1219")]
        Item1219,

        /// <summary>
        /// Urząd Skarbowy w Oświęcimiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1220")]
        Item1220,

        /// <summary>
        /// Urząd Skarbowy w Proszowicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1221")]
        Item1221,

        /// <summary>
        /// Urząd Skarbowy w Suchej Beskidzkiej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1222")]
        Item1222,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Tarnowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1223")]
        Item1223,

        /// <summary>
        /// Drugi Urząd Skarbowy w Tarnowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1224")]
        Item1224,

        /// <summary>
        /// Urząd Skarbowy w Wadowicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1225")]
        Item1225,

        /// <summary>
        /// Urząd Skarbowy w Wieliczce
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1226")]
        Item1226,

        /// <summary>
        /// Urząd Skarbowy w Zakopanem
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1227")]
        Item1227,

        /// <summary>
        /// Małopolski Urząd Skarbowy w Krakowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1271")]
        Item1271,

        /// <summary>
        /// Urząd Skarbowy w Białobrzegach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1401")]
        Item1401,

        /// <summary>
        /// Urząd Skarbowy w Ciechanowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1402")]
        Item1402,

        /// <summary>
        /// Urząd Skarbowy w Garwolinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1403")]
        Item1403,

        /// <summary>
        /// Urząd Skarbowy w Gostyninie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1404")]
        Item1404,

        /// <summary>
        /// Urząd Skarbowy w Grodzisku Mazowieckim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1405")]
        Item1405,

        /// <summary>
        /// Urząd Skarbowy w Grójcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1406")]
        Item1406,

        /// <summary>
        /// Urząd Skarbowy w Kozienicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1407")]
        Item1407,

        /// <summary>
        /// Urząd Skarbowy w Legionowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1408")]
        Item1408,

        /// <summary>
        /// Urząd Skarbowy w Łosicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1409")]
        Item1409,

        /// <summary>
        /// Urząd Skarbowy w Makowie Mazowieckim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1410")]
        Item1410,

        /// <summary>
        /// Urząd Skarbowy w Mińsku Mazowieckim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1411")]
        Item1411,

        /// <summary>
        /// Urząd Skarbowy w Mławie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1412")]
        Item1412,

        /// <summary>
        /// Urząd Skarbowy w Nowym Dworze Mazowieckim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1413")]
        Item1413,

        /// <summary>
        /// Urząd Skarbowy w Ostrołęce
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1414")]
        Item1414,

        /// <summary>
        /// Urząd Skarbowy w Ostrowi Mazowieckiej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1415")]
        Item1415,

        /// <summary>
        /// Urząd Skarbowy w Otwocku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1416")]
        Item1416,

        /// <summary>
        /// Urząd Skarbowy w Piasecznie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1417")]
        Item1417,

        /// <summary>
        /// Urząd Skarbowy w Płocku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1418")]
        Item1418,

        /// <summary>
        /// Urząd Skarbowy w Płońsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1419")]
        Item1419,

        /// <summary>
        /// Urząd Skarbowy w Pruszkowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1420")]
        Item1420,

        /// <summary>
        /// Urząd Skarbowy w Przasnyszu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1421")]
        Item1421,

        /// <summary>
        /// Urząd Skarbowy w Pułtusku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1422")]
        Item1422,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Radomiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1423")]
        Item1423,

        /// <summary>
        /// Drugi Urząd Skarbowy w Radomiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1424")]
        Item1424,

        /// <summary>
        /// Urząd Skarbowy w Siedlcach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1425")]
        Item1425,

        /// <summary>
        /// Urząd Skarbowy w Sierpcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1426")]
        Item1426,

        /// <summary>
        /// Urząd Skarbowy w Sochaczewie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1427")]
        Item1427,

        /// <summary>
        /// Urząd Skarbowy w Sokołowie Podlaskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1428")]
        Item1428,

        /// <summary>
        /// Urząd Skarbowy w Szydłowcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1429")]
        Item1429,

        /// <summary>
        /// Urząd Skarbowy Warszawa-Bemowo
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1430")]
        Item1430,

        /// <summary>
        /// Urząd Skarbowy Warszawa-Bielany
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1431")]
        Item1431,

        /// <summary>
        /// Urząd Skarbowy Warszawa-Mokotów
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1432")]
        Item1432,

        /// <summary>
        /// Urząd Skarbowy Warszawa-Praga
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1433")]
        Item1433,

        /// <summary>
        /// Pierwszy Urząd Skarbowy Warszawa-Śródmieście
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1434")]
        Item1434,

        /// <summary>
        /// Drugi Urząd Skarbowy Warszawa-Śródmieście
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1435")]
        Item1435,

        /// <summary>
        /// Urząd Skarbowy Warszawa-Targówek
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1436")]
        Item1436,

        /// <summary>
        /// Urząd Skarbowy Warszawa-Ursynów
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1437")]
        Item1437,

        /// <summary>
        /// Urząd Skarbowy Warszawa-Wawer
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1438")]
        Item1438,

        /// <summary>
        /// Urząd Skarbowy Warszawa-Wola
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1439")]
        Item1439,

        /// <summary>
        /// Urząd Skarbowy w Węgrowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1440")]
        Item1440,

        /// <summary>
        /// Urząd Skarbowy w Wołominie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1441")]
        Item1441,

        /// <summary>
        /// Urząd Skarbowy w Wyszkowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1442")]
        Item1442,

        /// <summary>
        /// Urząd Skarbowy w Zwoleniu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1443")]
        Item1443,

        /// <summary>
        /// Urząd Skarbowy w Żurominie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1444")]
        Item1444,

        /// <summary>
        /// Urząd Skarbowy w Żyrardowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1445")]
        Item1445,

        /// <summary>
        /// Urząd Skarbowy w Lipsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1446")]
        Item1446,

        /// <summary>
        /// Urząd Skarbowy w Przysusze
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1447")]
        Item1447,

        /// <summary>
        /// Trzeci Urząd Skarbowy Warszawa-Śródmieście
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1448")]
        Item1448,

        /// <summary>
        /// Pierwszy Mazowiecki Urząd Skarbowy w Warszawie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1471")]
        Item1471,

        /// <summary>
        /// Drugi Mazowiecki Urząd Skarbowy w Warszawie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1472")]
        Item1472,

        /// <summary>
        /// Trzeci Mazowiecki Urząd Skarbowy w Radomiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1473")]
        Item1473,

        /// <summary>
        /// Urząd Skarbowy w Brzegu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1601")]
        Item1601,

        /// <summary>
        /// Urząd Skarbowy w Głubczycach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1602")]
        Item1602,

        /// <summary>
        /// Urząd Skarbowy w Kędzierzynie-Koźlu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1603")]
        Item1603,

        /// <summary>
        /// Urząd Skarbowy w Kluczborku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1604")]
        Item1604,

        /// <summary>
        /// Urząd Skarbowy w Krapkowicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1605")]
        Item1605,

        /// <summary>
        /// Urząd Skarbowy w Namysłowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1606")]
        Item1606,

        /// <summary>
        /// Urząd Skarbowy w Nysie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1607")]
        Item1607,

        /// <summary>
        /// Urząd Skarbowy w Oleśnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1608")]
        Item1608,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Opolu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1609")]
        Item1609,

        /// <summary>
        /// Drugi Urząd Skarbowy w Opolu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1610")]
        Item1610,

        /// <summary>
        /// Urząd Skarbowy w Prudniku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1611")]
        Item1611,

        /// <summary>
        /// Urząd Skarbowy w Strzelcach Opolskich
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1612")]
        Item1612,

        /// <summary>
        /// Opolski Urząd Skarbowy w Opolu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1671")]
        Item1671,

        /// <summary>
        /// Urząd Skarbowy w Brzozowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1801")]
        Item1801,

        /// <summary>
        /// Urząd Skarbowy w Dębicy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1802")]
        Item1802,

        /// <summary>
        /// Urząd Skarbowy w Jarosławiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1803")]
        Item1803,

        /// <summary>
        /// Urząd Skarbowy w Jaśle
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1804")]
        Item1804,

        /// <summary>
        /// Urząd Skarbowy w Kolbuszowej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1805")]
        Item1805,

        /// <summary>
        /// Urząd Skarbowy w Krośnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1806")]
        Item1806,

        /// <summary>
        /// Urząd Skarbowy w Leżajsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1807")]
        Item1807,

        /// <summary>
        /// Urząd Skarbowy w Lubaczowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1808")]
        Item1808,

        /// <summary>
        /// Urząd Skarbowy w Łańcucie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1809")]
        Item1809,

        /// <summary>
        /// Urząd Skarbowy w Mielcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1810")]
        Item1810,

        /// <summary>
        /// Urząd Skarbowy w Przemyślu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1811")]
        Item1811,

        /// <summary>
        /// Urząd Skarbowy w Przeworsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1812")]
        Item1812,

        /// <summary>
        /// Urząd Skarbowy w Ropczycach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1813")]
        Item1813,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Rzeszowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1814")]
        Item1814,

        /// <summary>
        /// Urząd Skarbowy w Sanoku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1815")]
        Item1815,

        /// <summary>
        /// Urząd Skarbowy w Stalowej Woli
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1816")]
        Item1816,

        /// <summary>
        /// Urząd Skarbowy w Strzyżowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1817")]
        Item1817,

        /// <summary>
        /// Urząd Skarbowy w Tarnobrzegu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1818")]
        Item1818,

        /// <summary>
        /// Urząd Skarbowy w Ustrzykach Dolnych
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1819")]
        Item1819,

        /// <summary>
        /// Drugi Urząd Skarbowy w Rzeszowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1820")]
        Item1820,

        /// <summary>
        /// Urząd Skarbowy w Lesku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1821")]
        Item1821,

        /// <summary>
        /// Podkarpacki Urząd Skarbowy w Rzeszowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("1871")]
        Item1871,

        /// <summary>
        /// Urząd Skarbowy w Augustowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2001")]
        Item2001,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Białymstoku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2002")]
        Item2002,

        /// <summary>
        /// Drugi Urząd Skarbowy w Białymstoku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2003")]
        Item2003,

        /// <summary>
        /// Urząd Skarbowy w Bielsku Podlaskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2004")]
        Item2004,

        /// <summary>
        /// Urząd Skarbowy w Grajewie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2005")]
        Item2005,

        /// <summary>
        /// Urząd Skarbowy w Hajnówce
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2006")]
        Item2006,

        /// <summary>
        /// Urząd Skarbowy w Kolnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2007")]
        Item2007,

        /// <summary>
        /// Urząd Skarbowy w Łomży
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2008")]
        Item2008,

        /// <summary>
        /// Urząd Skarbowy w Mońkach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2009")]
        Item2009,

        /// <summary>
        /// Urząd Skarbowy w Sejnach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2010")]
        Item2010,

        /// <summary>
        /// Urząd Skarbowy w Siemiatyczach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2011")]
        Item2011,

        /// <summary>
        /// Urząd Skarbowy w Sokółce
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2012")]
        Item2012,

        /// <summary>
        /// Urząd Skarbowy w Suwałkach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2013")]
        Item2013,

        /// <summary>
        /// Urząd Skarbowy w Wysokiem Mazowieckiem
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2014")]
        Item2014,

        /// <summary>
        /// Urząd Skarbowy w Zambrowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2015")]
        Item2015,

        /// <summary>
        /// Podlaski Urząd Skarbowy w Białymstoku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2071")]
        Item2071,

        /// <summary>
        /// Urząd Skarbowy w Bytowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2201")]
        Item2201,

        /// <summary>
        /// Urząd Skarbowy w Chojnicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2202")]
        Item2202,

        /// <summary>
        /// Urząd Skarbowy w Człuchowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2203")]
        Item2203,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Gdańsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2204")]
        Item2204,

        /// <summary>
        /// Drugi Urząd Skarbowy w Gdańsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2205")]
        Item2205,

        /// <summary>
        /// Trzeci Urząd Skarbowy w Gdańsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2206")]
        Item2206,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Gdyni
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2207")]
        Item2207,

        /// <summary>
        /// Drugi Urząd Skarbowy w Gdyni
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2208")]
        Item2208,

        /// <summary>
        /// Urząd Skarbowy w Kartuzach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2209")]
        Item2209,

        /// <summary>
        /// Urząd Skarbowy w Kościerzynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2210")]
        Item2210,

        /// <summary>
        /// Urząd Skarbowy w Kwidzynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2211")]
        Item2211,

        /// <summary>
        /// Urząd Skarbowy w Lęborku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2212")]
        Item2212,

        /// <summary>
        /// Urząd Skarbowy w Malborku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2213")]
        Item2213,

        /// <summary>
        /// Urząd Skarbowy w Nowym Dworze Gdańskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2214")]
        Item2214,

        /// <summary>
        /// Urząd Skarbowy w Pucku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2215")]
        Item2215,

        /// <summary>
        /// Urząd Skarbowy w Słupsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2216")]
        Item2216,

        /// <summary>
        /// Urząd Skarbowy w Sopocie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2217")]
        Item2217,

        /// <summary>
        /// Urząd Skarbowy w Starogardzie Gdańskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2218")]
        Item2218,

        /// <summary>
        /// Urząd Skarbowy w Tczewie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2219")]
        Item2219,

        /// <summary>
        /// Urząd Skarbowy w Wejherowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2220")]
        Item2220,

        /// <summary>
        /// Urząd Skarbowy w Pruszczu Gdańskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2221")]
        Item2221,

        /// <summary>
        /// Pomorski Urząd Skarbowy w Gdańsku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2271")]
        Item2271,

        /// <summary>
        /// Urząd Skarbowy w Będzinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2401")]
        Item2401,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Bielsku-Białej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2402")]
        Item2402,

        /// <summary>
        /// Drugi Urząd Skarbowy w Bielsku-Białej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2403")]
        Item2403,

        /// <summary>
        /// Urząd Skarbowy w Bytomiu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2404")]
        Item2404,

        /// <summary>
        /// Urząd Skarbowy w Chorzowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2405")]
        Item2405,

        /// <summary>
        /// Urząd Skarbowy w Cieszynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2406")]
        Item2406,

        /// <summary>
        /// Urząd Skarbowy w Czechowicach-Dziedzicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2407")]
        Item2407,

        /// <summary>
        /// Urząd Skarbowy w Czeladzi
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2408")]
        Item2408,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Częstochowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2409")]
        Item2409,

        /// <summary>
        /// Drugi Urząd Skarbowy w Częstochowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2410")]
        Item2410,

        /// <summary>
        /// Urząd Skarbowy w Dąbrowie Górniczej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2411")]
        Item2411,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Gliwicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2412")]
        Item2412,

        /// <summary>
        /// Drugi Urząd Skarbowy w Gliwicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2413")]
        Item2413,

        /// <summary>
        /// Urząd Skarbowy w Jastrzębiu-Zdroju
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2414")]
        Item2414,

        /// <summary>
        /// Urząd Skarbowy w Jaworznie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2415")]
        Item2415,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Katowicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2416")]
        Item2416,

        /// <summary>
        /// Drugi Urząd Skarbowy w Katowicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2417")]
        Item2417,

        /// <summary>
        /// Urząd Skarbowy w Kłobucku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2418")]
        Item2418,

        /// <summary>
        /// Urząd Skarbowy w Lublińcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2419")]
        Item2419,

        /// <summary>
        /// Urząd Skarbowy w Mikołowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2420")]
        Item2420,

        /// <summary>
        /// Urząd Skarbowy w Mysłowicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2421")]
        Item2421,

        /// <summary>
        /// Urząd Skarbowy w Myszkowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2422")]
        Item2422,

        /// <summary>
        /// Urząd Skarbowy w Piekarach Śląskich
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2423")]
        Item2423,

        /// <summary>
        /// Urząd Skarbowy w Pszczynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2424")]
        Item2424,

        /// <summary>
        /// Urząd Skarbowy w Raciborzu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2425")]
        Item2425,

        /// <summary>
        /// Urząd Skarbowy w Rudzie Śląskiej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2426")]
        Item2426,

        /// <summary>
        /// Urząd Skarbowy w Rybniku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2427")]
        Item2427,

        /// <summary>
        /// Urząd Skarbowy w Siemianowicach Śląskich
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2428")]
        Item2428,

        /// <summary>
        /// Urząd Skarbowy w Sosnowcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2429")]
        Item2429,

        /// <summary>
        /// Urząd Skarbowy w Tarnowskich Górach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2430")]
        Item2430,

        /// <summary>
        /// Urząd Skarbowy w Tychach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2431")]
        Item2431,

        /// <summary>
        /// Urząd Skarbowy w Wodzisławiu Śląskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2432")]
        Item2432,

        /// <summary>
        /// Urząd Skarbowy w Zabrzu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2433")]
        Item2433,

        /// <summary>
        /// Urząd Skarbowy w Zawierciu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2434")]
        Item2434,

        /// <summary>
        /// Urząd Skarbowy w Żorach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2435")]
        Item2435,

        /// <summary>
        /// Urząd Skarbowy w Żywcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2436")]
        Item2436,

        /// <summary>
        /// Pierwszy Śląski Urząd Skarbowy w Sosnowcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2471")]
        Item2471,

        /// <summary>
        /// Drugi Śląski Urząd Skarbowy w Bielsku-Białej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2472")]
        Item2472,

        /// <summary>
        /// Urząd Skarbowy w Busku-Zdroju
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2601")]
        Item2601,

        /// <summary>
        /// Urząd Skarbowy w Jędrzejowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2602")]
        Item2602,

        /// <summary>
        /// Urząd Skarbowy w Kazimierzy Wielkiej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2603")]
        Item2603,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Kielcach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2604")]
        Item2604,

        /// <summary>
        /// Drugi Urząd Skarbowy w Kielcach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2605")]
        Item2605,

        /// <summary>
        /// Urząd Skarbowy w Końskich
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2606")]
        Item2606,

        /// <summary>
        /// Urząd Skarbowy w Opatowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2607")]
        Item2607,

        /// <summary>
        /// Urząd Skarbowy w Ostrowcu Świętokrzyskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2608")]
        Item2608,

        /// <summary>
        /// Urząd Skarbowy w Pińczowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2609")]
        Item2609,

        /// <summary>
        /// Urząd Skarbowy w Sandomierzu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2610")]
        Item2610,

        /// <summary>
        /// Urząd Skarbowy w Skarżysku-Kamiennej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2611")]
        Item2611,

        /// <summary>
        /// Urząd Skarbowy w Starachowicach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2612")]
        Item2612,

        /// <summary>
        /// Urząd Skarbowy w Staszowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2613")]
        Item2613,

        /// <summary>
        /// Urząd Skarbowy we Włoszczowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2614")]
        Item2614,

        /// <summary>
        /// Świętokrzyski Urząd Skarbowy w Kielcach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2671")]
        Item2671,

        /// <summary>
        /// Urząd Skarbowy w Bartoszycach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2801")]
        Item2801,

        /// <summary>
        /// Urząd Skarbowy w Braniewie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2802")]
        Item2802,

        /// <summary>
        /// Urząd Skarbowy w Działdowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2803")]
        Item2803,

        /// <summary>
        /// Urząd Skarbowy w Elblągu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2804")]
        Item2804,

        /// <summary>
        /// Urząd Skarbowy w Ełku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2805")]
        Item2805,

        /// <summary>
        /// Urząd Skarbowy w Giżycku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2806")]
        Item2806,

        /// <summary>
        /// Urząd Skarbowy w Iławie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2807")]
        Item2807,

        /// <summary>
        /// Urząd Skarbowy w Kętrzynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2808")]
        Item2808,

        /// <summary>
        /// Urząd Skarbowy w Lidzbarku Warmińskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2809")]
        Item2809,

        /// <summary>
        /// Urząd Skarbowy w Mrągowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2810")]
        Item2810,

        /// <summary>
        /// Urząd Skarbowy w Nidzicy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2811")]
        Item2811,

        /// <summary>
        /// Urząd Skarbowy w Nowym Mieście Lubawskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2812")]
        Item2812,

        /// <summary>
        /// Urząd Skarbowy w Olecku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2813")]
        Item2813,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Olsztynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2814")]
        Item2814,

        /// <summary>
        /// Drugi Urząd Skarbowy w Olsztynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2815")]
        Item2815,

        /// <summary>
        /// Urząd Skarbowy w Ostródzie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2816")]
        Item2816,

        /// <summary>
        /// Urząd Skarbowy w Piszu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2817")]
        Item2817,

        /// <summary>
        /// Urząd Skarbowy w Szczytnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2818")]
        Item2818,

        /// <summary>
        /// Urząd Skarbowy w Gołdapi
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2819")]
        Item2819,

        /// <summary>
        /// Urząd Skarbowy w Węgorzewie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2820")]
        Item2820,

        /// <summary>
        /// Warmińsko-Mazurski Urząd Skarbowy w Olsztynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("2871")]
        Item2871,

        /// <summary>
        /// Urząd Skarbowy w Chodzieży
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3001")]
        Item3001,

        /// <summary>
        /// Urząd Skarbowy w Czarnkowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3002")]
        Item3002,

        /// <summary>
        /// Urząd Skarbowy w Gnieźnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3003")]
        Item3003,

        /// <summary>
        /// Urząd Skarbowy w Gostyniu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3004")]
        Item3004,

        /// <summary>
        /// Urząd Skarbowy w Grodzisku Wielkopolskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3005")]
        Item3005,

        /// <summary>
        /// Urząd Skarbowy w Jarocinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3006")]
        Item3006,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Kaliszu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3007")]
        Item3007,

        /// <summary>
        /// Drugi Urząd Skarbowy w Kaliszu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3008")]
        Item3008,

        /// <summary>
        /// Urząd Skarbowy w Kępnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3009")]
        Item3009,

        /// <summary>
        /// Urząd Skarbowy w Kole
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3010")]
        Item3010,

        /// <summary>
        /// Urząd Skarbowy w Koninie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3011")]
        Item3011,

        /// <summary>
        /// Urząd Skarbowy w Kościanie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3012")]
        Item3012,

        /// <summary>
        /// Urząd Skarbowy w Krotoszynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3013")]
        Item3013,

        /// <summary>
        /// Urząd Skarbowy w Lesznie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3014")]
        Item3014,

        /// <summary>
        /// Urząd Skarbowy w Międzychodzie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3015")]
        Item3015,

        /// <summary>
        /// Urząd Skarbowy w Nowym Tomyślu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3016")]
        Item3016,

        /// <summary>
        /// Urząd Skarbowy w Obornikach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3017")]
        Item3017,

        /// <summary>
        /// Urząd Skarbowy w Ostrowie Wielkopolskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3018")]
        Item3018,

        /// <summary>
        /// Urząd Skarbowy w Ostrzeszowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3019")]
        Item3019,

        /// <summary>
        /// Urząd Skarbowy w Pile
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3020")]
        Item3020,

        /// <summary>
        /// Urząd Skarbowy w Pleszewie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3021")]
        Item3021,

        /// <summary>
        /// Urząd Skarbowy Poznań-Grunwald
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3022")]
        Item3022,

        /// <summary>
        /// Urząd Skarbowy Poznań-Jeżyce
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3023")]
        Item3023,

        /// <summary>
        /// Urząd Skarbowy Poznań-Nowe Miasto
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3024")]
        Item3024,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Poznaniu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3025")]
        Item3025,

        /// <summary>
        /// Urząd Skarbowy Poznań-Wilda
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3026")]
        Item3026,

        /// <summary>
        /// Urząd Skarbowy Poznań-Winogrady
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3027")]
        Item3027,

        /// <summary>
        /// Urząd Skarbowy w Rawiczu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3028")]
        Item3028,

        /// <summary>
        /// Urząd Skarbowy w Słupcy
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3029")]
        Item3029,

        /// <summary>
        /// Urząd Skarbowy w Szamotułach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3030")]
        Item3030,

        /// <summary>
        /// Urząd Skarbowy w Śremie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3031")]
        Item3031,

        /// <summary>
        /// Urząd Skarbowy w Środzie Wielkopolskiej
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3032")]
        Item3032,

        /// <summary>
        /// Urząd Skarbowy w Turku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3033")]
        Item3033,

        /// <summary>
        /// Urząd Skarbowy w Wągrowcu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3034")]
        Item3034,

        /// <summary>
        /// Urząd Skarbowy w Wolsztynie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3035")]
        Item3035,

        /// <summary>
        /// Urząd Skarbowy we Wrześni
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3036")]
        Item3036,

        /// <summary>
        /// Urząd Skarbowy w Złotowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3037")]
        Item3037,

        /// <summary>
        /// Wielkopolski Urząd Skarbowy w Poznaniu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3071")]
        Item3071,

        /// <summary>
        /// Urząd Skarbowy w Białogardzie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3201")]
        Item3201,

        /// <summary>
        /// Urząd Skarbowy w Choszcznie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3202")]
        Item3202,

        /// <summary>
        /// Urząd Skarbowy w Drawsku Pomorskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3203")]
        Item3203,

        /// <summary>
        /// Urząd Skarbowy w Goleniowie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3204")]
        Item3204,

        /// <summary>
        /// Urząd Skarbowy w Gryficach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3205")]
        Item3205,

        /// <summary>
        /// Urząd Skarbowy w Gryfinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3206")]
        Item3206,

        /// <summary>
        /// Urząd Skarbowy w Kamieniu Pomorskim
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3207")]
        Item3207,

        /// <summary>
        /// Urząd Skarbowy w Kołobrzegu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3208")]
        Item3208,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Koszalinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3209")]
        Item3209,

        /// <summary>
        /// Drugi Urząd Skarbowy w Koszalinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3210")]
        Item3210,

        /// <summary>
        /// Urząd Skarbowy w Myśliborzu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3211")]
        Item3211,

        /// <summary>
        /// Urząd Skarbowy w Pyrzycach
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3212")]
        Item3212,

        /// <summary>
        /// Urząd Skarbowy w Stargardzie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3213")]
        Item3213,

        /// <summary>
        /// Pierwszy Urząd Skarbowy w Szczecinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3214")]
        Item3214,

        /// <summary>
        /// Drugi Urząd Skarbowy w Szczecinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3215")]
        Item3215,

        /// <summary>
        /// Trzeci Urząd Skarbowy w Szczecinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3216")]
        Item3216,

        /// <summary>
        /// Urząd Skarbowy w Szczecinku
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3217")]
        Item3217,

        /// <summary>
        /// Urząd Skarbowy w Świnoujściu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3218")]
        Item3218,

        /// <summary>
        /// Urząd Skarbowy w Wałczu
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3219")]
        Item3219,

        /// <summary>
        /// Urząd Skarbowy w Świdwinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3220")]
        Item3220,

        /// <summary>
        /// Urząd Skarbowy w Łobzie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3221")]
        Item3221,

        /// <summary>
        /// Urząd Skarbowy w Sławnie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3222")]
        Item3222,

        /// <summary>
        /// Zachodniopomorski Urząd Skarbowy w Szczecinie
        /// </summary>
        [System.Xml.Serialization.XmlEnum("3271")]
        Item3271
    }
}
