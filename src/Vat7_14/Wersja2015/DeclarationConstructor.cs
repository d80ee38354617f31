using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat7_14.Wersja2015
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
            var declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            if (declaration.Naglowek.CelZlozenia.Value == 2) 
	        {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
	        }
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            var declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }
        
        private TNaglowek Naglowek()
        {
            var result = new TNaglowek();
            result.KodFormularza = KodFormularza();
            result.WariantFormularza = 14;
            result.CelZlozenia = CelZlozenia();
            result.Miesiac = Convert.ToSByte(GetValue<int>("P004", DateTime.Now.AddMonths(-1).Month));
            result.Rok = GetValue<int>("P005", DateTime.Now.AddMonths(-1).Year).ToString();
            string formCode = GetValue<string>("P006", "");
            try
            {
                if (!formCode.StartsWith("Item"))
                {
                    formCode = "Item" + formCode;
                }
                result.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), formCode);
            }
            catch
            {
            }
            return result;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var result = new DeklaracjaPodmiot1();
            var identifierType = GetValue<int>("P008", 1);
            if (identifierType == 1)
            {
                result.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (identifierType == 2)
            {
                result.Item = IdentyfikatorOsobyFizycznej();
            }
            return result;

        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var result = new PozycjeSzczegolowe();
            var value = GetValue<decimal?>("P010", null);
            if (value.HasValue)
            {
                result.P_10 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P011", null);
            if (value.HasValue)
            {
                result.P_11 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P012", null);
            if (value.HasValue)
            {
                result.P_12 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P013", null);
            if (value.HasValue)
            {
                result.P_13 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P014", null);
            if (value.HasValue)
            {
                result.P_14 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P015", null);
            if (value.HasValue)
            {
                result.P_15 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P016", null);
            if (value.HasValue)
            {
                result.P_16 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P017", null);
            if (value.HasValue)
            {
                result.P_17 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P018", null);
            if (value.HasValue)
            {
                result.P_18 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P019", null);
            if (value.HasValue)
            {
                result.P_19 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P020", null);
            if (value.HasValue)
            {
                result.P_20 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P021", null);
            if (value.HasValue)
            {
                result.P_21 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P022", null);
            if (value.HasValue)
            {
                result.P_22 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P023", null);
            if (value.HasValue)
            {
                result.P_23 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P024", null);
            if (value.HasValue)
            {
                result.P_24 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P025", null);
            if (value.HasValue)
            {
                result.P_25 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P026", null);
            if (value.HasValue)
            {
                result.P_26 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P027", null);
            if (value.HasValue)
            {
                result.P_27 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P028", null);
            if (value.HasValue)
            {
                result.P_28 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P029", null);
            if (value.HasValue)
            {
                result.P_29 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P030", null);
            if (value.HasValue)
            {
                result.P_30 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P031", null);
            if (value.HasValue)
            {
                result.P_31 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P032", null);
            if (value.HasValue)
            {
                result.P_32 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P033", null);
            if (value.HasValue)
            {
                result.P_33 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P034", null);
            if (value.HasValue)
            {
                result.P_34 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P035", null);
            if (value.HasValue)
            {
                result.P_35 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P036", null);
            if (value.HasValue)
            {
                result.P_36 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P037", null);
            if (value.HasValue)
            {
                result.P_37 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P038", null);
            if (value.HasValue)
            {
                result.P_38 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P039", null);
            if (value.HasValue)
            {
                result.P_39 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P040", null);
            if (value.HasValue)
            {
                result.P_40 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P041", null);
            if (value.HasValue)
            {
                result.P_41 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P042", null);
            if (value.HasValue)
            {
                result.P_42 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P043", null);
            if (value.HasValue)
            {
                result.P_43 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P044", null);
            if (value.HasValue)
            {
                result.P_44 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P045", null);
            if (value.HasValue)
            {
                result.P_45 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P046", null);
            if (value.HasValue)
            {
                result.P_46 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P047", null);
            if (value.HasValue)
            {
                result.P_47 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P048", null);
            if (value.HasValue)
            {
                result.P_48 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P049", null);
            if (value.HasValue)
            {
                result.P_49 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P050", null);
            if (value.HasValue)
            {
                result.P_50 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P051", null);
            if (value.HasValue)
            {
                result.P_51 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P052", null);
            if (value.HasValue)
            {
                result.P_52 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P053", null);
            if (value.HasValue)
            {
                result.P_53 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P054", null);
            if (value.HasValue)
            {
                result.P_54 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            value = GetValue<decimal?>("P055", null);
            if (value.HasValue)
            {
                result.P_55 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            }
            int? rowValue = GetValue<int?>("P056", null);
            if (rowValue.HasValue && rowValue.Value >= 1 && rowValue.Value <= 1)
            {
                result.P_56 = Convert.ToSByte(rowValue.Value);
                result.P_56Specified = true;
            }
            else
            {
                result.P_56Specified = false;
            }
            rowValue = GetValue<int?>("P057", null);
            if (rowValue.HasValue && rowValue.Value >= 1 && rowValue.Value <= 1)
            {
                result.P_57 = Convert.ToSByte(rowValue.Value);
                result.P_57Specified = true;
            }
            else
            {
                result.P_57Specified = false;
            }
            rowValue = GetValue<int?>("P058", null);
            if (rowValue.HasValue && rowValue.Value >= 1 && rowValue.Value <= 1)
            {
                result.P_58 = Convert.ToSByte(rowValue.Value);
                result.P_58Specified = true;
            }
            else
            {
                result.P_58Specified = false;
            }
            rowValue = GetValue<int?>("P059", null);
            if (rowValue.HasValue && rowValue.Value >= 1 && rowValue.Value <= 1)
            {
                result.P_59 = Convert.ToSByte(rowValue.Value);
                result.P_59Specified = true;
            }
            else
            {
                result.P_59Specified = false;
            }
            rowValue = GetValue<int?>("P060", null);
            if (rowValue.HasValue && rowValue.Value >= 1 && rowValue.Value <= 2)
            {
                result.P_60 = Convert.ToSByte(rowValue.Value);
                result.P_60Specified = true;
            }
            else
            {
                result.P_60Specified = false;
            }
            rowValue = GetValue<int?>("P061", null);
            if (rowValue.HasValue && rowValue.Value >= 1 && rowValue.Value <= 2)
            {
                result.P_61 = Convert.ToSByte(rowValue.Value);
                result.P_61Specified = true;
            }
            else
            {
                result.P_61Specified = false;
            }
            rowValue = GetValue<int?>("P062", null);
            if (rowValue.HasValue && rowValue.Value >= 1 && rowValue.Value <= 2)
            {
                result.P_62 = Convert.ToSByte(rowValue.Value);
                result.P_62Specified = true;
            }
            else
            {
                result.P_62Specified = false;
            }
            rowValue = GetValue<int?>("P063", null);
            if (rowValue.HasValue && rowValue.Value >= 1 && rowValue.Value <= 2)
            {
                result.P_63 = Convert.ToSByte(rowValue.Value);
                result.P_63Specified = true;
            }
            else
            {
                result.P_63Specified = false;
            }
            
            result.P_68 = GetValue<string>("P068", null);
            result.P_69 = GetValue<DateTime>("P069", DateTime.Now.Date);

            return result;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
            };
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var result = new TIdentyfikatorOsobyNiefizycznej();
            result.NIP = GetValue<string>("P001");
            result.PelnaNazwa = GetValue<string>("P009");
            var field9_1 = GetValue<string>("P009_1");
            if (!String.IsNullOrEmpty(field9_1))
            {
                result.PelnaNazwa = field9_1;
            }
            var field9_2 = GetValue<string>("P009_2");
            if (!String.IsNullOrEmpty(field9_2))
            {
                field9_2 = field9_2.Replace("-", "");
            }
            result.REGON = field9_2;
            return result;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var result = new TNaglowekCelZlozenia();
            var value = GetValue<int>("P007", 1);
            try
            {
                result.Value = Convert.ToSByte(value);
            }
            catch
            {
            }
            return result;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var result = new Zalacznik_ORDZU();
            result.Naglowek = NaglowekORDZU();
            result.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            result.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            result.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return result;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }

        private void SumUpFields(Deklaracja declaration)
        {
            var declarationFields = declaration.PozycjeSzczegolowe;
            if (declarationFields != null)
            {
                decimal val1 = declarationFields.P_10 != null ? decimal.Parse(declarationFields.P_10) : 0M;
                decimal val2 = declarationFields.P_11 != null ? decimal.Parse(declarationFields.P_11) : 0M;
                decimal val3 = declarationFields.P_12 != null ? decimal.Parse(declarationFields.P_12) : 0M;
                decimal val4 = declarationFields.P_13 != null ? decimal.Parse(declarationFields.P_13) : 0M;
                decimal val5 = declarationFields.P_14 != null ? decimal.Parse(declarationFields.P_14) : 0M;
                decimal val6 = declarationFields.P_15 != null ? decimal.Parse(declarationFields.P_15) : 0M;
                decimal val7 = declarationFields.P_16 != null ? decimal.Parse(declarationFields.P_16) : 0M;
                decimal val8 = declarationFields.P_17 != null ? decimal.Parse(declarationFields.P_17) : 0M;
                decimal val9 = declarationFields.P_18 != null ? decimal.Parse(declarationFields.P_18) : 0M;
                decimal val10 = declarationFields.P_19 != null ? decimal.Parse(declarationFields.P_19) : 0M;
                decimal val11 = declarationFields.P_20 != null ? decimal.Parse(declarationFields.P_20) : 0M;
                decimal val12 = declarationFields.P_21 != null ? decimal.Parse(declarationFields.P_21) : 0M;
                decimal val13 = declarationFields.P_22 != null ? decimal.Parse(declarationFields.P_22) : 0M;
                decimal val14 = declarationFields.P_23 != null ? decimal.Parse(declarationFields.P_23) : 0M;
                decimal val15 = declarationFields.P_24 != null ? decimal.Parse(declarationFields.P_24) : 0M;
                decimal val16 = declarationFields.P_25 != null ? decimal.Parse(declarationFields.P_25) : 0M;
                decimal val17 = declarationFields.P_26 != null ? decimal.Parse(declarationFields.P_26) : 0M;
                decimal val18 = declarationFields.P_27 != null ? decimal.Parse(declarationFields.P_27) : 0M;
                decimal val19 = declarationFields.P_28 != null ? decimal.Parse(declarationFields.P_28) : 0M;
                decimal val20 = declarationFields.P_29 != null ? decimal.Parse(declarationFields.P_29) : 0M;
                decimal val21 = declarationFields.P_30 != null ? decimal.Parse(declarationFields.P_30) : 0M;
                decimal val22 = declarationFields.P_31 != null ? decimal.Parse(declarationFields.P_31) : 0M;
                decimal val23 = declarationFields.P_32 != null ? decimal.Parse(declarationFields.P_32) : 0M;
                decimal val24 = declarationFields.P_33 != null ? decimal.Parse(declarationFields.P_33) : 0M;
                decimal val25 = declarationFields.P_34 != null ? decimal.Parse(declarationFields.P_34) : 0M;
                decimal val28 = declarationFields.P_37 != null ? decimal.Parse(declarationFields.P_37) : 0M;
                decimal val29 = declarationFields.P_38 != null ? decimal.Parse(declarationFields.P_38) : 0M;
                decimal val30 = declarationFields.P_39 != null ? decimal.Parse(declarationFields.P_39) : 0M;
                decimal val31 = declarationFields.P_40 != null ? decimal.Parse(declarationFields.P_40) : 0M;
                decimal val32 = declarationFields.P_41 != null ? decimal.Parse(declarationFields.P_41) : 0M;
                decimal val33 = declarationFields.P_42 != null ? decimal.Parse(declarationFields.P_42) : 0M;
                decimal val34 = declarationFields.P_43 != null ? decimal.Parse(declarationFields.P_43) : 0M;
                decimal val35 = declarationFields.P_44 != null ? decimal.Parse(declarationFields.P_44) : 0M;
                decimal val37 = declarationFields.P_46 != null ? decimal.Parse(declarationFields.P_46) : 0M;
                decimal val38 = declarationFields.P_47 != null ? decimal.Parse(declarationFields.P_47) : 0M;
                decimal val40 = declarationFields.P_49 != null ? decimal.Parse(declarationFields.P_49) : 0M;
                decimal val42 = declarationFields.P_51 != null ? decimal.Parse(declarationFields.P_51) : 0M;
                decimal val43 = declarationFields.P_52 != null ? decimal.Parse(declarationFields.P_52) : 0M;

                decimal sumP_35 = val1 + val2 + val4 + val6 + val8 + val10 + 
                    val12 + val13 + val14 + val16 + val18 + val22;
                declarationFields.P_35 = ((int)sumP_35).ToString();

                decimal sumP_36 = val7 + val9 + val11 + val15 + val17 +
                    val19 + val23 + val24 - val25;
                declarationFields.P_36 = ((int)sumP_36).ToString();
                decimal sumP_45 = 0;

                if (declarationFields.P_37 != null ||
                    declarationFields.P_38 != null ||
                    declarationFields.P_40 != null ||
                    declarationFields.P_42 != null ||
                    declarationFields.P_43 != null ||
                    declarationFields.P_44 != null)
                {
                    sumP_45 = val28 + val29 + val31 + val33 + val34 + val35;
                    declarationFields.P_45 = ((int)sumP_45).ToString();
                }
                else
                {
                    declarationFields.P_45 = "0";
                }

                decimal sumP_48 = Math.Max(sumP_36 - sumP_45 - val37 - val38, 0);
                declarationFields.P_48 = ((int) sumP_48).ToString();

                decimal sumP_50 = 0;
                if (sumP_45 - sumP_36 >= 0)
                {
                    sumP_50 = sumP_45 - sumP_36 + val40;
                }
                declarationFields.P_50 = ((int)sumP_50).ToString();
                declarationFields.P_51 = ((int)val42).ToString();

                decimal sumP_55 = 0;
                if (declarationFields.P_50 != null || declarationFields.P_51 != null)
                {
                    sumP_55 = sumP_50 - val42;
                    declarationFields.P_55 = ((int)sumP_55).ToString();
                }
                else
                {
                    declarationFields.P_55 = "0";
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/04/09/1113/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2013/04/09/1113/", IsNullable=false)]
    public class Deklaracja {
        
        private TNaglowek naglowekField;
        
        private DeklaracjaPodmiot1 podmiot1Field;
        
        private PozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private DeklaracjaPouczenie pouczenieField;
        
        private DeklaracjaOswiadczenie oswiadczenieField;
        
        private DeklaracjaZalaczniki zalacznikiField;

        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public DeklaracjaPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        public PozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
        
        public DeklaracjaPouczenie Pouczenie {
            get {
                return this.pouczenieField;
            }
            set {
                this.pouczenieField = value;
            }
        }
        
        public DeklaracjaOswiadczenie Oswiadczenie {
            get {
                return this.oswiadczenieField;
            }
            set {
                this.oswiadczenieField = value;
            }
        }
        
        public DeklaracjaZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }



    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2013/04/09/1113/")]
    public class TNaglowek {
        
        private TNaglowekKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        private TNaglowekCelZlozenia celZlozeniaField;
        
        private string rokField;
        
        private sbyte miesiacField;
        
        private TKodUS kodUrzeduField;
        
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
        
        public TNaglowekCelZlozenia CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string Rok {
            get {
                return this.rokField;
            }
            set {
                this.rokField = value;
            }
        }
        
        public sbyte Miesiac {
            get {
                return this.miesiacField;
            }
            set {
                this.miesiacField = value;
            }
        }
        
        public TKodUS KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }
    }



    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2013/04/09/1113/")]
    public class TNaglowekKodFormularza {
        
        private string kodSystemowyField;
        
        private string kodPodatkuField;
        
        private string rodzajZobowiazaniaField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza valueField;
        
        public TNaglowekKodFormularza() {
            this.kodSystemowyField = "VAT-7 (14)";
            this.kodPodatkuField = "VAT";
            this.rodzajZobowiazaniaField = "Z";
            this.wersjaSchemyField = "1-0E";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodPodatku {
            get {
                return this.kodPodatkuField;
            }
            set {
                this.kodPodatkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string rodzajZobowiazania {
            get {
                return this.rodzajZobowiazaniaField;
            }
            set {
                this.rodzajZobowiazaniaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZU {
        
        private TNaglowek_ORDZUKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        public TNaglowek_ORDZUKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza {
        
        private string kodSystemowyField;
        
        private string wersjaSchemyField;
        
        private TKodFormularza_ZU valueField;
        
        public TNaglowek_ORDZUKodFormularza() {
            this.kodSystemowyField = "ORD-ZU (2)";
            this.wersjaSchemyField = "2-0E";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this.kodSystemowyField;
            }
            set {
                this.kodSystemowyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this.wersjaSchemyField;
            }
            set {
                this.wersjaSchemyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public TKodFormularza_ZU Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_VAT-ZD", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public class TNaglowek_VATZD {
        
        private TNaglowek_VATZDKodFormularza kodFormularzaField;
        
        private sbyte wariantFormularzaField;
        
        public TNaglowek_VATZDKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        public sbyte WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
    }
}
