using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Resources;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Pit11_18
{
  class DeclarationConstructor
  {
    private ValueDataTypeConverter valueConverter;
    private Dictionary<string, string> taxDeclarationFields;
    private XmlCreator<Deklaracja> xmlCreator;

    public DeclarationConstructor(ITaxDeclarationFormType formType)
    {
      valueConverter = new ValueDataTypeConverter(formType);
      xmlCreator = new XmlCreator<Deklaracja>(true);
    }

    public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
    {
      this.taxDeclarationFields = taxDeclarationFields;

      Deklaracja structure = new Deklaracja();
      structure.Naglowek = Naglowek();
      structure.Podmiot1 = Podmiot1();
      structure.Podmiot2 = Podmiot2();
      structure.PozycjeSzczegolowe = PozycjeSzczegolowe();
      if (structure.Naglowek.CelZlozenia.Value == 2)
      {
          structure.Zalaczniki = new DeklaracjaZalaczniki();
          structure.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
      }
      return xmlCreator.Create(structure);
    }

    private T GetValue<T>(string fieldName)
    {
      string stringValue = null;

      if (taxDeclarationFields.TryGetValue(fieldName, out stringValue))
      {
        return valueConverter.GetValue<T>(fieldName, stringValue);
      }
      else
      {
        return valueConverter.GetValue<T>(fieldName, stringValue);
      }
    }

    private T GetValue<T>(string fieldName, T defaultValue)
    {
      string stringValue = null;

      if (taxDeclarationFields.TryGetValue(fieldName, out stringValue))
      {
        return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
      }
      else
      {
        return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
      }
    }

    private TNaglowek Naglowek()
    {
      TNaglowek structure = new TNaglowek();
      structure.KodFormularza = KodFormularza();
      structure.WariantFormularza = 18; 
      structure.Rok = GetValue<int>("P004", DateTime.Now.Year).ToString();

      String o = GetValue<String>("P005", "");
      try {
          if (!(o.StartsWith("Item"))) {
              o = "Item"+o;
          }
          structure.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), o);
      } catch {
      }
      structure.CelZlozenia = CelZlozenia();

      return structure;
    }

    private DeklaracjaPodmiot1 Podmiot1()
    {
      DeklaracjaPodmiot1 structure = new DeklaracjaPodmiot1();

      Int32 tp = GetValue<Int32>("P007", 1);

      if (tp == 1)
      {
          structure.Item = IdentyfikatorOsobyNiefizycznej();
      }
      else if (tp == 2)
      {
          structure.Item = IdentyfikatorOsobyFizycznej();
      }

      // AdresZamieszkaniaSiedziby

      TPodmiotDowolnyAdresZamieszkaniaSiedziby adresPodmiotu = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();

      String kraj = GetValue<String>("P009", "PL");
      if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
      {
          adresPodmiotu.Item = AdresPolski();
      }
      else
      {
          adresPodmiotu.Item = AdresZagraniczny();
      }
      structure.AdresZamieszkaniaSiedziby = adresPodmiotu;

      return structure;
    }

    private DeklaracjaPodmiot2 Podmiot2()
    {
        DeklaracjaPodmiot2 structure =
            new DeklaracjaPodmiot2();

        structure.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();

        TOsobaFizycznaAdresZamieszkania adresPodmiotu = new TOsobaFizycznaAdresZamieszkania();

        String kraj = GetValue<String>("P024", "PL");
        if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
        {
            adresPodmiotu.Item = AdresPolskiPodatnik();
        }
        else
        {
            adresPodmiotu.Item = AdresZagranicznyPodatnik();
        }

        structure.AdresZamieszkania = adresPodmiotu;

        return structure;
    }

    private PozycjeSzczegolowe PozycjeSzczegolowe()
    {
        Decimal? d;
        Int32? i;

        PozycjeSzczegolowe structure = new PozycjeSzczegolowe();

        i = GetValue<Int32?>("P034", null);
        if (i.HasValue && i.Value >= 1 && i.Value <= 4)
        {
            structure.P_34 = Convert.ToSByte(i.Value);
            structure.P_34Specified = true;
        }
        else
        {
            structure.P_34Specified = false;
        }

        d = GetValue<Decimal?>("P035", null);
        if (d.HasValue)
        {
            structure.P_35 = d.Value;
        }
        structure.P_35Specified = d.HasValue;

        d = GetValue<Decimal?>("P036", null);
        if (d.HasValue)
        {
            structure.P_36 = d.Value;
        }
        structure.P_36Specified = d.HasValue;

        d = GetValue<Decimal?>("P037", null);
        if (d.HasValue)
        {
            structure.P_37 = d.Value;
        }
        structure.P_37Specified = d.HasValue;

        d = GetValue<Decimal?>("P038", null);
        if (d.HasValue)
        {
            structure.P_38 = d.Value;
        }
        structure.P_38Specified = d.HasValue;

        d = GetValue<Decimal?>("P039", null);
        if (d.HasValue)
        {
            structure.P_39 = d.Value;
        }
        structure.P_39Specified = d.HasValue;

        d = GetValue<Decimal?>("P040", null);
        if (d.HasValue)
        {
            structure.P_40 = d.Value;
        }
        structure.P_40Specified = d.HasValue;

        d = GetValue<Decimal?>("P041", null);
        if (d.HasValue)
        {
            structure.P_41 = d.Value;
        }
        structure.P_41Specified = d.HasValue;

        d = GetValue<Decimal?>("P042", null);
        if (d.HasValue)
        {
            structure.P_42 = d.Value;
        }
        structure.P_42Specified = d.HasValue;

        d = GetValue<Decimal?>("P043", null);
        if (d.HasValue)
        {
            structure.P_43 = d.Value;
        }
        structure.P_43Specified = d.HasValue;

        d = GetValue<Decimal?>("P044", null);
        if (d.HasValue)
        {
            structure.P_44 = d.Value;
        }
        structure.P_44Specified = d.HasValue;

        d = GetValue<Decimal?>("P045", null);
        if (d.HasValue)
        {
            structure.P_45 = d.Value;
        }
        structure.P_45Specified = d.HasValue;

        d = GetValue<Decimal?>("P046", null);
        if (d.HasValue)
        {
            structure.P_46 = d.Value;
        }
        structure.P_46Specified = d.HasValue;

        d = GetValue<Decimal?>("P047", null);
        if (d.HasValue)
        {
            structure.P_47 = d.Value;
        }
        structure.P_47Specified = d.HasValue;

        d = GetValue<Decimal?>("P048", null);
        if (d.HasValue)
        {
            structure.P_48 = d.Value;
        }
        structure.P_48Specified = d.HasValue;

        d = GetValue<Decimal?>("P049", null);
        if (d.HasValue)
        {
            structure.P_49 = d.Value;
        }
        structure.P_49Specified = d.HasValue;

        d = GetValue<Decimal?>("P050", null);
        if (d.HasValue)
        {
            structure.P_50 = d.Value;
        }
        structure.P_50Specified = d.HasValue;

        d = GetValue<Decimal?>("P051", null);
        if (d.HasValue)
        {
            structure.P_51 = d.Value;
        }
        structure.P_51Specified = d.HasValue;

        d = GetValue<Decimal?>("P052", null);
        if (d.HasValue)
        {
            structure.P_52 = d.Value;
        }
        structure.P_52Specified = d.HasValue;

        d = GetValue<Decimal?>("P053", null);
        if (d.HasValue)
        {
            structure.P_53 = d.Value;
        }
        structure.P_53Specified = d.HasValue;

        d = GetValue<Decimal?>("P054", null);
        if (d.HasValue)
        {
            structure.P_54 = d.Value;
        }
        structure.P_54Specified = d.HasValue;

        d = GetValue<Decimal?>("P055", null);
        if (d.HasValue)
        {
            structure.P_55 = d.Value;
        }
        structure.P_55Specified = d.HasValue;

        d = GetValue<Decimal?>("P056", null);
        if (d.HasValue)
        {
            structure.P_56 = d.Value;
        }
        structure.P_56Specified = d.HasValue;

        d = GetValue<Decimal?>("P057", null);
        if (d.HasValue)
        {
            structure.P_57 = d.Value;
        }
        structure.P_57Specified = d.HasValue;

        d = GetValue<Decimal?>("P058", null);
        if (d.HasValue)
        {
            structure.P_58 = d.Value;
        }
        structure.P_58Specified = d.HasValue;

        d = GetValue<Decimal?>("P059", null);
        if (d.HasValue)
        {
            structure.P_59 = d.Value;
        }
        structure.P_59Specified = d.HasValue;

        d = GetValue<Decimal?>("P060", null);
        if (d.HasValue)
        {
            structure.P_60 = d.Value;
        }
        structure.P_60Specified = d.HasValue;

        d = GetValue<Decimal?>("P061", null);
        if (d.HasValue)
        {
            structure.P_61 = d.Value;
        }
        structure.P_61Specified = d.HasValue;

        d = GetValue<Decimal?>("P062", null);
        if (d.HasValue)
        {
            structure.P_62 = d.Value;
        }
        structure.P_62Specified = d.HasValue;

        d = GetValue<Decimal?>("P063", null);
        if (d.HasValue)
        {
            structure.P_63 = d.Value;
        }
        structure.P_63Specified = d.HasValue;

        d = GetValue<Decimal?>("P064", null);
        if (d.HasValue)
        {
            structure.P_64 = d.Value;
        }
        structure.P_64Specified = d.HasValue;

        d = GetValue<Decimal?>("P065", null);
        if (d.HasValue)
        {
            structure.P_65 = d.Value;
        }
        structure.P_65Specified = d.HasValue;

        d = GetValue<Decimal?>("P066", null);
        if (d.HasValue)
        {
            structure.P_66 = d.Value;
        }
        structure.P_66Specified = d.HasValue;

        d = GetValue<Decimal?>("P067", null);
        if (d.HasValue)
        {
            structure.P_67 = d.Value;
        }
        structure.P_67Specified = d.HasValue;

        d = GetValue<Decimal?>("P068", null);
        if (d.HasValue)
        {
            structure.P_68 = d.Value;
        }
        structure.P_68Specified = d.HasValue;

        d = GetValue<Decimal?>("P069", null);
        if (d.HasValue)
        {
            structure.P_69 = d.Value;
        }
        structure.P_69Specified = d.HasValue;

        d = GetValue<Decimal?>("P070", null);
        if (d.HasValue)
        {
            structure.P_70 = d.Value;
        }
        structure.P_70Specified = d.HasValue;

        d = GetValue<Decimal?>("P071", null);
        if (d.HasValue)
        {
            structure.P_71 = d.Value;
        }
        structure.P_71Specified = d.HasValue;

        d = GetValue<Decimal?>("P072", null);
        if (d.HasValue)
        {
            structure.P_72 = d.Value;
        }
        structure.P_72Specified = d.HasValue;

        d = GetValue<Decimal?>("P073", null);
        if (d.HasValue)
        {
            structure.P_73 = d.Value;
        }
        structure.P_73Specified = d.HasValue;

        d = GetValue<Decimal?>("P074", null);
        if (d.HasValue)
        {
            structure.P_74 = d.Value;
        }
        structure.P_74Specified = d.HasValue;

        d = GetValue<Decimal?>("P075", null);
        if (d.HasValue)
        {
            structure.P_75 = d.Value;
        }
        structure.P_75Specified = d.HasValue;

        d = GetValue<Decimal?>("P076", null);
        if (d.HasValue)
        {
            structure.P_76 = d.Value;
        }
        structure.P_76Specified = d.HasValue;

        d = GetValue<Decimal?>("P077", null);
        if (d.HasValue)
        {
            structure.P_77 = d.Value;
        }
        structure.P_77Specified = d.HasValue;

        d = GetValue<Decimal?>("P078", null);
        if (d.HasValue)
        {
            structure.P_78 = d.Value;
        }
        structure.P_78Specified = d.HasValue;

        d = GetValue<Decimal?>("P079", null);
        if (d.HasValue)
        {
            structure.P_79 = d.Value;
        }
        structure.P_79Specified = d.HasValue;

        d = GetValue<Decimal?>("P080", null);
        if (d.HasValue)
        {
            structure.P_80 = d.Value;
        }
        structure.P_80Specified = d.HasValue;

        structure.P_81 = Convert.ToSByte(GetValue<Int32>("P081", 2));
        
        return structure;
    }

    private TAdresPolski AdresPolski()
    {
      TAdresPolski structure = new TAdresPolski();
      structure.Wojewodztwo = GetValue<String>("P010", "");
      structure.Powiat = GetValue<String>("P011", "");
      structure.Gmina = GetValue<String>("P012", "");
      structure.Ulica = GetValue<String>("P013");
      structure.NrDomu = GetValue<String>("P014", "");
      structure.NrLokalu = GetValue<String>("P015");
      structure.Miejscowosc = GetValue<String>("P016", "");
      structure.KodPocztowy = GetValue<String>("P017", "");
      structure.Poczta = GetValue<String>("P018", "");
      return structure;
    }

    private TAdresZagraniczny AdresZagraniczny()
    {
      TAdresZagraniczny structure = new TAdresZagraniczny();

      String kraj = GetValue<String>("P009");

      try {
          structure.KodKraju = (TKodKraju) Enum.Parse(typeof(TKodKraju), kraj);
      }
      catch {
      }

      structure.Ulica = GetValue<String>("P013");
      structure.NrDomu = GetValue<String>("P014");
      structure.NrLokalu = GetValue<String>("P015");
      structure.Miejscowosc = GetValue<String>("P016", "");
      structure.KodPocztowy = GetValue<String>("P017");
      
      return structure;
  }


    private TAdresPolski AdresPolskiPodatnik()
    {
        TAdresPolski structure = new TAdresPolski();
        structure.Wojewodztwo = GetValue<String>("P025");
        structure.Powiat = GetValue<String>("P026");
        structure.Gmina = GetValue<String>("P027");
        structure.Ulica = GetValue<String>("P028");
        structure.NrDomu = GetValue<String>("P029");
        structure.NrLokalu = GetValue<String>("P030");
        structure.Miejscowosc = GetValue<String>("P031");
        structure.KodPocztowy = GetValue<String>("P032");
        structure.Poczta = GetValue<String>("P033");
        return structure;
    }

    private TAdresZagraniczny AdresZagranicznyPodatnik()
    {
        TAdresZagraniczny structure = new TAdresZagraniczny();

        String kraj = GetValue<String>("P024");

        try
        {
            structure.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
        }
        catch
        {
        }

        structure.Ulica = GetValue<String>("P028");
        structure.NrDomu = GetValue<String>("P029");
        structure.NrLokalu = GetValue<String>("P030");
        structure.Miejscowosc = GetValue<String>("P031");
        structure.KodPocztowy = GetValue<String>("P032");

        return structure;
    }

    private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
    {
      TIdentyfikatorOsobyFizycznej structure = new TIdentyfikatorOsobyFizycznej();
      structure.NIP = GetValue<String>("P001");
      structure.Nazwisko = GetValue<String>("P008_1");
      structure.ImiePierwsze = GetValue<String>("P008_2");
      structure.DataUrodzenia = GetValue<DateTime>("P008_3");
      structure.PESEL = GetValue<String>("P008_4");

      return structure;
    }

    private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznejPodatnik()
    {
        TIdentyfikatorOsobyFizycznej structure = new TIdentyfikatorOsobyFizycznej();
        structure.NIP = GetValue<String>("P019");
        structure.Nazwisko = GetValue<String>("P020");
        structure.ImiePierwsze = GetValue<String>("P021");
        structure.DataUrodzenia = GetValue<DateTime>("P022");
        structure.PESEL = GetValue<String>("P023");

        return structure;
    }

    private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
    {
        TIdentyfikatorOsobyNiefizycznej structure =
          new TIdentyfikatorOsobyNiefizycznej();
        structure.NIP = GetValue<String>("P001");
        structure.PelnaNazwa = GetValue<String>("P008");

        String tmp = GetValue<String>("P008_1");

        if (!String.IsNullOrEmpty(tmp))
        {
            structure.PelnaNazwa = tmp;
        }

        tmp = GetValue<String>("P008_2");

        if (!string.IsNullOrEmpty(tmp))
        {
            tmp = tmp.Replace("-","");
        }

        structure.REGON = tmp;

        return structure;
    }

    private TNaglowekCelZlozenia CelZlozenia()
    {
        TNaglowekCelZlozenia structure = new TNaglowekCelZlozenia();
        Int32 i = GetValue<Int32>("P006", 1);
        try
        {
            structure.Value = Convert.ToSByte(i);
        }
        catch
        {
        }
        return structure;
    }

    private TNaglowekKodFormularza KodFormularza()
    {
      return new TNaglowekKodFormularza();
    }

    private Zalacznik_ORDZU WypelnijOrdZu() 
    {
        Zalacznik_ORDZU structure = new Zalacznik_ORDZU(); 
        structure.Naglowek = NaglowekORDZU();
        structure.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
        structure.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
        structure.PozycjeSzczegolowe.P_13.Value = GetValue<String>("PZ1013");
        return structure;
    }

    private TNaglowek_ORDZU NaglowekORDZU() 
    {
        TNaglowek_ORDZU structure = new TNaglowek_ORDZU();
        structure.KodFormularza = new TNaglowek_ORDZUKodFormularza();
        structure.KodFormularza.Value = "ORD-ZU";
        structure.WariantFormularza = 2;
        return structure;
    }
  }

    [System.Xml.Serialization.XmlRoot("Zalacznik_ORD-ZU", Namespace = "", IsNullable = false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Zalacznik_ORDZU
    {

        private TNaglowek_ORDZU naglowekField;

        private Zalacznik_ORDZUPozycjeSzczegolowe pozycjeSzczegoloweField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TNaglowek_ORDZU Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Zalacznik_ORDZUPozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TNaglowek_ORD-ZU")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowek_ORDZU
    {

        private TNaglowek_ORDZUKodFormularza kodFormularzaField;

        private sbyte wariantFormularzaField;

        public TNaglowek_ORDZU()
        {
            this.wariantFormularzaField = ((sbyte)(2));
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TNaglowek_ORDZUKodFormularza KodFormularza
        {
            get
            {
                return this.kodFormularzaField;
            }
            set
            {
                this.kodFormularzaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sbyte WariantFormularza
        {
            get
            {
                return this.wariantFormularzaField;
            }
            set
            {
                this.wariantFormularzaField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TNaglowek_ORDZUKodFormularza
    {

        private string kodSystemowyField;

        private string valueField;

        public TNaglowek_ORDZUKodFormularza()
        {
            this.kodSystemowyField = "ORD-ZU (2)";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPodmiotDowolny))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolnyBezAdresu
    {
        private object itemField;
        [System.Xml.Serialization.XmlElementAttribute("OsobaFizyczna", typeof(TIdentyfikatorOsobyFizycznej))]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNiefizyczna", typeof(TIdentyfikatorOsobyNiefizycznej))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyFizycznej
    {

        private string nIPField;

        private string imiePierwszeField;

        private string nazwiskoField;

        private System.DateTime dataUrodzeniaField;

        private string pESELField;

        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string ImiePierwsze
        {
            get
            {
                return this.imiePierwszeField;
            }
            set
            {
                this.imiePierwszeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Nazwisko
        {
            get
            {
                return this.nazwiskoField;
            }
            set
            {
                this.nazwiskoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DataUrodzenia
        {
            get
            {
                return this.dataUrodzeniaField;
            }
            set
            {
                this.dataUrodzeniaField = value;
            }
        }

        public string PESEL
        {
            get
            {
                return this.pESELField;
            }
            set
            {
                this.pESELField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TIdentyfikatorOsobyNiefizycznej
    {

        private string nIPField;

        private string pelnaNazwaField;

        private string rEGONField;

        public string NIP
        {
            get
            {
                return this.nIPField;
            }
            set
            {
                this.nIPField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string PelnaNazwa
        {
            get
            {
                return this.pelnaNazwaField;
            }
            set
            {
                this.pelnaNazwaField = value;
            }
        }

        public string REGON
        {
            get
            {
                return this.rEGONField;
            }
            set
            {
                this.rEGONField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolny : TPodmiotDowolnyBezAdresu
    {

        private TPodmiotDowolnyAdresZamieszkaniaSiedziby adresZamieszkaniaSiedzibyField;

        public TPodmiotDowolnyAdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby
        {
            get
            {
                return this.adresZamieszkaniaSiedzibyField;
            }
            set
            {
                this.adresZamieszkaniaSiedzibyField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TPodmiotDowolnyAdresZamieszkaniaSiedziby : TAdres
    {

        private string rodzajAdresuField;

        public TPodmiotDowolnyAdresZamieszkaniaSiedziby()
        {
            this.rodzajAdresuField = "RAD";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rodzajAdresu
        {
            get
            {
                return this.rodzajAdresuField;
            }
            set
            {
                this.rodzajAdresuField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdres
    {
        private object itemField;
        [System.Xml.Serialization.XmlElementAttribute("AdresPol", typeof(TAdresPolski))]
        [System.Xml.Serialization.XmlElementAttribute("AdresZagr", typeof(TAdresZagraniczny))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdresPolski
    {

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

        public TAdresPolski()
        {
            this.kodKrajuField = TKodKraju.PL;
        }

        public TKodKraju KodKraju
        {
            get
            {
                return this.kodKrajuField;
            }
            set
            {
                this.kodKrajuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Wojewodztwo
        {
            get
            {
                return this.wojewodztwoField;
            }
            set
            {
                this.wojewodztwoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Powiat
        {
            get
            {
                return this.powiatField;
            }
            set
            {
                this.powiatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Gmina
        {
            get
            {
                return this.gminaField;
            }
            set
            {
                this.gminaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string NrDomu
        {
            get
            {
                return this.nrDomuField;
            }
            set
            {
                this.nrDomuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string NrLokalu
        {
            get
            {
                return this.nrLokaluField;
            }
            set
            {
                this.nrLokaluField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string KodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Poczta
        {
            get
            {
                return this.pocztaField;
            }
            set
            {
                this.pocztaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TAdresZagraniczny
    {

        private TKodKraju kodKrajuField;

        private string kodPocztowyField;

        private string miejscowoscField;

        private string ulicaField;

        private string nrDomuField;

        private string nrLokaluField;

        public TKodKraju KodKraju
        {
            get
            {
                return this.kodKrajuField;
            }
            set
            {
                this.kodKrajuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string KodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string NrDomu
        {
            get
            {
                return this.nrDomuField;
            }
            set
            {
                this.nrDomuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "normalizedString")]
        public string NrLokalu
        {
            get
            {
                return this.nrLokaluField;
            }
            set
            {
                this.nrLokaluField = value;
            }
        }
    }
}
