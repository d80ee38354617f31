using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Tw1_2 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2015/02/05/2033/")]
    public enum TTW1Pouczenie {
        
        [System.Xml.Serialization.XmlEnumAttribute("Środkami egzekucyjnymi stosowanymi w egzekucji należności pieniężnych są egz" +
            "ekucje: z pieniędzy, z wynagrodzenia za pracę, ze świadczeń z zaopatrzenia emery" +
            "talnego oraz z ubezpieczenia społecznego, a także z renty socjalnej, z rachunków" +
            " bankowych, z innych wierzytelności pieniężnych, z praw z instrumentów finansowy" +
            "ch w rozumieniu przepisów o obrocie instrumentami finansowymi, zapisanych na rac" +
            "hunku papierów wartościowych lub innym rachunku oraz wierzytelności z rachunku p" +
            "ieniężnego służącego do obsługi takich rachunków, z papierów wartościowych niezap" +
            "isanych na rachunku papierów wartościowych, z weksla, z autorskich praw majątkowy" +
            "ch i praw pokrewnych oraz z praw własności przemysłowej, z udziału w spółce z ogr" +
            "aniczoną odpowiedzialnością, z pozostałych praw majątkowych, z ruchomości oraz z " +
            "nieruchomości. Jeżeli w części A wpisano jako zobowiązanych dane małżonków tytuł " +
            "wykonawczy stanowi podstawę przeprowadzenia egzekucji administracyjnej z ich " +
            "majątku wspólnego i ich majątków osobistych. Jeżeli w części B wpisano dane " +
            "małżonka zobowiązanego tytuł wykonawczy stanowi podstawę do przeprowadzenia " +
            "egzekucji administracyjnej z majątku wspólnego małżonków i majątku osobistego " +
            "zobowiązanego, z wyłączeniem majątku osobistego małżonka wskazanego w części B. " +
            "Na podstawie art. 33 § 1 ustawy zobowiązanemu przysługuje w terminie 7 dni od " +
            "dnia doręczenia odpisu/wydruku tytułu wykonawczego prawo zgłoszenia, do organu " +
            "egzekucyjnego zarzutów w sprawie prowadzenia egzekucji administracyjnej. " +
            "W przypadku zmienionego tytułu wykonawczego zobowiązanemu nie przysługuje prawo " +
            "zgłoszenia zarzutów w sprawie prowadzenia egzekucji administracyjnej. Zgodnie z " +
            "art. 36 § 3 ustawy zobowiązany, przeciwko któremu wszczęto postępowanie " +
            "egzekucyjne, jest obowiązany do powiadomienia, w terminie 7 dni, organu " +
            "egzekucyjnego o każdej zmianie miejsca swego pobytu trwającej dłużej niż jeden " +
            "miesiąc. W razie zaniedbania tego obowiązku na zobowiązanego może być nałożona " +
            "kara pieniężna na podstawie art.168d § 3 ustawy.")]
        Item = 0,
    }
}
