namespace eDeklaracje.TaxDeclarationForms.Cit8_21.Wersja3_2 {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/CIT8O/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    public class Zalacznik_CIT8_OPozycjeSzczegolowe {
        
        private decimal p_8Field;
        
        private bool p_8FieldSpecified;
        
        private decimal p_9Field;
        
        private bool p_9FieldSpecified;
        
        private decimal p_10Field;
        
        private bool p_10FieldSpecified;
        
        private decimal p_11Field;
        
        private bool p_11FieldSpecified;
        
        private decimal p_12Field;
        
        private bool p_12FieldSpecified;
        
        private decimal p_13Field;
        
        private bool p_13FieldSpecified;
        
        private decimal p_14Field;
        
        private bool p_14FieldSpecified;
        
        private decimal p_15Field;
        
        private bool p_15FieldSpecified;
        
        private decimal p_16Field;
        
        private bool p_16FieldSpecified;
        
        private decimal p_17Field;
        
        private bool p_17FieldSpecified;
        
        private string p_18Field;
        
        private decimal p_19Field;
        
        private bool p_19FieldSpecified;
        
        private decimal p_20Field;
        
        private bool p_20FieldSpecified;
        
        private string p_21Field;
        
        private decimal p_22Field;
        
        private bool p_22FieldSpecified;
        
        private decimal p_23Field;
        
        private bool p_23FieldSpecified;
        
        private decimal p_24Field;
        
        private bool p_24FieldSpecified;
        
        private string p_25Field;
        
        private decimal p_26Field;
        
        private bool p_26FieldSpecified;
        
        private decimal p_27Field;
        
        private bool p_27FieldSpecified;
        
        private decimal p_28Field;
        
        private bool p_28FieldSpecified;
        
        private string p_29Field;
        
        private decimal p_30Field;
        
        private bool p_30FieldSpecified;
        
        private decimal p_31Field;
        
        private bool p_31FieldSpecified;
        
        private decimal p_32Field;
        
        private bool p_32FieldSpecified;
        
        private string p_33Field;
        
        private decimal p_34Field;
        
        private bool p_34FieldSpecified;
        
        private decimal p_35Field;
        
        private bool p_35FieldSpecified;
        
        private decimal p_36Field;
        
        private bool p_36FieldSpecified;
        
        private string p_37Field;
        
        private decimal p_38Field;
        
        private bool p_38FieldSpecified;
        
        private decimal p_39Field;
        
        private bool p_39FieldSpecified;
        
        private decimal p_40Field;
        
        private bool p_40FieldSpecified;
        
        private decimal p_41Field;
        
        private bool p_41FieldSpecified;
        
        private decimal p_42Field;
        
        private bool p_42FieldSpecified;
        
        private decimal p_43Field;
        
        private bool p_43FieldSpecified;
        
        private decimal p_44Field;
        
        private bool p_44FieldSpecified;
        
        private decimal p_45Field;
        
        private bool p_45FieldSpecified;
        
        private decimal p_46Field;
        
        private bool p_46FieldSpecified;
        
        private string p_47Field;
        
        private decimal p_48Field;
        
        private bool p_48FieldSpecified;
        
        private decimal p_49Field;
        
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
        
        private System.DateTime p_58Field;
        
        private bool p_58FieldSpecified;
        
        private System.DateTime p_59Field;
        
        private bool p_59FieldSpecified;
        
        private decimal p_60Field;
        
        private bool p_60FieldSpecified;
        
        private string p_61Field;
        
        private string p_62Field;
        
        private decimal p_63Field;
        
        private bool p_63FieldSpecified;
        
        private decimal p_64Field;
        
        private decimal p_65Field;
        
        private bool p_65FieldSpecified;
        
        private decimal p_66Field;
        
        private bool p_66FieldSpecified;
        
        private decimal p_67Field;
        
        private bool p_67FieldSpecified;
        
        private string p_68Field;
        
        private string p_69Field;
        
        private decimal p_70Field;
        
        private bool p_70FieldSpecified;
        
        private string p_71Field;
        
        private string p_72Field;

        public decimal P_8 {
            get {
                return this.p_8Field;
            }
            set {
                this.p_8Field = value;
            }
        }
        [XmlIgnore]
        public bool P_8Specified {
            get {
                return this.p_8FieldSpecified;
            }
            set {
                this.p_8FieldSpecified = value;
            }
        }

        public decimal P_9 {
            get {
                return this.p_9Field;
            }
            set {
                this.p_9Field = value;
            }
        }
        [XmlIgnore]
        public bool P_9Specified {
            get {
                return this.p_9FieldSpecified;
            }
            set {
                this.p_9FieldSpecified = value;
            }
        }
        
        public decimal P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        [XmlIgnore]
        public bool P_10Specified {
            get {
                return this.p_10FieldSpecified;
            }
            set {
                this.p_10FieldSpecified = value;
            }
        }
        
        public decimal P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        [XmlIgnore]
        public bool P_11Specified {
            get {
                return this.p_11FieldSpecified;
            }
            set {
                this.p_11FieldSpecified = value;
            }
        }
        
        public decimal P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        [XmlIgnore]
        public bool P_12Specified {
            get {
                return this.p_12FieldSpecified;
            }
            set {
                this.p_12FieldSpecified = value;
            }
        }
        
        public decimal P_13 {
            get {
                return this.p_13Field;
            }
            set {
                this.p_13Field = value;
            }
        }
        [XmlIgnore]
        public bool P_13Specified {
            get {
                return this.p_13FieldSpecified;
            }
            set {
                this.p_13FieldSpecified = value;
            }
        }
        
        public decimal P_14 {
            get {
                return this.p_14Field;
            }
            set {
                this.p_14Field = value;
            }
        }
        [XmlIgnore]
        public bool P_14Specified {
            get {
                return this.p_14FieldSpecified;
            }
            set {
                this.p_14FieldSpecified = value;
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
        [XmlIgnore]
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
        [XmlIgnore]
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
        [XmlIgnore]
        public bool P_17Specified {
            get {
                return this.p_17FieldSpecified;
            }
            set {
                this.p_17FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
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
        [XmlIgnore]
        public bool P_19Specified {
            get {
                return this.p_19FieldSpecified;
            }
            set {
                this.p_19FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_20Specified {
            get {
                return this.p_20FieldSpecified;
            }
            set {
                this.p_20FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_21 {
            get {
                return this.p_21Field;
            }
            set {
                this.p_21Field = value;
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
        [XmlIgnore]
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
        [XmlIgnore]
        public bool P_23Specified {
            get {
                return this.p_23FieldSpecified;
            }
            set {
                this.p_23FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_24Specified {
            get {
                return this.p_24FieldSpecified;
            }
            set {
                this.p_24FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_25 {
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
        [XmlIgnore]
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
        [XmlIgnore]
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
        [XmlIgnore]
        public bool P_28Specified {
            get {
                return this.p_28FieldSpecified;
            }
            set {
                this.p_28FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_29 {
            get {
                return this.p_29Field;
            }
            set {
                this.p_29Field = value;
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
        [XmlIgnore]
        public bool P_30Specified {
            get {
                return this.p_30FieldSpecified;
            }
            set {
                this.p_30FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_31Specified {
            get {
                return this.p_31FieldSpecified;
            }
            set {
                this.p_31FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_32Specified {
            get {
                return this.p_32FieldSpecified;
            }
            set {
                this.p_32FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_33 {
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
        [XmlIgnore]
        public bool P_34Specified {
            get {
                return this.p_34FieldSpecified;
            }
            set {
                this.p_34FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_35Specified {
            get {
                return this.p_35FieldSpecified;
            }
            set {
                this.p_35FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_36Specified {
            get {
                return this.p_36FieldSpecified;
            }
            set {
                this.p_36FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="gYear")]
        public string P_37 {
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
        [XmlIgnore]
        public bool P_38Specified {
            get {
                return this.p_38FieldSpecified;
            }
            set {
                this.p_38FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_39Specified {
            get {
                return this.p_39FieldSpecified;
            }
            set {
                this.p_39FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_40Specified {
            get {
                return this.p_40FieldSpecified;
            }
            set {
                this.p_40FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_41Specified {
            get {
                return this.p_41FieldSpecified;
            }
            set {
                this.p_41FieldSpecified = value;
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
        [XmlIgnore]
        public bool P_42Specified {
            get {
                return this.p_42FieldSpecified;
            }
            set {
                this.p_42FieldSpecified = value;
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
        [XmlIgnore]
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
        [XmlIgnore]
        public bool P_44Specified {
            get {
                return this.p_44FieldSpecified;
            }
            set {
                this.p_44FieldSpecified = value;
            }
        }
        
        public decimal P_45 {
            get {
                return this.p_45Field;
            }
            set {
                this.p_45Field = value;
            }
        }
        [XmlIgnore]
        public bool P_45Specified {
            get {
                return this.p_45FieldSpecified;
            }
            set {
                this.p_45FieldSpecified = value;
            }
        }
        
        public decimal P_46 {
            get {
                return this.p_46Field;
            }
            set {
                this.p_46Field = value;
            }
        }
        [XmlIgnore]
        public bool P_46Specified {
            get {
                return this.p_46FieldSpecified;
            }
            set {
                this.p_46FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_47 {
            get {
                return this.p_47Field;
            }
            set {
                this.p_47Field = value;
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
        [XmlIgnore]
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
        
        public decimal P_50 {
            get {
                return this.p_50Field;
            }
            set {
                this.p_50Field = value;
            }
        }
        [XmlIgnore]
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
        [XmlIgnore]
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
        [XmlIgnore]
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
        [XmlIgnore]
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
        [XmlIgnore]
        public bool P_55Specified {
            get {
                return this.p_55FieldSpecified;
            }
            set {
                this.p_55FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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
        [XmlIgnore]
        public bool P_57Specified {
            get {
                return this.p_57FieldSpecified;
            }
            set {
                this.p_57FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_58 {
            get {
                return this.p_58Field;
            }
            set {
                this.p_58Field = value;
            }
        }
        [XmlIgnore]
        public bool P_58Specified {
            get {
                return this.p_58FieldSpecified;
            }
            set {
                this.p_58FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_59 {
            get {
                return this.p_59Field;
            }
            set {
                this.p_59Field = value;
            }
        }
        [XmlIgnore]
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
        [XmlIgnore]
        public bool P_60Specified {
            get {
                return this.p_60FieldSpecified;
            }
            set {
                this.p_60FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_61 {
            get {
                return this.p_61Field;
            }
            set {
                this.p_61Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_62 {
            get {
                return this.p_62Field;
            }
            set {
                this.p_62Field = value;
            }
        }
        
        public decimal P_63 {
            get {
                return this.p_63Field;
            }
            set {
                this.p_63Field = value;
            }
        }
        [XmlIgnore]
        public bool P_63Specified {
            get {
                return this.p_63FieldSpecified;
            }
            set {
                this.p_63FieldSpecified = value;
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
        
        public decimal P_65 {
            get {
                return this.p_65Field;
            }
            set {
                this.p_65Field = value;
            }
        }
        [XmlIgnore]
        public bool P_65Specified {
            get {
                return this.p_65FieldSpecified;
            }
            set {
                this.p_65FieldSpecified = value;
            }
        }
        
        public decimal P_66 {
            get {
                return this.p_66Field;
            }
            set {
                this.p_66Field = value;
            }
        }
        [XmlIgnore]
        public bool P_66Specified {
            get {
                return this.p_66FieldSpecified;
            }
            set {
                this.p_66FieldSpecified = value;
            }
        }
        
        public decimal P_67 {
            get {
                return this.p_67Field;
            }
            set {
                this.p_67Field = value;
            }
        }
        [XmlIgnore]
        public bool P_67Specified {
            get {
                return this.p_67FieldSpecified;
            }
            set {
                this.p_67FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_68 {
            get {
                return this.p_68Field;
            }
            set {
                this.p_68Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_69 {
            get {
                return this.p_69Field;
            }
            set {
                this.p_69Field = value;
            }
        }
        
        public decimal P_70 {
            get {
                return this.p_70Field;
            }
            set {
                this.p_70Field = value;
            }
        }
        [XmlIgnore]
        public bool P_70Specified {
            get {
                return this.p_70FieldSpecified;
            }
            set {
                this.p_70FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_71 {
            get {
                return this.p_71Field;
            }
            set {
                this.p_71Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_72 {
            get {
                return this.p_72Field;
            }
            set {
                this.p_72Field = value;
            }
        }
    }
}
