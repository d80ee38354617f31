namespace eDeklaracje.TaxDeclarationForms.Vat7K_12 {

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/08/28/5663/", IncludeInSchema=false)]
    public enum ItemsChoiceType {

        /// <remarks/>
        P_58,

        /// <remarks/>
        P_59,

        /// <remarks/>
        P_60,

        /// <remarks/>
        P_61,

        /// <remarks/>
        P_68,

        /// <remarks/>
        P_70,
    }
}
