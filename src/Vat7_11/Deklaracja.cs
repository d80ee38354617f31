namespace eDeklaracje.TaxDeclarationForms.Vat7_11
{

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class TNaglowekKodFormularza {
    
    private string kodSystemowyField = "VAT-7 (11)";
    
    private string kodPodatkuField = "VAT";
        
    private string rodzajZobowiazaniaField = "Z";

    private TKodFormularza valueField;
        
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_ORD-ZU")]
public class TNaglowek_ORDZU {
    
    private TNaglowek_ORDZUKodFormularza kodFormularzaField;
    
    private sbyte wariantFormularzaField;
    
    public TNaglowek_ORDZU() {
        this.wariantFormularzaField = ((sbyte)(2));
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TNaglowek_ORDZUKodFormularza KodFormularza {
        get {
            return this.kodFormularzaField;
        }
        set {
            this.kodFormularzaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sbyte WariantFormularza {
        get {
            return this.wariantFormularzaField;
        }
        set {
            this.wariantFormularzaField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class TNaglowek_ORDZUKodFormularza {
    
    private string kodSystemowyField = "ORD-ZU (2)";
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodSystemowy {
        get {
            return this.kodSystemowyField;
        }
        set {
            this.kodSystemowyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TNaglowek_VAT-ZZ")]
public class TNaglowek_VATZZ {
    
    private TNaglowek_VATZZKodFormularza kodFormularzaField;
    
    private sbyte wariantFormularzaField;
        
    public TNaglowek_VATZZKodFormularza KodFormularza {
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public class TNaglowek_VATZZKodFormularza {
    
    private string kodSystemowyField = "VAT-ZZ (5)";
    
    private TKodFormularza_ZZ valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string kodSystemowy {
        get {
            return this.kodSystemowyField;
        }
        set {
            this.kodSystemowyField = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public TKodFormularza_ZZ Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
}
