namespace eDeklaracje.TaxDeclarationForms.Cit8_23 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/01/15/3111/")]
    public class DeklaracjaZalaczniki {
        
        private Zalacznik_SSER zalacznik_SSERField;
        
        private Zalacznik_CITST zalacznik_CITSTField;

        private Zalacznik_CIT8_O zalacznik_CIT8_OField;

        private Zalacznik_CITD[] zalacznik_CITDField;

        private Zalacznik_SPR_MT[] zalacznik_SPR_MTField;

        private Zalacznik_ORDZU zalacznik_ORDZUField;

        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSER/")]
        public Zalacznik_SSER Zalacznik_SSER {
            get {
                return this.zalacznik_SSERField;
            }
            set {
                this.zalacznik_SSERField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-ST", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/01/14/eD/CITSTZ/")]
        public Zalacznik_CITST Zalacznik_CITST {
            get {
                return this.zalacznik_CITSTField;
            }
            set {
                this.zalacznik_CITSTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-8_O", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/CIT8O/")]
        public Zalacznik_CIT8_O Zalacznik_CIT8_O {
            get {
                return this.zalacznik_CIT8_OField;
            }
            set {
                this.zalacznik_CIT8_OField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_CIT-D", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/CITD/")]
        public Zalacznik_CITD[] Zalacznik_CITD {
            get {
                return this.zalacznik_CITDField;
            }
            set {
                this.zalacznik_CITDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SPR_MT", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/SPRMT/")]
        public Zalacznik_SPR_MT[] Zalacznik_SPR_MT {
            get {
                return this.zalacznik_SPR_MTField;
            }
            set {
                this.zalacznik_SPR_MTField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_ORD-ZU", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/10/07/eD/ORDZU/")]
        public Zalacznik_ORDZU Zalacznik_ORDZU {
            get {
                return this.zalacznik_ORDZUField;
            }
            set {
                this.zalacznik_ORDZUField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSER/")]
    [System.Xml.Serialization.XmlRootAttribute("Zalacznik_SSE-R", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSER/", IsNullable=false)]
    public class Zalacznik_SSER {
        
        private TNaglowek_SSER naglowekField;
        
        private Zalacznik_SSERPodmiot1 podmiot1Field;
        
        private Zalacznik_SSERPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        private Zalacznik_SSERZalaczniki zalacznikiField;
        
        public TNaglowek_SSER Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_SSERPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        public Zalacznik_SSERPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }

        public Zalacznik_SSERZalaczniki Zalaczniki {
            get {
                return this.zalacznikiField;
            }
            set {
                this.zalacznikiField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSER/")]
    public class Zalacznik_SSERPodmiot1 : TPodmiotDowolnyBezAdresu {
        public Zalacznik_SSERPodmiot1() {
            this.rolaField = "Składający";
        }

        private string rolaField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rola {
            get {
                return this.rolaField;
            }
            set {
                this.rolaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSER/")]
    public class Zalacznik_SSERPozycjeSzczegolowe {
        
        private sbyte p_7Field;
        
        private sbyte p_8Field;

        private sbyte p_9Field;

        private string p_10Field;

        private System.DateTime p_11Field;

        private bool p_11FieldSpecified;

        private System.DateTime p_12Field;

        private bool p_12FieldSpecified;

        private System.DateTime p_13Field;

        private bool p_13FieldSpecified;

        private sbyte p_14Field;

        private decimal p_15Field;

        private bool p_15FieldSpecified;

        private decimal p_16Field;

        private bool p_16FieldSpecified;

        private decimal p_17Field;

        private bool p_17FieldSpecified;

        private decimal p_18Field;

        private bool p_18FieldSpecified;

        private decimal p_19Field;

        private bool p_19FieldSpecified;

        private string p_20AField;

        private decimal p_20Field;

        private bool p_20FieldSpecified;

        private decimal p_21Field;

        private bool p_21FieldSpecified;

        private decimal p_22Field;

        private bool p_22FieldSpecified;

        private decimal p_23Field;

        private decimal p_24Field;

        private decimal p_25Field;

        private decimal p_26Field;

        private bool p_26FieldSpecified;

        private decimal p_27Field;

        private bool p_27FieldSpecified;

        private decimal p_28Field;

        private bool p_28FieldSpecified;

        private decimal p_29Field;

        private bool p_29FieldSpecified;

        private decimal p_30Field;

        private decimal p_31Field;

        private decimal p_32Field;

        private decimal p_33Field;

        private decimal p_34Field;

        private decimal p_35Field;

        private decimal p_36Field;

        private decimal p_37Field;

        private decimal p_38Field;

        private decimal p_39Field;

        private decimal p_40Field;

        private decimal p_41Field;

        private decimal p_42Field;

        private decimal p_43Field;

        private bool p_43FieldSpecified;

        private decimal p_44Field;

        private bool p_44FieldSpecified;

        private decimal itemField;

        private ItemChoiceType1 itemElementNameField;

        private decimal p_47Field;

        private bool p_47FieldSpecified;

        private decimal p_48Field;

        private bool p_48FieldSpecified;

        private decimal p_49Field;

        private bool p_49FieldSpecified;

        private decimal p_50Field;

        private bool p_50FieldSpecified;

        private decimal p_51Field;

        private bool p_51FieldSpecified;

        private decimal p_52Field;

        private decimal p_53Field;

        private bool p_53FieldSpecified;

        private decimal p_54Field;

        private bool p_54FieldSpecified;

        private decimal p_55Field;

        private bool p_55FieldSpecified;

        private string p_56Field;

        private decimal p_57Field;

        private bool p_57FieldSpecified;

        private decimal p_58Field;

        private decimal p_59Field;

        private bool p_59FieldSpecified;

        private decimal p_60Field;

        private decimal p_61Field;

        private decimal p_62Field;

        private string p_63Field;

        private decimal p_64Field;

        private bool p_64FieldSpecified;

        private string p_65Field;

        private sbyte p_66Field;

        private bool p_66FieldSpecified;

        private string p_67Field;

        private string p_68Field;

        private decimal p_69Field;

        private bool p_69FieldSpecified;

        private string p_70Field;

        private sbyte p_71Field;

        private bool p_71FieldSpecified;

        private string p_72Field;

        private string p_73Field;

        private string p_74Field;

        public sbyte P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        public sbyte P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        
        public sbyte P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified {
            get {
                return this.p_11FieldSpecified;
            }
            set {
                this.p_11FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified {
            get {
                return this.p_12FieldSpecified;
            }
            set {
                this.p_12FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13Specified {
            get {
                return this.p_13FieldSpecified;
            }
            set {
                this.p_13FieldSpecified = value;
            }
        }
        
        public sbyte P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        
        public decimal P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_15Specified {
            get {
                return this.p_15FieldSpecified;
            }
            set {
                this.p_15FieldSpecified = value;
            }
        }
        
        public decimal P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified {
            get {
                return this.p_16FieldSpecified;
            }
            set {
                this.p_16FieldSpecified = value;
            }
        }
        
        public decimal P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified {
            get {
                return this.p_17FieldSpecified;
            }
            set {
                this.p_17FieldSpecified = value;
            }
        }
        
        public decimal P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified {
            get {
                return this.p_18FieldSpecified;
            }
            set {
                this.p_18FieldSpecified = value;
            }
        }
        
        public decimal P_19 {
            get {
                return this.p_19Field;
            }
            set {
                this.p_19Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_19Specified {
            get {
                return this.p_19FieldSpecified;
            }
            set {
                this.p_19FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_20A {
            get {
                return this.p_20AField;
            }
            set {
                this.p_20AField = value;
            }
        }
        
        public decimal P_20 {
            get {
                return this.p_20Field;
            }
            set {
                this.p_20Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_20Specified {
            get {
                return this.p_20FieldSpecified;
            }
            set {
                this.p_20FieldSpecified = value;
            }
        }
        
        public decimal P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified {
            get {
                return this.p_21FieldSpecified;
            }
            set {
                this.p_21FieldSpecified = value;
            }
        }
        
        public decimal P_22 {
            get {
                return this.p_22Field;
            }
            set {
                this.p_22Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified {
            get {
                return this.p_22FieldSpecified;
            }
            set {
                this.p_22FieldSpecified = value;
            }
        }
        
        public decimal P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }

        public decimal P_24 {
            get {
                return this.p_24Field;
            }
            set {
                this.p_24Field = value;
            }
        }

        public decimal P_25 {
            get {
                return this.p_25Field;
            }
            set {
                this.p_25Field = value;
            }
        }

        public decimal P_26 {
            get {
                return this.p_26Field;
            }
            set {
                this.p_26Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26Specified {
            get {
                return this.p_26FieldSpecified;
            }
            set {
                this.p_26FieldSpecified = value;
            }
        }
        
        public decimal P_27 {
            get {
                return this.p_27Field;
            }
            set {
                this.p_27Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_27Specified {
            get {
                return this.p_27FieldSpecified;
            }
            set {
                this.p_27FieldSpecified = value;
            }
        }
        
        public decimal P_28 {
            get {
                return this.p_28Field;
            }
            set {
                this.p_28Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_28Specified {
            get {
                return this.p_28FieldSpecified;
            }
            set {
                this.p_28FieldSpecified = value;
            }
        }
        
        public decimal P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_29Specified {
            get {
                return this.p_29FieldSpecified;
            }
            set {
                this.p_29FieldSpecified = value;
            }
        }

        public decimal P_30 {
            get {
                return this.p_30Field;
            }
            set {
                this.p_30Field = value;
            }
        }

        public decimal P_31 {
            get {
                return this.p_31Field;
            }
            set {
                this.p_31Field = value;
            }
        }

        public decimal P_32 {
            get {
                return this.p_32Field;
            }
            set {
                this.p_32Field = value;
            }
        }

        public decimal P_33 {
            get {
                return this.p_33Field;
            }
            set {
                this.p_33Field = value;
            }
        }

        public decimal P_34 {
            get {
                return this.p_34Field;
            }
            set {
                this.p_34Field = value;
            }
        }

        public decimal P_35 {
            get {
                return this.p_35Field;
            }
            set {
                this.p_35Field = value;
            }
        }

        public decimal P_36 {
            get {
                return this.p_36Field;
            }
            set {
                this.p_36Field = value;
            }
        }

        public decimal P_37 {
            get {
                return this.p_37Field;
            }
            set {
                this.p_37Field = value;
            }
        }

        public decimal P_38 {
            get {
                return this.p_38Field;
            }
            set {
                this.p_38Field = value;
            }
        }

        public decimal P_39 {
            get {
                return this.p_39Field;
            }
            set {
                this.p_39Field = value;
            }
        }

        public decimal P_40 {
            get {
                return this.p_40Field;
            }
            set {
                this.p_40Field = value;
            }
        }

        public decimal P_41 {
            get {
                return this.p_41Field;
            }
            set {
                this.p_41Field = value;
            }
        }

        public decimal P_42 {
            get {
                return this.p_42Field;
            }
            set {
                this.p_42Field = value;
            }
        }
        
        public decimal P_43 {
            get {
                return this.p_43Field;
            }
            set {
                this.p_43Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_43Specified {
            get {
                return this.p_43FieldSpecified;
            }
            set {
                this.p_43FieldSpecified = value;
            }
        }
        
        public decimal P_44 {
            get {
                return this.p_44Field;
            }
            set {
                this.p_44Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_44Specified {
            get {
                return this.p_44FieldSpecified;
            }
            set {
                this.p_44FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_45", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("P_46", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        public decimal P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_47Specified {
            get {
                return this.p_47FieldSpecified;
            }
            set {
                this.p_47FieldSpecified = value;
            }
        }
        
        public decimal P_48 {
            get {
                return this.p_48Field;
            }
            set {
                this.p_48Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_48Specified {
            get {
                return this.p_48FieldSpecified;
            }
            set {
                this.p_48FieldSpecified = value;
            }
        }
        
        public decimal P_49 {
            get {
                return this.p_49Field;
            }
            set {
                this.p_49Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_49Specified {
            get {
                return this.p_49FieldSpecified;
            }
            set {
                this.p_49FieldSpecified = value;
            }
        }
        
        public decimal P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_50Specified {
            get {
                return this.p_50FieldSpecified;
            }
            set {
                this.p_50FieldSpecified = value;
            }
        }
        
        public decimal P_51 {
            get {
                return this.p_51Field;
            }
            set {
                this.p_51Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_51Specified {
            get {
                return this.p_51FieldSpecified;
            }
            set {
                this.p_51FieldSpecified = value;
            }
        }
        
        public decimal P_52 {
            get {
                return this.p_52Field;
            }
            set {
                this.p_52Field = value;
            }
        }
        
        public decimal P_53 {
            get {
                return this.p_53Field;
            }
            set {
                this.p_53Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_53Specified {
            get {
                return this.p_53FieldSpecified;
            }
            set {
                this.p_53FieldSpecified = value;
            }
        }
        
        public decimal P_54 {
            get {
                return this.p_54Field;
            }
            set {
                this.p_54Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_54Specified {
            get {
                return this.p_54FieldSpecified;
            }
            set {
                this.p_54FieldSpecified = value;
            }
        }
        
        public decimal P_55 {
            get {
                return this.p_55Field;
            }
            set {
                this.p_55Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_55Specified {
            get {
                return this.p_55FieldSpecified;
            }
            set {
                this.p_55FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_56 {
            get {
                return this.p_56Field;
            }
            set {
                this.p_56Field = value;
            }
        }
        
        public decimal P_57 {
            get {
                return this.p_57Field;
            }
            set {
                this.p_57Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_57Specified {
            get {
                return this.p_57FieldSpecified;
            }
            set {
                this.p_57FieldSpecified = value;
            }
        }
        
        public decimal P_58 {
            get {
                return this.p_58Field;
            }
            set {
                this.p_58Field = value;
            }
        }
        
        public decimal P_59 {
            get {
                return this.p_59Field;
            }
            set {
                this.p_59Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_59Specified {
            get {
                return this.p_59FieldSpecified;
            }
            set {
                this.p_59FieldSpecified = value;
            }
        }
        
        public decimal P_60 {
            get {
                return this.p_60Field;
            }
            set {
                this.p_60Field = value;
            }
        }
        
        public decimal P_61 {
            get {
                return this.p_61Field;
            }
            set {
                this.p_61Field = value;
            }
        }
        
        public decimal P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }
        
        public string P_63 {
            get {
                return this.p_63Field;
            }
            set {
                this.p_63Field = value;
            }
        }
        
        public decimal P_64 {
            get {
                return this.p_64Field;
            }
            set {
                this.p_64Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_64Specified {
            get {
                return this.p_64FieldSpecified;
            }
            set {
                this.p_64FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_65 {
            get {
                return this.p_65Field;
            }
            set {
                this.p_65Field = value;
            }
        }
        
        public sbyte P_66 {
            get {
                return this.p_66Field;
            }
            set {
                this.p_66Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_66Specified {
            get {
                return this.p_66FieldSpecified;
            }
            set {
                this.p_66FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_67 {
            get {
                return this.p_67Field;
            }
            set {
                this.p_67Field = value;
            }
        }
        
        public string P_68 {
            get {
                return this.p_68Field;
            }
            set {
                this.p_68Field = value;
            }
        }
        
        public decimal P_69 {
            get {
                return this.p_69Field;
            }
            set {
                this.p_69Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_69Specified {
            get {
                return this.p_69FieldSpecified;
            }
            set {
                this.p_69FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_70 {
            get {
                return this.p_70Field;
            }
            set {
                this.p_70Field = value;
            }
        }
        
        public sbyte P_71 {
            get {
                return this.p_71Field;
            }
            set {
                this.p_71Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_71Specified {
            get {
                return this.p_71FieldSpecified;
            }
            set {
                this.p_71FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_72 {
            get {
                return this.p_72Field;
            }
            set {
                this.p_72Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_73 {
            get {
                return this.p_73Field;
            }
            set {
                this.p_73Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_74 {
            get {
                return this.p_74Field;
            }
            set {
                this.p_74Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSER/")]
    public class Zalacznik_SSERZalaczniki {
        
        private Zalacznik_SSE_A[] zalacznik_SSE_AField;
        
        private Zalacznik_SSER_A[] zalacznik_SSER_AField;
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSEA/")]
        public Zalacznik_SSE_A[] Zalacznik_SSE_A {
            get {
                return this.zalacznik_SSE_AField;
            }
            set {
                this.zalacznik_SSE_AField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Zalacznik_SSE-R_A", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSERA/")]
        public Zalacznik_SSER_A[] Zalacznik_SSER_A {
            get {
                return this.zalacznik_SSER_AField;
            }
            set {
                this.zalacznik_SSER_AField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSEA/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2015/12/31/eD/SSEA/", IsNullable=false)]
    public class Zalacznik_SSE_A {
        
        private TNaglowek_SSE_A naglowekField;
        
        private Zalacznik_SSE_APozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_SSE_A Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Zalacznik_SSE_APozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }
}
