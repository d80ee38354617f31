/*
 * Converts a TW-1 document from schema version 1-3 to version 1-2. The input XML is deserialized
 * into the 1-3 object model, private mapper methods build a parallel 1-2 object graph, and that
 * graph is serialized back to XML. Each mapper takes one 1-3 node and returns a new 1-2 node,
 * usually null for null input. Enums cross between the models by member name via KopiaEnum, and
 * plain arrays are shallow-copied via CloneTab. Claim, delivery, creditor and debtor data are
 * reshaped rather than copied, and attachments are copied as raw XML after serialization. Three
 * helpers convert parts of a 1-2 document back into 1-3 types.
 */
namespace eDeklaracje.TaxDeclarationForms.Tw1_3 {

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// Klasa odpowiedzialna za przekształcenie dokumentu TW-1 wersji 1-3 do wersji 1-2
    /// </summary>
    public class SchemaTransform13to12 {

        /// <summary>
        /// Przekształca dokument TW-1 wersji 1-3 do wersji 1-2
        /// </summary>
        /// <param name="xmlDok13"></param>
        /// <returns></returns>
        public XmlDocument TransformFrom13To12(XmlDocument xmlDok13) {
            // Two serializer helpers are needed, one per model. xmlCr is typed on the 1-2
            // DokumentTyp and turns the finished graph into XML. xmlCr12 is typed on the
            // unqualified DokumentTyp of this namespace, the 1-3 model, and reads the input. The
            // steps run in a fixed order: deserialize, map the description, data and body
            // sections, patch the enforcement costs and the attachment placeholder into the graph,
            // serialize, then copy the attachment XML.
            XmlCreator<eDeklaracje.TaxDeclarationForms.Tw1_2.DokumentTyp> xmlCr = new XmlCreator<eDeklaracje.TaxDeclarationForms.Tw1_2.DokumentTyp>(true);
            XmlCreator<DokumentTyp> xmlCr12 = new XmlCreator<DokumentTyp>(true);
            // Sections missing from the input come back as null in dok13. The mappers below pass
            // them on as null 1-2 sections rather than creating empty ones.
            DokumentTyp dok13 = xmlCr12.Create(xmlDok13);

            //utworzenie dokumentu w wersji 1-2
            eDeklaracje.TaxDeclarationForms.Tw1_2.DokumentTyp dok12 = new eDeklaracje.TaxDeclarationForms.Tw1_2.DokumentTyp();
            // OpisDokumentu has to be built before the enforcement-cost block below, because that
            // block overwrites the OpisDokumentu string array inside this result. Mapping the
            // section afterwards would undo that override.
            dok12.OpisDokumentu = OpisDokumentu(dok13);
            dok12.DaneDokumentu = DaneDokumentu(dok13);
            // TrescDokumentuTyp descends into Wniosek and TW1, so this single call produces the
            // bulk of the form content: creditor, debtor, claim and reference data.
            dok12.TrescDokumentu = TrescDokumentuTyp(dok13);

            // The 1-2 model has no field of its own for the enforcement costs of a further title
            // (DalszyTW), so they travel in the OpisDokumentu string array instead. Every level of
            // the path is checked, because any of them may be absent in a 1-3 document.
            if (dok13.TrescDokumentu != null && dok13.TrescDokumentu.Wniosek != null && dok13.TrescDokumentu.Wniosek.TW1 != null && dok13.TrescDokumentu.Wniosek.TW1.DaneReferencyjne != null && dok13.TrescDokumentu.Wniosek.TW1.DaneReferencyjne.DalszyTW != null) {
                TDaneReferencyjneDalszyTW dalszyTw = dok13.TrescDokumentu.Wniosek.TW1.DaneReferencyjne.DalszyTW;
                // When the cost is present, the description section is created if the 1-3 document
                // had none. Its string array is then replaced with a single entry. The invariant
                // culture fixes the decimal point, so a cost of 12.5 becomes "12.5" and never
                // "12,5", whatever the thread culture.
                if (dalszyTw.KosztyEgzekucyjneSpecified) {
                    if (dok12.OpisDokumentu == null) {
                        dok12.OpisDokumentu = new eDeklaracje.TaxDeclarationForms.Tw1_2.OpisDokumentuTyp();
                    }
                    dok12.OpisDokumentu.OpisDokumentu = new string[1];
                    dok12.OpisDokumentu.OpisDokumentu[0] = dalszyTw.KosztyEgzekucyjne.ToString(CultureInfo.InvariantCulture);
                }
                else if (dok12.OpisDokumentu != null) {
                    dok12.OpisDokumentu.OpisDokumentu = null;
                }
            }
            else if (dok12.OpisDokumentu != null) {
                dok12.OpisDokumentu.OpisDokumentu = null;
            }

            // Attachments are not mapped through the object model. Here only an array of the same
            // length with null entries is set. The copy step below writes content only if the
            // serialized 1-2 document contains a Zalaczniki node. A missing or empty attachment
            // array allocates nothing.
            if (dok13.TrescDokumentu != null && dok13.TrescDokumentu.Zalaczniki != null && dok13.TrescDokumentu.Zalaczniki.Length > 0) {
                dok12.TrescDokumentu.Zalaczniki = new eDeklaracje.TaxDeclarationForms.Tw1_2.ZalacznikTyp[dok13.TrescDokumentu.Zalaczniki.Length];
            }

            XmlDocument xmlDok12 = xmlCr.Create(dok12);
            // local-name() matches the element whatever namespace it is in. The first Zalaczniki
            // in document order is taken from each document.
            XmlNode xmlZal13 = xmlDok13.SelectSingleNode("//*[local-name()='Zalaczniki']");
            XmlNode xmlZal12 = xmlDok12.SelectSingleNode("//*[local-name()='Zalaczniki']");
            if (xmlZal13 != null && xmlZal12 != null) {
                // The children of the 1-3 attachment element are copied verbatim as markup,
                // replacing whatever the serializer wrote for the placeholder array. If either
                // node is missing, the 1-2 document is returned without attachment content.
                xmlZal12.InnerXml = xmlZal13.InnerXml;
            }

            return xmlDok12;
        }

        /// <summary>
        /// Przekształca dane DaneDokumentu
        /// </summary>
        /// <param name="dok13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.DaneDokumentuTyp DaneDokumentu(DokumentTyp dok13) {
            // Maps the document-data section. Recipients, senders and creators are converted entry
            // by entry through PodmiotTyp or TworcaTyp; the date and the header have their own
            // mappers. A null section yields null. A null or empty source array leaves the
            // matching 1-2 array null rather than empty, so in the output an empty list and a
            // missing one look the same.
            eDeklaracje.TaxDeclarationForms.Tw1_2.DaneDokumentuTyp wynik = null;
            if (dok13.DaneDokumentu != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.DaneDokumentuTyp();

                DaneDokumentuTyp dane13 = dok13.DaneDokumentu;

                if (NieNullINiePusta(dane13.Adresaci)) {
                    // Element order is kept: index i of the result is the mapping of index i of
                    // the source. This includes null entries, which PodmiotTyp returns as null.
                    wynik.Adresaci = new eDeklaracje.TaxDeclarationForms.Tw1_2.PodmiotTyp[dane13.Adresaci.Length];
                    for (int i = 0; i < dane13.Adresaci.Length; i++) {
                        wynik.Adresaci[i] = PodmiotTyp(dane13.Adresaci[i]);
                    }
                }
                // DataTyp and NaglowekTyp accept null and return null, so these single fields need
                // no guard here.
                wynik.Data = DataTyp(dane13.Data);
                if (NieNullINiePusta(dane13.Nadawcy)) {
                    wynik.Nadawcy = new eDeklaracje.TaxDeclarationForms.Tw1_2.PodmiotTyp[dane13.Nadawcy.Length];
                    for (int i = 0; i < dane13.Nadawcy.Length; i++) {
                        wynik.Nadawcy[i] = PodmiotTyp(dane13.Nadawcy[i]);
                    }
                }
                wynik.Naglowek = NaglowekTyp(dane13.Naglowek);
                if (NieNullINiePusta(dane13.Tworcy)) {
                    wynik.Tworcy = new eDeklaracje.TaxDeclarationForms.Tw1_2.TworcaTyp[dane13.Tworcy.Length];
                    for (int i = 0; i < dane13.Tworcy.Length; i++) {
                        wynik.Tworcy[i] = TworcaTyp(dane13.Tworcy[i]);
                    }
                }
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.TworcaTyp TworcaTyp(TworcaTyp tworcaTyp13) {
            // Copies a creator. Its function is assigned directly and its subject goes through
            // PodmiotTyp; null input gives null output.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TworcaTyp wynik = null;
            if (tworcaTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TworcaTyp();
                wynik.Funkcja = tworcaTyp13.Funkcja;
                wynik.Podmiot = PodmiotTyp(tworcaTyp13.Podmiot);
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.NaglowekTyp NaglowekTyp(NaglowekTyp naglowekTyp13) {
            // Header mapping: identifiers are converted one by one through IdentyfikatorTyp in
            // their original order, and the document name is assigned directly.
            eDeklaracje.TaxDeclarationForms.Tw1_2.NaglowekTyp wynik = null;
            if (naglowekTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.NaglowekTyp();
                if (NieNullINiePusta(naglowekTyp13.Identyfikator)) {
                    wynik.Identyfikator = new eDeklaracje.TaxDeclarationForms.Tw1_2.IdentyfikatorTyp[naglowekTyp13.Identyfikator.Length];
                    for (int i = 0; i < naglowekTyp13.Identyfikator.Length; i++) {
                        wynik.Identyfikator[i] = IdentyfikatorTyp(naglowekTyp13.Identyfikator[i]);
                    }
                }
                wynik.NazwaDokumentu = naglowekTyp13.NazwaDokumentu;
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.OpisDokumentuTyp OpisDokumentu(DokumentTyp dok13) {
            // Builds the 1-2 description section from the 1-3 one, array by array. Plain arrays
            // (CID, OpisDokumentu, Uprawnienia) are cloned shallowly. Arrays of structured items
            // are rebuilt element by element through the matching mapper, so each entry becomes a
            // 1-2 type. Every array follows the same rule: null or empty in the source means null
            // in the result.
            eDeklaracje.TaxDeclarationForms.Tw1_2.OpisDokumentuTyp wynik = null;
            if (dok13.OpisDokumentu != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.OpisDokumentuTyp();
                OpisDokumentuTyp opis13 = dok13.OpisDokumentu;
                if (NieNullINiePusta(opis13.CID)) {
                    wynik.CID = CloneTab(opis13.CID);
                }
                if (NieNullINiePusta(opis13.Data)) {
                    wynik.Data = new eDeklaracje.TaxDeclarationForms.Tw1_2.DataTyp[opis13.Data.Length];
                    for (int i = 0; i < opis13.Data.Length; i++) {
                        wynik.Data[i] = this.DataTyp(opis13.Data[i]);
                    }
                }
                if (NieNullINiePusta(opis13.Dostep)) {
                    wynik.Dostep = new eDeklaracje.TaxDeclarationForms.Tw1_2.DostepTyp[opis13.Dostep.Length];
                    for (int i = 0; i < opis13.Dostep.Length; i++) {
                        wynik.Dostep[i] = this.DostepTyp(opis13.Dostep[i]);
                    }
                }
                if (NieNullINiePusta(opis13.Grupowanie)) {
                    wynik.Grupowanie = new eDeklaracje.TaxDeclarationForms.Tw1_2.GrupowanieTyp[opis13.Grupowanie.Length];
                    for (int i = 0; i < opis13.Grupowanie.Length; i++) {
                        wynik.Grupowanie[i] = this.GrupowanieTyp(opis13.Grupowanie[i]);
                    }
                }
                if (NieNullINiePusta(opis13.Identyfikator)) {
                    wynik.Identyfikator = new eDeklaracje.TaxDeclarationForms.Tw1_2.IdentyfikatorTyp[opis13.Identyfikator.Length];
                    for (int i = 0; i < opis13.Identyfikator.Length; i++) {
                        wynik.Identyfikator[i] = this.IdentyfikatorTyp(opis13.Identyfikator[i]);
                    }
                }
                if (NieNullINiePusta(opis13.Jezyk)) {
                    wynik.Jezyk = new eDeklaracje.TaxDeclarationForms.Tw1_2.JezykTyp[opis13.Jezyk.Length];
                    for (int i = 0; i < opis13.Jezyk.Length; i++) {
                        wynik.Jezyk[i] = this.JezykTyp(opis13.Jezyk[i]);
                    }
                }
                if (NieNullINiePusta(opis13.Kwalifikacja)) {
                    wynik.Kwalifikacja = new eDeklaracje.TaxDeclarationForms.Tw1_2.KwalifikacjaTyp[opis13.Kwalifikacja.Length];
                    for (int i = 0; i < opis13.Kwalifikacja.Length; i++) {
                        wynik.Kwalifikacja[i] = this.KwalifikacjaTyp(opis13.Kwalifikacja[i]);
                    }
                }
                if (NieNullINiePusta(opis13.OpisDokumentu)) {
                    // In the final output this copy never survives. The caller afterwards either
                    // replaces this array with the enforcement cost or sets it to null.
                    wynik.OpisDokumentu = CloneTab(opis13.OpisDokumentu);
                }
                if (NieNullINiePusta(opis13.Relacja)) {
                    wynik.Relacja = new eDeklaracje.TaxDeclarationForms.Tw1_2.RelacjaTyp[opis13.Relacja.Length];
                    for (int i = 0; i < opis13.Relacja.Length; i++) {
                        wynik.Relacja[i] = this.RelacjaTyp(opis13.Relacja[i]);
                    }
                }
                if (NieNullINiePusta(opis13.RodzajDokumentu)) {
                    wynik.RodzajDokumentu = new eDeklaracje.TaxDeclarationForms.Tw1_2.RodzajDokumentuTyp[opis13.RodzajDokumentu.Length];
                    for (int i = 0; i < opis13.RodzajDokumentu.Length; i++) {
                        wynik.RodzajDokumentu[i] = this.RodzajDokumentuTyp(opis13.RodzajDokumentu[i]);
                    }
                }
                if (NieNullINiePusta(opis13.Status)) {
                    wynik.Status = new eDeklaracje.TaxDeclarationForms.Tw1_2.StatusTyp[opis13.Status.Length];
                    for (int i = 0; i < opis13.Status.Length; i++) {
                        wynik.Status[i] = this.StatusTyp(opis13.Status[i]);
                    }
                }
                if (NieNullINiePusta(opis13.Uprawnienia)) {
                    wynik.Uprawnienia = CloneTab(opis13.Uprawnienia);
                }
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.StatusTyp StatusTyp(StatusTyp statusTyp13) {
            // The three status fields are assigned directly, so their types are the same in both
            // versions.
            eDeklaracje.TaxDeclarationForms.Tw1_2.StatusTyp wynik = null;
            if (statusTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.StatusTyp();
                wynik.OpisWersji = statusTyp13.OpisWersji;
                wynik.RodzajStatusu = statusTyp13.RodzajStatusu;
                wynik.WersjaStatusu = statusTyp13.WersjaStatusu;
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.RodzajDokumentuTyp RodzajDokumentuTyp(RodzajDokumentuTyp rodzajDokumentuTyp13) {
            // The category enum is converted by name through KopiaEnum. A category member missing
            // from the 1-2 enum makes Enum.Parse throw ArgumentException, which aborts the whole
            // transform.
            eDeklaracje.TaxDeclarationForms.Tw1_2.RodzajDokumentuTyp wynik = null;
            if (rodzajDokumentuTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.RodzajDokumentuTyp();
                wynik.Kategoria = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.RodzajDokumentuTypKategoria>(rodzajDokumentuTyp13.Kategoria);
                wynik.RodzajKategorii = rodzajDokumentuTyp13.RodzajKategorii;
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.RelacjaTyp RelacjaTyp(RelacjaTyp relacjaTyp13) {
            // The relation's identifier is rebuilt inline with the same three fields that
            // IdentyfikatorTyp copies, so an identifier nested in a relation is converted like a
            // top-level one. The relation kind crosses by member name.
            eDeklaracje.TaxDeclarationForms.Tw1_2.RelacjaTyp wynik = null;
            if (relacjaTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.RelacjaTyp();
                if (relacjaTyp13.Identyfikator != null) {
                    wynik.Identyfikator = new eDeklaracje.TaxDeclarationForms.Tw1_2.IdentyfikatorTyp();
                    wynik.Identyfikator.Podmiot = PodmiotTyp(relacjaTyp13.Identyfikator.Podmiot);
                    wynik.Identyfikator.typIdentyfikatora = relacjaTyp13.Identyfikator.typIdentyfikatora;
                    wynik.Identyfikator.Wartosc = relacjaTyp13.Identyfikator.Wartosc;
                }
                wynik.RodzajRelacji = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.RodzajRelacjiTyp>(relacjaTyp13.RodzajRelacji);
                wynik.typInnejRelacji = relacjaTyp13.typInnejRelacji;
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.KwalifikacjaTyp KwalifikacjaTyp(KwalifikacjaTyp kwalifikacjaTyp13) {
            // Qualification: the date and archival category are assigned directly, and the
            // granting subject goes through PodmiotTyp.
            eDeklaracje.TaxDeclarationForms.Tw1_2.KwalifikacjaTyp wynik = null;
            if (kwalifikacjaTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.KwalifikacjaTyp();
                wynik.DataNadania = kwalifikacjaTyp13.DataNadania;
                wynik.KategoriaArchiwalna = kwalifikacjaTyp13.KategoriaArchiwalna;
                wynik.Podmiot = PodmiotTyp(kwalifikacjaTyp13.Podmiot);
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.PodmiotTyp PodmiotTyp(PodmiotTyp podmiotTyp13) {
            // A subject carries either a person or an institution in Item, and the runtime type
            // picks the mapper. An Item that is null or of any other type leaves the 1-2 Item
            // null, while typPodmiotu is still copied.
            eDeklaracje.TaxDeclarationForms.Tw1_2.PodmiotTyp wynik = null;
            if (podmiotTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.PodmiotTyp();
                if (podmiotTyp13.Item != null) {
                    if (podmiotTyp13.Item is eDeklaracje.TaxDeclarationForms.Tw1_3.OsobaTyp) {
                        wynik.Item = OsobaTyp((OsobaTyp)podmiotTyp13.Item);
                    }
                    else if (podmiotTyp13.Item is eDeklaracje.TaxDeclarationForms.Tw1_3.InstytucjaTyp) {
                        wynik.Item = InstytucjaTyp((InstytucjaTyp)podmiotTyp13.Item);
                    }
                }
                wynik.typPodmiotu = podmiotTyp13.typPodmiotu;
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.InstytucjaTyp InstytucjaTyp(InstytucjaTyp instytucjaTyp13) {
            // Each nested part goes through its own null-tolerant mapper. An institution missing
            // an address, identifiers, unit, contact or employee therefore produces nulls in
            // exactly those places.
            eDeklaracje.TaxDeclarationForms.Tw1_2.InstytucjaTyp wynik = null;
            if (instytucjaTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.InstytucjaTyp();
                wynik.Adres = AdresTyp(instytucjaTyp13.Adres);
                wynik.IdInstytucji = IdInstytucjiTyp(instytucjaTyp13.IdInstytucji);
                wynik.Jednostka = JednostkaTyp(instytucjaTyp13.Jednostka);
                wynik.Kontakt = KontaktTyp(instytucjaTyp13.Kontakt);
                wynik.NazwaInstytucji = instytucjaTyp13.NazwaInstytucji;
                wynik.Pracownik = PracownikTyp(instytucjaTyp13.Pracownik);
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.JednostkaTyp JednostkaTyp(JednostkaTyp jednostkaTyp13) {
            // A unit can contain a sub-unit, so this mapper calls itself on Jednostka. The
            // recursion depth equals the nesting depth of the input and stops at the first null
            // sub-unit.
            eDeklaracje.TaxDeclarationForms.Tw1_2.JednostkaTyp wynik = null;
            if (jednostkaTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.JednostkaTyp();
                wynik.Adres = AdresTyp(jednostkaTyp13.Adres);
                wynik.Jednostka = JednostkaTyp(jednostkaTyp13.Jednostka);
                wynik.Kontakt = KontaktTyp(jednostkaTyp13.Kontakt);
                wynik.NazwaInstytucji = jednostkaTyp13.NazwaInstytucji;
                wynik.Poziom = jednostkaTyp13.Poziom;
                wynik.Pracownik = PracownikTyp(jednostkaTyp13.Pracownik);
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.PracownikTyp PracownikTyp(PracownikTyp pracownikTyp13) {
            // Employee surnames are converted inline, field for field, as NazwiskoTyp does for a
            // person's surname. The entries of Nazwisko are dereferenced without a check, so each
            // must be set.
            eDeklaracje.TaxDeclarationForms.Tw1_2.PracownikTyp wynik = null;
            if (pracownikTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.PracownikTyp();
                wynik.Funkcja = pracownikTyp13.Funkcja;
                wynik.IdOsoby = IdOsobyTyp(pracownikTyp13.IdOsoby);
                wynik.Imie = pracownikTyp13.Imie;
                wynik.Kontakt = KontaktTyp(pracownikTyp13.Kontakt);
                if (NieNullINiePusta(pracownikTyp13.Nazwisko)) {
                    wynik.Nazwisko = new eDeklaracje.TaxDeclarationForms.Tw1_2.NazwiskoTyp[pracownikTyp13.Nazwisko.Length];
                    for (int i = 0; i < pracownikTyp13.Nazwisko.Length; i++) {
                        wynik.Nazwisko[i] = new eDeklaracje.TaxDeclarationForms.Tw1_2.NazwiskoTyp();
                        // rodzajCzlonu is converted by name even when rodzajCzlonuSpecified is
                        // false. The Specified flag is carried over next to it, so an absent value
                        // stays marked as absent.
                        wynik.Nazwisko[i].rodzajCzlonu = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.rodzajCzlonuTyp>(pracownikTyp13.Nazwisko[i].rodzajCzlonu);
                        wynik.Nazwisko[i].rodzajCzlonuSpecified = pracownikTyp13.Nazwisko[i].rodzajCzlonuSpecified;
                        wynik.Nazwisko[i].Value = pracownikTyp13.Nazwisko[i].Value;
                    }
                }
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.NazwiskoTyp NazwiskoTyp(NazwiskoTyp nazwiskoTyp13) {
            // One surname part: the text, the part kind converted by name, and the flag saying
            // whether that kind is present.
            eDeklaracje.TaxDeclarationForms.Tw1_2.NazwiskoTyp wynik = null;
            if (nazwiskoTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.NazwiskoTyp();
                wynik.rodzajCzlonu = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.rodzajCzlonuTyp>(nazwiskoTyp13.rodzajCzlonu);
                wynik.rodzajCzlonuSpecified = nazwiskoTyp13.rodzajCzlonuSpecified;
                wynik.Value = nazwiskoTyp13.Value;
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.IdOsobyTyp IdOsobyTyp(IdOsobyTyp idOsobyTyp13) {
            // The 1-2 model uses a separate type, InnyIdentyfikatorTyp1, for person identifiers,
            // so this loop cannot be shared with IdInstytucjiTyp. Each entry of InnyIdentyfikator
            // is dereferenced without a check and must be set. NIP and PESEL are assigned
            // directly.
            eDeklaracje.TaxDeclarationForms.Tw1_2.IdOsobyTyp wynik = null;
            if (idOsobyTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.IdOsobyTyp();

                if (NieNullINiePusta(idOsobyTyp13.InnyIdentyfikator)) {
                    wynik.InnyIdentyfikator = new eDeklaracje.TaxDeclarationForms.Tw1_2.InnyIdentyfikatorTyp1[idOsobyTyp13.InnyIdentyfikator.Length];
                    for (int i = 0; i < idOsobyTyp13.InnyIdentyfikator.Length; i++) {
                        wynik.InnyIdentyfikator[i] = new eDeklaracje.TaxDeclarationForms.Tw1_2.InnyIdentyfikatorTyp1();
                        wynik.InnyIdentyfikator[i].TypIdentyfikatora = idOsobyTyp13.InnyIdentyfikator[i].TypIdentyfikatora;
                        wynik.InnyIdentyfikator[i].WartoscIdentyfikatora = idOsobyTyp13.InnyIdentyfikator[i].WartoscIdentyfikatora;
                    }
                }
                wynik.NIP = idOsobyTyp13.NIP;
                wynik.PESEL = idOsobyTyp13.PESEL;
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.IdInstytucjiTyp IdInstytucjiTyp(IdInstytucjiTyp idInstytucjiTyp13) {
            // Same shape as IdOsobyTyp, but the entries become InnyIdentyfikatorTyp and KRS and
            // REGON are added. Source entries must again be non-null.
            eDeklaracje.TaxDeclarationForms.Tw1_2.IdInstytucjiTyp wynik = null;
            if (idInstytucjiTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.IdInstytucjiTyp();
                if (NieNullINiePusta(idInstytucjiTyp13.InnyIdentyfikator)) {
                    wynik.InnyIdentyfikator = new eDeklaracje.TaxDeclarationForms.Tw1_2.InnyIdentyfikatorTyp[idInstytucjiTyp13.InnyIdentyfikator.Length];
                    for (int i = 0; i < idInstytucjiTyp13.InnyIdentyfikator.Length; i++) {
                        wynik.InnyIdentyfikator[i] = new eDeklaracje.TaxDeclarationForms.Tw1_2.InnyIdentyfikatorTyp();
                        wynik.InnyIdentyfikator[i].TypIdentyfikatora = idInstytucjiTyp13.InnyIdentyfikator[i].TypIdentyfikatora;
                        wynik.InnyIdentyfikator[i].WartoscIdentyfikatora = idInstytucjiTyp13.InnyIdentyfikator[i].WartoscIdentyfikatora;
                    }
                }
                wynik.KRS = idInstytucjiTyp13.KRS;
                wynik.NIP = idInstytucjiTyp13.NIP;
                wynik.REGON = idInstytucjiTyp13.REGON;
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.OsobaTyp OsobaTyp(OsobaTyp osobaTyp13) {
            // The address is mapped in every case. The rest of the person (identifiers, first
            // names, contact and surnames) is copied only when IdOsoby is present. A 1-3 person
            // without IdOsoby therefore arrives in 1-2 with an address alone.
            eDeklaracje.TaxDeclarationForms.Tw1_2.OsobaTyp wynik = null;
            if (osobaTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.OsobaTyp();
                wynik.Adres = AdresTyp(osobaTyp13.Adres);
                if (osobaTyp13.IdOsoby != null) {
                    wynik.Adres = AdresTyp(osobaTyp13.Adres);
                    wynik.IdOsoby = IdOsobyTyp(osobaTyp13.IdOsoby);
                    wynik.Imie = osobaTyp13.Imie;
                    wynik.ImieDrugie = osobaTyp13.ImieDrugie;
                    wynik.Kontakt = KontaktTyp(osobaTyp13.Kontakt);
                    if (NieNullINiePusta(osobaTyp13.Nazwisko)) {
                        wynik.Nazwisko = new eDeklaracje.TaxDeclarationForms.Tw1_2.NazwiskoTyp[osobaTyp13.Nazwisko.Length];
                        for (int i = 0; i < osobaTyp13.Nazwisko.Length; i++) {
                            wynik.Nazwisko[i] = NazwiskoTyp(osobaTyp13.Nazwisko[i]);
                        }
                    }
                }

            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.KontaktTyp KontaktTyp(KontaktTyp kontaktTyp13) {
            // Contact data is a choice list: Items holds the values, and ItemsElementName says,
            // position by position, which element each value is. Both arrays are converted
            // together so that pair i stays aligned. The names cross by member name into
            // ItemsChoiceType1.
            eDeklaracje.TaxDeclarationForms.Tw1_2.KontaktTyp wynik = null;
            if (kontaktTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.KontaktTyp();

                if (NieNullINiePusta(kontaktTyp13.Items)) {
                    // The guard tests Items only. A null ItemsElementName next to non-empty Items
                    // makes the LINQ query throw ArgumentNullException.
                    wynik.ItemsElementName = (from i in kontaktTyp13.ItemsElementName
                        select KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType1>(i)).ToArray();

                    wynik.Items = CloneTab(kontaktTyp13.Items);
                }
            }
            return wynik;
        }

        private TWyn KopiaEnum<TWyn>(object enumWart) {
            // Converts between the parallel enums of the two versions by member name. The value is
            // turned into its name with ToString and parsed as TWyn, so the numeric values of the
            // two enums may differ. Any object whose ToString yields a member name works, which
            // the municipality-code case in AdresPolski uses. A name missing from TWyn throws
            // ArgumentException, and a null argument throws NullReferenceException.
            return (TWyn)Enum.Parse(typeof(TWyn), enumWart.ToString());
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.AdresTyp AdresTyp(AdresTyp adresTyp13) {
            // The address fields are assigned one by one. Only the street needs conversion: its
            // kind is an enum that crosses by name, and its Specified flag is carried along.
            eDeklaracje.TaxDeclarationForms.Tw1_2.AdresTyp wynik = null;
            if (adresTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.AdresTyp();
                wynik.Budynek = adresTyp13.Budynek;
                wynik.Gmina = adresTyp13.Gmina;
                wynik.KodPocztowy = adresTyp13.KodPocztowy;
                wynik.Kraj = adresTyp13.Kraj;
                wynik.Lokal = adresTyp13.Lokal;
                wynik.Miejscowosc = adresTyp13.Miejscowosc;
                wynik.Poczta = adresTyp13.Poczta;
                wynik.Powiat = adresTyp13.Powiat;
                wynik.SIMC = adresTyp13.SIMC;
                wynik.SkrytkaPocztowa = adresTyp13.SkrytkaPocztowa;
                wynik.TERC = adresTyp13.TERC;
                wynik.ULIC = adresTyp13.ULIC;
                if (adresTyp13.Ulica != null) {
                    wynik.Ulica = new eDeklaracje.TaxDeclarationForms.Tw1_2.UlicaTyp();
                    wynik.Ulica.rodzajUlicy = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.rodzajUlicyTyp>(adresTyp13.Ulica.rodzajUlicy);
                    wynik.Ulica.rodzajUlicySpecified = adresTyp13.Ulica.rodzajUlicySpecified;
                    wynik.Ulica.Value = adresTyp13.Ulica.Value;
                }
                wynik.Uwagi = adresTyp13.Uwagi;
                wynik.Wojewodztwo = adresTyp13.Wojewodztwo;
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.JezykTyp JezykTyp(JezykTyp jezykTyp13) {
            // Language entry: the code and the text are assigned unchanged.
            eDeklaracje.TaxDeclarationForms.Tw1_2.JezykTyp wynik = null;
            if (jezykTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.JezykTyp();
                wynik.kodJezyka = jezykTyp13.kodJezyka;
                wynik.Value = jezykTyp13.Value;
            }
            return wynik;
        }


        private eDeklaracje.TaxDeclarationForms.Tw1_2.IdentyfikatorTyp IdentyfikatorTyp(IdentyfikatorTyp identyfikatorTyp13) {
            // Identifier: the owning subject goes through PodmiotTyp, and the identifier type and
            // value are assigned unchanged.
            eDeklaracje.TaxDeclarationForms.Tw1_2.IdentyfikatorTyp wynik = null;
            if (identyfikatorTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.IdentyfikatorTyp();
                wynik.Podmiot = PodmiotTyp(identyfikatorTyp13.Podmiot);
                wynik.typIdentyfikatora = identyfikatorTyp13.typIdentyfikatora;
                wynik.Wartosc = identyfikatorTyp13.Wartosc;
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.GrupowanieTyp GrupowanieTyp(GrupowanieTyp grupowanieTyp13) {
            // Grouping entry: code, code description and grouping type are assigned directly.
            eDeklaracje.TaxDeclarationForms.Tw1_2.GrupowanieTyp wynik = null;
            if (grupowanieTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.GrupowanieTyp();
                wynik.KodGrupowania = grupowanieTyp13.KodGrupowania;
                wynik.OpisKoduGrupowania = grupowanieTyp13.OpisKoduGrupowania;
                wynik.typGrupowania = grupowanieTyp13.typGrupowania;
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.DostepTyp DostepTyp(DostepTyp dostepTyp13) {
            // Access entry: its date is mapped by DataTyp, and the availability enum crosses by
            // member name into DostepTypDostepnosc.
            eDeklaracje.TaxDeclarationForms.Tw1_2.DostepTyp wynik = null;
            if (dostepTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.DostepTyp();
                wynik.Data = DataTyp(dostepTyp13.Data);
                wynik.Dostepnosc = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.DostepTypDostepnosc>(dostepTyp13.Dostepnosc);
                wynik.Uwagi = dostepTyp13.Uwagi;
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.DataTyp DataTyp(DataTyp dataTyp13) {
            // A date is a choice list like contact data: Items holds the values and
            // ItemsElementName names them pair by pair. Items is cloned shallowly. typDaty is
            // converted whenever the date exists, even when Items is empty.
            eDeklaracje.TaxDeclarationForms.Tw1_2.DataTyp wynik = null;
            if (dataTyp13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.DataTyp();
                if (NieNullINiePusta(dataTyp13.Items)) {
                    wynik.Items = CloneTab(dataTyp13.Items);
                    wynik.ItemsElementName = (from i in dataTyp13.ItemsElementName
                        select KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType>(i)).ToArray();
                }
                wynik.typDaty = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.TypDaty>(dataTyp13.typDaty);
                wynik.typDatyUzupelnienie = dataTyp13.typDatyUzupelnienie;
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.TrescDokumentuTyp1 TrescDokumentuTyp(DokumentTyp dok13) {
            // Builds the body wrapper. format is assigned, and the encoding and kind enums cross
            // by member name. Wniosek receives the whole document because the nested mappers
            // navigate from the root themselves. rodzaj is converted even when rodzajSpecified is
            // false, and the flag is copied beside it.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TrescDokumentuTyp1 wynik = null;
            TrescDokumentuTyp1 tresc13 = dok13.TrescDokumentu;
            if (tresc13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TrescDokumentuTyp1();
                wynik.format = tresc13.format;
                wynik.kodowanie = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.kodowanieTyp>(tresc13.kodowanie);
                wynik.rodzaj = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.rodzajTyp>(tresc13.rodzaj);
                wynik.rodzajSpecified = tresc13.rodzajSpecified;
                wynik.Wniosek = Wniosek(dok13);
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.TWniosek Wniosek(DokumentTyp dok13) {
            // The 1-3 Wniosek must carry a Naglowek, because its office code is dereferenced
            // without a check and converted by name into TKodUS. The 1-2 header gets a newly
            // created form-code object with its default values rather than values from the input.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TWniosek wynik = null;
            TWniosek wniosek = dok13.TrescDokumentu.Wniosek;
            if (wniosek != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TWniosek();
                wynik.Naglowek = new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaglowek();
                wynik.Naglowek.KodFormularza = new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaglowekKodFormularza();
                wynik.Naglowek.KodUrzedu = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.TKodUS>(wniosek.Naglowek.KodUrzedu);
                // Every output declares variant 2 of the 1-2 form, whatever the 1-3 header
                // records.
                wynik.Naglowek.WariantFormularza = 2;
                // The 1-3 creditor is split between two places in 1-2. Its code, name and official
                // position go into Wniosek.Wierzyciel here. Its address, NIP, REGON and
                // beneficiary go into OznaczenieWierzyciela inside TW1.
                if (wniosek.TW1 != null && wniosek.TW1.Wierzyciel != null) {
                    TTW1Wierzyciel wierzyciel13 = wniosek.TW1.Wierzyciel;
                    eDeklaracje.TaxDeclarationForms.Tw1_2.TWierzyciel wierzyciel12 = new eDeklaracje.TaxDeclarationForms.Tw1_2.TWierzyciel();
                    wynik.Wierzyciel = wierzyciel12;
                    wierzyciel12.kodWierzyciela = wierzyciel13.kodWierzyciela;
                    wierzyciel12.Nazwa = wierzyciel13.Nazwa;
                    wierzyciel12.StanowiskoSluzbowe = wierzyciel13.StanowiskoSluzbowe;
                }

                wynik.TW1 = TW1(dok13);
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.TTW1[] TW1(DokumentTyp dok13) {
            // The 1-2 model holds TW1 as an array, while 1-3 has a single TW1. The result is
            // therefore either null or an array of exactly one element. Each section mapper called
            // below receives the whole document and reads TW1 from the root, relying on the null
            // check made here.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TTW1[] wynik = null;
            if (dok13.TrescDokumentu.Wniosek.TW1 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TTW1[1];
                wynik[0] = new eDeklaracje.TaxDeclarationForms.Tw1_2.TTW1();

                TTW1 tw13 = dok13.TrescDokumentu.Wniosek.TW1;

                // These calls can run in any order. Each one reads only from dok13 and writes its
                // own property of wynik[0].
                wynik[0].DaneReferencyjne = DaneReferencyjne(dok13);
                wynik[0].Zobowiazany = Zobowiazany(dok13);
                wynik[0].ZobowiazanyPierwotny = ZobowiazanyPierwotny(dok13);
                wynik[0].NaleznoscPieniezna = NaleznoscPieniezna(dok13);
                wynik[0].OznaczenieWierzyciela = OznaczenieWierzyciela(dok13);
                // The instruction is set to the fixed member KsiegowanieIZaliczenie; nothing in
                // the 1-3 document selects it.
                wynik[0].Pouczenie = eDeklaracje.TaxDeclarationForms.Tw1_2.TTW1Pouczenie.KsiegowanieIZaliczenie; 
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.TOznaczenieWierzyciela OznaczenieWierzyciela(DokumentTyp dok13) {
            // Builds the creditor designation from the same 1-3 Wierzyciel that Wniosek reads.
            // AdresPolski does not accept null, so the creditor's address, and the beneficiary's
            // address when a beneficiary exists, must be set. Otherwise a NullReferenceException
            // stops the transform.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TOznaczenieWierzyciela wynik = null;

            if (dok13.TrescDokumentu.Wniosek.TW1.Wierzyciel != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TOznaczenieWierzyciela();

                TTW1Wierzyciel wierzyciel = dok13.TrescDokumentu.Wniosek.TW1.Wierzyciel;

                wynik.Adres = AdresPolski(wierzyciel.Adres);
                wynik.NIP = wierzyciel.NIP;
                wynik.REGON = wierzyciel.REGON;
                // The request to start enforcement is set to one fixed enum member; the 1-3 data
                // carries no choice for it.
                wynik.WniosekOWszczecie = eDeklaracje.TaxDeclarationForms.Tw1_2.TOznaczenieWierzycielaWniosekOWszczecie.Napodstawieart26ustawywnoszęowszczęcieegzekucjiadministracyjnej;

                if (wierzyciel.Beneficjent != null) {
                    wynik.Beneficjent = new eDeklaracje.TaxDeclarationForms.Tw1_2.TOznaczenieWierzycielaBeneficjent();
                    wynik.Beneficjent.Nazwa = wierzyciel.Beneficjent.Nazwa;
                    wynik.Beneficjent.Adres = this.AdresPolski(wierzyciel.Beneficjent.Adres);
                    wynik.Beneficjent.NrRachunkuPL = wierzyciel.Beneficjent.NrRachunkuPL;
                }
            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPieniezna NaleznoscPieniezna(DokumentTyp dok13) {
            // Maps the 1-3 claim onto TNaleznoscPieniezna and reshapes three parts of it. The
            // legal basis of the obligation becomes a pair of parallel choice arrays. The
            // liability becomes an Item holding either an interest-free or an interest-bearing
            // list of positions. The delivery data becomes the flat Items1 array. Security
            // interests go through Zabezpieczenia, and the other fields are assigned directly.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPieniezna wynik = null;

            if (dok13.TrescDokumentu.Wniosek.TW1.Naleznosc != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPieniezna();

                TNaleznosc naleznosc = dok13.TrescDokumentu.Wniosek.TW1.Naleznosc;

                wynik.AktNormatywny = naleznosc.AktNormatywny;
                // RodzajNaleznosci is dereferenced without a null check, so every 1-3 claim must
                // carry it. Its text and its legal-basis code become two separate 1-2 fields.
                wynik.RodzajNaleznosciPienieznej = naleznosc.RodzajNaleznosci.Value;
                wynik.kodPodstawyPrawnej = naleznosc.RodzajNaleznosci.kodPodstawyPrawnej;

                // The single 1-3 choice (ItemElementName plus Item) becomes parallel arrays in
                // 1-2. ZMocyPrawa and InnyDokument give a one-element pair with the item copied as
                // it is. Any other choice name leaves both arrays null.
                if (naleznosc.Obowiazek != null) {
                    if (naleznosc.Obowiazek.ItemElementName == ItemChoiceType.ZMocyPrawa) {

                        wynik.ItemsElementName = new[] { eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType4.ZMocyPrawa};
                        wynik.Items = new object[] { naleznosc.Obowiazek.Item };
                    }
                    else if (naleznosc.Obowiazek.ItemElementName == ItemChoiceType.InnyDokument) {

                        wynik.ItemsElementName = new[] {eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType4.InnyDokument };
                        wynik.Items = new object[] { naleznosc.Obowiazek.Item };
                    }
                    else if (naleznosc.Obowiazek.ItemElementName == ItemChoiceType.Orzeczenie) {

                        // A ruling expands into two pairs: the names [Orzeczenie,
                        // DataWydaniaOrzeczenia] with the values [ruling text, issue date]. A
                        // ruling "X" therefore gives Items = { "X", its date }. Obowiazek reads
                        // these back by positions 0 and 1.
                        wynik.ItemsElementName = new[] {eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType4.Orzeczenie, eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType4.DataWydaniaOrzeczenia};
                        TNaleznoscObowiazekOrzeczenie orzeczenie = (TNaleznoscObowiazekOrzeczenie)naleznosc.Obowiazek.Item;
                        wynik.Items = new object[] { orzeczenie.Value, orzeczenie.dataWydania };
                    }
                }

                // The runtime type of Zobowiazanie.Item selects the interest-free or the
                // interest-bearing mapper, and both re-read the same Item from the document root.
                // An Item of neither type leaves wynik.Item null.
                if (naleznosc.Zobowiazanie != null) {
                    if (naleznosc.Zobowiazanie.Item is TNaleznoscZobowiazanieBrakOdsetek) {
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetek bezOdsetki = 
                            NaleznoscPienieznaBrakOdsetek(dok13);
                        wynik.Item = bezOdsetki;
                    }
                    else if (naleznosc.Zobowiazanie.Item is TNaleznoscZobowiazanieOdsetki) {
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetki zOdsetkami = 
                            NaleznoscPienieznaOdsetki(dok13);
                        wynik.Item = zOdsetkami;
                    }
                }

                wynik.Zabezpieczenia = Zabezpieczenia(dok13);

                // Items1 takes one of two shapes, chosen by the type of the first element. Text
                // entries are cloned as they are. Reminder-cost entries are flattened into their
                // delivery dates followed by a single total. Any other first element leaves Items1
                // null.
                if (naleznosc.Doreczenia != null && NieNullINiePusta(naleznosc.Doreczenia.Items)) {
                    object[] items13 = naleznosc.Doreczenia.Items;
                    if (items13[0] is string) {
                        wynik.Items1 = CloneTab(items13);
                    }
                    else if (items13[0] is TNaleznoscDoreczeniaKosztyUpomnienia) {
                        // Every element is cast to TNaleznoscDoreczeniaKosztyUpomnienia, so the
                        // array must hold only that type. Example: entries (date A, 10.50) and
                        // (date B, 4.50) give Items1 = { A, B, 15.00 }, with the dates in input
                        // order and the sum last. Doreczenia recognises that last element by its
                        // decimal type.
                        List<object> doreczenia = new List<object>();
                        decimal sumaKosztow = 0;
                        foreach (TNaleznoscDoreczeniaKosztyUpomnienia item in items13) {
                            doreczenia.Add(item.dataDoreczenia);
                            sumaKosztow = sumaKosztow + item.Value;
                        }
                        // The total is appended even when it is zero. Decimal addition throws
                        // OverflowException if the sum leaves the decimal range; it does not wrap.
                        doreczenia.Add(sumaKosztow);

                        wynik.Items1 = doreczenia.ToArray();
                    }
                }

                wynik.InnaPodstawaPrawnaEgzekucji =naleznosc.InnaPodstawaPrawna;

            }

            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetki NaleznoscPienieznaOdsetki(DokumentTyp dok13) {
            // The only caller tests the Item's type first, so the cast below matches. Kind and
            // rate are assigned. Each position is rebuilt under its 1-2 field names:
            // DochodzicDniaDo becomes DochodzicNaleznoscDo, Kwota becomes KwotaNaleznosci,
            // OdsetkiDniaOd becomes NaliczacOdsetkiOd and Okres becomes OkresNaleznosci.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetki wynik = null;
            if (dok13.TrescDokumentu.Wniosek.TW1.Naleznosc.Zobowiazanie.Item != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetki();
                TNaleznoscZobowiazanieOdsetki odsetki =
                    (TNaleznoscZobowiazanieOdsetki)dok13.TrescDokumentu.Wniosek.TW1.Naleznosc.Zobowiazanie.Item;
                wynik.rodzaj = odsetki.rodzaj;
                wynik.Stawka = odsetki.stawka;

                if (NieNullINiePusta(odsetki.Pozycja)) {
                    wynik.Pozycja = new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetkiPozycja[odsetki.Pozycja.Length];

                    for (int i = 0; i < odsetki.Pozycja.Length; i++) {
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetkiPozycja pos12 = 
                            new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetkiPozycja();
                        TNaleznoscZobowiazanieOdsetkiPozycja pos13 = odsetki.Pozycja[i];

                        // Result and source arrays stay aligned by index. A null source position
                        // throws NullReferenceException when its fields are read.
                        wynik.Pozycja[i] = pos12;
                        pos12.DochodzicNaleznoscDo = pos13.DochodzicDniaDo;
                        pos12.DochodzicNaleznoscDoSpecified = pos13.DochodzicDniaDoSpecified;
                        pos12.KwotaNaleznosci = pos13.Kwota;
                        pos12.KwotaOdsetek = pos13.KwotaOdsetek;
                        pos12.NaliczacOdsetkiOd = pos13.OdsetkiDniaOd;

                        // The period is optional, and without it OkresNaleznosci stays null. With
                        // it, the end date keeps its Specified flag and the start date is assigned
                        // directly.
                        if (pos13.Okres != null) {
                            TNaleznoscZobowiazanieOdsetkiPozycjaOkres okres13 = pos13.Okres;
                            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci okres12 = 
                                new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci();
                            
                            pos12.OkresNaleznosci = okres12;
                            
                            okres12.DoDnia = okres13.DniaDo;
                            okres12.DoDniaSpecified = okres13.DniaDoSpecified;
                            okres12.OdDnia = okres13.DniaOd;
                        }
                        pos12.PodstawaPrawnaPierwszenstwaZaspokojenia = pos13.PodstawaPrawnaPierwszenstwa;
                    }
                }
            }
            return wynik;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetek NaleznoscPienieznaBrakOdsetek(
            DokumentTyp dok13) {
            // Interest-free counterpart of NaleznoscPienieznaOdsetki. Its positions carry no
            // interest amount or interest start date. Only the amount, the pursue-until date with
            // its flag, the priority basis and the optional period are moved across under their
            // 1-2 names.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetek wynik = null;
            if (dok13.TrescDokumentu.Wniosek.TW1.Naleznosc.Zobowiazanie.Item != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetek();
                TNaleznoscZobowiazanieBrakOdsetek brakOdsetek =
                    (TNaleznoscZobowiazanieBrakOdsetek)dok13.TrescDokumentu.Wniosek.TW1.Naleznosc.Zobowiazanie.Item;
                if (NieNullINiePusta(brakOdsetek.Pozycja)) {
                    wynik.Pozycja = new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycja[brakOdsetek.Pozycja.Length];

                    for (int i = 0; i < brakOdsetek.Pozycja.Length; i++) {
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycja pos12 = 
                            new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycja();
                        TNaleznoscZobowiazanieBrakOdsetekPozycja pos13 = brakOdsetek.Pozycja[i];

                        wynik.Pozycja[i] = pos12;
                        pos12.DochodzicNaleznoscDo = pos13.DochodzicDniaDo;
                        pos12.DochodzicNaleznoscDoSpecified = pos13.DochodzicDniaDoSpecified;
                        pos12.KwotaNaleznosci = pos13.Kwota;
                        pos12.PodstawaPrawnaPierwszenstwaZaspokojenia = pos13.PodstawaPrawnaPierwszenstwa;
                        if (pos13.Okres != null) {
                            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci okres12 = 
                                new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci();
                            TNaleznoscZobowiazanieBrakOdsetekPozycjaOkres okres13 = pos13.Okres;
                            pos12.OkresNaleznosci = okres12;
                            okres12.DoDnia = okres13.DniaDo;
                            okres12.DoDniaSpecified = okres13.DniaDoSpecified;
                            okres12.OdDnia = okres13.DniaOd;
                        }
                    }
                }
            }

            return wynik;
        }


        /// <summary>
        /// Przekształca dane Zobowiązanie
        /// </summary>
        /// <param name="dok12"></param>
        /// <returns></returns>
        private TNaleznoscZobowiazanie Zobowiazanie(eDeklaracje.TaxDeclarationForms.Tw1_2.DokumentTyp dok12) {
            // Works in the opposite direction: it reads the liability Item of the first TW1 in a
            // 1-2 document and builds the 1-3 TNaleznoscZobowiazanie from it. TrescDokumentu,
            // Wniosek, a non-empty TW1 array and NaleznoscPieniezna are all dereferenced without
            // checks. An Item that is null or of neither liability type yields null.
            TNaleznoscZobowiazanie wynik = null;
            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPieniezna naleznosci = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;

            if (naleznosci.Item != null) {
                if (naleznosci.Item is eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetek) {
                    wynik = new TNaleznoscZobowiazanie();
                    TNaleznoscZobowiazanieBrakOdsetek bezOdsetek = new TNaleznoscZobowiazanieBrakOdsetek();
                    eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetek naleznosc =
                        (eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetek)naleznosci.Item;

                    wynik.Item = bezOdsetek;
                    
                    if (NieNullINiePusta(naleznosc.Pozycja)) {
                        bezOdsetek.Pozycja = new TNaleznoscZobowiazanieBrakOdsetekPozycja[naleznosc.Pozycja.Length];
                        for (int i = 0; i < naleznosc.Pozycja.Length; i++) {
                            TNaleznoscZobowiazanieBrakOdsetekPozycja poz13 = new TNaleznoscZobowiazanieBrakOdsetekPozycja();
                            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaBrakOdsetekPozycja poz12 = 
                                naleznosc.Pozycja[i];

                            bezOdsetek.Pozycja[i] = poz13;
                            
                            poz13.DochodzicDniaDo = poz12.DochodzicNaleznoscDo;
                            poz13.DochodzicDniaDoSpecified = poz12.DochodzicNaleznoscDoSpecified;
                            poz13.Kwota = poz12.KwotaNaleznosci;
                            // Interest-free positions in 1-3 still have interest fields. Both of
                            // their Specified flags are set to false, so those fields are marked
                            // as absent.
                            poz13.KwotaOdsetekSpecified = false;
                            poz13.OdsetkiDniaOdSpecified = false;
                            if (poz12.OkresNaleznosci != null) {
                                poz13.Okres = new TNaleznoscZobowiazanieBrakOdsetekPozycjaOkres();
                                poz13.Okres.DniaDo = poz12.OkresNaleznosci.DoDnia;
                                poz13.Okres.DniaDoSpecified = poz12.OkresNaleznosci.DoDniaSpecified;
                                poz13.Okres.DniaOd = poz12.OkresNaleznosci.OdDnia;
                            }
                            poz13.PodstawaPrawnaPierwszenstwa = poz12.PodstawaPrawnaPierwszenstwaZaspokojenia;
                        }

                    }
                }
                else if (naleznosci.Item is eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetki) {
                    wynik = new TNaleznoscZobowiazanie();
                    TNaleznoscZobowiazanieOdsetki odsetki = new TNaleznoscZobowiazanieOdsetki();
                    eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetki naleznosc =
                        (eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetki)naleznosci.Item;

                    wynik.Item = odsetki;
                    
                    // Kind and rate go back under their 1-3 names. Each position maps the 1-2
                    // names back: DochodzicNaleznoscDo to DochodzicDniaDo, KwotaNaleznosci to
                    // Kwota, NaliczacOdsetkiOd to OdsetkiDniaOd.
                    odsetki.rodzaj = naleznosc.rodzaj;
                    odsetki.stawka = naleznosc.Stawka;
                    if (NieNullINiePusta(naleznosc.Pozycja)) {
                        odsetki.Pozycja = new TNaleznoscZobowiazanieOdsetkiPozycja[naleznosc.Pozycja.Length];
                        for (int i = 0; i < naleznosc.Pozycja.Length; i++) {
                            TNaleznoscZobowiazanieOdsetkiPozycja poz13 = new TNaleznoscZobowiazanieOdsetkiPozycja();
                            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaOdsetkiPozycja poz12 = naleznosc.Pozycja[i];
                            
                            odsetki.Pozycja[i] = poz13;
                            poz13.DochodzicDniaDo = poz12.DochodzicNaleznoscDo;
                            poz13.DochodzicDniaDoSpecified = poz12.DochodzicNaleznoscDoSpecified;
                            poz13.Kwota = poz12.KwotaNaleznosci;
                            poz13.KwotaOdsetek = poz12.KwotaOdsetek;
                            // Here the interest amount comes from the 1-2 position, so it is
                            // flagged as present.
                            poz13.KwotaOdsetekSpecified = true;
                            poz13.OdsetkiDniaOd = poz12.NaliczacOdsetkiOd;
                            if (poz12.OkresNaleznosci != null) {
                                poz13.Okres = new TNaleznoscZobowiazanieOdsetkiPozycjaOkres();
                                poz13.Okres.DniaDo = poz12.OkresNaleznosci.DoDnia;
                                poz13.Okres.DniaDoSpecified = poz12.OkresNaleznosci.DoDniaSpecified;
                                poz13.Okres.DniaOd = poz12.OkresNaleznosci.OdDnia;
                            }
                            poz13.PodstawaPrawnaPierwszenstwa = poz12.PodstawaPrawnaPierwszenstwaZaspokojenia;
                        }

                    }
                }
            }


            return wynik;
        }

        /// <summary>
        /// Przekształca dane Doreczenia
        /// </summary>
        /// <param name="dok12"></param>
        /// <returns></returns>
        private TNaleznoscDoreczenia Doreczenia(eDeklaracje.TaxDeclarationForms.Tw1_2.DokumentTyp dok12) {
            // Reverse of the delivery flattening in NaleznoscPieniezna: it rebuilds 1-3 delivery
            // data from the 1-2 Items1 array. Text entries are cloned back unchanged. When the
            // last element is a decimal, one reminder-cost entry is created with that total as its
            // value and the first element as its date, if that element is a DateTime. So { A, B,
            // 15.00 } gives a single entry (A, 15.00). An array of neither shape gives an object
            // whose Items is null.
            TNaleznoscDoreczenia wynik = null;
            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPieniezna naleznosci = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (NieNullINiePusta(naleznosci.Items1)) {
                wynik = new TNaleznoscDoreczenia();
                if (naleznosci.Items1[0] is string) {
                    wynik.Items = (object[])naleznosci.Items1.Clone();
                }
                else if (naleznosci.Items1[naleznosci.Items1.Length - 1] is decimal) {
                    TNaleznoscDoreczeniaKosztyUpomnienia kosztyUpomnien = new TNaleznoscDoreczeniaKosztyUpomnienia();
                    kosztyUpomnien.Value =
                        (decimal)naleznosci.Items1[naleznosci.Items1.Length - 1];
                    if (naleznosci.Items1[0] is DateTime) {
                        kosztyUpomnien.dataDoreczenia = (DateTime)naleznosci.Items1[0];
                    }
                    wynik.Items = new object[] { kosztyUpomnien };

                }
            }

            return wynik;
        }

        /// <summary>
        /// Przekształca dane Zabezpieczenia
        /// </summary>
        /// <param name="dok13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaZabezpieczenie[] Zabezpieczenia(
            DokumentTyp dok13) {
            // Copies the security interests position by position: creation date and the
            // mortgage-or-pledge value. The 1-3 Naleznosc must be set, which the calling path
            // guarantees. A null or empty list gives null.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaZabezpieczenie[] wynik = null;
            TNaleznosc naleznosc = dok13.TrescDokumentu.Wniosek.TW1.Naleznosc;
            if (NieNullINiePusta(naleznosc.Zabezpieczenia)) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaZabezpieczenie[naleznosc.Zabezpieczenia.Length];
                for (int i = 0; i < naleznosc.Zabezpieczenia.Length; i++) {
                    eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaZabezpieczenie zabezp12 =
                        new eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPienieznaZabezpieczenie();
                    TNaleznoscHipotekaZastaw zabezp13 = naleznosc.Zabezpieczenia[i];

                    wynik[i] = zabezp12;
                    zabezp12.DataPowstania = zabezp13.dataPowstania;
                    zabezp12.HipotekaLubZastaw = zabezp13.Value;
                }
            }

            return wynik;
        }

        /// <summary>
        /// Przekształca dane Obowiazek
        /// </summary>
        /// <param name="dok12"></param>
        /// <returns></returns>
        private TNaleznoscObowiazek Obowiazek(eDeklaracje.TaxDeclarationForms.Tw1_2.DokumentTyp dok12) {
            // Reverse of the obligation mapping, where only the first element name decides the
            // choice. ZMocyPrawa and InnyDokument take Items[0] back unchanged. Orzeczenie
            // rebuilds the ruling from Items[0] as its text and Items[1] as its issue date, the
            // two positions the forward mapping writes. Values of other types throw
            // InvalidCastException. Any other first name gives an obligation with no item set.
            TNaleznoscObowiazek wynik = null;
            eDeklaracje.TaxDeclarationForms.Tw1_2.TNaleznoscPieniezna naleznosci = dok12.TrescDokumentu.Wniosek.TW1[0].NaleznoscPieniezna;
            if (NieNullINiePusta(naleznosci.ItemsElementName)) {
                wynik = new TNaleznoscObowiazek();
                if (naleznosci.ItemsElementName[0] == eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType4.ZMocyPrawa) {
                    wynik.ItemElementName = ItemChoiceType.ZMocyPrawa;
                    wynik.Item = naleznosci.Items[0];
                }
                else if (naleznosci.ItemsElementName[0] == eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType4.InnyDokument) {
                    wynik.ItemElementName = ItemChoiceType.InnyDokument;
                    wynik.Item = naleznosci.Items[0];
                }
                else if (naleznosci.ItemsElementName[0] == eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType4.Orzeczenie) {
                    wynik.ItemElementName = ItemChoiceType.Orzeczenie;
                    TNaleznoscObowiazekOrzeczenie orzeczenie = new TNaleznoscObowiazekOrzeczenie();
                    orzeczenie.Value = (string)naleznosci.Items[0];
                    orzeczenie.dataWydania = (DateTime)naleznosci.Items[1];
                    wynik.Item = orzeczenie;
                }
            }

            return wynik;
        }

        /// <summary>
        /// Przekształca dane Zobowiązany
        /// </summary>
        /// <param name="dok13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazany Zobowiazany(DokumentTyp dok13) {

            // Unlike most mappers here, the result is never null: an empty TZobowiazany comes back
            // when the 1-3 debtor or its Item is missing. The 1-2 Items array lists the people
            // liable, and its contents depend on the 1-3 debtor kind. It holds a natural person
            // with an optional spouse, two jointly liable spouses, or a legal person followed by
            // its partners. An Item of another type leaves Items null.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazany wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazany();

            if (dok13.TrescDokumentu.Wniosek.TW1.Zobowiazany != null) {
                TZobowiazany zobowiazany13 = dok13.TrescDokumentu.Wniosek.TW1.Zobowiazany;
                if (zobowiazany13.Item != null) {
                    object item13 = zobowiazany13.Item;
                    if (item13 is TZobowiazanyOsobaFizyczna) {
                        List<eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizyczna> osoby = 
                            new List<eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizyczna>();
                        TZobowiazanyOsobaFizyczna dluznik13 = (TZobowiazanyOsobaFizyczna)item13;
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazanyOsobaFizyczna dluznik2 =
                            new eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazanyOsobaFizyczna();
                        // WypelnijOsobaFizycznaPelna skips a null DaneOsobowe. A debtor without
                        // personal data therefore still gets an entry, with only its liability
                        // kind set.
                        WypelnijOsobaFizycznaPelna(dluznik2, dluznik13.DaneOsobowe);
                        osoby.Add(dluznik2);
                        if (dluznik13.ZobowiazanyPierwotny != null) {
                            // The 1-2 liability code is the 1-3 value shifted up by one and
                            // narrowed to sbyte: a 1-3 value of 1 becomes 2. The branch below uses
                            // 1 when there is no original debtor.
                            dluznik2.rodzajOdpowiedzialnosci = (sbyte)(dluznik13.ZobowiazanyPierwotny.odpowiedzialnosc + 1);
                        }
                        else {
                            dluznik2.rodzajOdpowiedzialnosci = 1; //w pełnomocnictwie odpowiedział by ewentualnie "Nie dotyczy" 
                        }

                        // A spouse liable with joint property is added after the debtor as the
                        // second item, together with its legal basis. It is filled through
                        // WypelnijOsobaFizyczna, so it gets no parents' names and no birth date.
                        if (dluznik13.Malzonek != null) {
                            eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym malzonek2 = 
                                new eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym();
                            WypelnijOsobaFizyczna(malzonek2, dluznik13.Malzonek);
                            malzonek2.PodstawaPrawna = dluznik13.Malzonek.PodstawaPrawna;
                            osoby.Add(malzonek2);
                        }

                        wynik.Items = osoby.ToArray();

                    }
                    else if (item13 is TZobowiazanySolidarni) {
                        // Joint debtors are read from the fixed positions 0 and 1 of Malzonek.
                        // Fewer than two entries throws IndexOutOfRangeException, and a null array
                        // throws NullReferenceException. Entries after the second are not copied.
                        // Both people become full natural-person records.
                        TZobowiazanySolidarni dluznik13 = (TZobowiazanySolidarni)item13;
                        TOsobaFizycznaPelna os13_1 = dluznik13.Malzonek[0];
                        TOsobaFizycznaPelna os13_2 = dluznik13.Malzonek[1];
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna os12_1 = this.OsobaFizycznaPelna(os13_1);
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna os12_2 = this.OsobaFizycznaPelna(os13_2);
                        wynik.Items = new[] { os12_1, os12_2 };
                    }
                    else if (item13 is TZobowiazanyOsobaNiefizyczna) {
                        List<object> osoby = new List<object>();

                        // A legal-person debtor needs DaneOsobowe, because
                        // WypelnijOsobaNiefizyczna dereferences it without a check. Its liability
                        // code follows the same +1 rule as for a natural person.
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazanyOsobaNiefizyczna dluznikNOW = new eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazanyOsobaNiefizyczna();
                        TZobowiazanyOsobaNiefizyczna dluznikNOW13 = (TZobowiazanyOsobaNiefizyczna)item13;
                        WypelnijOsobaNiefizyczna(dluznikNOW, dluznikNOW13.DaneOsobowe);
                        if (dluznikNOW13.ZobowiazanyPierwotny != null) {
                            dluznikNOW.rodzajOdpowiedzialnosci = (sbyte)(dluznikNOW13.ZobowiazanyPierwotny.odpowiedzialnosc + 1);
                        }
                        else {
                            dluznikNOW.rodzajOdpowiedzialnosci = 1; //w pełnomocnictwie odpowiedział by ewentualnie "Nie dotyczy" 
                        }

                        osoby.Add(dluznikNOW);

                        // A legal-person debtor with no partners array is written without
                        // partners. Each partner is added right after the debtor, keeping the
                        // same order as in the 1-3 document.
                        foreach (TZobowiazanyOsobaNiefizycznaWspolnik wspolnik13 in dluznikNOW13.Wspolnicy ?? new TZobowiazanyOsobaNiefizycznaWspolnik[0]) {
                            eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazanyWspolnik wspolnikNOW = new eDeklaracje.TaxDeclarationForms.Tw1_2.TZobowiazanyWspolnik();

                            osoby.Add(wspolnikNOW);
                            
                            // A partner Item that is neither a natural nor a legal person still
                            // leaves the partner in the list, with Item null.
                            if (wspolnik13.Item is TOsobaFizyczna) {
                                wspolnikNOW.Item = OsobaFizyczna((TOsobaFizyczna)wspolnik13.Item);
                            }
                            else if (wspolnik13.Item is TOsobaNiefizyczna) {
                                wspolnikNOW.Item = OsobaNiefizyczna((TOsobaNiefizyczna)wspolnik13.Item);
                            }
                        }

                        wynik.Items = osoby.ToArray();

                    }
                }
            }

            return wynik;
        }

        /// <summary>
        /// Przekształca dane ZobowiazanyPierwotny
        /// </summary>
        /// <param name="dok13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TTW1ZobowiazanyPierwotny ZobowiazanyPierwotny(DokumentTyp dok13) {
            // Looks up the original debtor on the same 1-3 debtor that Zobowiazany reads. Only the
            // natural-person and legal-person debtor kinds can carry one, so joint debtors never
            // produce it. The minimal 1-3 record is mapped onto the 1-2 base types, which hold
            // names and administrative identifiers. The result is null when there is no original
            // debtor; an Item of an unexpected type gives an object whose Item is null.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TTW1ZobowiazanyPierwotny wynik = null;
            if (dok13.TrescDokumentu.Wniosek.TW1.Zobowiazany != null && dok13.TrescDokumentu.Wniosek.TW1.Zobowiazany.Item != null) {
                object zobType = dok13.TrescDokumentu.Wniosek.TW1.Zobowiazany.Item;
                object zobPierwotny13 = null;
                if (zobType is TZobowiazanyOsobaFizyczna) {
                    TZobowiazanyPierwotny tmp = ((TZobowiazanyOsobaFizyczna)zobType).ZobowiazanyPierwotny;
                    if (tmp != null) {
                        zobPierwotny13 = tmp.Item;
                    }
                }
                else if (zobType is TZobowiazanyOsobaNiefizyczna) {
                    TZobowiazanyPierwotny tmp = ((TZobowiazanyOsobaNiefizyczna)zobType).ZobowiazanyPierwotny;
                    if (tmp != null) {
                        zobPierwotny13 = tmp.Item;
                    }
                }

                if (zobPierwotny13 != null) {
                    wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TTW1ZobowiazanyPierwotny();
                    if (zobPierwotny13 is TOsobaFizycznaMinimalna) {
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizycznaBazowy zpfiz = 
                            new eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizycznaBazowy();
                        WypelnijOsobaFizycznaBazowy(zpfiz, (TOsobaFizycznaMinimalna)zobPierwotny13);
                        wynik.Item = zpfiz;
                    }
                    else if (zobPierwotny13 is TOsobaNiefizycznaMinimalna) {
                        eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaNiefizycznaBazowy zpnf = 
                            new eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaNiefizycznaBazowy();
                        WypelnijOsobaNiefizycznaBazowy(zpnf, (TOsobaNiefizycznaMinimalna)zobPierwotny13);
                        wynik.Item = zpnf;
                    }
                }

            }


            return wynik;
        }

        /// <summary>
        /// Przekształca dane OsobaNiefizyczna
        /// </summary>
        /// <param name="osNF13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaNiefizyczna OsobaNiefizyczna(TOsobaNiefizyczna osNF13) {
            // Wraps WypelnijOsobaNiefizyczna for callers that need a new object, here for partners
            // that are legal persons. Null input gives null.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaNiefizyczna wynik = null;
            if (osNF13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaNiefizyczna();
                WypelnijOsobaNiefizyczna(wynik, osNF13);
            }
            return wynik;
        }

        private void WypelnijOsobaNiefizyczna(eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaNiefizyczna osNF,
            TOsobaNiefizyczna osNF13) {

            // The Wypelnij helpers fill a target the caller already created. A debtor, a partner
            // or a base record can therefore share the same filling code. This level adds address,
            // email and phone on top of the name and identifiers set by the base helper. osNF13
            // must not be null.
            WypelnijOsobaNiefizycznaBazowy(osNF, osNF13);
            // The 1-3 model wraps legal-person addresses in TOsobaNiefizycznaAdres rather than
            // TOsobaFizycznaAdres, so this call uses AdresOsobaNieFiz instead of Adres.
            osNF.Adres = AdresOsobaNieFiz(osNF13.Adres);
            osNF.Email = osNF13.Email;
            osNF.NrTelefonu = osNF13.NrTelefonu;
        }

        private void WypelnijOsobaNiefizycznaBazowy(eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaNiefizycznaBazowy osNF,
            TOsobaNiefizycznaMinimalna osNF13) {
            // Administrative identifiers form a choice list: ItemsElementName names each value in
            // Items. The names cross by member name into ItemsChoiceType2 and the values are
            // cloned shallowly, so the pairs stay aligned by index. Without AdmId, or with no
            // names, the target's identifier arrays are left as they were.
            osNF.Nazwa = osNF13.Nazwa;
            if (osNF13.AdmId != null && NieNullINiePusta(osNF13.AdmId.ItemsElementName)) {
                osNF.ItemsElementName = (from i in osNF13.AdmId.ItemsElementName
                    select KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType2>(i)).ToArray();
                osNF.Items = CloneTab(osNF13.AdmId.Items);
            }
        }

        /// <summary>
        /// Przekształca dane OsobaFizycznaPelna
        /// </summary>
        /// <param name="osobaFiz13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna OsobaFizycznaPelna(TOsobaFizycznaPelna osobaFiz13) {
            // Wraps WypelnijOsobaFizycznaPelna to create a new object; used for the two jointly
            // liable spouses. Null input gives null.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna wynik = null;
            if (osobaFiz13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna();
                WypelnijOsobaFizycznaPelna(wynik, osobaFiz13);
            }
            return wynik;
        }


        private void WypelnijOsobaFizycznaPelna(eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizycznaPelna osobaFiz, TOsobaFizycznaPelna osobaFiz13) {
            // The shared fields come from WypelnijOsobaFizyczna; parents' first names and the
            // birth date are then added. A null source is ignored and leaves the target as it was.
            // The birth date's Specified flag is copied alongside it.
            if (osobaFiz13 != null) {
                WypelnijOsobaFizyczna(osobaFiz, osobaFiz13);
                osobaFiz.ImieOjca = osobaFiz13.ImieOjca;
                osobaFiz.ImieMatki = osobaFiz13.ImieMatki;
                osobaFiz.DataUrodzeniaSpecified = osobaFiz13.DataUrodzeniaSpecified;
                osobaFiz.DataUrodzenia = osobaFiz13.DataUrodzenia;
            }
        }


        /// <summary>
        /// Przekształca dane OsobaFizyczna
        /// </summary>
        /// <param name="osobaFiz13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizyczna OsobaFizyczna(TOsobaFizyczna osobaFiz13) {
            // Wraps WypelnijOsobaFizyczna to create a new object; used for partners that are
            // natural persons. Null input gives null.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizyczna wynik = null;
            if (osobaFiz13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizyczna();
                WypelnijOsobaFizyczna(wynik, osobaFiz13);
            }
            return wynik;
        }

        private void WypelnijOsobaFizyczna(eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizyczna osobaFiz, TOsobaFizyczna osobaFiz13) {
            // Middle level of the chain WypelnijOsobaFizycznaPelna, WypelnijOsobaFizyczna,
            // WypelnijOsobaFizycznaBazowy. Names and identifiers come from the base helper, and
            // then address, email and phone are added. Unlike the full variant it has no null
            // check, so callers must pass a source.
            WypelnijOsobaFizycznaBazowy(osobaFiz, osobaFiz13);
            osobaFiz.Adres = Adres(osobaFiz13.Adres);
            osobaFiz.Email = osobaFiz13.Email;
            osobaFiz.NrTelefonu = osobaFiz13.NrTelefonu;
        }

        private void WypelnijOsobaFizycznaBazowy(eDeklaracje.TaxDeclarationForms.Tw1_2.TOsobaFizycznaBazowy osobaFiz,
            TOsobaFizycznaMinimalna osobaFiz13) {
            // First name and surname are assigned directly. Administrative identifiers follow the
            // same paired-array rule as for legal persons, but use ItemsChoiceType3.
            osobaFiz.Imie = osobaFiz13.Imie;
            osobaFiz.Nazwisko = osobaFiz13.Nazwisko;

            if (osobaFiz13.AdmId != null && NieNullINiePusta(osobaFiz13.AdmId.ItemsElementName)) {
                osobaFiz.ItemsElementName = (from i in osobaFiz13.AdmId.ItemsElementName
                    select KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.ItemsChoiceType3>(i)).ToArray();
                osobaFiz.Items = CloneTab(osobaFiz13.AdmId.Items);
            }
        }


        /// <summary>
        /// Przekształca dane Adres
        /// </summary>
        /// <param name="adres13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TAdres Adres(TOsobaFizycznaAdres adres13) {
            // A person's address holds either a Polish or a foreign address. Anything that is not
            // TAdresPolski is cast to TAdresZagraniczny, so any other type throws
            // InvalidCastException. A null wrapper or a null Item gives null.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TAdres adres12 = null;
            if (adres13 != null && adres13.Item != null) {
                adres12 = new eDeklaracje.TaxDeclarationForms.Tw1_2.TAdres();
                if (adres13.Item is TAdresPolski) {
                    eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresPolski adresPol = AdresPolski((TAdresPolski)adres13.Item);
                    adres12.Item = adresPol;
                }
                else {
                    eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresZagraniczny adresZagr = 
                        AdresZagraniczny((TAdresZagraniczny)adres13.Item);
                    adres12.Item = adresZagr;
                }
            }

            return adres12;
        }

        private eDeklaracje.TaxDeclarationForms.Tw1_2.TAdres AdresOsobaNieFiz(TOsobaNiefizycznaAdres adres13) {
            // Same logic as Adres, applied to the legal-person wrapper type. Both produce the same
            // 1-2 TAdres.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TAdres adres12 = null;
            if (adres13 != null && adres13.Item != null) {
                adres12 = new eDeklaracje.TaxDeclarationForms.Tw1_2.TAdres();
                if (adres13.Item is TAdresPolski) {
                    eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresPolski adresPol = AdresPolski((TAdresPolski)adres13.Item);
                    adres12.Item = adresPol;
                }
                else {
                    eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresZagraniczny adresZagr = 
                        AdresZagraniczny((TAdresZagraniczny)adres13.Item);
                    adres12.Item = adresZagr;
                }
            }

            return adres12;
        }

        /// <summary>
        /// Przekształca dane AdresZagraniczny
        /// </summary>
        /// <param name="adresZ13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresZagraniczny AdresZagraniczny(TAdresZagraniczny adresZ13) {
            // Foreign address: the fields are assigned directly, and the country code is converted
            // by name into TKodKraju. It has no null check; both callers pass an Item they have
            // already tested for null.
            return new eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresZagraniczny() {
                KodKraju = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.TKodKraju>(adresZ13.KodKraju),
                KodPocztowy = adresZ13.KodPocztowy,
                Miejscowosc = adresZ13.Miejscowosc,
                NrDomu = adresZ13.NrDomu,
                NrLokalu = adresZ13.NrLokalu,
                Ulica = adresZ13.Ulica
            };
        }

        /// <summary>
        /// Przekształca dane AdresPolski
        /// </summary>
        /// <param name="adresPl13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresPolski AdresPolski(TAdresPolski adresPl13) {
            // Polish address: the plain fields are assigned directly and the country code crosses
            // by name. It is called for creditor and beneficiary addresses as well as person
            // addresses, and the source must not be null. The administrative division is a choice
            // list and becomes either a municipality code or a voivodeship, county and
            // municipality triple in the 1-2 Item.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresPolski adresPol = new eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresPolski();
            adresPol.KodKraju = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.TKodKraju>(adresPl13.KodKraju);
            adresPol.KodPocztowy = adresPl13.KodPocztowy;
            adresPol.Miejscowosc = adresPl13.Miejscowosc;
            adresPol.NrDomu = adresPl13.NrDomu;
            adresPol.NrLokalu = adresPl13.NrLokalu;
            adresPol.Poczta = adresPl13.Poczta;
            adresPol.Ulica = adresPl13.Ulica;

            if (adresPl13.PodzialAdm != null && NieNullINiePusta(adresPl13.PodzialAdm.ItemsElementName)) {
                // When the administrative division is given as a municipality code, the 1-2 item
                // is filled by name conversion of the code value taken from Items[0].
                if (adresPl13.PodzialAdm.ItemsElementName[0] == ItemsChoiceType3.KodGminy) {
                    adresPol.Item = KopiaEnum<eDeklaracje.TaxDeclarationForms.Tw1_2.TKodGminy>(adresPl13.PodzialAdm.Items[0]);
                }
                else {
                    // Otherwise each value is placed by its name, in whatever order the source
                    // lists them. The names [Wojewodztwo, Powiat, Gmina] with the values [a, b, c]
                    // set Wojewodztwo = a, Powiat = b and Gmina = c. Names other than these three
                    // are ignored. For a repeated name the last occurrence wins. Values are cast
                    // to string.
                    eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresPolskiWojPowGmina wojPow =
                        new eDeklaracje.TaxDeclarationForms.Tw1_2.TAdresPolskiWojPowGmina();
                    for (int i = 0; i < adresPl13.PodzialAdm.ItemsElementName.Length; i++) {
                        switch (adresPl13.PodzialAdm.ItemsElementName[i]) {
                            case ItemsChoiceType3.Gmina:
                                wojPow.Gmina = (string)adresPl13.PodzialAdm.Items[i];
                                break;
                            case ItemsChoiceType3.Powiat:
                                wojPow.Powiat = (string)adresPl13.PodzialAdm.Items[i];
                                break;
                            case ItemsChoiceType3.Wojewodztwo:
                                wojPow.Wojewodztwo = (string)adresPl13.PodzialAdm.Items[i];
                                break;
                        }
                    }

                    adresPol.Item = wojPow;
                }
            }

            return adresPol;
        }

        /// <summary>
        /// Przekształca dane DaneReferencyjne
        /// </summary>
        /// <param name="dok13"></param>
        /// <returns></returns>
        private eDeklaracje.TaxDeclarationForms.Tw1_2.TDaneReferencyjne DaneReferencyjne(DokumentTyp dok13) {
            // Reference data: the 1-3 Sygnatura becomes NumerTW, and the issue date, document kind
            // and annotation are assigned under their 1-2 names. For a further title, its sequence
            // number is copied and its purpose is stored as the ToString text of CelWydania. That
            // title's enforcement costs are handled separately, in TransformFrom13To12.
            eDeklaracje.TaxDeclarationForms.Tw1_2.TDaneReferencyjne wynik = null;
            TDaneReferencyjne dane13 = dok13.TrescDokumentu.Wniosek.TW1.DaneReferencyjne;
            if (dane13 != null) {
                wynik = new eDeklaracje.TaxDeclarationForms.Tw1_2.TDaneReferencyjne();
                wynik.NumerTW = dane13.Sygnatura;
                wynik.DataWystawienia = dane13.DataWystawienia;
                wynik.RodzajDokumentu = dane13.RodzajDokumentu;
                if (dane13.DalszyTW != null) {
                    wynik.NumerPorzDTW = dane13.DalszyTW.NumerPorzadkowy;
                    wynik.CelWydaniaDalszegoTW = dane13.DalszyTW.CelWydania.ToString();
                }

                wynik.AdnotacjaPonownegoTW = dane13.Adnotacja;
            }

            return wynik;
        }

        private bool NieNullINiePusta<T>(T[] tab) {
            // The single emptiness test used for every array here. Null and zero-length are
            // treated alike, which is why empty source arrays come out as null.
            return tab != null && tab.Length > 0;
        }

        private T[] CloneTab<T>(T[] tab) {
            // Shallow copy: the new array holds the same element references, so reference-type
            // items are shared between the 1-3 and 1-2 graphs. Null or empty input returns null;
            // an empty string[] becomes null, not an empty array.
            T[] wynik = null;
            if (NieNullINiePusta(tab)) {
                wynik = (T[])tab.Clone();
            }
            return wynik;
        }
    }
}
