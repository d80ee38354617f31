/*
 * Turns a dictionary that maps field codes such as "P004" or "P025" to raw string values into a
 * variant 22 Deklaracja object, then serializes it to an XmlDocument. Construct stores the
 * dictionary and builds the header, both subjects and the detail positions, in that order. It adds
 * an ORDZU attachment when the purpose code is 2 and field PZ1013 has text, then derives the
 * subtotal and total positions before serializing. Every field read goes through GetValue, which
 * looks up the dictionary and hands the raw string to ValueDataTypeConverter for typing. A second
 * public entry recomputes only the totals on an already serialized declaration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using eDeklaracje.TaxDeclarationFormContracts;
using TKodUS1 = eDeklaracje.TaxDeclarationForms.TKodUS;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.PitR_22
{
    /// <summary>
    /// Keeps the field dictionary of the current Construct call in an instance field that every
    /// builder method reads, so one instance should serve one Construct at a time.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Created from the form type passed to the constructor; every GetValue call delegates type
        /// conversion of a raw field string to it.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set at the start of each Construct call and read by the GetValue overloads; it is not
        /// set by the XmlDocument overload of SumUpFields, which does not need it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: building XML from a Deklaracja, and turning an XmlDocument back
        /// into a Deklaracja for recalculation.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Constructs declaration.
        /// </summary>
        /// <param name="formType">type of the tax declaration form</param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The builders must run before SumUpFields, because the totals read the Specified flags
        /// and values that PozycjeSzczegolowe sets; a header with purpose code 2 gets the ORDZU
        /// attachment only when PZ1013 has non-empty text.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            var declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
         
            // Pouczenie has no input field and is always set to 1.
            declaration.Pouczenie = 1;
            
            if(declaration.Naglowek.CelZlozenia.Value == 2) {
                if(!string.IsNullOrEmpty(GetValue<string>("PZ1013"))) {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                    declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
                }
            }
            
            // Overwrites P_73 and any subtotal whose three inputs are present, so values typed
            // directly into those fields can be replaced here.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }
        
        /// <summary>
        /// Recomputes the totals on an existing declaration: the XML becomes a Deklaracja,
        /// SumUpFields updates it, and a fresh XmlDocument is built, leaving the passed document
        /// unchanged by this method itself.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration) {
        	var declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves fieldValue null, and the converter then decides the result for a
        /// null input; this overload passes no default value.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as the other overload, but supplies a fallback that the converter receives
        /// together with the raw value.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Fixes the form variant at 22 and fills the year, the office code and the purpose of
        /// filing.
        /// </summary>
        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 22;
            // Without P004 the default year is the current year minus one, but never below 2018;
            // for example, when the current year minus one is 2017, the default is 2018.
            naglowek.Rok = GetValue<int>("P004",Math.Max(2018,DateTime.Now.Year-1)).ToString();
            // An empty default keeps urzad non-null, so StartsWith below cannot throw a null
            // reference for a missing P005.
            string urzad = GetValue<string>("P005","");
            try {
                // The enum member names carry an "Item" prefix, so a raw code such as "1234"
                // becomes "Item1234" before parsing; a value already starting with "Item" is left
                // as it is.
                if(!urzad.StartsWith("Item")) {
                    urzad = "Item"+urzad;
                }
                // A value matching no member makes Enum.Parse throw, the empty catch swallows it,
                // and KodUrzedu keeps its default value.
                naglowek.KodUrzedu = (TKodUS1)Enum.Parse(typeof(TKodUS1),urzad);
            }catch{
            }
            
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        /// <summary>
        /// Fills only the non-natural-person identifier; no address is set for this subject.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();
            podmiot1.OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej();
            return podmiot1;
        }

        /// <summary>
        /// Picks the address shape from the country in P016: a missing country defaults to "PL" and
        /// so yields a Polish address.
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            var podmiot2 = new DeklaracjaPodmiot2();
            podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();

            var adresZamieszkania = new DeklaracjaPodmiot2AdresZamieszkania();
            string krajZamieszkania = GetValue<string>("P016","PL");
            // The test is case-sensitive: "PL" or "PLN" at the start, or "POLSKA" anywhere,
            // selects the Polish layout, while "pl" or "DE" selects the foreign one.
            if(krajZamieszkania.StartsWith("PL") || krajZamieszkania.Contains("POLSKA")) {
                adresZamieszkania.Item = AdresPolski();
            }else{
                adresZamieszkania.Item = AdresZagraniczny();
            }

            podmiot2.AdresZamieszkania = adresZamieszkania;
            return podmiot2;
        }

        /// <summary>
        /// Fields read with an empty-string default are never null, while Ulica and NrLokalu have
        /// no default and get whatever the converter returns for a missing key.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            var adresPolski = new TAdresPolski();
          
            adresPolski.Wojewodztwo = GetValue<string>("P017",""); //P017
            adresPolski.Powiat = GetValue<string>("P018","");  //P018  
            adresPolski.Gmina = GetValue<string>("P019","");      //P019         
            adresPolski.Ulica = GetValue<string>("P020"); //P020 
            adresPolski.NrDomu = GetValue<string>("P021","");   //P021        
            adresPolski.NrLokalu = GetValue<string>("P022");   //P022          
            adresPolski.Miejscowosc = GetValue<string>("P023","");  //P023 
            adresPolski.KodPocztowy = GetValue<string>("P024",""); //P024       
            return adresPolski;
        }

        /// <summary>
        /// Reads P016 again, without the "PL" default, because this path is reached only when the
        /// country did not look Polish.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            var adresZagraniczny = new TAdresZagraniczny();
            string krajZamieszkania = GetValue<string>("P016");
            try {
                // Unlike the office code, no "Item" prefix is added; a country code that matches
                // no enum member leaves KodKraju at its default.
                adresZagraniczny.KodKraju = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania),krajZamieszkania);
            }catch{
            }
            adresZagraniczny.Ulica = GetValue<string>("P020");//P020
            adresZagraniczny.NrDomu = GetValue<string>("P021");//P021
            adresZagraniczny.NrLokalu = GetValue<string>("P022");//P022
            adresZagraniczny.Miejscowosc = GetValue<string>("P023","");//P023
            adresZagraniczny.KodPocztowy = GetValue<string>("P024");//P024

            return adresZagraniczny;
        }

        /// <summary>
        /// Reads the detail positions P_8 and P_25 through P_73; each decimal position is set only
        /// when its field has a value.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();

            // Defaults to 1 when P008 is missing; a value outside the sbyte range -128..127 makes
            // Convert.ToSByte throw, the catch swallows it, and P_8 keeps its default.
            int? pzp = GetValue<int?>("P008",1);
            try{
                pozycjeSzczegolowe.P_8 = Convert.ToSByte(pzp.Value);
            }catch{
            }
            
            decimal? tmp;
            
            // Each XxxSpecified flag follows the XmlSerializer convention of omitting an element
            // whose flag is false, so a missing field produces no element instead of a zero; the
            // same pattern repeats for every position through P_72.
            tmp = GetValue<decimal?>("P025", null);
            if(tmp != null)
                pozycjeSzczegolowe.P_25 = tmp.Value;
            pozycjeSzczegolowe.P_25Specified = tmp!=null;
                
            tmp = GetValue<decimal?>("P026", null);
            if(tmp != null)
                pozycjeSzczegolowe.P_26 = tmp.Value;
            pozycjeSzczegolowe.P_26Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P027", null);
            if(tmp != null)
                pozycjeSzczegolowe.P_27 = tmp.Value;
            pozycjeSzczegolowe.P_27Specified = tmp!=null;
                
            tmp = GetValue<decimal?>("P028", null);
            if(tmp != null)
                pozycjeSzczegolowe.P_28 = tmp.Value;
            pozycjeSzczegolowe.P_28Specified = tmp!=null;
            

            tmp = GetValue<decimal?>("P029", null);if(tmp != null)pozycjeSzczegolowe.P_29 = tmp.Value;pozycjeSzczegolowe.P_29Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P030", null);if(tmp != null)pozycjeSzczegolowe.P_30 = tmp.Value;pozycjeSzczegolowe.P_30Specified = tmp!=null;
            tmp = GetValue<decimal?>("P031", null);if(tmp != null)pozycjeSzczegolowe.P_31 = tmp.Value;pozycjeSzczegolowe.P_31Specified = tmp!=null;

            tmp = GetValue<decimal?>("P032", null);if(tmp != null)pozycjeSzczegolowe.P_32 = tmp.Value;pozycjeSzczegolowe.P_32Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P033", null);if(tmp != null)pozycjeSzczegolowe.P_33 = tmp.Value;pozycjeSzczegolowe.P_33Specified = tmp!=null;
            tmp = GetValue<decimal?>("P034", null);if(tmp != null)pozycjeSzczegolowe.P_34 = tmp.Value;pozycjeSzczegolowe.P_34Specified = tmp!=null;
            tmp = GetValue<decimal?>("P035", null);if(tmp != null)pozycjeSzczegolowe.P_35 = tmp.Value;pozycjeSzczegolowe.P_35Specified = tmp!=null;

            tmp = GetValue<decimal?>("P036", null);if(tmp != null)pozycjeSzczegolowe.P_36 = tmp.Value;pozycjeSzczegolowe.P_36Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P037", null);if(tmp != null)pozycjeSzczegolowe.P_37 = tmp.Value;pozycjeSzczegolowe.P_37Specified = tmp!=null;
            tmp = GetValue<decimal?>("P038", null);if(tmp != null)pozycjeSzczegolowe.P_38 = tmp.Value;pozycjeSzczegolowe.P_38Specified = tmp!=null;
            tmp = GetValue<decimal?>("P039", null);if(tmp != null)pozycjeSzczegolowe.P_39 = tmp.Value;pozycjeSzczegolowe.P_39Specified = tmp!=null;

            tmp = GetValue<decimal?>("P040", null);if(tmp != null)pozycjeSzczegolowe.P_40 = tmp.Value;pozycjeSzczegolowe.P_40Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P041", null);if(tmp != null)pozycjeSzczegolowe.P_41 = tmp.Value;pozycjeSzczegolowe.P_41Specified = tmp!=null;
            tmp = GetValue<decimal?>("P042", null);if(tmp != null)pozycjeSzczegolowe.P_42 = tmp.Value;pozycjeSzczegolowe.P_42Specified = tmp!=null;
            tmp = GetValue<decimal?>("P043", null);if(tmp != null)pozycjeSzczegolowe.P_43 = tmp.Value;pozycjeSzczegolowe.P_43Specified = tmp!=null;

            tmp = GetValue<decimal?>("P044", null);if(tmp != null)pozycjeSzczegolowe.P_44 = tmp.Value;pozycjeSzczegolowe.P_44Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P045", null);if(tmp != null)pozycjeSzczegolowe.P_45 = tmp.Value;pozycjeSzczegolowe.P_45Specified = tmp!=null;
            tmp = GetValue<decimal?>("P046", null);if(tmp != null)pozycjeSzczegolowe.P_46 = tmp.Value;pozycjeSzczegolowe.P_46Specified = tmp!=null;
            tmp = GetValue<decimal?>("P047", null);if(tmp != null)pozycjeSzczegolowe.P_47 = tmp.Value;pozycjeSzczegolowe.P_47Specified = tmp!=null;

            tmp = GetValue<decimal?>("P048", null);if(tmp != null)pozycjeSzczegolowe.P_48 = tmp.Value;pozycjeSzczegolowe.P_48Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P049", null);if(tmp != null)pozycjeSzczegolowe.P_49 = tmp.Value;pozycjeSzczegolowe.P_49Specified = tmp!=null;
            tmp = GetValue<decimal?>("P050", null);if(tmp != null)pozycjeSzczegolowe.P_50 = tmp.Value;pozycjeSzczegolowe.P_50Specified = tmp!=null;
            tmp = GetValue<decimal?>("P051", null);if(tmp != null)pozycjeSzczegolowe.P_51 = tmp.Value;pozycjeSzczegolowe.P_51Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P052", null);if(tmp != null)pozycjeSzczegolowe.P_52 = tmp.Value;pozycjeSzczegolowe.P_52Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P053", null);if(tmp != null)pozycjeSzczegolowe.P_53 = tmp.Value;pozycjeSzczegolowe.P_53Specified = tmp!=null;
            tmp = GetValue<decimal?>("P054", null);if(tmp != null)pozycjeSzczegolowe.P_54 = tmp.Value;pozycjeSzczegolowe.P_54Specified = tmp!=null;
            tmp = GetValue<decimal?>("P055", null);if(tmp != null)pozycjeSzczegolowe.P_55 = tmp.Value;pozycjeSzczegolowe.P_55Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P056", null);if(tmp != null)pozycjeSzczegolowe.P_56 = tmp.Value;pozycjeSzczegolowe.P_56Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P057", null);if(tmp != null)pozycjeSzczegolowe.P_57 = tmp.Value;pozycjeSzczegolowe.P_57Specified = tmp!=null;
            tmp = GetValue<decimal?>("P058", null);if(tmp != null)pozycjeSzczegolowe.P_58 = tmp.Value;pozycjeSzczegolowe.P_58Specified = tmp!=null;
            tmp = GetValue<decimal?>("P059", null);if(tmp != null)pozycjeSzczegolowe.P_59 = tmp.Value;pozycjeSzczegolowe.P_59Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P060", null);if(tmp != null)pozycjeSzczegolowe.P_60 = tmp.Value;pozycjeSzczegolowe.P_60Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P061", null);if(tmp != null)pozycjeSzczegolowe.P_61 = tmp.Value;pozycjeSzczegolowe.P_61Specified = tmp!=null;
            tmp = GetValue<decimal?>("P062", null);if(tmp != null)pozycjeSzczegolowe.P_62 = tmp.Value;pozycjeSzczegolowe.P_62Specified = tmp!=null;
            tmp = GetValue<decimal?>("P063", null);if(tmp != null)pozycjeSzczegolowe.P_63 = tmp.Value;pozycjeSzczegolowe.P_63Specified = tmp!=null;

            tmp = GetValue<decimal?>("P064", null);if(tmp != null)pozycjeSzczegolowe.P_64 = tmp.Value;pozycjeSzczegolowe.P_64Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P065", null);if(tmp != null)pozycjeSzczegolowe.P_65 = tmp.Value;pozycjeSzczegolowe.P_65Specified = tmp!=null;
            tmp = GetValue<decimal?>("P066", null);if(tmp != null)pozycjeSzczegolowe.P_66 = tmp.Value;pozycjeSzczegolowe.P_66Specified = tmp!=null;
            tmp = GetValue<decimal?>("P067", null);if(tmp != null)pozycjeSzczegolowe.P_67 = tmp.Value;pozycjeSzczegolowe.P_67Specified = tmp!=null;

            tmp = GetValue<decimal?>("P068", null);if(tmp != null)pozycjeSzczegolowe.P_68 = tmp.Value;pozycjeSzczegolowe.P_68Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P069", null);if(tmp != null)pozycjeSzczegolowe.P_69 = tmp.Value;pozycjeSzczegolowe.P_69Specified = tmp!=null;
            tmp = GetValue<decimal?>("P070", null);if(tmp != null)pozycjeSzczegolowe.P_70 = tmp.Value;pozycjeSzczegolowe.P_70Specified = tmp!=null;
            tmp = GetValue<decimal?>("P071", null);if(tmp != null)pozycjeSzczegolowe.P_71 = tmp.Value;pozycjeSzczegolowe.P_71Specified = tmp!=null;
            
            tmp = GetValue<decimal?>("P072", null);if(tmp != null)pozycjeSzczegolowe.P_72 = tmp.Value;pozycjeSzczegolowe.P_72Specified = tmp!=null;

            // P_73 has no Specified flag, so a missing P073 is written as zero; SumUpFields later
            // replaces it with the sum of the subtotals.
            tmp = GetValue<decimal?>("P073", null);
            if(tmp != null)
                pozycjeSzczegolowe.P_73 = tmp.Value;
            else
                pozycjeSzczegolowe.P_73 = decimal.Zero;

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Builds the taxpayer identity: the identifier type, the optional document number, its
        /// kind and issuing country, the names and the birth date.
        /// </summary>
        private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
        {
            var pesel = new DeklaracjaPodmiot2OsobaFizyczna();
            
            string P009 = GetValue<string>("P009");
            
            if(P009 != null) {
                // The identifier type is chosen by length alone: an 11-character value is marked
                // PESEL, and any other length, such as 10 characters, is marked NIP.
                if(P009.Length == 11) {
                    pesel.ItemElementName = ItemChoiceType.PESEL;
                }else{
                    pesel.ItemElementName = ItemChoiceType.NIP;
                }
                pesel.Item = P009;
            }
            
            string nrDowodu = GetValue<string>("P010");
            if(!string.IsNullOrEmpty(nrDowodu)) {
                var nrDowoduOsobistego = new DeklaracjaPodmiot2OsobaFizycznaNrId();
                nrDowoduOsobistego.Value = nrDowodu; //P010
                pesel.NrId = nrDowoduOsobistego;
            }
            
            
            // A P011 value outside the sbyte range makes Convert.ToSByte throw here, and this call
            // is not wrapped in a try block.
            int? typDokumentu = GetValue<int?>("P011", null);
            if(typDokumentu != null)
            {
                var rodzajDokObWyn = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
                rodzajDokObWyn.Value = Convert.ToSByte(typDokumentu.Value); 
                pesel.RodzajNrId = rodzajDokObWyn;
            }
            
            string wydanyPrzez = GetValue<string>("P012");
            if(!string.IsNullOrEmpty(wydanyPrzez))
            {
                
                try {
                    var organWydPrzezInny = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
                    // The country code must match a member name of the country enum; on a failed
                    // parse the catch leaves KodKrajuWydania unset.
                    organWydPrzezInny.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania),wydanyPrzez);
                    pesel.KodKrajuWydania = organWydPrzezInny;
               }catch {
               }
            }
            
            
            
            pesel.Nazwisko = GetValue<string>("P013");
            pesel.ImiePierwsze = GetValue<string>("P014");
            // A missing P015 is passed a default of the current moment, so the birth date then
            // depends on when the declaration is built.
            pesel.DataUrodzenia = GetValue<DateTime>("P015",DateTime.Now);
            return pesel;
        }
       

        /// <summary>
        /// Takes the name from P007 unless P007_1 has non-empty text, in which case P007_1 wins.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            var NIP = new TIdentyfikatorOsobyNiefizycznej1();
            NIP.NIP = GetValue<string>("P001");
            NIP.PelnaNazwa = GetValue<string>("P007");
            string P007_1 = GetValue<string>("P007_1");
            if(!string.IsNullOrEmpty(P007_1)) {
	            NIP.PelnaNazwa = P007_1;
	        }
            return NIP;
        }

        /// <summary>
        /// A missing P006 defaults to 1; Construct compares this value with 2 to decide on the
        /// ORDZU attachment.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
			int pzp = GetValue<int>("P006",1);
            try {
                // Values outside -128..127 make the conversion throw; the catch leaves the default
                // Value, so the check against 2 in Construct is then false.
                celZlozenia.Value = Convert.ToSByte(pzp);
            }catch{
            }
            
            return celZlozenia;

        }

        /// <summary>
        /// Returns a new object with no members set here, so the form code comes only from that
        /// type's own defaults.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }
        
        /// <summary>
        /// Only called when PZ1013 has text, which becomes the attachment's P_13.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu() {
        	var zalacznik = new Zalacznik_ORDZU();
        	
        	zalacznik.Naglowek = NaglowekORDZU();
        	
        	zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
        	zalacznik.PozycjeSzczegolowe.P_13 = GetValue<string>("PZ1013");
			
			return zalacznik;	
        }
        
        /// <summary>
        /// The attachment carries its own variant number, 3, independent of the main form's 22.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU() {
        	return new TNaglowek_ORDZU{
        		KodFormularza = new TNaglowek_ORDZUKodFormularza(),
        		WariantFormularza = 3
        	};
        }
        
        
        /// <summary>
        /// Each group of three inputs yields one result: first minus second minus third, with a
        /// missing input counted as 0. A result is written only when at least one of its inputs is
        /// present, and P_73 is the sum of the written results.
        /// </summary>
        private void SumUpFields(Deklaracja declaration) {
        	DeklaracjaPozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
			
			if(pozycjeSzczegolowe != null) {
				// Inputs are null when their Specified flag is false, so an unset field stays
				// distinct from an entered zero when each group is tested.
				decimal? 
                P_25 = pozycjeSzczegolowe.P_25Specified ? (decimal?)pozycjeSzczegolowe.P_25 : null, 
                P_26 = pozycjeSzczegolowe.P_26Specified ? (decimal?)pozycjeSzczegolowe.P_26 : null, 
                P_27 = pozycjeSzczegolowe.P_27Specified ? (decimal?)pozycjeSzczegolowe.P_27 : null, 
                P_29 = pozycjeSzczegolowe.P_29Specified ? (decimal?)pozycjeSzczegolowe.P_29 : null, 
                P_30 = pozycjeSzczegolowe.P_30Specified ? (decimal?)pozycjeSzczegolowe.P_30 : null, 
                P_31 = pozycjeSzczegolowe.P_31Specified ? (decimal?)pozycjeSzczegolowe.P_31 : null, 
                P_33 = pozycjeSzczegolowe.P_33Specified ? (decimal?)pozycjeSzczegolowe.P_33 : null, 
                P_34 = pozycjeSzczegolowe.P_34Specified ? (decimal?)pozycjeSzczegolowe.P_34 : null, 
                P_35 = pozycjeSzczegolowe.P_35Specified ? (decimal?)pozycjeSzczegolowe.P_35 : null, 
                P_37 = pozycjeSzczegolowe.P_37Specified ? (decimal?)pozycjeSzczegolowe.P_37 : null, 
                P_38 = pozycjeSzczegolowe.P_38Specified ? (decimal?)pozycjeSzczegolowe.P_38 : null, 
                P_39 = pozycjeSzczegolowe.P_39Specified ? (decimal?)pozycjeSzczegolowe.P_39 : null, 
                P_41 = pozycjeSzczegolowe.P_41Specified ? (decimal?)pozycjeSzczegolowe.P_41 : null, 
                P_42 = pozycjeSzczegolowe.P_42Specified ? (decimal?)pozycjeSzczegolowe.P_42 : null, 
                P_43 = pozycjeSzczegolowe.P_43Specified ? (decimal?)pozycjeSzczegolowe.P_43 : null, 
                P_45 = pozycjeSzczegolowe.P_45Specified ? (decimal?)pozycjeSzczegolowe.P_45 : null, 
                P_46 = pozycjeSzczegolowe.P_46Specified ? (decimal?)pozycjeSzczegolowe.P_46 : null, 
                P_47 = pozycjeSzczegolowe.P_47Specified ? (decimal?)pozycjeSzczegolowe.P_47 : null, 
                P_49 = pozycjeSzczegolowe.P_49Specified ? (decimal?)pozycjeSzczegolowe.P_49 : null, 
                P_50 = pozycjeSzczegolowe.P_50Specified ? (decimal?)pozycjeSzczegolowe.P_50 : null, 
                P_51 = pozycjeSzczegolowe.P_51Specified ? (decimal?)pozycjeSzczegolowe.P_51 : null, 
                P_53 = pozycjeSzczegolowe.P_53Specified ? (decimal?)pozycjeSzczegolowe.P_53 : null, 
                P_54 = pozycjeSzczegolowe.P_54Specified ? (decimal?)pozycjeSzczegolowe.P_54 : null, 
                P_55 = pozycjeSzczegolowe.P_55Specified ? (decimal?)pozycjeSzczegolowe.P_55 : null, 
                P_57 = pozycjeSzczegolowe.P_57Specified ? (decimal?)pozycjeSzczegolowe.P_57 : null, 
                P_58 = pozycjeSzczegolowe.P_58Specified ? (decimal?)pozycjeSzczegolowe.P_58 : null, 
                P_59 = pozycjeSzczegolowe.P_59Specified ? (decimal?)pozycjeSzczegolowe.P_59 : null, 
                P_61 = pozycjeSzczegolowe.P_61Specified ? (decimal?)pozycjeSzczegolowe.P_61 : null, 
                P_62 = pozycjeSzczegolowe.P_62Specified ? (decimal?)pozycjeSzczegolowe.P_62 : null, 
                P_63 = pozycjeSzczegolowe.P_63Specified ? (decimal?)pozycjeSzczegolowe.P_63 : null, 
                P_65 = pozycjeSzczegolowe.P_65Specified ? (decimal?)pozycjeSzczegolowe.P_65 : null, 
                P_66 = pozycjeSzczegolowe.P_66Specified ? (decimal?)pozycjeSzczegolowe.P_66 : null, 
                P_67 = pozycjeSzczegolowe.P_67Specified ? (decimal?)pozycjeSzczegolowe.P_67 : null, 
                P_69 = pozycjeSzczegolowe.P_69Specified ? (decimal?)pozycjeSzczegolowe.P_69 : null, 
                P_70 = pozycjeSzczegolowe.P_70Specified ? (decimal?)pozycjeSzczegolowe.P_70 : null, 
                P_71 = pozycjeSzczegolowe.P_71Specified ? (decimal?)pozycjeSzczegolowe.P_71 : null;
                
                // Stays 0 when no group has an input, so P_73 then becomes zero.
                decimal suma=0;
                
				// Example: P_25 = 1000, P_26 = 200 and P_27 missing give P_28 = 1000 - 200 - 0 =
				// 800, and 800 is added to suma.
				if(P_25 != null || P_26 != null || P_27 != null) {
					pozycjeSzczegolowe.P_28Specified = true;
					pozycjeSzczegolowe.P_28 = (P_25??0)-(P_26??0)-(P_27??0);
					
					suma+=pozycjeSzczegolowe.P_28;
				}
				
				if(P_29 != null || P_30 != null || P_31 != null) {
					pozycjeSzczegolowe.P_32Specified = true;
					pozycjeSzczegolowe.P_32 = (P_29??0)-(P_30??0)-(P_31??0);
					
					suma+=pozycjeSzczegolowe.P_32;
				}
				
				if(P_33 != null || P_34 != null || P_35 != null) {
					pozycjeSzczegolowe.P_36Specified = true;
					pozycjeSzczegolowe.P_36 = (P_33??0)-(P_34??0)-(P_35??0);
					
					suma+=pozycjeSzczegolowe.P_36;
				}
				
				if(P_37 != null || P_38 != null || P_39 != null) {
					pozycjeSzczegolowe.P_40Specified = true;
					pozycjeSzczegolowe.P_40 = (P_37??0)-(P_38??0)-(P_39??0);
					
					suma+=pozycjeSzczegolowe.P_40;
				}
				
				if(P_41 != null || P_42 != null || P_43 != null) {
					pozycjeSzczegolowe.P_44Specified = true;
					pozycjeSzczegolowe.P_44 = (P_41??0)-(P_42??0)-(P_43??0);
					
					suma+=pozycjeSzczegolowe.P_44;
				}
				
				if(P_45 != null || P_46 != null || P_47 != null) {
					pozycjeSzczegolowe.P_48Specified = true;
					pozycjeSzczegolowe.P_48 = (P_45??0)-(P_46??0)-(P_47??0);
					
					suma+=pozycjeSzczegolowe.P_48;
				}
				
				if(P_49 != null || P_50 != null || P_51 != null) {
					pozycjeSzczegolowe.P_52Specified = true;
					pozycjeSzczegolowe.P_52 = (P_49??0)-(P_50??0)-(P_51??0);
					
					suma+=pozycjeSzczegolowe.P_52;
				}
				
				if(P_53 != null || P_54 != null || P_55 != null) {
					pozycjeSzczegolowe.P_56Specified = true;
					pozycjeSzczegolowe.P_56 = (P_53??0)-(P_54??0)-(P_55??0);
					
					suma+=pozycjeSzczegolowe.P_56;
				}
				
				if(P_57 != null || P_58 != null || P_59 != null) {
					pozycjeSzczegolowe.P_60Specified = true;
					pozycjeSzczegolowe.P_60 = (P_57??0)-(P_58??0)-(P_59??0);
					
					suma+=pozycjeSzczegolowe.P_60;
				}
				
				if(P_61 != null || P_62 != null || P_63 != null) {
					pozycjeSzczegolowe.P_64Specified = true;
					pozycjeSzczegolowe.P_64 = (P_61??0)-(P_62??0)-(P_63??0);
					
					suma+=pozycjeSzczegolowe.P_64;
				}
				
				if(P_65 != null || P_66 != null || P_67 != null) {
					pozycjeSzczegolowe.P_68Specified = true;
					pozycjeSzczegolowe.P_68 = (P_65??0)-(P_66??0)-(P_67??0);
					
					suma+=pozycjeSzczegolowe.P_68;
				}
				
				if(P_69 != null || P_70 != null || P_71 != null) {
					pozycjeSzczegolowe.P_72Specified = true;
					pozycjeSzczegolowe.P_72 = (P_69??0)-(P_70??0)-(P_71??0);
					
					suma+=pozycjeSzczegolowe.P_72;
				}
				
				// Only results computed above are summed; a subtotal such as P_28 entered
				// directly, with none of its three inputs present, keeps its value but is left out
				// of P_73.
				pozycjeSzczegolowe.P_73 = suma;
			}
        }

    }
}
