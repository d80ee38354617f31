using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;


namespace eDeklaracje.TaxDeclarationForms.Vat7_10
{
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType) {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            if (declaration.Naglowek.CelZlozenia.Value == 2) {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }
            this.SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            var Deklaracja = xmlCreator.Create(xmlDeclaration);
            SumUpFields(Deklaracja);
            return xmlCreator.Create(Deklaracja);
        }

        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return this.valueConverter.GetValue<T>(fieldName, stringValue);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return this.valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            naglowek.WariantFormularza = 10;
            naglowek.CelZlozenia = this.CelZlozenia();
            naglowek.Miesiac = Convert.ToSByte(this.GetValue<int>("P004", DateTime.Now.AddMonths(-1).Month));
            naglowek.Rok = this.GetValue<int>("P005", DateTime.Now.AddMonths(-1).Year).ToString();
            string s_kodUsStr = this.GetValue<string>("P006", "");

            try
            {
                if (!s_kodUsStr.StartsWith("Item"))
                {
                    s_kodUsStr = "Item" + s_kodUsStr;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), s_kodUsStr);
            }
            catch
            {
            }
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            
            int rodzajPodmiotu = this.GetValue<int>("P008", 1);
            switch (rodzajPodmiotu)
            {
                case 1:
                    podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
                    break;
                case 2:
                    podmiot1.Item = this.IdentyfikatorOsobyFizycznej();
                    break;
            }

            TPodmiotDowolnyAdresZamieszkaniaSiedziby adres = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();

            string s_Namecountry = this.GetValue<string>("P010", "PL");

            if (s_Namecountry.StartsWith("PL") || s_Namecountry.Contains("POLSKA"))
            {
                adres.Item = this.AdresPolski();
            }
            else {
                adres.Item = this.AdresZagraniczny();
            }
            
            podmiot1.AdresZamieszkaniaSiedziby = adres;
            return podmiot1;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            decimal? tempDec = GetValue<decimal?>("P020", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_20 = tempDec.Value;
            pozycjeSzczegolowe.P_20Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P021", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_21 = tempDec.Value;
            pozycjeSzczegolowe.P_21Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P022", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_22 = tempDec.Value;
            pozycjeSzczegolowe.P_22Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P023", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_23 = tempDec.Value;
            pozycjeSzczegolowe.P_23Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P024", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_24 = tempDec.Value;
            pozycjeSzczegolowe.P_24Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P025", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_25 = tempDec.Value;
            pozycjeSzczegolowe.P_25Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P026", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_26 = tempDec.Value;
            pozycjeSzczegolowe.P_26Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P027", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_27 = tempDec.Value;
            pozycjeSzczegolowe.P_27Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P028", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_28 = tempDec.Value;
            pozycjeSzczegolowe.P_28Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P029", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_29 = tempDec.Value;
            pozycjeSzczegolowe.P_29Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P030", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_30 = tempDec.Value;
            pozycjeSzczegolowe.P_30Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P031", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_31 = tempDec.Value;
            pozycjeSzczegolowe.P_31Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P032", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_32 = tempDec.Value;
            pozycjeSzczegolowe.P_32Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P033", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_33 = tempDec.Value;
            pozycjeSzczegolowe.P_33Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P034", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_34 = tempDec.Value;
            pozycjeSzczegolowe.P_34Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P035", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_35 = tempDec.Value;
            pozycjeSzczegolowe.P_35Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P036", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_36 = tempDec.Value;
            pozycjeSzczegolowe.P_36Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P037", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_37 = tempDec.Value;
            pozycjeSzczegolowe.P_37Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P038", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_38 = tempDec.Value;
            pozycjeSzczegolowe.P_38Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P039", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_39 = tempDec.Value;
            pozycjeSzczegolowe.P_39Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P040", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_40 = tempDec.Value;
            pozycjeSzczegolowe.P_40Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P041", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_41 = tempDec.Value;
            pozycjeSzczegolowe.P_41Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P042", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_42 = tempDec.Value;

            tempDec = GetValue<decimal?>("P043", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_43 = tempDec.Value;

            tempDec = GetValue<decimal?>("P044", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_44 = tempDec.Value;
            pozycjeSzczegolowe.P_44Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P045", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_45 = tempDec.Value;
            pozycjeSzczegolowe.P_45Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P046", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_46 = tempDec.Value;
            pozycjeSzczegolowe.P_46Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P047", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_47 = tempDec.Value;
            pozycjeSzczegolowe.P_47Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P048", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_48 = tempDec.Value;
            pozycjeSzczegolowe.P_48Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P049", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_49 = tempDec.Value;
            pozycjeSzczegolowe.P_49Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P050", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_50 = tempDec.Value;
            pozycjeSzczegolowe.P_50Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P051", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_51 = tempDec.Value;
            pozycjeSzczegolowe.P_51Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P052", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_52 = tempDec.Value;
            pozycjeSzczegolowe.P_52Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P053", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_53 = tempDec.Value;
            pozycjeSzczegolowe.P_53Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P054", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_54 = tempDec.Value;
            pozycjeSzczegolowe.P_54Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P055", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_55 = tempDec.Value;

            tempDec = GetValue<decimal?>("P056", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_56 = tempDec.Value;
            pozycjeSzczegolowe.P_56Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P057", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_57 = tempDec.Value;
            pozycjeSzczegolowe.P_57Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P058", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_58 = tempDec.Value;
            pozycjeSzczegolowe.P_58Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P059", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_59 = tempDec.Value;
            pozycjeSzczegolowe.P_59Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P060", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_60 = tempDec.Value;
            pozycjeSzczegolowe.P_60Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P061", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_61 = tempDec.Value;
            pozycjeSzczegolowe.P_61Specified = tempDec != null;

            tempDec = GetValue<decimal?>("P062", null);
            if (tempDec != null)
                pozycjeSzczegolowe.P_62 = tempDec.Value;
            pozycjeSzczegolowe.P_62Specified = tempDec != null;

            int? tempInt = GetValue<int?>("P063", null);
            if ((tempInt != null) && (tempInt.Value >= 1) && (tempInt.Value <= 1))
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte(tempInt.Value);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_63Specified = false;
            }

            tempInt = GetValue<int?>("P064", null);
            if ((tempInt != null) && (tempInt.Value >= 1) && (tempInt.Value <= 1))
            {
                pozycjeSzczegolowe.P_64 = Convert.ToSByte(tempInt.Value);
                pozycjeSzczegolowe.P_64Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_64Specified = false;
            }

            tempInt = GetValue<int?>("P065", null);
            if ((tempInt != null) && (tempInt.Value >= 1) && (tempInt.Value <= 1))
            {
                pozycjeSzczegolowe.P_65 = Convert.ToSByte(tempInt.Value);
                pozycjeSzczegolowe.P_65Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_65Specified = false;
            }

            tempInt = GetValue<int?>("P066", null);
            if ((tempInt != null) && (tempInt.Value >= 1) && (tempInt.Value <= 1))
            {
                pozycjeSzczegolowe.P_66 = Convert.ToSByte(tempInt.Value);
                pozycjeSzczegolowe.P_66Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_66Specified = false;
            }

            tempInt = GetValue<int?>("P067", null);
            if ((tempInt != null) && (tempInt.Value >= 1) && (tempInt.Value <= 2))
            {
                pozycjeSzczegolowe.P_67 = Convert.ToSByte(tempInt.Value);
                pozycjeSzczegolowe.P_67Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_67Specified = false;
            }

            tempInt = GetValue<int?>("P068", null);
            if ((tempInt != null) && (tempInt.Value >= 1) && (tempInt.Value <= 2))
            {
                pozycjeSzczegolowe.P_68 = Convert.ToSByte(tempInt.Value);
                pozycjeSzczegolowe.P_68Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_68Specified = false;
            }

            return pozycjeSzczegolowe;
        }
        
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = this.GetValue<string>("P011",""),
                Powiat = this.GetValue<string>("P012",""),
                Gmina = this.GetValue<string>("P013",""),
                Ulica = this.GetValue<string>("P014"),
                NrDomu = this.GetValue<string>("P015",""),
                NrLokalu = this.GetValue<string>("P016"),
                Miejscowosc = this.GetValue<string>("P017",""),
                KodPocztowy = this.GetValue<string>("P018",""),
                Poczta = this.GetValue<string>("P019",""),
            };
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny zagraniczny = new TAdresZagraniczny();
            string s_kraj = this.GetValue<string>("P010");
            try
            {
                zagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), s_kraj);
            }
            catch { }

            zagraniczny.Ulica = this.GetValue<string>("P014");
            zagraniczny.NrDomu = this.GetValue<string>("P015");
            zagraniczny.NrLokalu = this.GetValue<string>("P016");
            zagraniczny.Miejscowosc = this.GetValue<string>("P017", "");

            zagraniczny.KodPocztowy = this.GetValue<string>("P018");
            return zagraniczny;
        }

        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej()
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P009_1"),
                ImiePierwsze = this.GetValue<string>("P009_2"),
                DataUrodzenia = this.GetValue<DateTime>("P009_3"),
                PESEL = this.GetValue<string>("P009_4"),
            };
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = this.GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = this.GetValue<string>("P009");
            string nazwa = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(nazwa)) {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = nazwa;
            }
            string regon = this.GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }
            identyfikatorOsobyNiefizycznej.REGON = regon;
            return identyfikatorOsobyNiefizycznej;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int inr = this.GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(inr);
            }
            catch 
            { }
            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu() {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            
            return ordzu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }

        private void SumUpFields(Deklaracja declaration) {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            if (pozycjeSzczegolowe != null) {
                decimal P20 = (pozycjeSzczegolowe.P_20Specified) ? pozycjeSzczegolowe.P_20 : 0;
                decimal P21 = (pozycjeSzczegolowe.P_21Specified) ? pozycjeSzczegolowe.P_21 : 0;
                decimal P22 = (pozycjeSzczegolowe.P_22Specified) ? pozycjeSzczegolowe.P_22 : 0;
                decimal P24 = (pozycjeSzczegolowe.P_24Specified) ? pozycjeSzczegolowe.P_24 : 0;
                decimal P25 = (pozycjeSzczegolowe.P_25Specified) ? pozycjeSzczegolowe.P_25 : 0;
                decimal P26 = (pozycjeSzczegolowe.P_26Specified) ? pozycjeSzczegolowe.P_26 : 0;
                decimal P27 = (pozycjeSzczegolowe.P_27Specified) ? pozycjeSzczegolowe.P_27 : 0;
                decimal P28 = (pozycjeSzczegolowe.P_28Specified) ? pozycjeSzczegolowe.P_28 : 0;
                decimal P29 = (pozycjeSzczegolowe.P_29Specified) ? pozycjeSzczegolowe.P_29 : 0;
                decimal P30 = (pozycjeSzczegolowe.P_30Specified) ? pozycjeSzczegolowe.P_30 : 0;
                decimal P31 = (pozycjeSzczegolowe.P_31Specified) ? pozycjeSzczegolowe.P_31 : 0;
                decimal P32 = (pozycjeSzczegolowe.P_32Specified) ? pozycjeSzczegolowe.P_32 : 0;
                decimal P33 = (pozycjeSzczegolowe.P_33Specified) ? pozycjeSzczegolowe.P_33 : 0;
                decimal P34 = (pozycjeSzczegolowe.P_34Specified) ? pozycjeSzczegolowe.P_34 : 0;
                decimal P35 = (pozycjeSzczegolowe.P_35Specified) ? pozycjeSzczegolowe.P_35 : 0;
                decimal P36 = (pozycjeSzczegolowe.P_36Specified) ? pozycjeSzczegolowe.P_36 : 0;
                decimal P37 = (pozycjeSzczegolowe.P_37Specified) ? pozycjeSzczegolowe.P_37 : 0;
                decimal P38 = (pozycjeSzczegolowe.P_38Specified) ? pozycjeSzczegolowe.P_38 : 0;
                decimal P39 = (pozycjeSzczegolowe.P_39Specified) ? pozycjeSzczegolowe.P_39 : 0;
                decimal P40 = (pozycjeSzczegolowe.P_40Specified) ? pozycjeSzczegolowe.P_40 : 0;
                decimal P41 = (pozycjeSzczegolowe.P_41Specified) ? pozycjeSzczegolowe.P_41 : 0;
                decimal P44 = (pozycjeSzczegolowe.P_44Specified) ? pozycjeSzczegolowe.P_44 : 0;
                decimal P45 = (pozycjeSzczegolowe.P_45Specified) ? pozycjeSzczegolowe.P_45 : 0;
                decimal P47 = (pozycjeSzczegolowe.P_47Specified) ? pozycjeSzczegolowe.P_47 : 0;
                decimal P49 = (pozycjeSzczegolowe.P_49Specified) ? pozycjeSzczegolowe.P_49 : 0;
                decimal P50 = (pozycjeSzczegolowe.P_50Specified) ? pozycjeSzczegolowe.P_50 : 0;
                decimal P51 = (pozycjeSzczegolowe.P_51Specified) ? pozycjeSzczegolowe.P_51 : 0;
                decimal P53 = (pozycjeSzczegolowe.P_53Specified) ? pozycjeSzczegolowe.P_53 : 0;
                decimal P54 = (pozycjeSzczegolowe.P_54Specified) ? pozycjeSzczegolowe.P_54 : 0;
                decimal P56 = (pozycjeSzczegolowe.P_56Specified) ? pozycjeSzczegolowe.P_56 : 0;
                decimal P58 = (pozycjeSzczegolowe.P_58Specified) ? pozycjeSzczegolowe.P_58 : 0;
                decimal P59 = (pozycjeSzczegolowe.P_59Specified) ? pozycjeSzczegolowe.P_59 : 0;
                decimal P42 = P20 + P21 + P22 + P24 + P26 + P28 + P30 + P31 + P32 + P34 + P36 + P38;
                pozycjeSzczegolowe.P_42 = P42;
                decimal P43 = P25 + P27 + P29 + P33 + P35 + P37 + P39 + P40 - P41;
                pozycjeSzczegolowe.P_43 = P43;
                decimal subP52 = 0;
                if (pozycjeSzczegolowe.P_44Specified || pozycjeSzczegolowe.P_45Specified || pozycjeSzczegolowe.P_47Specified || pozycjeSzczegolowe.P_49Specified || pozycjeSzczegolowe.P_50Specified || pozycjeSzczegolowe.P_51Specified) 
                {
                    subP52 = P44 + P45 + P47 + P49 + P50 + P51;
                    pozycjeSzczegolowe.P_52Specified = true;
                    pozycjeSzczegolowe.P_52 = subP52;
                }
                else {
                    pozycjeSzczegolowe.P_52Specified = false;
                }

                decimal P55 = Math.Max(P43 - subP52 - P53 - P54, 0);
                pozycjeSzczegolowe.P_55 = P55;
                decimal P57 = 0;
                if (subP52 - P43 >= 0) {
                    P57 = subP52 - P43 + P56;
                }
                pozycjeSzczegolowe.P_57 = P57;
                pozycjeSzczegolowe.P_57Specified = true;
                decimal P62 = 0;
                if (pozycjeSzczegolowe.P_57Specified || pozycjeSzczegolowe.P_58Specified)
                {
                    P62 = P57 - P58;
                    pozycjeSzczegolowe.P_62Specified = true;
                    pozycjeSzczegolowe.P_62 = P62;
                }
                else {
                    pozycjeSzczegolowe.P_62Specified = false;
                }
                sbyte P67 = (pozycjeSzczegolowe.P_58Specified && (P58 > 0) && (P55 <= 0)) ? (sbyte)1 : (sbyte)2;
                pozycjeSzczegolowe.P_67Specified = true;
                pozycjeSzczegolowe.P_67 = P67;
                sbyte P68 = (pozycjeSzczegolowe.P_59Specified && (P59 > 0) && (P55 <= 0)) ? (sbyte)1 : (sbyte)2;
                pozycjeSzczegolowe.P_68Specified = true;
                pozycjeSzczegolowe.P_68 = P68;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZT", Namespace="", IsNullable=false)]
    public class Wniosek_VATZT {
        
        private TNaglowek_VATZT naglowekField;
        
        private Wniosek_VATZTPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        /// <remarks/>
        public TNaglowek_VATZT Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public Wniosek_VATZTPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_VAT-ZT")]
    public class TNaglowek_VATZT {
        
        private TNaglowek_VATZTKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        /// <remarks/>
        public TNaglowek_VATZTKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class TNaglowek_VATZTKodFormularza {
        
        private string kodSystemowyField;
        
        private TKodFormularza_ZT valueField;
        
        public TNaglowek_VATZTKodFormularza() {
            this.kodSystemowyField = "VAT-ZT (5)";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZT Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdresZagraniczny {
        
        private TKodKraju kodKrajuField;
        
        private string kodPocztowyField;
        
        private string miejscowoscField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;

        /// <remarks/>
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdresPolski {
        
        private TKodKraju kodKrajuField;
        
        private string wojewodztwoField;
        
        private string powiatField;
        
        private string gminaField;
        
        private string ulicaField;
        
        private string nrDomuField;
        
        private string nrLokaluField;
        
        private string miejscowoscField;
        
        private string kodPocztowyField;
        
        private string pocztaField;
        
        public TAdresPolski() {
            this.kodKrajuField = TKodKraju.PL;
        }
        
        /// <remarks/>
        public TKodKraju KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Wojewodztwo {
            get {
                return this.wojewodztwoField;
            }
            set {
                this.wojewodztwoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Powiat {
            get {
                return this.powiatField;
            }
            set {
                this.powiatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Gmina {
            get {
                return this.gminaField;
            }
            set {
                this.gminaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Ulica {
            get {
                return this.ulicaField;
            }
            set {
                this.ulicaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NrDomu {
            get {
                return this.nrDomuField;
            }
            set {
                this.nrDomuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string NrLokalu {
            get {
                return this.nrLokaluField;
            }
            set {
                this.nrLokaluField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Miejscowosc {
            get {
                return this.miejscowoscField;
            }
            set {
                this.miejscowoscField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string KodPocztowy {
            get {
                return this.kodPocztowyField;
            }
            set {
                this.kodPocztowyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Poczta {
            get {
                return this.pocztaField;
            }
            set {
                this.pocztaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdres {
        
        private Object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski))]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny))]
        public Object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyNiefizycznej {
        
        private string nIPField;
        
        private string pelnaNazwaField;
        
        private string rEGONField;
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string PelnaNazwa {
            get {
                return this.pelnaNazwaField;
            }
            set {
                this.pelnaNazwaField = value;
            }
        }
        
        /// <remarks/>
        public string REGON {
            get {
                return this.rEGONField;
            }
            set {
                this.rEGONField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyFizycznej {
        
        private string nIPField;
        
        private string imiePierwszeField;
        
        private string nazwiskoField;
        
        private System.DateTime dataUrodzeniaField;
        
        private string pESELField;
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string ImiePierwsze {
            get {
                return this.imiePierwszeField;
            }
            set {
                this.imiePierwszeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string Nazwisko {
            get {
                return this.nazwiskoField;
            }
            set {
                this.nazwiskoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataUrodzenia {
            get {
                return this.dataUrodzeniaField;
            }
            set {
                this.dataUrodzeniaField = value;
            }
        }
        
        /// <remarks/>
        public string PESEL {
            get {
                return this.pESELField;
            }
            set {
                this.pESELField = value;
            }
        }
    }
}
