/*
 * Builds the TW-1 enforcement-title XML document from a flat dictionary of form field values keyed
 * by codes such as P001, PA103 or PE101_2. Construct stores the dictionary in a field that every
 * private builder reads through the GetValue helpers. It then assembles DokumentTyp top-down: the
 * document header, then the request with its header, its creditor and a single TW1 record, whose
 * debtor, original debtor, monetary claim and creditor sections each come from their own builder.
 * Repeating groups are found by scanning keys for a prefix and a trailing _n suffix, and NrPola
 * composes numbered field codes so that address and person layouts can be reused at different
 * offsets. Some builders write fixed values back into the dictionary, so it must stay the same
 * instance for the whole Construct call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Tw1_2
{
    /// <summary>
    /// Keeps per-call state in taxDeclarationFields, so one instance builds one document at a time;
    /// Construct must run before any private builder, because each of them reads that field.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Pairs a base field code with the dictionary key that is actually read; NameIndexed is
        /// null for fields outside repeating groups and otherwise is Name plus a group suffix such
        /// as _2.
        /// </summary>
        private class FieldName
        {
            public string Name { get; set; }
            public string NameIndexed { get; set; }
        }

        /// <summary>
        /// Turns raw string values into typed results for the form type given to the constructor;
        /// it is always passed the base field name, never the indexed key.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Reference to the caller's dictionary, set by Construct and null until then; builders
        /// both read it and write fixed country codes into it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<DokumentTyp> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<DokumentTyp>(true);
        }

        /// <summary>
        /// Builds the whole document in one pass and returns it as serialised by xmlCreator.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be assigned first, since every builder below reads values through this field.
            // The dictionary is kept by reference, so the entries that OznaczenieWierzyciela and
            // OznaczenieWierzycielaBeneficjent add stay visible to the caller afterwards.
            this.taxDeclarationFields = taxDeclarationFields;
            DokumentTyp dokument = new DokumentTyp();
            dokument.DaneDokumentu = DaneDokumentu();
            dokument.TrescDokumentu = TrescDokumentuTyp();

            return xmlCreator.Create(dokument);
        }

        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            return xmlDeclaration;
        }

        /// <summary>
        /// Reads from the indexed key when the field belongs to a repeating group and from the
        /// plain code otherwise; for NameIndexed PE103_4 that key is looked up, while PE103 is the
        /// name passed to the converter.
        /// </summary>
        private T GetValue<T>(FieldName fieldName)
        {
            if (fieldName.NameIndexed == null)
                return GetValue<T>(fieldName.Name);
            return GetValueIndexed<T>(fieldName.NameIndexed, fieldName.Name);
        }

        /// <summary>
        /// Same routing as above, with a fallback value handed on to the converter.
        /// </summary>
        private T GetValue<T>(FieldName fieldName, T defaultValue)
        {
            if (fieldName.NameIndexed == null)
                return GetValue<T>(fieldName.Name, defaultValue);
            return GetValueIndexed<T>(fieldName.NameIndexed, fieldName.Name, defaultValue);
        }

        /// <summary>
        /// TryGetValue leaves value null for a missing key, so an absent field reaches the
        /// converter as null, and the converter decides how that maps to T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Defaulting variant: a missing key also yields null here, and the converter receives
        /// defaultValue to fall back on.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// The value comes from the indexed key, but the converter gets the base name, so it sees
        /// the same name for every member of a group.
        /// </summary>
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private OpisDokumentuTyp OpisDokumentu()
        {
            OpisDokumentuTyp opis = new OpisDokumentuTyp();

            DataTyp data = new DataTyp();
            data.typDatyUzupelnienie = "";
            data.typDaty = TypDaty.datySkrajne;

            DateTime? dataPracyWdrozonaOd = GetValue<DateTime?>("P002", null);
            if (dataPracyWdrozonaOd.HasValue)
            {
                data.ItemsElementName = new ItemsChoiceType[] { ItemsChoiceType.Od, ItemsChoiceType.Do };
                // Komplety danych i okresy, które zamykają się w obrębie badanego dnia, przyjmują dwa takie same znaczniki "Od" i "Do"
                data.Items = new string[] { dataPracyWdrozonaOd.Value.ToString("yyyy-MM-dd"), dataPracyWdrozonaOd.Value.ToString("yyyy-MM-dd") };
            }
            opis.Data = new DataTyp[] { data };

            DostepTyp dostep = new DostepTyp();
            dostep.Dostepnosc = DostepTypDostepnosc.niedostepne;
            opis.Dostep = new DostepTyp[] { dostep };

            JezykTyp jezyk = new JezykTyp();
            jezyk.kodJezyka = "pol";
            opis.Jezyk = new JezykTyp[] { jezyk };

            return opis;
        }

        /// <summary>
        /// Only the header, with its fixed document title, is filled.
        /// </summary>
        private DaneDokumentuTyp DaneDokumentu()
        {
            DaneDokumentuTyp daneDokumentu = new DaneDokumentuTyp();
            NaglowekTyp naglowek = new NaglowekTyp();
            naglowek.NazwaDokumentu = "TW-1 TYTUŁ WYKONAWCZY STOSOWANY W EGZEKUCJI NALEŻNOŚCI PIENIĘŻNYCH";
            daneDokumentu.Naglowek = naglowek;
            return daneDokumentu;
        }

        /// <summary>
        /// Wraps the request as XML content; rodzajSpecified must be true, or XmlSerializer leaves
        /// out the rodzaj value.
        /// </summary>
        private TrescDokumentuTyp1 TrescDokumentuTyp()
        {
            return new TrescDokumentuTyp1
            {
                kodowanie = kodowanieTyp.XML,
                format = "text/xml",
                rodzaj = rodzajTyp.inny,
                rodzajSpecified = true,
                Wniosek = Wniosek()
            };
        }

        private TWniosek Wniosek()
        {
            return new TWniosek()
            {
                Naglowek = Naglowek(),
                Wierzyciel = Wierzyciel(),
                TW1 = TW1()
            };
        }

        /// <summary>
        /// Produces exactly one TW1 record. Its sections are built in the order shown, and
        /// OznaczenieWierzyciela, which writes into the dictionary, runs after the sections that
        /// only read from it.
        /// </summary>
        private TTW1[] TW1()
        {
            TTW1 tw1 = new TTW1();
            tw1.DaneReferencyjne = new TDaneReferencyjne();
            tw1.DaneReferencyjne.NumerTW = GetValue<string>("P001");
            tw1.DaneReferencyjne.DataWystawienia = GetValue<DateTime>("P002");
            // P003 defaults to 1 when missing; T is inferred as int from that default.
            int rodzajDokumentu = GetValue("P003", 1);
            // Convert.ToSByte throws OverflowException outside -128..127, and the empty catch then
            // leaves RodzajDokumentu at its default; for example, P003 = 300 sets nothing from the
            // field.
            try
            {
                tw1.DaneReferencyjne.RodzajDokumentu = Convert.ToSByte(rodzajDokumentu);
            }
            catch { }
            tw1.DaneReferencyjne.NumerPorzDTW = GetValue<string>("P004");
            // Always a single space rather than a value from the form.
            tw1.DaneReferencyjne.CelWydaniaDalszegoTW = " ";
            tw1.DaneReferencyjne.AdnotacjaPonownegoTW = GetValue<string>("P006");
            tw1.Zobowiazany = Zobowiazany();
            tw1.ZobowiazanyPierwotny = TTW1ZobowiazanyPierwotny();
            tw1.NaleznoscPieniezna = NalezoscPieniezna();
            tw1.OznaczenieWierzyciela = OznaczenieWierzyciela();
            // Set to the type's default value instead of being read from the form.
            tw1.Pouczenie = default(TTW1Pouczenie);
            return new TTW1[] { tw1 };
        }

        /// <summary>
        /// The creditor address uses fields PF102..PF111, followed by NIP in PF112 and REGON in
        /// PF113.
        /// </summary>
        private TOznaczenieWierzyciela OznaczenieWierzyciela()
        {
            TOznaczenieWierzyciela oznWierz = new TOznaczenieWierzyciela();
            // Forcing PF102 to PL makes Adres take the Polish branch, so the cast to TAdresPolski
            // below never meets a TAdresZagraniczny; it also overwrites any country the caller
            // supplied.
            taxDeclarationFields["PF102"] = "PL";
            // Adres("PF1", 2, 2) reads PF102 as the country, PF103..PF105 as voivodeship, county
            // and commune, and PF106..PF111 as street through post office.
            oznWierz.Adres = (TAdresPolski)Adres("PF1", 2, 2).Item;
            oznWierz.NIP = GetValue<string>("PF112");
            oznWierz.REGON = GetValue<string>("PF113");
            oznWierz.Beneficjent = OznaczenieWierzycielaBeneficjent();
            oznWierz.WniosekOWszczecie = TOznaczenieWierzycielaWniosekOWszczecie.Napodstawieart26ustawywnoszęowszczęcieegzekucjiadministracyjnej;
            return oznWierz;
        }

        private TOznaczenieWierzycielaBeneficjent OznaczenieWierzycielaBeneficjent()
        {
            TOznaczenieWierzycielaBeneficjent beneficjent = new TOznaczenieWierzycielaBeneficjent();
            beneficjent.Nazwa = GetValue<string>("PF201");
            // Same pattern for the beneficiary: PF202 is forced to PL before Adres reads
            // PF202..PF211, so the cast below always holds.
            taxDeclarationFields["PF202"] = "PL";
            beneficjent.Adres = (TAdresPolski)Adres("PF2", 2, 2).Item;
            beneficjent.NrRachunkuPL = GetValue<string>("PF212");
            return beneficjent;
        }

        /// <summary>
        /// Fills the claim's legal basis, issuing-authority choice, enforcement dates, interest or
        /// no-interest positions and securities from the PE fields.
        /// </summary>
        private TNaleznoscPieniezna NalezoscPieniezna()
        {
            TNaleznoscPieniezna naleznoscPieniezna = new TNaleznoscPieniezna();
            naleznoscPieniezna.kodPodstawyPrawnej = GetValue<string>("PE000");
            naleznoscPieniezna.AktNormatywny = GetValue<string>("PE001");
            naleznoscPieniezna.RodzajNaleznosciPienieznej = GetValue<string>("PE002");
            string nazwaOrganu = GetValue<string>("PE004");
            // PE003 picks how the claim arose and defaults to 1; each case pairs a choice name
            // with the PE004 authority text at the same index. Values other than 1, 2 or 3 leave
            // ItemsElementName and Items unset.
            int odpKtoWydal = GetValue("PE003", 1);
            switch (odpKtoWydal)
            {
                case 1:
                    naleznoscPieniezna.ItemsElementName = new[] { ItemsChoiceType4.ZMocyPrawa };
                    naleznoscPieniezna.Items = new Object[] { nazwaOrganu };
                    break;
                case 2:
                    naleznoscPieniezna.ItemsElementName = new[] { ItemsChoiceType4.InnyDokument };
                    naleznoscPieniezna.Items = new Object[] { nazwaOrganu };
                    break;
                case 3:
                    // For a ruling the PE005 date is optional, so the lists grow to one or two
                    // entries while staying index-aligned with their choice names.
                    List<ItemsChoiceType4> lItemsElemName = new List<ItemsChoiceType4>();
                    List<Object> lItems = new List<Object>();
                    lItemsElemName.Add(ItemsChoiceType4.Orzeczenie);
                    lItems.Add(nazwaOrganu);
                    DateTime? dataWydania = GetValue<DateTime?>("PE005", null);
                    if (dataWydania.HasValue)
                    {
                        lItemsElemName.Add(ItemsChoiceType4.DataWydaniaOrzeczenia);
                        lItems.Add(dataWydania.Value);
                    }
                    naleznoscPieniezna.ItemsElementName = lItemsElemName.ToArray();
                    naleznoscPieniezna.Items = lItems.ToArray();
                    break;
            }

            // PE000_1 selects what fills Items1: 1 gives a PE009_1 text, 2 gives dates plus an
            // amount, and 3 gives a single date; when the field is absent, Items1 is not set.
            int? wybor1rPE000 = GetValue<int?>("PE000_1", null);
            if (wybor1rPE000 != null)
            {
                switch (wybor1rPE000)
                {
                    case 1:
                        string tPE009_1 = GetValue<string>("PE009_1");
                        if (!string.IsNullOrEmpty(tPE009_1))
                        {
                            // Items1 is set only for a non-empty text, so an empty PE009_1 leaves
                            // it unset.
                            naleznoscPieniezna.Items1 = new Object[] { tPE009_1 };
                        }
                        break;
                    case 2:
                        // Collects group suffixes from keys such as PE009_2_3. The last underscore
                        // is searched only after the PE009_2 prefix, so the suffix is _3 and
                        // parses to 3. Sorting on the parsed number puts _10 after _2, and
                        // Distinct keeps each suffix once.
                        string[] suffixes = taxDeclarationFields.Keys
                            .Where(pole => pole.StartsWith("PE009_2_"))
                            .Select(pole => new { pole, nrGrupyIndex = "PE009_2".Length + pole.Substring("PE009_2".Length).LastIndexOf('_') })
                            .Select(e => new { e, nrGrupy = e.pole.Substring(e.nrGrupyIndex) })
                            .Select(e => new { e, nrGrupyInt = int.Parse(e.nrGrupy.Substring(1))  })
                            .OrderBy(e => e.nrGrupyInt)
                            .Select(e => e.e.nrGrupy)
                            .Distinct()
                            .ToArray();
                        List<Object> lItems = new List<Object>();
                        // Grouped keys take precedence: the plain PE009_2 is read only when no
                        // PE009_2_n key exists.
                        if (suffixes.Length > 0)
                        {
                            foreach (string suffix in suffixes)
                            {
                                // Each date is read from PE009_2_n but converted under the base
                                // name PE009_2. Missing dates are skipped, so the list may be
                                // shorter than the suffix list.
                                DateTime? tPE010_2 = GetValueIndexed<DateTime?>("PE009_2" + suffix, "PE009_2", null);
                                if (tPE010_2 != null)
                                {
                                    lItems.Add(tPE010_2.Value);
                                }
                            }
                        }
                        else
                        {
                            DateTime? tPE010_2 = GetValue<DateTime?>("PE009_2", null);
                            if (tPE010_2 != null)
                            {
                                lItems.Add(tPE010_2.Value);
                            }
                        }
                        // The PE010 amount, when present, is appended after all the dates and so
                        // ends up as the last element of Items1.
                        decimal? tPE010 = GetValue<decimal?>("PE010", null);
                        if (tPE010 != null)
                        {
                            lItems.Add(tPE010.Value);
                        }
                        naleznoscPieniezna.Items1 = lItems.ToArray();
                        break;
                    case 3:
                        // This choice also reads the PE009_2 key, here as a single date.
                        DateTime? tPE015_2 = GetValue<DateTime?>("PE009_2", null);
                        if (tPE015_2 != null)
                        {
                            naleznoscPieniezna.Items1 = new Object[] { tPE015_2.Value };
                        }
                        break;
                }
            }
            naleznoscPieniezna.InnaPodstawaPrawnaEgzekucji = GetValue<string>("PE011");
            // PE006 chooses the interest variant. 7 is tested first, so it yields a no-interest
            // record even though it lies in 1..8. Any other value from 1 to 8 yields an interest
            // record whose rodzaj is that number, and anything else, or no value, leaves Item
            // unset.
            int? choicePE006 = GetValue<int?>("PE006");
            if (choicePE006 != null)
            {
                if (choicePE006.Value == 7)
                {
                    TNaleznoscPienieznaBrakOdsetek naleznoscPienieznaBrakOdsetek = new TNaleznoscPienieznaBrakOdsetek();
                    naleznoscPieniezna.Item = naleznoscPienieznaBrakOdsetek;
                    naleznoscPienieznaBrakOdsetek.Pozycja = NaleznoscBrakOdsetekPozycja();
                }
                else if(choicePE006.Value >= 1 && choicePE006.Value <= 8)
                {
                    TNaleznoscPienieznaOdsetki naleznoscPienieznaOdsetki = new TNaleznoscPienieznaOdsetki();
                    naleznoscPieniezna.Item = naleznoscPienieznaOdsetki;
                    naleznoscPienieznaOdsetki.rodzaj = (sbyte)choicePE006.Value;
                    // The PE007 rate is read with the non-defaulting overload.
                    naleznoscPienieznaOdsetki.Stawka = GetValue<decimal>("PE007");
                    naleznoscPienieznaOdsetki.Pozycja = NaleznoscOdsetkiPozycja();
                }
            }
            naleznoscPieniezna.Zabezpieczenia = NaleznoscZabezpieczenia();
            return naleznoscPieniezna;
        }

        /// <summary>
        /// Builds one security entry per numeric suffix found on PEZ08 keys; for example, PEZ08_1
        /// and PEZ08_2 produce two entries, each reading PEZ08_n and PEZ09_n.
        /// </summary>
        private TNaleznoscPienieznaZabezpieczenie[] NaleznoscZabezpieczenia()
        {
            List<TNaleznoscPienieznaZabezpieczenie> nsZab = new List<TNaleznoscPienieznaZabezpieczenie>();

            // Every key starting with PEZ08 must end in _number. A key without an underscore makes
            // LastIndexOf return -1 and Substring throw, and a non-numeric tail makes int.Parse
            // throw.
            string[] suffixes = taxDeclarationFields.Keys
                .Where(pole => pole.StartsWith("PEZ08"))
                .Select(pole => new { pole, nrGrupyIndex = pole.LastIndexOf('_') })
                .Select(e => new { e, nrGrupy = e.pole.Substring(e.nrGrupyIndex) })
                .Select(e => new { e, nrGrupyInt = int.Parse(e.nrGrupy.Substring(1)) })
                .OrderBy(e => e.nrGrupyInt)
                .Select(e => e.e.nrGrupy)
                .Distinct()
                .ToArray();

            // Groups are discovered only from PEZ08 keys, so a group that has only PEZ09_n
            // produces no entry.
            foreach(string suffix in suffixes)
            {
                TNaleznoscPienieznaZabezpieczenie nsElem = new TNaleznoscPienieznaZabezpieczenie();
                nsElem.HipotekaLubZastaw = GetValue<string>(NrPola("PEZ", 8, 2, suffix));
                nsElem.DataPowstania = GetValue<DateTime>(NrPola("PEZ", 9, 2, suffix));
                nsZab.Add(nsElem);
            }

            return nsZab.ToArray();
        }

        /// <summary>
        /// Builds one interest position per suffix found on any PE1 key; for example, PE101_1 and
        /// PE105_2 give groups 1 and 2. Fields PE101..PE107 of each group map to amount, interest
        /// start, interest amount, pursue-until date, period start, period end and priority basis.
        /// </summary>
        private TNaleznoscPienieznaOdsetkiPozycja[] NaleznoscOdsetkiPozycja()
        {
            List<TNaleznoscPienieznaOdsetkiPozycja> lposs = new List<TNaleznoscPienieznaOdsetkiPozycja>();

            // Suffixes are pooled across all PE1 fields, so a group exists if any one of its
            // fields is present; the same _number rule applies to every key with this prefix.
            string[] suffixes = taxDeclarationFields.Keys
                .Where(pole => pole.StartsWith("PE1"))
                .Select(pole => new { pole, nrGrupyIndex = pole.LastIndexOf('_') })
                .Select(e => new { e, nrGrupy = e.pole.Substring(e.nrGrupyIndex) })
                .Select(e => new { e, nrGrupyInt = int.Parse(e.nrGrupy.Substring(1)) })
                .OrderBy(e => e.nrGrupyInt)
                .Select(e => e.e.nrGrupy)
                .Distinct()
                .ToArray();

            foreach (string suffix in suffixes)
            {
                TNaleznoscPienieznaOdsetkiPozycja posOdsetk = new TNaleznoscPienieznaOdsetkiPozycja();
                posOdsetk.KwotaNaleznosci = GetValue<decimal>(NrPola("PE1", 1, 2, suffix));
                posOdsetk.NaliczacOdsetkiOd = GetValue<DateTime>(NrPola("PE1", 2, 2, suffix));
                posOdsetk.KwotaOdsetek = GetValue<decimal>(NrPola("PE1", 3, 2, suffix));

                // Optional dates set their Specified flag only when present, so XmlSerializer
                // writes the element only in that case.
                DateTime? tPE1_4 = GetValue<DateTime?>(NrPola("PE1", 4, 2, suffix));
                if (tPE1_4 != null) 
                { 
                    posOdsetk.DochodzicNaleznoscDo = tPE1_4.Value;
                    posOdsetk.DochodzicNaleznoscDoSpecified = true;
                }

                posOdsetk.OkresNaleznosci = new TNaleznoscPienieznaOdsetkiPozycjaOkresNaleznosci();
                posOdsetk.OkresNaleznosci.OdDnia = GetValue<DateTime>(NrPola("PE1", 5, 2, suffix));

                DateTime? tPE1_6 = GetValue<DateTime?>(NrPola("PE1", 6, 2, suffix));
                if (tPE1_6 != null)
                {
                    posOdsetk.OkresNaleznosci.DoDnia = tPE1_6.Value;
                    posOdsetk.OkresNaleznosci.DoDniaSpecified = true;
                }

                posOdsetk.PodstawaPrawnaPierwszenstwaZaspokojenia = GetValue<string>(NrPola("PE1", 7, 2, suffix));

                lposs.Add(posOdsetk);
            }

            return lposs.ToArray();
        }

        /// <summary>
        /// Mirrors NaleznoscOdsetkiPozycja for the no-interest variant: it uses the same PE1 groups
        /// but does not read the interest fields PE102 and PE103.
        /// </summary>
        private TNaleznoscPienieznaBrakOdsetekPozycja[] NaleznoscBrakOdsetekPozycja()
        {
            List<TNaleznoscPienieznaBrakOdsetekPozycja> lposs = new List<TNaleznoscPienieznaBrakOdsetekPozycja>();

            string[] suffixes = taxDeclarationFields.Keys
                .Where(pole => pole.StartsWith("PE1"))
                .Select(pole => new { pole, nrGrupyIndex = pole.LastIndexOf('_') })
                .Select(e => new { e, nrGrupy = e.pole.Substring(e.nrGrupyIndex) })
                .Select(e => new { e, nrGrupyInt = int.Parse(e.nrGrupy.Substring(1)) })
                .OrderBy(e => e.nrGrupyInt)
                .Select(e => e.e.nrGrupy)
                .Distinct()
                .ToArray();

            foreach (string suffix in suffixes)
            {
                TNaleznoscPienieznaBrakOdsetekPozycja tPoz = new TNaleznoscPienieznaBrakOdsetekPozycja();
                tPoz.KwotaNaleznosci = GetValue<decimal>(NrPola("PE1", 1, 2, suffix));

                DateTime? tPE1_4 = GetValue<DateTime?>(NrPola("PE1", 4, 2, suffix));
                if (tPE1_4 != null)
                {
                    tPoz.DochodzicNaleznoscDo = tPE1_4.Value;
                    tPoz.DochodzicNaleznoscDoSpecified = true;
                }

                tPoz.OkresNaleznosci = new TNaleznoscPienieznaBrakOdsetekPozycjaOkresNaleznosci();
                tPoz.OkresNaleznosci.OdDnia = GetValue<DateTime>(NrPola("PE1", 5, 2, suffix));

                DateTime? tPE1_6 = GetValue<DateTime?>(NrPola("PE1", 6, 2, suffix));
                if (tPE1_6 != null)
                {
                    tPoz.OkresNaleznosci.DoDnia = tPE1_6.Value;
                    tPoz.OkresNaleznosci.DoDniaSpecified = true;
                }

                tPoz.PodstawaPrawnaPierwszenstwaZaspokojenia = GetValue<string>(NrPola("PE1", 7, 2, suffix));

                lposs.Add(tPoz);
            }

            return lposs.ToArray();
        }

        /// <summary>
        /// PA101 selects a natural person with 1, while any other value means an organisation with
        /// partners; PA102, defaulting to 1, is the responsibility type.
        /// </summary>
        private TZobowiazany Zobowiazany()
        {
            TZobowiazany zobowiazany = new TZobowiazany();
            int rodzajOsoby = GetValue("PA101", 1);
            int rodzajOdpowiedzialnosci = GetValue("PA102", 1);

            switch (rodzajOsoby)
            {
                case 1:
                    // With responsibility type 1 and any of the second person's name, surname, NIP
                    // or PESEL keys present, two full natural persons are emitted instead of a
                    // single debtor.
                    if (rodzajOdpowiedzialnosci == 1 && 
                        (taxDeclarationFields.ContainsKey("PA203") ||
                        taxDeclarationFields.ContainsKey("PA204") ||
                        taxDeclarationFields.ContainsKey("PA215") ||
                        taxDeclarationFields.ContainsKey("PA216")))
                    {
                        // dwie osoby
                        TOsobaFizycznaPelna o1 = new TOsobaFizycznaPelna();
                        // OsobaFizycznaWypelnij with PA1 from 3 reads PA103 first name, PA104
                        // surname, PA105..PA114 address, PA115 NIP and PA116 PESEL; PA118..PA122
                        // follow below.
                        OsobaFizycznaWypelnij(o1, "PA1", 3, 2);
                        DateTime? tPA118 = GetValue<DateTime?>("PA118", null);
                        if (tPA118 != null)
                        {
                            o1.DataUrodzenia = tPA118.Value;
                            o1.DataUrodzeniaSpecified = true;
                        }
                        o1.ImieOjca = GetValue<string>("PA119");
                        o1.ImieMatki = GetValue<string>("PA120");
                        o1.NrTelefonu = GetValue<string>("PA121");
                        o1.Email = GetValue<string>("PA122");

                        TOsobaFizycznaPelna o2 = new TOsobaFizycznaPelna();
                        // The second person uses the same layout shifted to PA2, that is
                        // PA203..PA216 and PA218..PA222.
                        OsobaFizycznaWypelnij(o2, "PA2", 3, 2);
                        tPA118 = GetValue<DateTime?>("PA218", null);
                        if (tPA118 != null)
                        {
                            o2.DataUrodzenia = tPA118.Value;
                            o2.DataUrodzeniaSpecified = true;
                        }
                        o2.ImieOjca = GetValue<string>("PA219");
                        o2.ImieMatki = GetValue<string>("PA220");
                        o2.NrTelefonu = GetValue<string>("PA221");
                        o2.Email = GetValue<string>("PA222");
                        zobowiazany.Items = new TOsobaFizycznaPelna[] { o1, o2 };
                    }
                    else
                    {
                        // A single debtor carries the responsibility type; a spouse is appended
                        // when any of PB001, PB002, PB013 or PB014 exists.
                        List<TOsobaFizyczna> osoby = new List<TOsobaFizyczna>(); 
                        TZobowiazanyOsobaFizyczna o1 = new TZobowiazanyOsobaFizyczna();
                        o1.rodzajOdpowiedzialnosci = (sbyte)rodzajOdpowiedzialnosci;
                        OsobaFizycznaWypelnij(o1, "PA1", 3, 2);
                        DateTime? tPA118 = GetValue<DateTime?>("PA118", null);
                        if (tPA118 != null)
                        {
                            o1.DataUrodzenia = tPA118.Value;
                            o1.DataUrodzeniaSpecified = true;
                        }
                        o1.ImieOjca = GetValue<string>("PA119");
                        o1.ImieMatki = GetValue<string>("PA120");
                        o1.NrTelefonu = GetValue<string>("PA121");
                        o1.Email = GetValue<string>("PA122");
                        osoby.Add(o1);

                        if (taxDeclarationFields.ContainsKey("PB001") ||
                            taxDeclarationFields.ContainsKey("PB002") ||
                            taxDeclarationFields.ContainsKey("PB013") ||
                            taxDeclarationFields.ContainsKey("PB014"))
                        { 
                            TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym malzonek = new TZobowiazanyMalzonekOdpowiedzialnyMajatkiemWspolnym();
                            // PB0 from 1 maps PB001 first name, PB002 surname, PB003..PB012
                            // address, PB013 NIP and PB014 PESEL, matching the keys tested above.
                            OsobaFizycznaWypelnij(malzonek, "PB0", 1, 2);
                            malzonek.NrTelefonu = GetValue<string>("PB015");
                            malzonek.Email = GetValue<string>("PB016");
                            malzonek.PodstawaPrawna = GetValue<string>("PB017");
                            osoby.Add(malzonek);
                        }
                        zobowiazany.Items = osoby.ToArray();
                    }
                    break;
                // Any PA101 value other than 1 is treated as a non-natural person.
                default:

                    List<object> osobyNiefiz = new List<object>();

                    TZobowiazanyOsobaNiefizyczna o = new TZobowiazanyOsobaNiefizyczna();
                    o.rodzajOdpowiedzialnosci = (sbyte)rodzajOdpowiedzialnosci;
                    // OsobaNiefizycznaWypelnij with PA1 from 4 reads PA104 name, PA105..PA114
                    // address, PA115 NIP and PA116 REGON.
                    OsobaNiefizycznaWypelnij(o, "PA1", 4, 2);
                    o.NrTelefonu = GetValue<string>("PA121");
                    o.Email = GetValue<string>("PA122");
                    osobyNiefiz.Add(o);

                    // Partner groups come from the suffixes of every key starting with PC, so each
                    // such key must end in _number.
                    string[] suffixes = taxDeclarationFields.Keys
                        .Where(pole => pole.StartsWith("PC"))
                        .Select(pole => new { pole, nrGrupyIndex = pole.LastIndexOf('_') })
                        .Select(e => new { e, nrGrupy = e.pole.Substring(e.nrGrupyIndex) })
                        .Select(e => new { e, nrGrupyInt = int.Parse(e.nrGrupy.Substring(1)) })
                        .OrderBy(e => e.nrGrupyInt)
                        .Select(e => e.e.nrGrupy)
                        .Distinct()
                        .ToArray();
                    
                    foreach(string suffix in suffixes)
                    {
                        TZobowiazanyWspolnik zw = new TZobowiazanyWspolnik();
                        // A partner group is a natural person when PC001_n or PC014_n exists and
                        // an organisation otherwise; for example, with only PC002_1 present the
                        // group becomes an organisation named by PC002_1.
                        if (taxDeclarationFields.ContainsKey(NrPola("PC", 1, 3, suffix).NameIndexed) ||
                            taxDeclarationFields.ContainsKey(NrPola("PC", 14, 3, suffix).NameIndexed))
                        {
                            TOsobaFizyczna tofiz = new TOsobaFizyczna();
                            // Three-digit numbering: PC001 first name, PC002 surname, PC003..PC012
                            // address, PC013 NIP and PC014 PESEL, each with the group suffix.
                            OsobaFizycznaWypelnij(tofiz, "PC", 1, 3, suffix);
                            tofiz.NrTelefonu = GetValue<string>(NrPola("PC", 16, 3, suffix));
                            tofiz.Email = GetValue<string>(NrPola("PC", 17, 3, suffix));
                            zw.Item = tofiz;
                        }
                        else
                        {
                            TOsobaNiefizyczna tnofiz = new TOsobaNiefizyczna();
                            // The organisation layout starts at PC002 with the name, then
                            // PC003..PC012 address, PC013 NIP and PC014 REGON.
                            OsobaNiefizycznaWypelnij(tnofiz, "PC", 2, 3, suffix);
                            tnofiz.NrTelefonu = GetValue<string>(NrPola("PC", 16, 3, suffix));
                            tnofiz.Email = GetValue<string>(NrPola("PC", 17, 3, suffix));
                            zw.Item = tnofiz;
                        }
                        osobyNiefiz.Add(zw);
                    }

                    zobowiazany.Items = osobyNiefiz.ToArray();
                    break;
            }

            return zobowiazany;
        }

        /// <summary>
        /// Returns null unless PA102 is 2 or 3 and a PD001 or PD002 key exists; the presence of
        /// PD001 picks a natural person over an organisation.
        /// </summary>
        private TTW1ZobowiazanyPierwotny TTW1ZobowiazanyPierwotny()
        {
            TTW1ZobowiazanyPierwotny zp = null;
            int rodzaj = GetValue("PA102", 1);

            if (rodzaj == 2 || rodzaj == 3)
            {
                if (taxDeclarationFields.ContainsKey("PD001"))
                {
                    zp = new TTW1ZobowiazanyPierwotny();
                    TOsobaFizycznaBazowy of = new TOsobaFizycznaBazowy();
                    of.Imie = GetValue<string>("PD001");
                    of.Nazwisko = GetValue<string>("PD002");
                    string pn = GetValue<string>("PD003");
                    string pl = GetValue<string>("PD004");
                    List<string> values = new List<string>();
                    List<ItemsChoiceType3> choices = new List<ItemsChoiceType3>();
                    // NIP and PESEL are added in that order and only when non-empty, which keeps
                    // the choice array aligned with the values; when both are absent, both arrays
                    // are empty.
                    if(!string.IsNullOrEmpty(pn)) 
                    {
                        values.Add(pn);
                        choices.Add(ItemsChoiceType3.NIP);
                    }
                    if(!string.IsNullOrEmpty(pl)) 
                    {
                        values.Add(pl);
                        choices.Add(ItemsChoiceType3.PESEL);
                    }
                    of.ItemsElementName = choices.ToArray();
                    of.Items = values.ToArray();
                    zp.Item = of;
                }
                else if (taxDeclarationFields.ContainsKey("PD002"))
                {
                    zp = new TTW1ZobowiazanyPierwotny();
                    TOsobaNiefizycznaBazowy onf = new TOsobaNiefizycznaBazowy();
                    // For an organisation, PD002 holds the name, PD003 the NIP and PD005 the
                    // REGON; PD004 is not read here.
                    onf.Nazwa = GetValue<string>("PD002");
                    string pn = GetValue<string>("PD003");
                    string pl = GetValue<string>("PD005");
                    List<string> values = new List<string>();
                    List<ItemsChoiceType2> choices = new List<ItemsChoiceType2>();
                    if (!string.IsNullOrEmpty(pn))
                    {
                        values.Add(pn);
                        choices.Add(ItemsChoiceType2.NIP);
                    }
                    if (!string.IsNullOrEmpty(pl))
                    {
                        values.Add(pl);
                        choices.Add(ItemsChoiceType2.REGON);
                    }
                    onf.ItemsElementName = choices.ToArray();
                    onf.Items = values.ToArray();
                    zp.Item = onf;
                }
            }

            return zp;
        }

        /// <summary>
        /// Reads a ten-field address starting at numerStart: country, voivodeship, county, commune,
        /// street, house, flat, locality, postcode and post office. When koncowka is given, it is
        /// appended to every key.
        /// </summary>
        private TAdres Adres(string przedrostekPola, int numerStart, int dlugoscNumeru, string koncowka = null)
        {
            TAdres adres = new TAdres();
            // A missing country field defaults to PL, so a Polish address is built unless another
            // code is supplied.
            string kodKraju = GetValue(NrPola(przedrostekPola, numerStart, dlugoscNumeru, koncowka), "PL");
            if (kodKraju == "PL")
            {
                TAdresPolski ap = new TAdresPolski();
                TAdresPolskiWojPowGmina wpg = new TAdresPolskiWojPowGmina();
                wpg.Wojewodztwo = GetValue<string>(NrPola(przedrostekPola, numerStart+1, dlugoscNumeru, koncowka));
                wpg.Powiat = GetValue<string>(NrPola(przedrostekPola, numerStart+2, dlugoscNumeru, koncowka));
                wpg.Gmina = GetValue<string>(NrPola(przedrostekPola, numerStart+3, dlugoscNumeru, koncowka));
                ap.Item = wpg;
                ap.Ulica = GetValue<string>(NrPola(przedrostekPola, numerStart+4, dlugoscNumeru, koncowka));
                ap.NrDomu = GetValue<string>(NrPola(przedrostekPola, numerStart+5, dlugoscNumeru, koncowka));
                ap.NrLokalu = GetValue<string>(NrPola(przedrostekPola, numerStart+6, dlugoscNumeru, koncowka));
                ap.Miejscowosc = GetValue<string>(NrPola(przedrostekPola, numerStart+7, dlugoscNumeru, koncowka));
                ap.KodPocztowy = GetValue<string>(NrPola(przedrostekPola, numerStart+8, dlugoscNumeru, koncowka));
                ap.Poczta = GetValue<string>(NrPola(przedrostekPola, numerStart+9, dlugoscNumeru, koncowka));
                adres.Item = ap;
            }
            else
            {
                TAdresZagraniczny az = new TAdresZagraniczny();
                // Enum.Parse throws ArgumentException when the code is neither a TKodKraju member
                // name nor a number, so foreign country codes must match an enum name exactly.
                az.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
                // Foreign addresses skip the three administrative-division fields and the post
                // office and read only offsets 4 to 8.
                az.Ulica = GetValue<string>(NrPola(przedrostekPola, numerStart + 4, dlugoscNumeru, koncowka));
                az.NrDomu = GetValue<string>(NrPola(przedrostekPola, numerStart + 5, dlugoscNumeru, koncowka));
                az.NrLokalu = GetValue<string>(NrPola(przedrostekPola, numerStart + 6, dlugoscNumeru, koncowka));
                az.Miejscowosc = GetValue<string>(NrPola(przedrostekPola, numerStart + 7, dlugoscNumeru, koncowka));
                az.KodPocztowy = GetValue<string>(NrPola(przedrostekPola, numerStart + 8, dlugoscNumeru, koncowka));
                adres.Item = az;
            }
            return adres;
        }

        /// <summary>
        /// Natural-person layout: first name at numerStart, surname at +1, address at +2..+11, NIP
        /// at +12 and PESEL at +13.
        /// </summary>
        private void OsobaFizycznaWypelnij(TOsobaFizyczna osoba, string przedrostekPola, int numerStart, int dlugoscNumeru, string koncowka = null)
        {
            osoba.Imie = GetValue<string>(NrPola(przedrostekPola, numerStart, dlugoscNumeru, koncowka));
            osoba.Nazwisko = GetValue<string>(NrPola(przedrostekPola, numerStart + 1, dlugoscNumeru, koncowka));
            osoba.Adres = Adres(przedrostekPola, numerStart + 2, dlugoscNumeru, koncowka);
            string nip = GetValue<string>(NrPola(przedrostekPola, numerStart + 12, dlugoscNumeru, koncowka));
            string pesel = GetValue<string>(NrPola(przedrostekPola, numerStart + 13, dlugoscNumeru, koncowka));
            List<string> values = new List<string>();
            List<ItemsChoiceType3> choices = new List<ItemsChoiceType3>();
            // Choice names and values are appended together, so entry i of ItemsElementName labels
            // Items[i]; with neither number present, both arrays are empty.
            if (!string.IsNullOrEmpty(nip))
            {
                values.Add(nip);
                choices.Add(ItemsChoiceType3.NIP);
            }
            if (!string.IsNullOrEmpty(pesel))
            {
                values.Add(pesel);
                choices.Add(ItemsChoiceType3.PESEL);
            }
            osoba.ItemsElementName = choices.ToArray();
            osoba.Items = values.ToArray();
        }

        /// <summary>
        /// Organisation layout: name at numerStart, address at +1..+10, NIP at +11 and REGON at
        /// +12.
        /// </summary>
        private void OsobaNiefizycznaWypelnij(TOsobaNiefizyczna osoba, string przedrostekPola, int numerStart, int dlugoscNumeru, string koncowka = null)
        {
            osoba.Nazwa = GetValue<string>(NrPola(przedrostekPola, numerStart, dlugoscNumeru, koncowka));
            osoba.Adres = Adres(przedrostekPola, numerStart + 1, dlugoscNumeru, koncowka);
            string nip = GetValue<string>(NrPola(przedrostekPola, numerStart + 11, dlugoscNumeru, koncowka));
            string regon = GetValue<string>(NrPola(przedrostekPola, numerStart + 12, dlugoscNumeru, koncowka));
            List<string> values = new List<string>();
            List<ItemsChoiceType2> choices = new List<ItemsChoiceType2>();
            if (!string.IsNullOrEmpty(nip))
            {
                values.Add(nip);
                choices.Add(ItemsChoiceType2.NIP);
            }
            if (!string.IsNullOrEmpty(regon))
            {
                values.Add(regon);
                choices.Add(ItemsChoiceType2.REGON);
            }
            osoba.ItemsElementName = choices.ToArray();
            osoba.Items = values.ToArray();
        }

        /// <summary>
        /// Builds a field code by zero-padding the number to dlugoscNumeru digits: NrPola("PE1", 3,
        /// 2, "_4") gives Name PE103 and NameIndexed PE103_4. PadLeft never truncates, so a number
        /// longer than the width keeps all its digits.
        /// </summary>
        private FieldName NrPola(string przedrostekPola, int numer, int dlugoscNumeru, string koncowka = null)
        {
            FieldName fn = new FieldName();
            fn.Name = przedrostekPola + numer.ToString().PadLeft(dlugoscNumeru, '0');
            if (koncowka != null)
            {
                fn.NameIndexed = fn.Name + koncowka;
            }
            return fn;
        }

        /// <summary>
        /// Creditor name PS01, code PS02 and position PS04, each defaulting to an empty string.
        /// </summary>
        private TWierzyciel Wierzyciel()
        {
            return new TWierzyciel
            {
                kodWierzyciela = GetValue<string>("PS02", ""),
                Nazwa = GetValue<string>("PS01", ""),
                StanowiskoSluzbowe = GetValue<string>("PS04", "")
            };
        }

        private PodmiotTyp[] DaneDokumentuAdresaci()
        {
            PodmiotTyp adresat = new PodmiotTyp();
            adresat.typPodmiotu = "";
            InstytucjaTyp instytucja = new InstytucjaTyp();
            IdInstytucjiTyp idInstytucji = new IdInstytucjiTyp();
            InnyIdentyfikatorTyp innyId = new InnyIdentyfikatorTyp();
            innyId.TypIdentyfikatora = "Numer urzędu skarbowego";
            innyId.WartoscIdentyfikatora = String.Empty;
            idInstytucji.InnyIdentyfikator = new InnyIdentyfikatorTyp[] { innyId };
            instytucja.IdInstytucji = idInstytucji;
            AdresTyp adresInstytucji = new AdresTyp();
            adresInstytucji.Ulica = new UlicaTyp();
            instytucja.Adres = adresInstytucji;
            adresat.Item = instytucja;
            return new PodmiotTyp[] { adresat };
        }

        private PodmiotTyp[] DaneDokumentuNadawcy()
        {
            PodmiotTyp nadawca = new PodmiotTyp();
            nadawca.typPodmiotu = "";
            InstytucjaTyp instutcja = new InstytucjaTyp();
            IdInstytucjiTyp idInstutcji = new IdInstytucjiTyp();
            idInstutcji.KRS = "#KRS";
            idInstutcji.NIP = "#NIPInst";
            idInstutcji.REGON = "#REGON";
            instutcja.IdInstytucji = idInstutcji;
            instutcja.NazwaInstytucji = "#NazwaInst";
            AdresTyp adresInstytucji = new AdresTyp();
            adresInstytucji.KodPocztowy = "#KodPocztowyInst";
            adresInstytucji.Poczta = "#PocztaInst";
            adresInstytucji.Miejscowosc = "#MiejscowoscInst";
            adresInstytucji.Budynek = "#BudynekInst";
            adresInstytucji.Lokal = "#LokalInst";
            instutcja.Adres = adresInstytucji;
            nadawca.Item = instutcja;
            return new PodmiotTyp[] { nadawca };
        }

        /// <summary>
        /// Fixed header: form variant 1, office code TKodUS.Item and an empty form-code object.
        /// </summary>
        private TNaglowek Naglowek()
        {
            return new TNaglowek
            {
                KodFormularza = KodFormularza(),
                WariantFormularza = 1,
                KodUrzedu = TKodUS.Item
            };
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }
    }
}
