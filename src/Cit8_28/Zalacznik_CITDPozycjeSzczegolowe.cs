namespace eDeklaracje.TaxDeclarationForms.Cit8_28 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2019/11/29/eD/CITD/")]
    public class Zalacznik_CITDPozycjeSzczegolowe {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string P_6 { get; set; }
        /// <remarks/>
        public System.SByte P_8 { get; set; }
        /// <remarks/>
        public System.SByte P_10 { get; set; }
        /// <remarks/>
        public decimal P_21 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_21Specified { get; set; }
        /// <remarks/>
        public decimal P_22 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_22Specified { get; set; }
        /// <remarks/>
        public decimal P_23 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified { get; set; }
        /// <remarks/>
        public decimal P_24 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_24Specified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_25 { get; set; }
        /// <remarks/>
        public TKodKraju P_26A { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_26ASpecified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_27 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_28 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_29 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_30 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_31 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_32 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_33 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_34 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_35 { get; set; }
        /// <remarks/>
        public TKodKraju P_36A { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_36ASpecified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_37 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_38 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_39 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_40 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_41 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_42 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_43 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_44 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_45 { get; set; }
        /// <remarks/>
        public TKodKraju P_46A { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_46ASpecified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_47 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_48 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_49 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_50 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_51 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_52 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_53 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_54 { get; set; }
        /// <remarks/>
        public System.SByte P_55 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_55Specified { get; set; }
        /// <remarks/>
        public System.SByte P_56 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_56Specified { get; set; }
        /// <remarks/>
        public System.SByte P_57 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_57Specified { get; set; }
        /// <remarks/>
        public System.SByte P_58 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_58Specified { get; set; }
        /// <remarks/>
        public System.SByte P_59 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_59Specified { get; set; }
        /// <remarks/>
        public System.SByte P_60 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_60Specified { get; set; }
        /// <remarks/>
        public System.SByte P_61 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_61Specified { get; set; }
        /// <remarks/>
        public System.SByte P_62 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_62Specified { get; set; }
        /// <remarks/>
        public System.SByte P_63 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_63Specified { get; set; }
        /// <remarks/>
        public System.SByte P_64 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_64Specified { get; set; }
        /// <remarks/>
        public System.SByte P_65 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_65Specified { get; set; }
        /// <remarks/>
        public System.SByte P_66 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_66Specified { get; set; }
        /// <remarks/>
        public System.SByte P_67 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_67Specified { get; set; }
        /// <remarks/>
        public System.SByte P_68 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_68Specified { get; set; }
        /// <remarks/>
        public System.SByte P_69 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_69Specified { get; set; }
        /// <remarks/>
        public System.SByte P_70 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_70Specified { get; set; }
        /// <remarks/>
        public decimal P_71 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_71Specified { get; set; }
        /// <remarks/>
        public decimal P_72 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_72Specified { get; set; }
        /// <remarks/>
        public string P_73 { get; set; }
        /// <remarks/>
        public TKodKraju P_74 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_74Specified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_75 { get; set; }
        /// <remarks/>
        public TKodKraju P_76A { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_76ASpecified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_77 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_78 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_79 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_80 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_81 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_82 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_83 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_84 { get; set; }
        /// <remarks/>
        public decimal P_85 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_85Specified { get; set; }
        /// <remarks/>
        public decimal P_86 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_86Specified { get; set; }
        /// <remarks/>
        public string P_87 { get; set; }
        /// <remarks/>
        public TKodKraju P_88 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_88Specified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_89 { get; set; }
        /// <remarks/>
        public TKodKraju P_90A { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_90ASpecified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_91 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_92 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_93 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_94 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_95 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_96 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_97 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_98 { get; set; }
        /// <remarks/>
        public decimal P_99 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_99Specified { get; set; }
        /// <remarks/>
        public decimal P_100 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_100Specified { get; set; }
        /// <remarks/>
        public string P_101 { get; set; }
        /// <remarks/>
        public TKodKraju P_102 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_102Specified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_103 { get; set; }
        /// <remarks/>
        public TKodKraju P_104A { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_104ASpecified { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_105 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_106 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_107 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_108 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_109 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_110 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_111 { get; set; }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_112 { get; set; }
    }
}
