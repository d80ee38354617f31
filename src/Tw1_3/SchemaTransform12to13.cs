/*
 * Converts a version 1.2 document of this form into version 1.3. The XML is deserialized into the
 * 1.2 object model, each part is rebuilt as the matching 1.3 object by a tree of private copy
 * methods, and the result is serialized back to XML. The entry method builds the description,
 * document data and content separately. The content path runs from TrescDokumentuTyp through
 * Wniosek and TW1 into helpers that each re-read the first TW1 element from the source document.
 * Enum values cross between the models by member name through KopiaEnum, missing or empty parts
 * generally become null, and attachments are copied as raw XML after serialization.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;
using System.IO;

namespace eDeklaracje.TaxDeclarationForms.Tw1_3
{
    /// <summary>
    /// Klasa do transformowania schemy 1.2 do formatu 1.3
    /// </summary>
    public class SchemaTransform12to13
    {
        /// <summary>
        /// Przepisuje dokument XML z wersji 1.2 do 1.3
        /// </summary>
        /// <param name="xmlDok12">Dokument w formacie 1.2</param>
        /// <returns>Dokument w formacie 1.3</returns>
        public XmlDocument TransformFrom12To13(XmlDocument xmlDok12)
        {
            // The two creators work in opposite directions: the 1.2 one turns the incoming XML
            // into objects, and the 1.3 one later turns the rebuilt object graph back into XML.
            XmlCreator<TaxDeclarationForms.Tw1_2.DokumentTyp> xmlCreat12 = new XmlCreator<TaxDeclarationForms.Tw1_2.DokumentTyp>(true);
            XmlCreator<DokumentTyp> xmlCreat13 = new XmlCreator<DokumentTyp>(true);
            TaxDeclarationForms.Tw1_2.DokumentTyp dok12 = xmlCreat12.Create(xmlDok12);
            DokumentTyp dok13 = new DokumentTyp();
            // The three top-level parts do not depend on each other, so their order here does not
            // matter. Each one returns null when its 1.2 counterpart is missing.
            dok13.OpisDokumentu = this.OpisDokumentu(dok12);
            dok13.DaneDokumentu = this.DaneDokumentu(dok12);
            dok13.TrescDokumentu = this.TrescDokumentuTyp(dok12);
            // Attachments are not mapped field by field. Only an array of the same length, with
            // null slots, is set here, and their actual content is carried across at the XML level
            // after serialization.
            if (dok12.TrescDokumentu != null && 
                dok12.TrescDokumentu.Zalaczniki != null && 
                dok12.TrescDokumentu.Zalaczniki.Length > 0)
            {
                // dok13.TrescDokumentu is non-null here. TrescDokumentuTyp returns null only when
                // the 1.2 content is null, and the condition above excludes that case.
                dok13.TrescDokumentu.Zalaczniki = new ZalacznikTyp[dok12.TrescDokumentu.Zalaczniki.Length];
            }

            XmlDocument xmlDok13 = xmlCreat13.Create(dok13);

            // local-name() matches the element whatever namespace it is in, so the same query
            // works on both documents. The first Zalaczniki element found in each document is
            // taken.
            XmlNode nodeZalaczniki12 = xmlDok12.SelectSingleNode("//*[local-name()='Zalaczniki']");
            XmlNode nodeZalaczniki13 = xmlDok13.SelectSingleNode("//*[local-name()='Zalaczniki']");
            if (nodeZalaczniki12 != null && nodeZalaczniki13 != null)
            {
                // Assigning InnerXml copies the 1.2 attachment markup verbatim into the 1.3 node.
                // If either document lacks the node, the result keeps whatever the serializer
                // wrote.
                nodeZalaczniki13.InnerXml = nodeZalaczniki12.InnerXml;
            }
            
            
            return xmlDok13;
        }

        /// <summary>
        /// Kopiuje Daen dotycące dokumentu z 1.2 do 1.3
        /// </summary>
        /// <param name="dok12"></param>
        /// <returns></returns>
        private DaneDokumentuTyp DaneDokumentu(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            // Returns null when the source has no document data. Null or empty Adresaci, Nadawcy
            // and Tworcy arrays stay null in the result rather than becoming empty arrays.
            // Otherwise element i of the new array is converted from source element i.
            DaneDokumentuTyp res = null;
            if (dok12.DaneDokumentu != null)
            {
                res = new DaneDokumentuTyp();
                var dd12 = dok12.DaneDokumentu;
                if (this.NieNullINiePusta(dd12.Adresaci))
                {
                    res.Adresaci = new PodmiotTyp[dd12.Adresaci.Length];
                    for (int i = 0; i < dd12.Adresaci.Length; i++)
                    {
                        res.Adresaci[i] = this.PodmiotTyp(dd12.Adresaci[i]);
                    }
                }
                // Data and Naglowek go through their copy methods even when they are null, because
                // those methods return null for null input.
                res.Data = this.DataTyp(dd12.Data);
                if (this.NieNullINiePusta(dd12.Nadawcy))
                {
                    res.Nadawcy = new PodmiotTyp[dd12.Nadawcy.Length];
                    for (int i = 0; i < dd12.Nadawcy.Length; i++)
                    {
                        res.Nadawcy[i] = this.PodmiotTyp(dd12.Nadawcy[i]);
                    }
                }
                res.Naglowek = this.NaglowekTyp(dd12.Naglowek);
                if (this.NieNullINiePusta(dd12.Tworcy))
                {
                    res.Tworcy = new TworcaTyp[dd12.Tworcy.Length];
                    for (int i = 0; i < dd12.Tworcy.Length; i++)
                    {
                        res.Tworcy[i] = this.TworcaTyp(dd12.Tworcy[i]);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Przepisuje TworcaTyp
        /// </summary>
        /// <param name="tworcaTyp12"></param>
        /// <returns></returns>
        private TworcaTyp TworcaTyp(TaxDeclarationForms.Tw1_2.TworcaTyp tworcaTyp12)
        {
            TworcaTyp res = null;
            // Null input gives null. Funkcja is copied as is, and the subject is rebuilt through
            // PodmiotTyp.
            if (tworcaTyp12 != null)
            {
                res = new TworcaTyp();
                res.Funkcja = tworcaTyp12.Funkcja;
                res.Podmiot = this.PodmiotTyp(tworcaTyp12.Podmiot);
            }
            return res;
        }

        /// <summary>
        /// Przepisuje NaglowekTyp
        /// </summary>
        /// <param name="naglowekTyp12"></param>
        /// <returns></returns>
        private NaglowekTyp NaglowekTyp(TaxDeclarationForms.Tw1_2.NaglowekTyp naglowekTyp12)
        {
            NaglowekTyp res = null;
            // Identifiers are rebuilt one by one at the same index, and an empty source array is
            // left as null. NazwaDokumentu is copied as is.
            if (naglowekTyp12 != null)
            {
                res = new NaglowekTyp();
                if (NieNullINiePusta(naglowekTyp12.Identyfikator))
                {
                    res.Identyfikator = new IdentyfikatorTyp[naglowekTyp12.Identyfikator.Length];
                    for (int i = 0; i < naglowekTyp12.Identyfikator.Length; i++)
                    {
                        res.Identyfikator[i] = this.IdentyfikatorTyp(naglowekTyp12.Identyfikator[i]);
                    }
                }
                res.NazwaDokumentu = naglowekTyp12.NazwaDokumentu;
            }
            return res;
        }

        /// <summary>
        /// Kopiuje Opis dokumentu
        /// </summary>
        /// <param name="dok12"></param>
        /// <returns></returns>
        private OpisDokumentuTyp OpisDokumentu(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            // Returns null when the 1.2 document has no description. Every array property follows
            // one rule: null or empty in the source stays null here. Otherwise it gets a new array
            // of the same length, with each element converted by the matching copy method.
            OpisDokumentuTyp res = null;
            if (dok12.OpisDokumentu != null)
            {
                res = new OpisDokumentuTyp();
                var od12 = dok12.OpisDokumentu;
                if (this.NieNullINiePusta(od12.CID))
                {
                    // The CID, OpisDokumentu and Uprawnienia arrays have the same element type in
                    // both versions, so CloneTab only copies the array. The elements themselves
                    // are the same references as in the source.
                    res.CID = this.CloneTab(od12.CID);
                }
                if (this.NieNullINiePusta(od12.Data))
                {
                    res.Data = new DataTyp[od12.Data.Length];
                    for (int i = 0; i < od12.Data.Length; i++)
                    {
                        res.Data[i] = this.DataTyp(od12.Data[i]);
                    }
                }
                if (this.NieNullINiePusta(od12.Dostep))
                {
                    res.Dostep = new DostepTyp[od12.Dostep.Length];
                    for (int i = 0; i < od12.Dostep.Length; i++)
                    {
                        res.Dostep[i] = this.DostepTyp(od12.Dostep[i]);
                    }
                }
                if (this.NieNullINiePusta(od12.Grupowanie))
                {
                    res.Grupowanie = new GrupowanieTyp[od12.Grupowanie.Length];
                    for (int i = 0; i < od12.Grupowanie.Length; i++)
                    {
                        res.Grupowanie[i] = this.GrupowanieTyp(od12.Grupowanie[i]);
                    }
                }
                if (this.NieNullINiePusta(od12.Identyfikator))
                {
                    res.Identyfikator = new IdentyfikatorTyp[od12.Identyfikator.Length];
                    for (int i = 0; i < od12.Identyfikator.Length; i++)
                    {
                        res.Identyfikator[i] = this.IdentyfikatorTyp(od12.Identyfikator[i]);
                    }
                }
                if (this.NieNullINiePusta(od12.Jezyk))
                {
                    res.Jezyk = new JezykTyp[od12.Jezyk.Length];
                    for (int i = 0; i < od12.Jezyk.Length; i++)
                    {
                        res.Jezyk[i] = this.JezykTyp(od12.Jezyk[i]);
                    }
                }
                if (this.NieNullINiePusta(od12.Kwalifikacja))
                {
                    res.Kwalifikacja = new KwalifikacjaTyp[od12.Kwalifikacja.Length];
                    for (int i = 0; i < od12.Kwalifikacja.Length; i++)
                    {
                        res.Kwalifikacja[i] = this.KwalifikacjaTyp(od12.Kwalifikacja[i]);
                    }
                }
                if (this.NieNullINiePusta(od12.OpisDokumentu))
                {
                    // Element 0 of this array is also read by DaneReferencyjne as the enforcement
                    // costs amount.
                    res.OpisDokumentu = this.CloneTab(od12.OpisDokumentu);
                }
                if (this.NieNullINiePusta(od12.Relacja))
                {
                    res.Relacja = new RelacjaTyp[od12.Relacja.Length];
                    for (int i = 0; i < od12.Relacja.Length; i++)
                    {
                        res.Relacja[i] = this.RelacjaTyp(od12.Relacja[i]);
                    }
                }
                if (this.NieNullINiePusta(od12.RodzajDokumentu))
                {
                    res.RodzajDokumentu = new RodzajDokumentuTyp[od12.RodzajDokumentu.Length];
                    for (int i = 0; i < od12.RodzajDokumentu.Length; i++)
                    {
                        res.RodzajDokumentu[i] = this.RodzajDokumentuTyp(od12.RodzajDokumentu[i]);
                    }
                }
                if (this.NieNullINiePusta(od12.Status))
                {
                    res.Status = new StatusTyp[od12.Status.Length];
                    for (int i = 0; i < od12.Status.Length; i++)
                    {
                        res.Status[i] = this.StatusTyp(od12.Status[i]);
                    }
                }
                if (this.NieNullINiePusta(od12.Uprawnienia))
                {
                    res.Uprawnienia = this.CloneTab(od12.Uprawnienia);
                }
                
            }
            return res;
        }

        /// <summary>
        /// Kopiuje StatusTyp
        /// </summary>
        /// <param name="statusTyp12"></param>
        /// <returns></returns>
        private StatusTyp StatusTyp(TaxDeclarationForms.Tw1_2.StatusTyp statusTyp12)
        {
            StatusTyp res = null;
            if (statusTyp12 != null)
            {
                // All three fields are assigned directly, so they have the same types in both
                // versions.
                res = new StatusTyp();
                
                res.OpisWersji = statusTyp12.OpisWersji;
                res.RodzajStatusu = statusTyp12.RodzajStatusu;
                res.WersjaStatusu = statusTyp12.WersjaStatusu;
            }
            return res;
        }

        /// <summary>
        /// Kopiuje Rodzaj dokumentu
        /// </summary>
        /// <param name="rodzajDokumentuTyp12"></param>
        /// <returns></returns>
        private RodzajDokumentuTyp RodzajDokumentuTyp(TaxDeclarationForms.Tw1_2.RodzajDokumentuTyp rodzajDokumentuTyp12)
        {
            RodzajDokumentuTyp res = null;
            if (rodzajDokumentuTyp12 != null)
            {
                res = new RodzajDokumentuTyp();
                // Kategoria is an enum in each model. KopiaEnum maps it by member name, so a name
                // that does not exist in the 1.3 enum makes Enum.Parse throw.
                res.Kategoria = this.KopiaEnum<RodzajDokumentuTypKategoria>(rodzajDokumentuTyp12.Kategoria);
                res.RodzajKategorii = rodzajDokumentuTyp12.RodzajKategorii;
            }
            return res;
        }

        /// <summary>
        /// Kopiuje relację
        /// </summary>
        /// <param name="relacjaTyp12"></param>
        /// <returns></returns>
        private RelacjaTyp RelacjaTyp(TaxDeclarationForms.Tw1_2.RelacjaTyp relacjaTyp12)
        {
            RelacjaTyp res = null;
            if (relacjaTyp12 != null)
            {
                res = new RelacjaTyp();
                // The identifier is rebuilt inline with the same three fields that
                // IdentyfikatorTyp copies. A missing identifier stays null.
                if (relacjaTyp12.Identyfikator != null)
                {
                    res.Identyfikator = new IdentyfikatorTyp();
                    res.Identyfikator.Podmiot = this.PodmiotTyp(relacjaTyp12.Identyfikator.Podmiot);
                    res.Identyfikator.typIdentyfikatora = relacjaTyp12.Identyfikator.typIdentyfikatora;
                    res.Identyfikator.Wartosc = relacjaTyp12.Identyfikator.Wartosc;
                }
                // RodzajRelacji is mapped by enum member name, while typInnejRelacji is copied as
                // is.
                res.RodzajRelacji = this.KopiaEnum<RodzajRelacjiTyp>(relacjaTyp12.RodzajRelacji);
                res.typInnejRelacji = relacjaTyp12.typInnejRelacji;
                
            }
            return res;
        }

        /// <summary>
        /// Przepisuje KwalifikacjaTyp
        /// </summary>
        /// <param name="kwalifikacjaTyp12"></param>
        /// <returns></returns>
        private KwalifikacjaTyp KwalifikacjaTyp(TaxDeclarationForms.Tw1_2.KwalifikacjaTyp kwalifikacjaTyp12)
        {
            KwalifikacjaTyp res = null;
            if (kwalifikacjaTyp12 != null)
            {
                res = new KwalifikacjaTyp();
                // The date and archival category are copied as is, and the subject is rebuilt
                // through PodmiotTyp.
                res.DataNadania = kwalifikacjaTyp12.DataNadania;
                res.KategoriaArchiwalna = kwalifikacjaTyp12.KategoriaArchiwalna;
                res.Podmiot = this.PodmiotTyp(kwalifikacjaTyp12.Podmiot);
            }
            return res;
        }

        /// <summary>
        /// Przepisuje PodmiotTyp
        /// </summary>
        /// <param name="podmiotTyp12"></param>
        /// <returns></returns>
        private PodmiotTyp PodmiotTyp(TaxDeclarationForms.Tw1_2.PodmiotTyp podmiotTyp12)
        {
            // Item holds either a person or an institution. Those two types appear unqualified in
            // both the parameter and the result of their copy methods, so both versions share them
            // and the copy is a fresh instance of the same class. An Item of any other type leaves
            // res.Item null, while typPodmiotu is always copied.
            PodmiotTyp res = null;
            if (podmiotTyp12 != null)
            {
                res = new PodmiotTyp();
                if (podmiotTyp12.Item != null)
                {
                    if (podmiotTyp12.Item is OsobaTyp)
                    {
                        res.Item = this.OsobaTyp((OsobaTyp)podmiotTyp12.Item);
                    }
                    else if (podmiotTyp12.Item is InstytucjaTyp)
                    {
                        res.Item = this.InstytucjaTyp((InstytucjaTyp)podmiotTyp12.Item);
                    }
                }
                res.typPodmiotu = podmiotTyp12.typPodmiotu;
                
            }
            return res;
        }

        /// <summary>
        /// Returns object so the result can be assigned straight to PodmiotTyp.Item; it is either
        /// an InstytucjaTyp or null. Each nested part is rebuilt by its own copy method, and those
        /// methods return null for null input.
        /// </summary>
        private Object InstytucjaTyp(InstytucjaTyp instytucjaTyp12)
        {
            InstytucjaTyp res = null;
            if (instytucjaTyp12 != null)
            {
                res = new InstytucjaTyp();
                res.Adres = this.AdresTyp(instytucjaTyp12.Adres);
                res.IdInstytucji = this.IdInstytucjiTyp(instytucjaTyp12.IdInstytucji);
                res.Jednostka = this.JednostkaTyp(instytucjaTyp12.Jednostka);
                res.Kontakt = this.KontaktTyp(instytucjaTyp12.Kontakt);
                res.NazwaInstytucji = instytucjaTyp12.NazwaInstytucji;
                res.Pracownik = this.PracownikTyp(instytucjaTyp12.Pracownik);
            }
            return res;
        }

        /// <summary>
        /// Przepisuje typ Jednostka
        /// </summary>
        /// <param name="jednostkaTyp12"></param>
        /// <returns></returns>
        private JednostkaTyp JednostkaTyp(JednostkaTyp jednostkaTyp12)
        {
            // Jednostka nests another Jednostka, so this method calls itself and copies the whole
            // chain down to the first null. For example, a unit with two nested levels makes three
            // calls that return a copy, plus one call that returns null.
            JednostkaTyp res = null;
            if (jednostkaTyp12 != null)
            {
                res = new JednostkaTyp();
                res.Adres = this.AdresTyp(jednostkaTyp12.Adres);
                res.Jednostka = this.JednostkaTyp(jednostkaTyp12.Jednostka);
                res.Kontakt = this.KontaktTyp(jednostkaTyp12.Kontakt);
                res.NazwaInstytucji = jednostkaTyp12.NazwaInstytucji;
                res.Poziom = jednostkaTyp12.Poziom;
                res.Pracownik = this.PracownikTyp(jednostkaTyp12.Pracownik);
            }
            return res;
        }

        /// <summary>
        /// Przepisuje PracownikTyp
        /// </summary>
        /// <param name="pracownikTyp12"></param>
        /// <returns></returns>
        private PracownikTyp PracownikTyp(PracownikTyp pracownikTyp12)
        {
            // Identifiers and contact are rebuilt by their copy methods, while function and names
            // are copied as is.
            PracownikTyp res = null;
            if (pracownikTyp12 != null)
            {
                res = new PracownikTyp();
                res.Funkcja = pracownikTyp12.Funkcja;
                res.IdOsoby = this.IdOsobyTyp(pracownikTyp12.IdOsoby);
                res.Imie = pracownikTyp12.Imie;
                res.Kontakt = this.KontaktTyp(pracownikTyp12.Kontakt);
                res.Nazwisko = pracownikTyp12.Nazwisko;
            }
            return res;
        }

        /// <summary>
        /// Przepisuje IdOsobyTyp
        /// </summary>
        /// <param name="idOsobyTyp12"></param>
        /// <returns></returns>
        private IdOsobyTyp IdOsobyTyp(IdOsobyTyp idOsobyTyp12)
        {
            // Each other identifier is copied into a new InnyIdentyfikatorTyp1 object field by
            // field, and an empty source array leaves the property null. NIP and PESEL are copied
            // as is.
            IdOsobyTyp res = null;
            if (idOsobyTyp12 != null)
            {
                res = new IdOsobyTyp();
                if (this.NieNullINiePusta(idOsobyTyp12.InnyIdentyfikator))
                {
                    res.InnyIdentyfikator = new InnyIdentyfikatorTyp1[idOsobyTyp12.InnyIdentyfikator.Length];
                    for (int i = 0; i < idOsobyTyp12.InnyIdentyfikator.Length; i++)
                    {
                        res.InnyIdentyfikator[i] = new InnyIdentyfikatorTyp1();
                        res.InnyIdentyfikator[i].TypIdentyfikatora =
                            idOsobyTyp12.InnyIdentyfikator[i].TypIdentyfikatora;
                        res.InnyIdentyfikator[i].WartoscIdentyfikatora =
                            idOsobyTyp12.InnyIdentyfikator[i].WartoscIdentyfikatora;
                    }
                }
                res.NIP = idOsobyTyp12.NIP;
                res.PESEL = idOsobyTyp12.PESEL;
            }
            return res;
        }

        /// <summary>
        /// Przepisuje IdInstytucjiTyp
        /// </summary>
        /// <param name="idInstytucjiTyp12"></param>
        /// <returns></returns>
        private IdInstytucjiTyp IdInstytucjiTyp(IdInstytucjiTyp idInstytucjiTyp12)
        {
            // Follows the same pattern as IdOsobyTyp, but the items are InnyIdentyfikatorTyp and
            // the registry numbers KRS, NIP and REGON are copied.
            IdInstytucjiTyp res = null;
            if (idInstytucjiTyp12 != null)
            {
                res = new IdInstytucjiTyp();
                if (this.NieNullINiePusta(idInstytucjiTyp12.InnyIdentyfikator))
                {
                    res.InnyIdentyfikator = new InnyIdentyfikatorTyp[idInstytucjiTyp12.InnyIdentyfikator.Length];
                    for (int i = 0; i < idInstytucjiTyp12.InnyIdentyfikator.Length; i++)
                    {
                        res.InnyIdentyfikator[i] = new InnyIdentyfikatorTyp();
                        res.InnyIdentyfikator[i].TypIdentyfikatora =
                            idInstytucjiTyp12.InnyIdentyfikator[i].TypIdentyfikatora;
                        res.InnyIdentyfikator[i].WartoscIdentyfikatora =
                            idInstytucjiTyp12.InnyIdentyfikator[i].WartoscIdentyfikatora;
                    }
                }
                res.KRS = idInstytucjiTyp12.KRS;
                res.NIP = idInstytucjiTyp12.NIP;
                res.REGON = idInstytucjiTyp12.REGON;
            }
            return res;
        }

        /// <summary>
        /// Przepisuje OsobaTyp
        /// </summary>
        /// <param name="osobaTyp12"></param>
        /// <returns></returns>
        private OsobaTyp OsobaTyp(OsobaTyp osobaTyp12)
        {
            OsobaTyp res = null;
            if (osobaTyp12 != null)
            {
                res = new OsobaTyp();
                // The address is set before the check, so it is kept even for a person without
                // IdOsoby.
                res.Adres = this.AdresTyp(osobaTyp12.Adres);
                // Names, contact and IdOsoby are copied only when the source has IdOsoby.
                if (osobaTyp12.IdOsoby != null)
                {
            
                    res.Adres = this.AdresTyp(osobaTyp12.Adres);
                    res.IdOsoby = this.IdOsobyTyp(osobaTyp12.IdOsoby);
                    res.Imie = osobaTyp12.Imie;
                    res.ImieDrugie = osobaTyp12.ImieDrugie;
                    res.Kontakt = this.KontaktTyp(osobaTyp12.Kontakt);
                    res.Nazwisko = osobaTyp12.Nazwisko;
                    
                }
            }
            return res;
        }

        /// <summary>
        /// Przepisuje KontaktTyp
        /// </summary>
        /// <param name="kontaktTyp12"></param>
        /// <returns></returns>
        private KontaktTyp KontaktTyp(KontaktTyp kontaktTyp12)
        {
            // Items and ItemsElementName are parallel arrays: entry i of ItemsElementName names
            // what kind of item Items[i] is. Only Items is tested for emptiness. The names are
            // then mapped one by one by enum member name and Items is shallow-copied, so both keep
            // the same order.
            KontaktTyp res = null;
            if (kontaktTyp12 != null)
            {
                res = new KontaktTyp();
                if (this.NieNullINiePusta(kontaktTyp12.Items))
                {
                    res.ItemsElementName = kontaktTyp12.ItemsElementName.Select(i => this.KopiaEnum<ItemsChoiceType1>(i)).ToArray();
                    res.Items = this.CloneTab(kontaktTyp12.Items);
                }
            }
            return res;
        }

        /// <summary>
        /// Przepisuje AdresTyp
        /// </summary>
        /// <param name="adresTyp12"></param>
        /// <returns></returns>
        private AdresTyp AdresTyp(AdresTyp adresTyp12)
        {
            AdresTyp res = null;
            if (adresTyp12 != null)
            {
                // Every address field is copied as is, and none is converted.
                res = new AdresTyp();
                res.Budynek = adresTyp12.Budynek;
                res.Gmina = adresTyp12.Gmina;
                res.KodPocztowy = adresTyp12.KodPocztowy;
                res.Kraj = adresTyp12.Kraj;
                res.Lokal = adresTyp12.Lokal;
                res.Miejscowosc = adresTyp12.Miejscowosc;
                res.Poczta = adresTyp12.Poczta;
                res.Powiat = adresTyp12.Powiat;
                res.SIMC = adresTyp12.SIMC;
                res.SkrytkaPocztowa = adresTyp12.SkrytkaPocztowa;
                res.TERC = adresTyp12.TERC;
                res.ULIC = adresTyp12.ULIC;
                res.Ulica = adresTyp12.Ulica;
                res.Uwagi = adresTyp12.Uwagi;
                res.Wojewodztwo = adresTyp12.Wojewodztwo;
            }
            return res;
        }

        /// <summary>
        /// Kopiuje JezykTyp
        /// </summary>
        /// <param name="jezykTyp12"></param>
        /// <returns></returns>
        private JezykTyp JezykTyp(TaxDeclarationForms.Tw1_2.JezykTyp jezykTyp12)
        {
            JezykTyp res = null;
            if (jezykTyp12 != null)
            {
                res = new JezykTyp();
                res.kodJezyka = jezykTyp12.kodJezyka;
                res.Value = jezykTyp12.Value;
            }
            return res;
        }

        /// <summary>
        /// Kopiuje Identyfikator
        /// </summary>
        /// <param name="identyfikatorTyp12"></param>
        /// <returns></returns>
        private IdentyfikatorTyp IdentyfikatorTyp(TaxDeclarationForms.Tw1_2.IdentyfikatorTyp identyfikatorTyp12)
        {
            IdentyfikatorTyp res = null;
            if (identyfikatorTyp12 != null)
            {
                // The subject goes through PodmiotTyp, while the identifier type and value are
                // copied as is.
                res = new IdentyfikatorTyp();
                res.Podmiot = this.PodmiotTyp(identyfikatorTyp12.Podmiot);
                res.typIdentyfikatora = identyfikatorTyp12.typIdentyfikatora;
                res.Wartosc = identyfikatorTyp12.Wartosc;
            }
            return res;
        }

        /// <summary>
        /// Kopiuje Grupowanie
        /// </summary>
        /// <param name="grupowanieTyp12"></param>
        /// <returns></returns>
        private GrupowanieTyp GrupowanieTyp(TaxDeclarationForms.Tw1_2.GrupowanieTyp grupowanieTyp12)
        {
            GrupowanieTyp res = null;
            if (grupowanieTyp12 != null)
            {
                res = new GrupowanieTyp();
                res.KodGrupowania = grupowanieTyp12.KodGrupowania;
                res.OpisKoduGrupowania = grupowanieTyp12.OpisKoduGrupowania;
                res.typGrupowania = grupowanieTyp12.typGrupowania;
            }
            return res;
        }

        /// <summary>
        /// Kopiuej DostepTyp
        /// </summary>
        /// <param name="dostepTyp12"></param>
        /// <returns></returns>
        private DostepTyp DostepTyp(TaxDeclarationForms.Tw1_2.DostepTyp dostepTyp12)
        {
            DostepTyp res = null;
            if (dostepTyp12 != null)
            {
                // Data goes through DataTyp, Dostepnosc is mapped by enum member name, and Uwagi
                // is copied as is.
                res = new DostepTyp();
                res.Data = this.DataTyp(dostepTyp12.Data);
                res.Dostepnosc = this.KopiaEnum<DostepTypDostepnosc>(dostepTyp12.Dostepnosc);
                res.Uwagi = dostepTyp12.Uwagi;
            }
            return res;
        }

        /// <summary>
        /// Kopiuje DataTyp
        /// </summary>
        /// <param name="dataTyp12"></param>
        /// <returns></returns>
        private DataTyp DataTyp(TaxDeclarationForms.Tw1_2.DataTyp dataTyp12)
        {
            // Uses the same parallel-array layout as KontaktTyp, so Items and ItemsElementName are
            // copied together and in order when Items is not empty. typDaty is always mapped by
            // name, even when Items is empty.
            DataTyp res = null;
            if (dataTyp12 != null)
            {
                res = new DataTyp();
                if (this.NieNullINiePusta(dataTyp12.Items))
                {
                    res.Items = this.CloneTab(dataTyp12.Items);
                    res.ItemsElementName = dataTyp12.ItemsElementName.Select(i => this.KopiaEnum<ItemsChoiceType>(i)).ToArray();
                }
                res.typDaty = this.KopiaEnum<TypDaty>(dataTyp12.typDaty);
                res.typDatyUzupelnienie = dataTyp12.typDatyUzupelnienie;
            }
            return res;
        }

        /// <summary>
        /// Builds the content part only when the 1.2 document has one. format is copied as is,
        /// kodowanie and rodzaj go through KopiaEnum, and rodzajSpecified is carried over so rodzaj
        /// is written only when the source had it.
        /// </summary>
        private TrescDokumentuTyp1 TrescDokumentuTyp(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TrescDokumentuTyp1 res = null;
            var td12 = dok12.TrescDokumentu;
            if (td12 != null)
            {
                res = new TrescDokumentuTyp1();
                res.format = td12.format;
                res.kodowanie = this.KopiaEnum<kodowanieTyp>(td12.kodowanie);
                res.rodzaj = this.KopiaEnum<rodzajTyp>(td12.rodzaj);
                res.rodzajSpecified = td12.rodzajSpecified;
                res.Wniosek = this.Wniosek(dok12);
            }
            return res;
        }

        /// <summary>
        /// Called from TrescDokumentuTyp after TrescDokumentu was found non-null. The header is
        /// built fresh rather than copied: KodFormularza is a new empty object, WariantFormularza
        /// is fixed at 3, and only the tax office code comes from the source, mapped by enum name.
        /// </summary>
        private TWniosek Wniosek(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TWniosek res = null;
            var td12 = dok12.TrescDokumentu;
            if (td12.Wniosek != null)
            {
                res = new TWniosek();
                res.Naglowek = new TNaglowek();
                res.Naglowek.KodFormularza = new TNaglowekKodFormularza();
                res.Naglowek.KodUrzedu = this.KopiaEnum<TKodUS>(td12.Wniosek.Naglowek.KodUrzedu);
                res.Naglowek.WariantFormularza = 3;
                res.TW1 = this.TW1(dok12);

            }
            return res;
        }

        /// <summary>
        /// Only the first TW1 element of the source is converted, and later elements are not read.
        /// This check is what guarantees that TW1[0] exists for DaneReferencyjne, Zobowiazany,
        /// Naleznosc and Wierzyciel, because each of them indexes it directly.
        /// </summary>
        private TTW1 TW1(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TTW1 res = null;
            

            if (NieNullINiePusta(dok12.TrescDokumentu.Wniosek.TW1))
            {
                res = new TTW1();
                var tw12 = dok12.TrescDokumentu.Wniosek.TW1[0];
                res.DaneReferencyjne = this.DaneReferencyjne(dok12);
                res.Zobowiazany = this.Zobowiazany(dok12);
                res.Naleznosc = this.Naleznosc(dok12);
                res.Wierzyciel = this.Wierzyciel(dok12);
                // Pouczenie is always set to this one fixed member, whatever the source contains.
                res.Pouczenie = TTW1Pouczenie.Wprzypadkuwykryciaokolicznościiuzasadniającejodmowęwszczęciaegzekucjiowszczęciuegzekucjiorazoudzieleniudaleszakonaniaoileniejestwymaganedoposzczeniaegzekucji;

            }

            return res;
        }

        /// <summary>
        /// Combines two places in the source. Name, creditor code and position come from
        /// Wniosek.Wierzyciel, while address, NIP, REGON and beneficiary come from
        /// TW1[0].OznaczenieWierzyciela. If OznaczenieWierzyciela is missing, the result is null
        /// even when Wniosek.Wierzyciel is present.
        /// </summary>
        private TTW1Wierzyciel Wierzyciel(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TTW1Wierzyciel res = null;
            if (dok12.TrescDokumentu.Wniosek.TW1[0].OznaczenieWierzyciela != null)
            {
                res = new TTW1Wierzyciel();

                var tw12 = dok12.TrescDokumentu.Wniosek.TW1[0].OznaczenieWierzyciela;
                var wier12 = dok12.TrescDokumentu.Wniosek.Wierzyciel;


                if (wier12 != null)
                {
                    res.Nazwa = wier12.Nazwa;
                    res.kodWierzyciela = wier12.kodWierzyciela;
                    res.StanowiskoSluzbowe = wier12.StanowiskoSluzbowe;
                }
                // AdresPolski reads its argument without a null check, so OznaczenieWierzyciela is
                // expected to carry an address here.
                res.Adres = this.AdresPolski(tw12.Adres);
                res.NIP = tw12.NIP;
                res.REGON = tw12.REGON;
                // WniosekOWszczecie has one fixed value regardless of the source.
                res.WniosekOWszczecie = TTW1WierzycielWniosekOWszczecie.Napodstawieart26ustawywnoszęowszczęcieegzekucjiadministracyjnej;
                // The beneficiary is built only when the source has one. Its address goes through
                // AdresPolski, with the same expectation that it is present.
                if (tw12.Beneficjent != null)
                {
                    res.Beneficjent = new TTW1WierzycielBeneficjent();
                    res.Beneficjent.Adres = AdresPolski(tw12.Beneficjent.Adres);
                    res.Beneficjent.Nazwa = tw12.Beneficjent.Nazwa;
                    res.Beneficjent.NrRachunkuPL = tw12.Beneficjent.NrRachunkuPL;
                }
            }
            return res;
        }

        /// <summary>
        /// Returns null when TW1[0] has no NaleznoscPieniezna. The kind of claim and its
        /// legal-basis code are separate fields in 1.2 and are joined here into one
        /// RodzajNaleznosci object. The sub-part helpers each re-read the same NaleznoscPieniezna,
        /// so they rely on this non-null check.
        /// </summary>
        private TNaleznosc Naleznosc(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznosc res = null;
            if (dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna != null)
            {
                res = new TNaleznosc();
                var tw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
                res.AktNormatywny = tw12.AktNormatywny;
                res.RodzajNaleznosci = new TNaleznoscRodzajNaleznosci();
                res.RodzajNaleznosci.Value = tw12.RodzajNaleznosciPienieznej;
                res.RodzajNaleznosci.kodPodstawyPrawnej = tw12.kodPodstawyPrawnej;
                res.Obowiazek = this.Obowiazek(dok12);
                res.Zabezpieczenia = Zabezpieczenia(dok12);
                res.Doreczenia = Doreczenia(dok12);
                res.Zobowiazanie = Zobowiazanie(dok12);
                res.InnaPodstawaPrawna = tw12.InnaPodstawaPrawnaEgzekucji;
                
            }
            return res;
        }

        /// <summary>
        /// Item of NaleznoscPieniezna is either a no-interest or an interest variant, and the
        /// matching 1.3 variant is wrapped in a new TNaleznoscZobowiazanie. A missing Item or any
        /// other type gives null. In both variants each position is rebuilt at the same index with
        /// renamed fields: DochodzicNaleznoscDo becomes DochodzicDniaDo, KwotaNaleznosci becomes
        /// Kwota, and the OkresNaleznosci dates become Okres.DniaOd and DniaDo.
        /// </summary>
        private TNaleznoscZobowiazanie Zobowiazanie(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznoscZobowiazanie res = null;
            var tw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (tw12.Item != null)
            {
                if (tw12.Item is TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetek)
                {
                    res = new TNaleznoscZobowiazanie();
                    var brakOd = new TNaleznoscZobowiazanieBrakOdsetek();
                    var brakOd12 = (TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetek)tw12.Item;
                    res.Item = brakOd;
                    if (this.NieNullINiePusta(brakOd12.Pozycja))
                    {
                        brakOd.Pozycja = new TNaleznoscZobowiazanieBrakOdsetekPozycja[brakOd12.Pozycja.Length];
                        for (int i = 0; i < brakOd12.Pozycja.Length; i++)
                        {
                            
                            TNaleznoscZobowiazanieBrakOdsetekPozycja poz = new TNaleznoscZobowiazanieBrakOdsetekPozycja();
                            var poz12 = brakOd12.Pozycja[i];
                            brakOd.Pozycja[i] = poz;
                            poz.DochodzicDniaDo = poz12.DochodzicNaleznoscDo;
                            poz.DochodzicDniaDoSpecified = poz12.DochodzicNaleznoscDoSpecified;
                            poz.Kwota = poz12.KwotaNaleznosci;
                            // Positions without interest keep the interest fields unset. Setting
                            // both Specified flags to false makes XmlSerializer leave out the
                            // interest amount and start date.
                            poz.KwotaOdsetekSpecified = false;
                            poz.OdsetkiDniaOdSpecified = false;
                            if (poz12.OkresNaleznosci != null)
                            {
                                poz.Okres = new TNaleznoscZobowiazanieBrakOdsetekPozycjaOkres();
                                poz.Okres.DniaDo = poz12.OkresNaleznosci.DoDnia;
                                poz.Okres.DniaDoSpecified = poz12.OkresNaleznosci.DoDniaSpecified;
                                poz.Okres.DniaOd = poz12.OkresNaleznosci.OdDnia;
                            }
                            
                            poz.PodstawaPrawnaPierwszenstwa = poz12.PodstawaPrawnaPierwszenstwaZaspokojenia;
                        }

                    }
                }
                else if (tw12.Item is TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetki)
                {
                    res = new TNaleznoscZobowiazanie();
                    var odsetki = new TNaleznoscZobowiazanieOdsetki();
                    var od12 = (TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetki)tw12.Item;
                    res.Item = odsetki;
                    // The interest kind and rate sit on the variant, not on each position.
                    odsetki.rodzaj = od12.rodzaj;
                    odsetki.stawka = od12.Stawka;
                    if (this.NieNullINiePusta(od12.Pozycja))
                    {
                        odsetki.Pozycja = new TNaleznoscZobowiazanieOdsetkiPozycja[od12.Pozycja.Length];
                        for (int i = 0; i < od12.Pozycja.Length; i++)
                        {
                            
                            TNaleznoscZobowiazanieOdsetkiPozycja poz = new TNaleznoscZobowiazanieOdsetkiPozycja();
                            var poz12 = od12.Pozycja[i];
                            odsetki.Pozycja[i] = poz;
                            poz.DochodzicDniaDo = poz12.DochodzicNaleznoscDo;
                            poz.DochodzicDniaDoSpecified = poz12.DochodzicNaleznoscDoSpecified;
                            poz.Kwota = poz12.KwotaNaleznosci;
                            poz.KwotaOdsetek = poz12.KwotaOdsetek;
                            // Every interest position is marked as having an interest amount, even
                            // when the source value is zero.
                            poz.KwotaOdsetekSpecified = true;
                            // NaliczacOdsetkiOd from 1.2 becomes OdsetkiDniaOd.
                            poz.OdsetkiDniaOd = poz12.NaliczacOdsetkiOd;
                            if (poz12.OkresNaleznosci != null)
                            {
                                poz.Okres = new TNaleznoscZobowiazanieOdsetkiPozycjaOkres();
                                poz.Okres.DniaDo = poz12.OkresNaleznosci.DoDnia;
                                poz.Okres.DniaDoSpecified = poz12.OkresNaleznosci.DoDniaSpecified;
                                poz.Okres.DniaOd = poz12.OkresNaleznosci.OdDnia;
                            }
                            
                            poz.PodstawaPrawnaPierwszenstwa = poz12.PodstawaPrawnaPierwszenstwaZaspokojenia;
                        }

                    }
                }
            }


            return res;
        }


        /// <summary>
        /// Items1 holds mixed values, and the 1.3 shape is chosen from them. A string first item
        /// means the array is shallow-copied unchanged. Otherwise a decimal last item becomes the
        /// reminder cost, and a DateTime first item becomes its delivery date. For example, [d,
        /// 12.50m] gives one KosztyUpomnienia with Value 12.50 and dataDoreczenia d, while [12.50m]
        /// alone leaves the date at its default. Any other content gives a non-null result with
        /// Items null.
        /// </summary>
        private TNaleznoscDoreczenia Doreczenia(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznoscDoreczenia res = null;
            var tw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (this.NieNullINiePusta(tw12.Items1))
            {
                res = new TNaleznoscDoreczenia();
                if (tw12.Items1[0] is string)
                {
                    res.Items = (Object[])tw12.Items1.Clone();
                }
                else if (tw12.Items1[tw12.Items1.Length-1] is decimal)
                {
                    var kosztyUp = new TNaleznoscDoreczeniaKosztyUpomnienia();
                    kosztyUp.Value = (decimal)tw12.Items1[tw12.Items1.Length - 1];
                    if (tw12.Items1[0] is DateTime)
                    {
                        kosztyUp.dataDoreczenia = (DateTime)tw12.Items1[0];
                    }
                    res.Items = new Object[]{ kosztyUp };
                }
            }
            return res;
        }

        /// <summary>
        /// Each security is copied at the same index: HipotekaLubZastaw becomes Value and
        /// DataPowstania becomes dataPowstania. An empty source array gives null.
        /// </summary>
        private TNaleznoscHipotekaZastaw[] Zabezpieczenia(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznoscHipotekaZastaw[] res = null;
            var tw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (this.NieNullINiePusta(tw12.Zabezpieczenia))
            {
                res = new TNaleznoscHipotekaZastaw[tw12.Zabezpieczenia.Length];

                for (int i = 0; i < tw12.Zabezpieczenia.Length; i++)
                {
                    var zab12 = tw12.Zabezpieczenia[i];
                    TNaleznoscHipotekaZastaw zab = new TNaleznoscHipotekaZastaw();
                    zab.Value = zab12.HipotekaLubZastaw;
                    zab.dataPowstania = zab12.DataPowstania;
                    res[i] = zab;
                }
            }
            return res;
        }

        /// <summary>
        /// Items and ItemsElementName are parallel, and only the first name selects the kind of
        /// obligation. ZMocyPrawa and InnyDokument carry Items[0] over unchanged. Orzeczenie
        /// expects a string at Items[0] and a DateTime at Items[1] and joins them into one object.
        /// Any other first name leaves an empty TNaleznoscObowiazek.
        /// </summary>
        private TNaleznoscObowiazek Obowiazek(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TNaleznoscObowiazek res = null;
            var tw12 = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (this.NieNullINiePusta(tw12.ItemsElementName))
            {
                res = new TNaleznoscObowiazek();
                if (tw12.ItemsElementName[0] == TaxDeclarationForms.Tw1_2.ItemsChoiceType4.ZMocyPrawa)
                {
                    res.ItemElementName = ItemChoiceType.ZMocyPrawa;
                    res.Item = tw12.Items[0];
                }
                else if (tw12.ItemsElementName[0] == TaxDeclarationForms.Tw1_2.ItemsChoiceType4.InnyDokument)
                {
                    res.ItemElementName = ItemChoiceType.InnyDokument;
                    res.Item = tw12.Items[0];
                }
                else if (tw12.ItemsElementName[0] == TaxDeclarationForms.Tw1_2.ItemsChoiceType4.Orzeczenie)
                {
                    res.ItemElementName = ItemChoiceType.Orzeczenie;
                    var tOrzeczenie = new TNaleznoscObowiazekOrzeczenie();
                    tOrzeczenie.Value = (String)tw12.Items[0];
                    tOrzeczenie.dataWydania = (DateTime)tw12.Items[1];
                    res.Item = tOrzeczenie;
                }
            }
            return res;
        }

        /// <summary>
        /// Unlike the other builders, this one always returns an object, which stays empty when the
        /// source has no obligor or no items. Items[0] selects the shape, and later items add to
        /// it.
        /// </summary>
        private TZobowiazany Zobowiazany(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            TZobowiazany res = new TZobowiazany();
            
            if (dok12.TrescDokumentu.Wniosek.TW1[0].Zobowiazany != null)
            {
                var t12 = dok12.TrescDokumentu.Wniosek.TW1[0].Zobowiazany;
                
                if (this.NieNullINiePusta(t12.Items))
                {
                    var zob12 = t12.Items[0];
                    // This test must come before the TOsobaFizycznaPelna one. OsobaFizycznaPelna
                    // accepts osobaFiz12 below, so this type is also a TOsobaFizycznaPelna and
                    // would otherwise fall into the joint-debtors branch.
                    if (zob12 is TaxDeclarationForms.Tw1_2.TZobowiazanyOsobaFizyczna)
                    {
                        var zobOsobaFiz = new TZobowiazanyOsobaFizyczna();
                        var osobaFiz12 = (TaxDeclarationForms.Tw1_2.TZobowiazanyOsobaFizyczna)zob12;

                        var osFiz = this.OsobaFizycznaPelna(osobaFiz12);
                        zobOsobaFiz.DaneOsobowe = osFiz;
                        // A second item is read as the spouse liable with joint property. The cast
                        // requires that type, and items after index 1 are not read.
                        if (t12.Items.Length > 1)
                        {
                            var mal = new TZobowiazanyOsobaFizycznaMalzonek();
                            var mal12 = (TaxDeclarationForms.Tw1_2.TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym)t12.Items[1];
                            this.WypelnijOsobaFizyczna(mal, mal12);
                            mal.PodstawaPrawna = mal12.PodstawaPrawna;
                            zobOsobaFiz.Malzonek = mal;

                        }
                        // The obligor's rodzajOdpowiedzialnosci decides the liability code written
                        // on the original obligor.
                        zobOsobaFiz.ZobowiazanyPierwotny = this.ZobowiazanyPierwotny(dok12, osobaFiz12.rodzajOdpowiedzialnosci);
                        res.Item = zobOsobaFiz;

                    }
                    else if (zob12 is TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna)
                    {
                        // A plain full person at Items[0] means two jointly liable spouses.
                        // Items[1] is read as the second one, so this shape expects at least two
                        // items; they become Malzonek[0] and Malzonek[1] in that order.
                        var mal = new TZobowiazanySolidarni();
                        var mal12 = (TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna)zob12;
                        var mal12_2 = (TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna)t12.Items[1];

                        TOsobaFizycznaPelna os1 = this.OsobaFizycznaPelna(mal12);
                        TOsobaFizycznaPelna os2 = this.OsobaFizycznaPelna(mal12_2);
                        mal.Malzonek = new TOsobaFizycznaPelna[2];
                        mal.Malzonek[0] = os1;
                        mal.Malzonek[1] = os2;
                        res.Item = mal;

                    }
                    else if (zob12 is TaxDeclarationForms.Tw1_2.TZobowiazanyOsobaNiefizyczna)
                    {
                        // A legal entity keeps Items[0] as its own data and turns every later item
                        // into a partner. For example, with three items, Items[1] and Items[2]
                        // become Wspolnicy[0] and Wspolnicy[1].
                        TZobowiazanyOsobaNiefizyczna nieFiz = new TZobowiazanyOsobaNiefizyczna();
                        var nieFiz12 = (TaxDeclarationForms.Tw1_2.TZobowiazanyOsobaNiefizyczna)zob12;
                        
                        nieFiz.DaneOsobowe = this.OsobaNiefizyczna(nieFiz12);
                        if (t12.Items.Length > 1)
                        {
                            nieFiz.Wspolnicy = new TZobowiazanyOsobaNiefizycznaWspolnik[t12.Items.Length - 1];
                            for (int i = 1; i < t12.Items.Length; i++)
                            {
                                TZobowiazanyOsobaNiefizycznaWspolnik wsp = new TZobowiazanyOsobaNiefizycznaWspolnik();

                                nieFiz.Wspolnicy[i - 1] = wsp;
                                var wsp12 = (TaxDeclarationForms.Tw1_2.TZobowiazanyWspolnik)t12.Items[i];
                                
                                // A partner is a natural person when its Item is TOsobaFizyczna;
                                // any other Item is cast to TOsobaNiefizyczna.
                                if (wsp12.Item is TaxDeclarationForms.Tw1_2.TOsobaFizyczna)
                                {
                                    TOsobaFizyczna osFiz = this.OsobaFizyczna((TaxDeclarationForms.Tw1_2.TOsobaFizyczna)wsp12.Item);
                                    wsp.Item = osFiz;

                                }
                                else
                                {
                                    var osNF = (TaxDeclarationForms.Tw1_2.TOsobaNiefizyczna)wsp12.Item;


                                    TOsobaNiefizyczna nF = this.OsobaNiefizyczna(osNF);
                                    wsp.Item = nF;
                                }
                                
                            }
                        }
                        nieFiz.ZobowiazanyPierwotny =
                            this.ZobowiazanyPierwotny(dok12, nieFiz12.rodzajOdpowiedzialnosci);
                        res.Item = nieFiz;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Tworzy element zobowiązany pierwotny
        /// </summary>
        /// <param name="dok12">Dokument obecny</param>
        /// <param name="rodzajOdpowiedzialnosci12">rodzaj odpowiedzialności</param>
        /// <returns></returns>
        private TZobowiazanyPierwotny ZobowiazanyPierwotny(TaxDeclarationForms.Tw1_2.DokumentTyp dok12, sbyte rodzajOdpowiedzialnosci12)
        {
            // Returns null when the source has no original obligor. The 1.2 liability kind is
            // renumbered: 2 becomes 1 and 3 becomes 2, and any other value leaves odpowiedzialnosc
            // at its default. A TOsobaFizycznaBazowy Item gives a minimal natural person, and any
            // other Item is cast to a minimal legal person.
            TZobowiazanyPierwotny res = null;
            if (dok12.TrescDokumentu.Wniosek.TW1[0].ZobowiazanyPierwotny != null)
            {
                var t12 = dok12.TrescDokumentu.Wniosek.TW1[0].ZobowiazanyPierwotny;
                res = new TZobowiazanyPierwotny();
                if (rodzajOdpowiedzialnosci12 == 2)
                {
                    res.odpowiedzialnosc = 1;
                }
                else if (rodzajOdpowiedzialnosci12 == 3)
                {
                    res.odpowiedzialnosc = 2;
                }
                if (t12.Item != null)
                {
                    if (t12.Item is TaxDeclarationForms.Tw1_2.TOsobaFizycznaBazowy)
                    {
                        var os1 = new TOsobaFizycznaMinimalna();
                        this.WypelnijOsobaFizycznaMin(os1, (TaxDeclarationForms.Tw1_2.TOsobaFizycznaBazowy)t12.Item);
                        res.Item = os1;
                    }
                    else
                    {
                        var os2 = new TOsobaNiefizycznaMinimalna();
                        this.WypelnijOsobaNiefizycznaMin(os2, (TaxDeclarationForms.Tw1_2.TOsobaNiefizycznaBazowy)t12.Item);
                        res.Item = os2;
                    }
                }

            }
            return res;
        }

        /// <summary>
        /// Tworzy TOsobaNiefizyczna
        /// </summary>
        /// <param name="osNF12"></param>
        /// <returns></returns>
        private TOsobaNiefizyczna OsobaNiefizyczna(TaxDeclarationForms.Tw1_2.TOsobaNiefizyczna osNF12)
        {
            // Starts from the minimal legal-person copy, then adds the address through
            // AdresOsobaNieFiz, plus email and phone. There is no null check, so callers pass a
            // non-null source.
            TOsobaNiefizyczna res = new TOsobaNiefizyczna();
            this.WypelnijOsobaNiefizycznaMin(res, osNF12);
            res.Adres = this.AdresOsobaNieFiz(osNF12.Adres);
            res.Email = osNF12.Email;
            res.NrTelefonu = osNF12.NrTelefonu;
            return res;
        }

        /// <summary>
        /// AdmId is always created, even when it stays empty. Its Items and ItemsElementName are
        /// parallel arrays copied together: names are mapped by member name into ItemsChoiceType4,
        /// and items are shallow-copied in the same order. Only ItemsElementName is tested before
        /// copying.
        /// </summary>
        private void WypelnijOsobaNiefizycznaMin(TOsobaNiefizycznaMinimalna osNF, TaxDeclarationForms.Tw1_2.TOsobaNiefizycznaBazowy osNF12)
        {
            osNF.Nazwa = osNF12.Nazwa;
            osNF.AdmId = new TOsobaNiefizycznaMinimalnaAdmId();
            if (this.NieNullINiePusta(osNF12.ItemsElementName))
            {
                osNF.AdmId.ItemsElementName = osNF12.ItemsElementName.Select(i => this.KopiaEnum<ItemsChoiceType4>(i)).ToArray();
                osNF.AdmId.Items = this.CloneTab(osNF12.Items);
            }
        }

        /// <summary>
        /// Kopiuje osobę fizyczną pełna
        /// </summary>
        /// <param name="osobaFiz12"></param>
        /// <returns></returns>
        private TOsobaFizycznaPelna OsobaFizycznaPelna(TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna osobaFiz12)
        {
            // Fills the shared natural-person fields through WypelnijOsobaFizyczna, then adds the
            // full-form extras: parents' names and the birth date with its Specified flag, so the
            // date is written only when the source had it.
            TOsobaFizycznaPelna res = null;
            if (osobaFiz12 != null)
            {
                res = new TOsobaFizycznaPelna();
                this.WypelnijOsobaFizyczna(res, osobaFiz12);
                res.ImieOjca = osobaFiz12.ImieOjca;
                res.ImieMatki = osobaFiz12.ImieMatki;
                res.DataUrodzeniaSpecified = osobaFiz12.DataUrodzeniaSpecified;
                res.DataUrodzenia = osobaFiz12.DataUrodzenia;
            }
            return res;
        }

        /// <summary>
        /// Kopiuje osobę fizyczną
        /// </summary>
        /// <param name="osobaFiz12"></param>
        /// <returns></returns>
        private TOsobaFizyczna OsobaFizyczna(TaxDeclarationForms.Tw1_2.TOsobaFizyczna osobaFiz12)
        {
            TOsobaFizyczna res = null;
            if (osobaFiz12 != null)
            {
                res = new TOsobaFizyczna();
                this.WypelnijOsobaFizyczna(res, osobaFiz12);
            }
            return res;
        }

        /// <summary>
        /// The Wypelnij methods fill an existing object instead of creating one, so the same code
        /// serves every 1.3 type passed as TOsobaFizyczna, such as the spouse and the full person.
        /// This layer adds address, email and phone on top of the minimal fields.
        /// </summary>
        private void WypelnijOsobaFizyczna(TOsobaFizyczna osobaFiz,
            TaxDeclarationForms.Tw1_2.TOsobaFizyczna osobaFiz12)
        {
            this.WypelnijOsobaFizycznaMin(osobaFiz, osobaFiz12);
            osobaFiz.Adres = this.AdresOsobaFiz(osobaFiz12.Adres);
            osobaFiz.Email = osobaFiz12.Email;
            osobaFiz.NrTelefonu = osobaFiz12.NrTelefonu;
        }

        /// <summary>
        /// Lowest layer: sets the names plus an AdmId that is always created. Its parallel
        /// ItemsElementName and Items arrays are copied together only when names exist, with the
        /// names mapped by member name into ItemsChoiceType2.
        /// </summary>
        private void WypelnijOsobaFizycznaMin(TOsobaFizycznaMinimalna osobaFiz,
            TaxDeclarationForms.Tw1_2.TOsobaFizycznaBazowy osobaFiz12)
        {
            osobaFiz.Imie = osobaFiz12.Imie;
            osobaFiz.Nazwisko = osobaFiz12.Nazwisko;
            osobaFiz.AdmId = new TOsobaFizycznaMinimalnaAdmId();
            if (this.NieNullINiePusta(osobaFiz12.ItemsElementName))
            {
                osobaFiz.AdmId.ItemsElementName = osobaFiz12.ItemsElementName.Select(i => this.KopiaEnum<ItemsChoiceType2>(i)).ToArray();
                osobaFiz.AdmId.Items = this.CloneTab(osobaFiz12.Items);
            }
        }

        /// <summary>
        /// Returns null when there is no address or no address choice. A TAdresPolski choice is
        /// converted by AdresPolski, and any other choice is cast to TAdresZagraniczny.
        /// </summary>
        private TOsobaFizycznaAdres AdresOsobaFiz(TaxDeclarationForms.Tw1_2.TAdres adres12)
        {
            TOsobaFizycznaAdres res = null;
            if (adres12 != null && adres12.Item != null)
            {
                res = new TOsobaFizycznaAdres();
                if (adres12.Item is TaxDeclarationForms.Tw1_2.TAdresPolski)
                {
                    var pol = this.AdresPolski((TaxDeclarationForms.Tw1_2.TAdresPolski)adres12.Item);
                    res.Item = pol;
                }
                else
                {
                    var pol = this.AdresZagraniczny((TaxDeclarationForms.Tw1_2.TAdresZagraniczny)adres12.Item);
                    res.Item = pol;
                }
            }
            return res;
        }

        /// <summary>
        /// Works like AdresOsobaFiz but produces the legal-person address wrapper.
        /// </summary>
        private TOsobaNiefizycznaAdres AdresOsobaNieFiz(TaxDeclarationForms.Tw1_2.TAdres adres12)
        {
            TOsobaNiefizycznaAdres res = null;
            if (adres12 != null && adres12.Item != null)
            {
                res = new TOsobaNiefizycznaAdres();
                if (adres12.Item is TaxDeclarationForms.Tw1_2.TAdresPolski)
                {
                    var pol = this.AdresPolski((TaxDeclarationForms.Tw1_2.TAdresPolski)adres12.Item);
                    res.Item = pol;
                }
                else
                {
                    var pol = this.AdresZagraniczny((TaxDeclarationForms.Tw1_2.TAdresZagraniczny)adres12.Item);
                    res.Item = pol;
                }
            }
            return res;
        }

        /// <summary>
        /// Przepisuje adres zagraniczny
        /// </summary>
        /// <param name="adresZ12"></param>
        /// <returns></returns>
        private TAdresZagraniczny AdresZagraniczny(TaxDeclarationForms.Tw1_2.TAdresZagraniczny adresZ12)
        {
            // Every field is copied as is except KodKraju, which is mapped by enum member name.
            return new TAdresZagraniczny()
            {
                KodKraju = this.KopiaEnum<TKodKraju>(adresZ12.KodKraju),
                KodPocztowy = adresZ12.KodPocztowy,
                Miejscowosc = adresZ12.Miejscowosc,
                NrDomu = adresZ12.NrDomu,
                NrLokalu = adresZ12.NrLokalu,
                Ulica = adresZ12.Ulica
            };
        }

        /// <summary>
        /// Kopiuje adres Polski
        /// </summary>
        /// <param name="adresPl12"></param>
        /// <returns></returns>
        private TAdresPolski AdresPolski(TaxDeclarationForms.Tw1_2.TAdresPolski adresPl12)
        {
            // The source fields are read without a check, so the argument must be non-null.
            TAdresPolski adresPl = new TAdresPolski();
            adresPl.KodKraju = this.KopiaEnum<TKodKraju>(adresPl12.KodKraju);
            adresPl.KodPocztowy = adresPl12.KodPocztowy;
            adresPl.Miejscowosc = adresPl12.Miejscowosc;
            adresPl.NrDomu = adresPl12.NrDomu;
            adresPl.NrLokalu = adresPl12.NrLokalu;
            adresPl.Poczta = adresPl12.Poczta;
            adresPl.Ulica = adresPl12.Ulica;
            // The administrative division is a choice in 1.2 and a pair of parallel arrays in 1.3.
            // A commune code gives one entry named KodGminy. The other form gives three entries in
            // the fixed order Wojewodztwo, Powiat, Gmina, so that ItemsElementName[i] names
            // Items[i]. Without a source division, PodzialAdm stays null.
            if (adresPl12.Item != null)
            {
                adresPl.PodzialAdm = new TAdresPolskiPodzialAdm();
                if (adresPl12.Item is TaxDeclarationForms.Tw1_2.TKodGminy)
                {
                    var kodPol = (TaxDeclarationForms.Tw1_2.TKodGminy)adresPl12.Item;
                    adresPl.PodzialAdm.ItemsElementName = new ItemsChoiceType3[]{ItemsChoiceType3.KodGminy};
                    // The 1.2 commune code is an enum value and is mapped by member name into the
                    // 1.3 enum.
                    adresPl.PodzialAdm.Items = new Object[] { this.KopiaEnum<TKodGminy>(kodPol) };
                }
                else
                {
                    var podPol = (TaxDeclarationForms.Tw1_2.TAdresPolskiWojPowGmina)adresPl12.Item;
                    adresPl.PodzialAdm.ItemsElementName = new ItemsChoiceType3[]{ ItemsChoiceType3.Wojewodztwo,ItemsChoiceType3.Powiat, ItemsChoiceType3.Gmina };
                    adresPl.PodzialAdm.Items = new Object[]{podPol.Wojewodztwo, podPol.Powiat, podPol.Gmina};
                   
                }
            }
            
            return adresPl;
        }

        /// <summary>
        /// tworzy Daner referencyjne
        /// </summary>
        /// <param name="dok12"></param>
        /// <returns></returns>
        private TDaneReferencyjne DaneReferencyjne(TaxDeclarationForms.Tw1_2.DokumentTyp dok12)
        {
            // Returns null when TW1[0] has no reference data. NumerTW becomes Sygnatura, and the
            // issue date, document kind and annotation are copied as is.
            TDaneReferencyjne res = null;
            var tw12 = dok12.TrescDokumentu.Wniosek.TW1[0].DaneReferencyjne;
            if (tw12 != null)
            {
                res = new TDaneReferencyjne();

                res.Sygnatura = tw12.NumerTW;
                res.DataWystawienia = tw12.DataWystawienia;


                res.RodzajDokumentu = tw12.RodzajDokumentu;
                // The further-title block is created when either the ordinal number or the purpose
                // is non-empty, even if only one of them is set.
                if (!String.IsNullOrEmpty(tw12.NumerPorzDTW) || !String.IsNullOrEmpty(tw12.CelWydaniaDalszegoTW))
                {
                    res.DalszyTW = new TDaneReferencyjneDalszyTW();

                    sbyte cel12;
                    // The purpose is text in 1.2 and a signed byte in 1.3. Text that does not
                    // parse, such as a word or a number above 127, leaves CelWydania at its
                    // default.
                    if (sbyte.TryParse(tw12.CelWydaniaDalszegoTW, out cel12))
                    {
                        res.DalszyTW.CelWydania = cel12;
                    }

                    res.DalszyTW.NumerPorzadkowy = tw12.NumerPorzDTW;
                    // The enforcement costs come from the first entry of the document description,
                    // not from the reference data. Invariant culture is tried first, so "12.50"
                    // gives 12.50. On failure the current UI culture is tried, and if that also
                    // fails the amount stays unset with KosztyEgzekucyjneSpecified false.
                    if (dok12.OpisDokumentu != null && this.NieNullINiePusta(dok12.OpisDokumentu.OpisDokumentu) && !String.IsNullOrEmpty(dok12.OpisDokumentu.OpisDokumentu[0]))
                    {
                        try
                        {
                            decimal d = decimal.Parse(dok12.OpisDokumentu.OpisDokumentu[0], CultureInfo.InvariantCulture);
                            res.DalszyTW.KosztyEgzekucyjne = d;
                            res.DalszyTW.KosztyEgzekucyjneSpecified = true;
                        }
                        catch
                        {
                            try
                            {
                                decimal d = decimal.Parse(dok12.OpisDokumentu.OpisDokumentu[0], CultureInfo.CurrentUICulture);
                                res.DalszyTW.KosztyEgzekucyjne = d;
                                res.DalszyTW.KosztyEgzekucyjneSpecified = true;
                            }
                            catch
                            { }
                        }

                    }
                }
                res.Adnotacja = tw12.AdnotacjaPonownegoTW;
            }
            return res;
        }

        /// <summary>
        /// Converts between enums of different models by name: ToString gives the member name and
        /// Enum.Parse looks it up in TWyn. The member must exist there under the same name, or
        /// ArgumentException is thrown. The parameter is typed object so any enum can be passed,
        /// and a null argument fails at ToString.
        /// </summary>
        private TWyn KopiaEnum<TWyn>(Object enumWart)
        {
            return (TWyn)(Enum.Parse(typeof(TWyn), enumWart.ToString()));
        }

        /// <summary>
        /// Null and zero length both count as empty, so callers treat an empty source array the
        /// same as a missing one.
        /// </summary>
        private Boolean NieNullINiePusta<T>(T[] tab)
        {
            return tab != null && tab.Length > 0;
        }

        /// <summary>
        /// Array.Clone makes a shallow copy, a new array holding the same element references. A
        /// null or empty input gives null, never an empty array.
        /// </summary>
        private T[] CloneTab<T>(T[] tab)
        {
            T[] res = null;
            if (this.NieNullINiePusta(tab))
            {
                res = (T[])tab.Clone();
            }
            return res;
        }
    }
}
