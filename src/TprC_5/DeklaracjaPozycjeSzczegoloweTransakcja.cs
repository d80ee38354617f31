namespace eDeklaracje.TaxDeclarationForms.TprC_5 {
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcja {
        
        private object[] itemsField;
        
        private ItemsChoiceType1[] itemsElementNameField;
        
        [System.Xml.Serialization.XmlElementAttribute("BrakKorektyCT1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaBrakKorektyCT1))]
        [System.Xml.Serialization.XmlElementAttribute("BrakKorektyCT2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaBrakKorektyCT2))]
        [System.Xml.Serialization.XmlElementAttribute("BrakKorektyCT3", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaBrakKorektyCT3))]
        [System.Xml.Serialization.XmlElementAttribute("BrakKorektyCT4", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaBrakKorektyCT4))]
        [System.Xml.Serialization.XmlElementAttribute("BrakKorektyCT5", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaBrakKorektyCT5))]
        [System.Xml.Serialization.XmlElementAttribute("BrakKorektyCT6", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaBrakKorektyCT6))]
        [System.Xml.Serialization.XmlElementAttribute("CenaMax", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("CenaMin", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("CenaPorMax1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("CenaPorMax2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("CenaPorMax3", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("CenaPorMax4", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("CenaPorMin1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("CenaPorMin2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("CenaPorMin3", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("CenaPorMin4", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("DaneKontrahenta1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta1))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaOKrajuA1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuA1))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaOKrajuA2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuA2))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaOKrajuB1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuB1))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaOKrajuC1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuC1))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaOKrajuC2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuC2))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaOKrajuE1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuE1))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaOKrajuE2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuE2))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaOKrajuF1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuF1))]
        [System.Xml.Serialization.XmlElementAttribute("KalkOplaty1", typeof(TSposobKalkulacjiOplaty1))]
        [System.Xml.Serialization.XmlElementAttribute("KalkOplaty4", typeof(TSposobKalkulacjiOplaty4))]
        [System.Xml.Serialization.XmlElementAttribute("KalkOproc1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKalkOproc1))]
        [System.Xml.Serialization.XmlElementAttribute("KalkOproc2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKalkOproc2))]
        [System.Xml.Serialization.XmlElementAttribute("KalkOproc3", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKalkOproc3))]
        [System.Xml.Serialization.XmlElementAttribute("KalkOproc4", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKalkOproc4))]
        [System.Xml.Serialization.XmlElementAttribute("KapitalC", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKapitalC))]
        [System.Xml.Serialization.XmlElementAttribute("KapitalD", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKapitalD))]
        [System.Xml.Serialization.XmlElementAttribute("KategoriaA", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKategoriaA))]
        [System.Xml.Serialization.XmlElementAttribute("KategoriaA1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKategoriaA1))]
        [System.Xml.Serialization.XmlElementAttribute("KategoriaA2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKategoriaA2))]
        [System.Xml.Serialization.XmlElementAttribute("KategoriaB", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKategoriaB))]
        [System.Xml.Serialization.XmlElementAttribute("KategoriaC", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKategoriaC))]
        [System.Xml.Serialization.XmlElementAttribute("KategoriaD", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKategoriaD))]
        [System.Xml.Serialization.XmlElementAttribute("KategoriaE", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKategoriaE))]
        [System.Xml.Serialization.XmlElementAttribute("KategoriaF", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKategoriaF))]
        [System.Xml.Serialization.XmlElementAttribute("KodZW1", typeof(TKodZwolnienia))]
        [System.Xml.Serialization.XmlElementAttribute("KodZW2", typeof(TKodZwolnienia))]
        [System.Xml.Serialization.XmlElementAttribute("Kompensata", typeof(TKompensaty))]
        [System.Xml.Serialization.XmlElementAttribute("KorektaCT1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKorektaCT1))]
        [System.Xml.Serialization.XmlElementAttribute("KorektaCT2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKorektaCT2))]
        [System.Xml.Serialization.XmlElementAttribute("KorektaCT3", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKorektaCT3))]
        [System.Xml.Serialization.XmlElementAttribute("KorektaCT4", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKorektaCT4))]
        [System.Xml.Serialization.XmlElementAttribute("KorektaCT5", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKorektaCT5))]
        [System.Xml.Serialization.XmlElementAttribute("KorektaCT6", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaKorektaCT6))]
        [System.Xml.Serialization.XmlElementAttribute("KorektyPorWyn1", typeof(TKorektaPorownywalnosci))]
        [System.Xml.Serialization.XmlElementAttribute("KorektyPorWyn2", typeof(TKorektaPorownywalnosci))]
        [System.Xml.Serialization.XmlElementAttribute("KorektyPorWyn3", typeof(TKorektaPorownywalnosci))]
        [System.Xml.Serialization.XmlElementAttribute("KorektyPorWyn4", typeof(TKorektaPorownywalnosci))]
        [System.Xml.Serialization.XmlElementAttribute("KorektyPorWyn5", typeof(TKorektaPorownywalnosci))]
        [System.Xml.Serialization.XmlElementAttribute("KorektyPorWyn6", typeof(TKorektaPorownywalnosci))]
        [System.Xml.Serialization.XmlElementAttribute("KorektyPorWyn7", typeof(TKorektaPorownywalnosci))]
        [System.Xml.Serialization.XmlElementAttribute("KorektyPorWyn8", typeof(TKorektaPorownywalnosci))]
        [System.Xml.Serialization.XmlElementAttribute("KorektyPorWynProg", typeof(TKorektaPorownywalnosciProg))]
        [System.Xml.Serialization.XmlElementAttribute("Kraj", typeof(TKodKrajuWydania))]
        [System.Xml.Serialization.XmlElementAttribute("KrytGeograf", typeof(TKryteriumGeograficzne))]
        [System.Xml.Serialization.XmlElementAttribute("Marza", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("Metoda00", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaMetoda00))]
        [System.Xml.Serialization.XmlElementAttribute("Metoda01", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaMetoda01))]
        [System.Xml.Serialization.XmlElementAttribute("Metoda02", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaMetoda02))]
        [System.Xml.Serialization.XmlElementAttribute("Metoda04", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaMetoda04))]
        [System.Xml.Serialization.XmlElementAttribute("Metoda06", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaMetoda06))]
        [System.Xml.Serialization.XmlElementAttribute("MetodaC", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaMetodaC))]
        [System.Xml.Serialization.XmlElementAttribute("MetodaC1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaMetodaC1))]
        [System.Xml.Serialization.XmlElementAttribute("MetodaE", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaMetodaE))]
        [System.Xml.Serialization.XmlElementAttribute("MetodaE1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaMetodaE1))]
        [System.Xml.Serialization.XmlElementAttribute("Miara1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Miara2", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("OdsetkiCk", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaOdsetkiCk))]
        [System.Xml.Serialization.XmlElementAttribute("OdsetkiCm", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaOdsetkiCm))]
        [System.Xml.Serialization.XmlElementAttribute("OdsetkiDk", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaOdsetkiDk))]
        [System.Xml.Serialization.XmlElementAttribute("OdsetkiDm", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaOdsetkiDm))]
        [System.Xml.Serialization.XmlElementAttribute("OkresProg1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaOkresProg1))]
        [System.Xml.Serialization.XmlElementAttribute("OkresProg2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaOkresProg2))]
        [System.Xml.Serialization.XmlElementAttribute("OpisPrzedz", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PodmiotBadany", typeof(TStronaBadana))]
        [System.Xml.Serialization.XmlElementAttribute("PodstZW", typeof(TPodstZwolnienia))]
        [System.Xml.Serialization.XmlElementAttribute("PoziomOpl1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PoziomOpl4", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PoziomOproc", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PoziomOprocMax", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PoziomOprocMin", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ProcentMax", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ProcentMin", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ProcentUdzial1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ProcentUdzial2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ProcentUdzial3", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("PrzedmiotA", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PrzedmiotB", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PrzedmiotC", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PrzedmiotD", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PrzedmiotE", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("PrzedmiotF", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("RodzMetodyPodzialu", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzMetodyPodzialu))]
        [System.Xml.Serialization.XmlElementAttribute("RodzPor1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzPor1))]
        [System.Xml.Serialization.XmlElementAttribute("RodzPor2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzPor2))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajAnalizy", typeof(TRodzajAnalizy))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajDN", typeof(TRodzajWartNiematerialnych))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz1))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz10", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz10))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz11", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz11))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz12", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz12))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz13", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz13))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz14", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz14))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz15", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz15))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz16", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz16))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz17", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz17))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz18", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz18))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz2))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz3", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz3))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz4", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz4))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz5", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz5))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz6", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz6))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz7", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz7))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz8", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz8))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajPrzedz9", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaRodzajPrzedz9))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajTrans1", typeof(TRodzajTrans))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajTrans2", typeof(TRodzajTrans))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajUm", typeof(TRodzajUm))]
        [System.Xml.Serialization.XmlElementAttribute("SposobUjCeny1", typeof(TSposobUjCeny))]
        [System.Xml.Serialization.XmlElementAttribute("SposobUjCeny2", typeof(TSposobUjCeny))]
        [System.Xml.Serialization.XmlElementAttribute("SposobWyrCeny", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StBazowa", typeof(TStopaBazowa))]
        [System.Xml.Serialization.XmlElementAttribute("StrataPodm1", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("StrataPodm2", typeof(sbyte))]
        [System.Xml.Serialization.XmlElementAttribute("TechWyceny1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaTechWyceny1))]
        [System.Xml.Serialization.XmlElementAttribute("TechWyceny2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaTechWyceny2))]
        [System.Xml.Serialization.XmlElementAttribute("TechWyceny3", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaTechWyceny3))]
        [System.Xml.Serialization.XmlElementAttribute("TerminInny", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Udzial1", typeof(TUdzial))]
        [System.Xml.Serialization.XmlElementAttribute("Udzial2", typeof(TUdzial))]
        [System.Xml.Serialization.XmlElementAttribute("Udzial3", typeof(TUdzial))]
        [System.Xml.Serialization.XmlElementAttribute("Waluta1", typeof(currCode_Type))]
        [System.Xml.Serialization.XmlElementAttribute("Waluta2", typeof(currCode_Type))]
        [System.Xml.Serialization.XmlElementAttribute("WartKorektyCT1", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartKorektyCT1))]
        [System.Xml.Serialization.XmlElementAttribute("WartKorektyCT2", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartKorektyCT2))]
        [System.Xml.Serialization.XmlElementAttribute("WartKorektyCT3", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartKorektyCT3))]
        [System.Xml.Serialization.XmlElementAttribute("WartKorektyCT4", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartKorektyCT4))]
        [System.Xml.Serialization.XmlElementAttribute("WartKorektyCT5", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartKorektyCT5))]
        [System.Xml.Serialization.XmlElementAttribute("WartKorektyCT6", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartKorektyCT6))]
        [System.Xml.Serialization.XmlElementAttribute("WartoscA", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartoscA))]
        [System.Xml.Serialization.XmlElementAttribute("WartoscB", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartoscB))]
        [System.Xml.Serialization.XmlElementAttribute("WartoscC", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartoscC))]
        [System.Xml.Serialization.XmlElementAttribute("WartoscE", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartoscE))]
        [System.Xml.Serialization.XmlElementAttribute("WartoscF", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWartoscF))]
        [System.Xml.Serialization.XmlElementAttribute("Weryfikacja", typeof(TSposobWeryfikacji))]
        [System.Xml.Serialization.XmlElementAttribute("Wklad", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWklad))]
        [System.Xml.Serialization.XmlElementAttribute("WkladOgolny", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaWkladOgolny))]
        [System.Xml.Serialization.XmlElementAttribute("WskaznikFinans", typeof(TWskaznikRentownosci))]
        [System.Xml.Serialization.XmlElementAttribute("WspDyskont", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynRestrukt", typeof(TWynikRestrukturyzacji))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAP", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAP1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAP2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAP3", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAP4", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPC", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPC1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPC2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPC3", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPC4", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO1D1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO1D2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO1G1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO1G2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO4", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO4D1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO4D2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO4G1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikAPKO4G2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WynikTrans", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WysCenPor1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("WysCenPor2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ZadluzenieC", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaZadluzenieC))]
        [System.Xml.Serialization.XmlElementAttribute("ZadluzenieD", typeof(DeklaracjaPozycjeSzczegoloweTransakcjaZadluzenieD))]
        [System.Xml.Serialization.XmlElementAttribute("ZaklZyskPodm1", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ZaklZyskPodm2", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ZrealZyskPodm", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("ZrodloDanychFin", typeof(TZrodloDanychFin))]
        [System.Xml.Serialization.XmlElementAttribute("ZrodloDanychZgodn", typeof(TZrodloDanychZgodn))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType1[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta1 {
        
        private TKodKrajuWydania krajField;
        
        private DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta1Kontrahent1[] kontrahent1Field;
        
        public TKodKrajuWydania Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Kontrahent1")]
        public DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta1Kontrahent1[] Kontrahent1 {
            get {
                return this.kontrahent1Field;
            }
            set {
                this.kontrahent1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta1Kontrahent1 {
        
        private object[] itemsField;
        
        private ItemsChoiceType[] itemsElementNameField;
        
        private string nazwaKontr1Field;
        
        private DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta1Kontrahent1WartTransKontr1 wartTransKontr1Field;
        
        [System.Xml.Serialization.XmlElementAttribute("KodKrajuWydania1", typeof(TKodKrajuWydania))]
        [System.Xml.Serialization.XmlElementAttribute("NIPKontr1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NrIdKontr1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PESELKontr1", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("RodzajNrId1", typeof(sbyte))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NazwaKontr1 {
            get {
                return this.nazwaKontr1Field;
            }
            set {
                this.nazwaKontr1Field = value;
            }
        }
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta1Kontrahent1WartTransKontr1 WartTransKontr1 {
            get {
                return this.wartTransKontr1Field;
            }
            set {
                this.wartTransKontr1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta1Kontrahent1WartTransKontr1 {
        
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaDaneKontrahenta1Kontrahent1WartTransKontr1() {
            this.kodWalutyField = currCode_Type.PLN;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public currCode_Type kodWaluty {
            get {
                return this.kodWalutyField;
            }
            set {
                this.kodWalutyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuA1 {
        
        private TKodKrajuWydania krajField;
        
        private DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuA1WartoscAKraj1 wartoscAKraj1Field;
        
        public TKodKrajuWydania Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaInformacjaOKrajuA1WartoscAKraj1 WartoscAKraj1 {
            get {
                return this.wartoscAKraj1Field;
            }
            set {
                this.wartoscAKraj1Field = value;
            }
        }
    }
}
