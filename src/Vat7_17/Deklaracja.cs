namespace eDeklaracje.TaxDeclarationForms.Vat7_17
{
[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2016/08/05/3412/")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2016/08/05/3412/", IsNullable=false)]
public class Deklaracja {

    private TNaglowek naglowekField;

    private DeklaracjaPodmiot1 podmiot1Field;

    private PozycjeSzczegolowe pozycjeSzczegoloweField;

    private decimal pouczeniaField;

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

    public decimal Pouczenia {
        get {
            return this.pouczeniaField;
        }
        set {
            this.pouczeniaField = value;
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
}
