using eDeklaracje.TaxDeclarationFormContracts;
using iTextSharp.text.pdf;
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_8.Wersja2015
{
    public class Vat7K_8TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Vat7K_8TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

        #region ITaxDeclarationForm Members

        public ITaxDeclarationFormType Type
        {
            get;
            private set;
        }

        public XmlDocument XML
        {
            get;
            private set;
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned)
        {
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName() + ".pdf");
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF("VAT-7K(8)_v1-0E_2015.pdf",
                (PdfStamper stamper) =>
                {
                    stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = this.XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                    stamper.AcroFields.Xfa.Changed = true;

                    StringBuilder js = new StringBuilder(stamper.Reader.JavaScript);

                    if (signer != null)
                    {
                        js.AppendLine("global.imie = \"" + JavaScriptText.Escape(signer.Name) + "\";");
                        js.AppendLine("global.nazwisko = \"" + JavaScriptText.Escape(signer.Surname) + "\";");
                    }

                    if (showDigitallySigned)
                    {
                        js.AppendLine("global.podpis = \"Podpisane cyfrowo\";");
                    }

                    if (isLicensed)
                    {
                        js.AppendLine("global.licencja = true;");
                    }

                    stamper.JavaScript = js.ToString();
                },
                pdfFileName);
        }

        public string[] Validate()
        {
            XmlValidator validator = new XmlValidator();
            return validator.Validate(this.XML, "VAT-7K(8)_1-0E.xsd");
        }

        public string NIP
        {
            get { return GetNIP(); }
        }

        public decimal Amount
        {
            get { return GetAmount(); }
        }

        #endregion

        public object GetProperty(string property)
        {
            return null;
        }

        #region Method
        private string GetNIP()
        {
            string nip = string.Empty;

            XmlNamespaceManager mngr = new XmlNamespaceManager(this.XML.NameTable);
            mngr.AddNamespace("dek", "http://crd.gov.pl/wzor/2013/04/09/1114/");
            mngr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");

            //Podmiot1/OsobaNiefizyczna/NIP
            XmlNode nipNode = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", mngr);

            //Podmiot1/OsobaFizyczna/NIP
            if (nipNode == null)
            {
                nipNode = this.XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", mngr);
            }

            if (nipNode != null)
            {
                nip = nipNode.InnerText;
            }

            return nip;
        }

        public decimal GetAmount()
        {
            decimal result = 0;
            XmlNode nodeP48 = null;
            XmlNode nodeP50 = null;

            XmlNamespaceManager mngr = new XmlNamespaceManager(this.XML.NameTable);
            mngr.AddNamespace("dek", "http://crd.gov.pl/wzor/2013/04/09/1114/");

            //P_48
            nodeP48 = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_48", mngr);

            //P_50
            nodeP50 = this.XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_50", mngr);

            //ustalam wartości
            string kwotaP48 = "0";
            string kwotaP50 = "0";

            if (nodeP48 != null)
            {
                kwotaP48 = nodeP48.InnerText;
            }

            if (nodeP50 != null)
            {
                kwotaP50 = nodeP50.InnerText;
            }

            if (kwotaP48 != "0" && kwotaP50 == "0")      //jest P_48
            {
                try
                {
                    result = decimal.Parse(kwotaP48, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }
            else if (kwotaP48 == "0" && kwotaP50 != "0")
            {                                            //jest P_50
                try
                {
                    result = decimal.Parse(kwotaP50, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }

            return result;
        }
        #endregion
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/08/28/eD/VATZT/")]
    public class Wniosek_VATZTPozycjeSzczegoloweP_11 {
        
        private string valueField;
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    [System.Xml.Serialization.XmlRootAttribute("Wniosek_VAT-ZD", Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/", IsNullable=false)]
    public class Wniosek_VATZD {
        
        private TNaglowek_VATZD naglowekField;
        
        private Wniosek_VATZDPozycjeSzczegolowe pozycjeSzczegoloweField;
        
        public TNaglowek_VATZD Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        public Wniosek_VATZDPozycjeSzczegolowe PozycjeSzczegolowe {
            get {
                return this.pozycjeSzczegoloweField;
            }
            set {
                this.pozycjeSzczegoloweField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public class Wniosek_VATZDPozycjeSzczegolowe {
        
        private Wniosek_VATZDPozycjeSzczegoloweP_B[] p_BField;
        
        private string p_10Field;
        
        private string p_11Field;
        
        [System.Xml.Serialization.XmlElementAttribute("P_B")]
        public Wniosek_VATZDPozycjeSzczegoloweP_B[] P_B {
            get {
                return this.p_BField;
            }
            set {
                this.p_BField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_10 {
            get {
                return this.p_10Field;
            }
            set {
                this.p_10Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_11 {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/01/10/eD/VATZD/")]
    public class Wniosek_VATZDPozycjeSzczegoloweP_B {
        
        private string p_BBField;
        
        private string p_BCField;
        
        private string p_BD1Field;
        
        private System.DateTime p_BD2Field;
        
        private System.DateTime p_BEField;
        
        private decimal p_BFField;
        
        private decimal p_BGField;
        
        private string typField;
        
        public Wniosek_VATZDPozycjeSzczegoloweP_B() {
            this.typField = "G";
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_BB {
            get {
                return this.p_BBField;
            }
            set {
                this.p_BBField = value;
            }
        }
        
        public string P_BC {
            get {
                return this.p_BCField;
            }
            set {
                this.p_BCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string P_BD1 {
            get {
                return this.p_BD1Field;
            }
            set {
                this.p_BD1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_BD2 {
            get {
                return this.p_BD2Field;
            }
            set {
                this.p_BD2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_BE {
            get {
                return this.p_BEField;
            }
            set {
                this.p_BEField = value;
            }
        }
        
        public decimal P_BF {
            get {
                return this.p_BFField;
            }
            set {
                this.p_BFField = value;
            }
        }
        
        public decimal P_BG {
            get {
                return this.p_BGField;
            }
            set {
                this.p_BGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
    }
}
