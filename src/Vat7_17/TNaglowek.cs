namespace eDeklaracje.TaxDeclarationForms.Vat7_17
{
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2016/08/05/3412/")]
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

    public TKodUS KodUrzedu
    {
        get
        {
            return this.kodUrzeduField;
        }
        set
        {
            this.kodUrzeduField = value;
        }
    }
}
}
