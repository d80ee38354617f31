using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Cit8_33 {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2024/01/12/eD/CITF/")]
public partial class Zalacznik_CIT_FPozycjeSzczegolowe {
    
    private decimal p_7Field;
    
    private bool p_7FieldSpecified;
    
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
    
    private decimal p_18Field;
    
    private bool p_18FieldSpecified;
    
    private decimal p_19Field;
    
    private bool p_19FieldSpecified;
    
    private decimal p_20Field;
    
    private bool p_20FieldSpecified;
    
    private decimal p_21Field;
    
    private bool p_21FieldSpecified;
    
    private decimal p_22Field;
    
    private bool p_22FieldSpecified;
    
    private decimal p_23Field;
    
    private bool p_23FieldSpecified;
    
    private decimal p_24Field;
    
    private bool p_24FieldSpecified;
    
    private decimal itemField;
    
    private ItemChoiceType2 itemElementNameField;
    
    private decimal item1Field;
    
    private Item1ChoiceType1 item1ElementNameField;
    
    private decimal p_29Field;
    
    private decimal p_30Field;
    
    private decimal p_31Field;
    
    private bool p_31FieldSpecified;
    
    private decimal p_32Field;
    
    private bool p_32FieldSpecified;
    
    private decimal p_33Field;
    
    private bool p_33FieldSpecified;
    
    private decimal p_34Field;
    
    private bool p_34FieldSpecified;
    
    private string p_35Field;
    
    private string p_36Field;
    
    private string p_37Field;
    
    private decimal p_38Field;
    
    private bool p_38FieldSpecified;
    
    private decimal p_39Field;
    
    private bool p_39FieldSpecified;
    
    private string p_40Field;
    
    /// <remarks/>
    public decimal P_7 {
        get {
            return this.p_7Field;
        }
        set {
            this.p_7Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_7Specified {
        get {
            return this.p_7FieldSpecified;
        }
        set {
            this.p_7FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_8 {
        get {
            return this.p_8Field;
        }
        set {
            this.p_8Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_8Specified {
        get {
            return this.p_8FieldSpecified;
        }
        set {
            this.p_8FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_9 {
        get {
            return this.p_9Field;
        }
        set {
            this.p_9Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_9Specified {
        get {
            return this.p_9FieldSpecified;
        }
        set {
            this.p_9FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_10 {
        get {
            return this.p_10Field;
        }
        set {
            this.p_10Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_10Specified {
        get {
            return this.p_10FieldSpecified;
        }
        set {
            this.p_10FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_11 {
        get {
            return this.p_11Field;
        }
        set {
            this.p_11Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_11Specified {
        get {
            return this.p_11FieldSpecified;
        }
        set {
            this.p_11FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_12 {
        get {
            return this.p_12Field;
        }
        set {
            this.p_12Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_12Specified {
        get {
            return this.p_12FieldSpecified;
        }
        set {
            this.p_12FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_13 {
        get {
            return this.p_13Field;
        }
        set {
            this.p_13Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_13Specified {
        get {
            return this.p_13FieldSpecified;
        }
        set {
            this.p_13FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_14 {
        get {
            return this.p_14Field;
        }
        set {
            this.p_14Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_14Specified {
        get {
            return this.p_14FieldSpecified;
        }
        set {
            this.p_14FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_15 {
        get {
            return this.p_15Field;
        }
        set {
            this.p_15Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_15Specified {
        get {
            return this.p_15FieldSpecified;
        }
        set {
            this.p_15FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_16 {
        get {
            return this.p_16Field;
        }
        set {
            this.p_16Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_16Specified {
        get {
            return this.p_16FieldSpecified;
        }
        set {
            this.p_16FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_17 {
        get {
            return this.p_17Field;
        }
        set {
            this.p_17Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_17Specified {
        get {
            return this.p_17FieldSpecified;
        }
        set {
            this.p_17FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_18 {
        get {
            return this.p_18Field;
        }
        set {
            this.p_18Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_18Specified {
        get {
            return this.p_18FieldSpecified;
        }
        set {
            this.p_18FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_19 {
        get {
            return this.p_19Field;
        }
        set {
            this.p_19Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_19Specified {
        get {
            return this.p_19FieldSpecified;
        }
        set {
            this.p_19FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_20 {
        get {
            return this.p_20Field;
        }
        set {
            this.p_20Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_20Specified {
        get {
            return this.p_20FieldSpecified;
        }
        set {
            this.p_20FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_21 {
        get {
            return this.p_21Field;
        }
        set {
            this.p_21Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_21Specified {
        get {
            return this.p_21FieldSpecified;
        }
        set {
            this.p_21FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_22 {
        get {
            return this.p_22Field;
        }
        set {
            this.p_22Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_22Specified {
        get {
            return this.p_22FieldSpecified;
        }
        set {
            this.p_22FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_23 {
        get {
            return this.p_23Field;
        }
        set {
            this.p_23Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_23Specified {
        get {
            return this.p_23FieldSpecified;
        }
        set {
            this.p_23FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_24 {
        get {
            return this.p_24Field;
        }
        set {
            this.p_24Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_24Specified {
        get {
            return this.p_24FieldSpecified;
        }
        set {
            this.p_24FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_25", typeof(decimal))]
    [System.Xml.Serialization.XmlElementAttribute("P_27", typeof(decimal))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public decimal Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType2 ItemElementName {
        get {
            return this.itemElementNameField;
        }
        set {
            this.itemElementNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("P_26", typeof(decimal))]
    [System.Xml.Serialization.XmlElementAttribute("P_28", typeof(decimal))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Item1ElementName")]
    public decimal Item1 {
        get {
            return this.item1Field;
        }
        set {
            this.item1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Item1ChoiceType1 Item1ElementName {
        get {
            return this.item1ElementNameField;
        }
        set {
            this.item1ElementNameField = value;
        }
    }
    
    /// <remarks/>
    public decimal P_29 {
        get {
            return this.p_29Field;
        }
        set {
            this.p_29Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_30 {
        get {
            return this.p_30Field;
        }
        set {
            this.p_30Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_31 {
        get {
            return this.p_31Field;
        }
        set {
            this.p_31Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_31Specified {
        get {
            return this.p_31FieldSpecified;
        }
        set {
            this.p_31FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_32 {
        get {
            return this.p_32Field;
        }
        set {
            this.p_32Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_32Specified {
        get {
            return this.p_32FieldSpecified;
        }
        set {
            this.p_32FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_33 {
        get {
            return this.p_33Field;
        }
        set {
            this.p_33Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_33Specified {
        get {
            return this.p_33FieldSpecified;
        }
        set {
            this.p_33FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_34 {
        get {
            return this.p_34Field;
        }
        set {
            this.p_34Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_34Specified {
        get {
            return this.p_34FieldSpecified;
        }
        set {
            this.p_34FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string P_35 {
        get {
            return this.p_35Field;
        }
        set {
            this.p_35Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string P_36 {
        get {
            return this.p_36Field;
        }
        set {
            this.p_36Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string P_37 {
        get {
            return this.p_37Field;
        }
        set {
            this.p_37Field = value;
        }
    }
    
    /// <remarks/>
    public decimal P_38 {
        get {
            return this.p_38Field;
        }
        set {
            this.p_38Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_38Specified {
        get {
            return this.p_38FieldSpecified;
        }
        set {
            this.p_38FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public decimal P_39 {
        get {
            return this.p_39Field;
        }
        set {
            this.p_39Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool P_39Specified {
        get {
            return this.p_39FieldSpecified;
        }
        set {
            this.p_39FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string P_40 {
        get {
            return this.p_40Field;
        }
        set {
            this.p_40Field = value;
        }
    }
}
}
