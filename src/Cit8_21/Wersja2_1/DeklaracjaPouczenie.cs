namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja2_1
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public enum DeklaracjaPouczenie {
        
        [System.Xml.Serialization.XmlEnumAttribute("Niniejsze zeznanie stanowi podstawę do wystawienia tytułu wykonawczego zgodnie z " +
            "przepisami ustawy z dnia 17 czerwca 1966 r. o postępowaniu egzekucyjnym w admin" +
            "istracji (Dz.U. z 2005 r. Nr 229, poz.1954, ze zm.), na odsetki od wykazanych i" +
            " nieuiszczonych w obowiązujących terminach lub uiszczonych w niepełnej wysokośc" +
            "i kwot z poz.59-81 i poz.83-90. W przypadku niewpłacenia w obowiązujących termin" +
            "ach kwot z poz. 95, 98, 99 i 100 lub wpłacenia ich w niepełnej wysokości niniejs" +
            "ze zeznanie stanowi podstawę do wystawienia tytułu wykonawczego, zgodnie z przep" +
            "isami ustawy z dnia 17 czerwca 1966 r. o postępowaniu egzekucyjnym w administra" +
            "cji (Dz.U. z 2005 r. Nr 229, poz.1954, ze zm.).")]
        hr,
    }
}
