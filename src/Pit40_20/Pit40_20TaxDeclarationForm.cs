using eDeklaracje.TaxDeclarationFormContracts;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit40_20
{
    [Serializable]
    [GeneratedCode("xsd", "4.0.30319.1")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2014/12/01/eD/PITR/")]
    public class Zalacznik_PITRPozycjeSzczegolowe
    {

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

        private decimal p_25Field;

        private bool p_25FieldSpecified;

        private decimal p_26Field;

        private bool p_26FieldSpecified;

        private decimal p_27Field;

        private bool p_27FieldSpecified;

        private decimal p_28Field;

        private bool p_28FieldSpecified;

        private decimal p_29Field;

        private bool p_29FieldSpecified;

        private decimal p_30Field;

        private bool p_30FieldSpecified;

        private decimal p_31Field;

        private bool p_31FieldSpecified;

        private decimal p_32Field;

        private bool p_32FieldSpecified;

        private decimal p_33Field;

        private bool p_33FieldSpecified;

        private decimal p_34Field;

        private bool p_34FieldSpecified;

        private decimal p_35Field;

        private bool p_35FieldSpecified;

        private decimal p_36Field;

        private bool p_36FieldSpecified;

        private decimal p_37Field;

        private bool p_37FieldSpecified;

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

        private bool p_52FieldSpecified;

        private decimal p_53Field;

        private bool p_53FieldSpecified;

        private decimal p_54Field;

        private bool p_54FieldSpecified;

        private decimal p_55Field;

        private bool p_55FieldSpecified;

        private decimal p_56Field;

        private bool p_56FieldSpecified;

        private decimal p_57Field;

        private bool p_57FieldSpecified;

        private decimal p_58Field;

        private bool p_58FieldSpecified;

        private decimal p_59Field;

        private bool p_59FieldSpecified;

        private decimal p_60Field;

        public decimal P_12
        {
            get
            {
                return this.p_12Field;
            }
            set
            {
                this.p_12Field = value;
            }
        }

        [XmlIgnore]
        public bool P_12Specified
        {
            get
            {
                return this.p_12FieldSpecified;
            }
            set
            {
                this.p_12FieldSpecified = value;
            }
        }

        public decimal P_13
        {
            get
            {
                return this.p_13Field;
            }
            set
            {
                this.p_13Field = value;
            }
        }

        [XmlIgnore]
        public bool P_13Specified
        {
            get
            {
                return this.p_13FieldSpecified;
            }
            set
            {
                this.p_13FieldSpecified = value;
            }
        }

        public decimal P_14
        {
            get
            {
                return this.p_14Field;
            }
            set
            {
                this.p_14Field = value;
            }
        }

        [XmlIgnore]
        public bool P_14Specified
        {
            get
            {
                return this.p_14FieldSpecified;
            }
            set
            {
                this.p_14FieldSpecified = value;
            }
        }

        public decimal P_15
        {
            get
            {
                return this.p_15Field;
            }
            set
            {
                this.p_15Field = value;
            }
        }

        [XmlIgnore]
        public bool P_15Specified
        {
            get
            {
                return this.p_15FieldSpecified;
            }
            set
            {
                this.p_15FieldSpecified = value;
            }
        }

        public decimal P_16
        {
            get
            {
                return this.p_16Field;
            }
            set
            {
                this.p_16Field = value;
            }
        }

        [XmlIgnore]
        public bool P_16Specified
        {
            get
            {
                return this.p_16FieldSpecified;
            }
            set
            {
                this.p_16FieldSpecified = value;
            }
        }

        public decimal P_17
        {
            get
            {
                return this.p_17Field;
            }
            set
            {
                this.p_17Field = value;
            }
        }

        [XmlIgnore]
        public bool P_17Specified
        {
            get
            {
                return this.p_17FieldSpecified;
            }
            set
            {
                this.p_17FieldSpecified = value;
            }
        }

        public decimal P_18
        {
            get
            {
                return this.p_18Field;
            }
            set
            {
                this.p_18Field = value;
            }
        }

        [XmlIgnore]
        public bool P_18Specified
        {
            get
            {
                return this.p_18FieldSpecified;
            }
            set
            {
                this.p_18FieldSpecified = value;
            }
        }

        public decimal P_19
        {
            get
            {
                return this.p_19Field;
            }
            set
            {
                this.p_19Field = value;
            }
        }

        [XmlIgnore]
        public bool P_19Specified
        {
            get
            {
                return this.p_19FieldSpecified;
            }
            set
            {
                this.p_19FieldSpecified = value;
            }
        }

        public decimal P_20
        {
            get
            {
                return this.p_20Field;
            }
            set
            {
                this.p_20Field = value;
            }
        }

        [XmlIgnore]
        public bool P_20Specified
        {
            get
            {
                return this.p_20FieldSpecified;
            }
            set
            {
                this.p_20FieldSpecified = value;
            }
        }

        public decimal P_21
        {
            get
            {
                return this.p_21Field;
            }
            set
            {
                this.p_21Field = value;
            }
        }

        [XmlIgnore]
        public bool P_21Specified
        {
            get
            {
                return this.p_21FieldSpecified;
            }
            set
            {
                this.p_21FieldSpecified = value;
            }
        }

        public decimal P_22
        {
            get
            {
                return this.p_22Field;
            }
            set
            {
                this.p_22Field = value;
            }
        }

        [XmlIgnore]
        public bool P_22Specified
        {
            get
            {
                return this.p_22FieldSpecified;
            }
            set
            {
                this.p_22FieldSpecified = value;
            }
        }

        public decimal P_23
        {
            get
            {
                return this.p_23Field;
            }
            set
            {
                this.p_23Field = value;
            }
        }

        [XmlIgnore]
        public bool P_23Specified
        {
            get
            {
                return this.p_23FieldSpecified;
            }
            set
            {
                this.p_23FieldSpecified = value;
            }
        }

        public decimal P_24
        {
            get
            {
                return this.p_24Field;
            }
            set
            {
                this.p_24Field = value;
            }
        }

        [XmlIgnore]
        public bool P_24Specified
        {
            get
            {
                return this.p_24FieldSpecified;
            }
            set
            {
                this.p_24FieldSpecified = value;
            }
        }

        public decimal P_25
        {
            get
            {
                return this.p_25Field;
            }
            set
            {
                this.p_25Field = value;
            }
        }

        [XmlIgnore]
        public bool P_25Specified
        {
            get
            {
                return this.p_25FieldSpecified;
            }
            set
            {
                this.p_25FieldSpecified = value;
            }
        }

        public decimal P_26
        {
            get
            {
                return this.p_26Field;
            }
            set
            {
                this.p_26Field = value;
            }
        }

        [XmlIgnore]
        public bool P_26Specified
        {
            get
            {
                return this.p_26FieldSpecified;
            }
            set
            {
                this.p_26FieldSpecified = value;
            }
        }

        public decimal P_27
        {
            get
            {
                return this.p_27Field;
            }
            set
            {
                this.p_27Field = value;
            }
        }

        [XmlIgnore]
        public bool P_27Specified
        {
            get
            {
                return this.p_27FieldSpecified;
            }
            set
            {
                this.p_27FieldSpecified = value;
            }
        }

        public decimal P_28
        {
            get
            {
                return this.p_28Field;
            }
            set
            {
                this.p_28Field = value;
            }
        }

        [XmlIgnore]
        public bool P_28Specified
        {
            get
            {
                return this.p_28FieldSpecified;
            }
            set
            {
                this.p_28FieldSpecified = value;
            }
        }

        public decimal P_29
        {
            get
            {
                return this.p_29Field;
            }
            set
            {
                this.p_29Field = value;
            }
        }

        [XmlIgnore]
        public bool P_29Specified
        {
            get
            {
                return this.p_29FieldSpecified;
            }
            set
            {
                this.p_29FieldSpecified = value;
            }
        }

        public decimal P_30
        {
            get
            {
                return this.p_30Field;
            }
            set
            {
                this.p_30Field = value;
            }
        }

        [XmlIgnore]
        public bool P_30Specified
        {
            get
            {
                return this.p_30FieldSpecified;
            }
            set
            {
                this.p_30FieldSpecified = value;
            }
        }

        public decimal P_31
        {
            get
            {
                return this.p_31Field;
            }
            set
            {
                this.p_31Field = value;
            }
        }

        [XmlIgnore]
        public bool P_31Specified
        {
            get
            {
                return this.p_31FieldSpecified;
            }
            set
            {
                this.p_31FieldSpecified = value;
            }
        }

        public decimal P_32
        {
            get
            {
                return this.p_32Field;
            }
            set
            {
                this.p_32Field = value;
            }
        }

        [XmlIgnore]
        public bool P_32Specified
        {
            get
            {
                return this.p_32FieldSpecified;
            }
            set
            {
                this.p_32FieldSpecified = value;
            }
        }

        public decimal P_33
        {
            get
            {
                return this.p_33Field;
            }
            set
            {
                this.p_33Field = value;
            }
        }

        [XmlIgnore]
        public bool P_33Specified
        {
            get
            {
                return this.p_33FieldSpecified;
            }
            set
            {
                this.p_33FieldSpecified = value;
            }
        }

        public decimal P_34
        {
            get
            {
                return this.p_34Field;
            }
            set
            {
                this.p_34Field = value;
            }
        }

        [XmlIgnore]
        public bool P_34Specified
        {
            get
            {
                return this.p_34FieldSpecified;
            }
            set
            {
                this.p_34FieldSpecified = value;
            }
        }

        public decimal P_35
        {
            get
            {
                return this.p_35Field;
            }
            set
            {
                this.p_35Field = value;
            }
        }

        [XmlIgnore]
        public bool P_35Specified
        {
            get
            {
                return this.p_35FieldSpecified;
            }
            set
            {
                this.p_35FieldSpecified = value;
            }
        }

        public decimal P_36
        {
            get
            {
                return this.p_36Field;
            }
            set
            {
                this.p_36Field = value;
            }
        }

        [XmlIgnore]
        public bool P_36Specified
        {
            get
            {
                return this.p_36FieldSpecified;
            }
            set
            {
                this.p_36FieldSpecified = value;
            }
        }

        public decimal P_37
        {
            get
            {
                return this.p_37Field;
            }
            set
            {
                this.p_37Field = value;
            }
        }

        [XmlIgnore]
        public bool P_37Specified
        {
            get
            {
                return this.p_37FieldSpecified;
            }
            set
            {
                this.p_37FieldSpecified = value;
            }
        }

        public decimal P_38
        {
            get
            {
                return this.p_38Field;
            }
            set
            {
                this.p_38Field = value;
            }
        }

        [XmlIgnore]
        public bool P_38Specified
        {
            get
            {
                return this.p_38FieldSpecified;
            }
            set
            {
                this.p_38FieldSpecified = value;
            }
        }

        public decimal P_39
        {
            get
            {
                return this.p_39Field;
            }
            set
            {
                this.p_39Field = value;
            }
        }

        [XmlIgnore]
        public bool P_39Specified
        {
            get
            {
                return this.p_39FieldSpecified;
            }
            set
            {
                this.p_39FieldSpecified = value;
            }
        }

        public decimal P_40
        {
            get
            {
                return this.p_40Field;
            }
            set
            {
                this.p_40Field = value;
            }
        }

        [XmlIgnore]
        public bool P_40Specified
        {
            get
            {
                return this.p_40FieldSpecified;
            }
            set
            {
                this.p_40FieldSpecified = value;
            }
        }

        public decimal P_41
        {
            get
            {
                return this.p_41Field;
            }
            set
            {
                this.p_41Field = value;
            }
        }

        [XmlIgnore]
        public bool P_41Specified
        {
            get
            {
                return this.p_41FieldSpecified;
            }
            set
            {
                this.p_41FieldSpecified = value;
            }
        }

        public decimal P_42
        {
            get
            {
                return this.p_42Field;
            }
            set
            {
                this.p_42Field = value;
            }
        }

        [XmlIgnore]
        public bool P_42Specified
        {
            get
            {
                return this.p_42FieldSpecified;
            }
            set
            {
                this.p_42FieldSpecified = value;
            }
        }

        public decimal P_43
        {
            get
            {
                return this.p_43Field;
            }
            set
            {
                this.p_43Field = value;
            }
        }

        [XmlIgnore]
        public bool P_43Specified
        {
            get
            {
                return this.p_43FieldSpecified;
            }
            set
            {
                this.p_43FieldSpecified = value;
            }
        }

        public decimal P_44
        {
            get
            {
                return this.p_44Field;
            }
            set
            {
                this.p_44Field = value;
            }
        }

        [XmlIgnore]
        public bool P_44Specified
        {
            get
            {
                return this.p_44FieldSpecified;
            }
            set
            {
                this.p_44FieldSpecified = value;
            }
        }

        public decimal P_45
        {
            get
            {
                return this.p_45Field;
            }
            set
            {
                this.p_45Field = value;
            }
        }

        [XmlIgnore]
        public bool P_45Specified
        {
            get
            {
                return this.p_45FieldSpecified;
            }
            set
            {
                this.p_45FieldSpecified = value;
            }
        }

        public decimal P_46
        {
            get
            {
                return this.p_46Field;
            }
            set
            {
                this.p_46Field = value;
            }
        }

        [XmlIgnore]
        public bool P_46Specified
        {
            get
            {
                return this.p_46FieldSpecified;
            }
            set
            {
                this.p_46FieldSpecified = value;
            }
        }

        public decimal P_47
        {
            get
            {
                return this.p_47Field;
            }
            set
            {
                this.p_47Field = value;
            }
        }

        [XmlIgnore]
        public bool P_47Specified
        {
            get
            {
                return this.p_47FieldSpecified;
            }
            set
            {
                this.p_47FieldSpecified = value;
            }
        }

        public decimal P_48
        {
            get
            {
                return this.p_48Field;
            }
            set
            {
                this.p_48Field = value;
            }
        }

        [XmlIgnore]
        public bool P_48Specified
        {
            get
            {
                return this.p_48FieldSpecified;
            }
            set
            {
                this.p_48FieldSpecified = value;
            }
        }

        public decimal P_49
        {
            get
            {
                return this.p_49Field;
            }
            set
            {
                this.p_49Field = value;
            }
        }

        [XmlIgnore]
        public bool P_49Specified
        {
            get
            {
                return this.p_49FieldSpecified;
            }
            set
            {
                this.p_49FieldSpecified = value;
            }
        }

        public decimal P_50
        {
            get
            {
                return this.p_50Field;
            }
            set
            {
                this.p_50Field = value;
            }
        }

        [XmlIgnore]
        public bool P_50Specified
        {
            get
            {
                return this.p_50FieldSpecified;
            }
            set
            {
                this.p_50FieldSpecified = value;
            }
        }

        public decimal P_51
        {
            get
            {
                return this.p_51Field;
            }
            set
            {
                this.p_51Field = value;
            }
        }

        [XmlIgnore]
        public bool P_51Specified
        {
            get
            {
                return this.p_51FieldSpecified;
            }
            set
            {
                this.p_51FieldSpecified = value;
            }
        }

        public decimal P_52
        {
            get
            {
                return this.p_52Field;
            }
            set
            {
                this.p_52Field = value;
            }
        }

        [XmlIgnore]
        public bool P_52Specified
        {
            get
            {
                return this.p_52FieldSpecified;
            }
            set
            {
                this.p_52FieldSpecified = value;
            }
        }

        public decimal P_53
        {
            get
            {
                return this.p_53Field;
            }
            set
            {
                this.p_53Field = value;
            }
        }

        [XmlIgnore]
        public bool P_53Specified
        {
            get
            {
                return this.p_53FieldSpecified;
            }
            set
            {
                this.p_53FieldSpecified = value;
            }
        }

        public decimal P_54
        {
            get
            {
                return this.p_54Field;
            }
            set
            {
                this.p_54Field = value;
            }
        }

        [XmlIgnore]
        public bool P_54Specified
        {
            get
            {
                return this.p_54FieldSpecified;
            }
            set
            {
                this.p_54FieldSpecified = value;
            }
        }

        public decimal P_55
        {
            get
            {
                return this.p_55Field;
            }
            set
            {
                this.p_55Field = value;
            }
        }

        [XmlIgnore]
        public bool P_55Specified
        {
            get
            {
                return this.p_55FieldSpecified;
            }
            set
            {
                this.p_55FieldSpecified = value;
            }
        }

        public decimal P_56
        {
            get
            {
                return this.p_56Field;
            }
            set
            {
                this.p_56Field = value;
            }
        }

        [XmlIgnore]
        public bool P_56Specified
        {
            get
            {
                return this.p_56FieldSpecified;
            }
            set
            {
                this.p_56FieldSpecified = value;
            }
        }

        public decimal P_57
        {
            get
            {
                return this.p_57Field;
            }
            set
            {
                this.p_57Field = value;
            }
        }

        [XmlIgnore]
        public bool P_57Specified
        {
            get
            {
                return this.p_57FieldSpecified;
            }
            set
            {
                this.p_57FieldSpecified = value;
            }
        }

        public decimal P_58
        {
            get
            {
                return this.p_58Field;
            }
            set
            {
                this.p_58Field = value;
            }
        }

        [XmlIgnore]
        public bool P_58Specified
        {
            get
            {
                return this.p_58FieldSpecified;
            }
            set
            {
                this.p_58FieldSpecified = value;
            }
        }

        public decimal P_59
        {
            get
            {
                return this.p_59Field;
            }
            set
            {
                this.p_59Field = value;
            }
        }

        [XmlIgnore]
        public bool P_59Specified
        {
            get
            {
                return this.p_59FieldSpecified;
            }
            set
            {
                this.p_59FieldSpecified = value;
            }
        }

        public decimal P_60
        {
            get
            {
                return this.p_60Field;
            }
            set
            {
                this.p_60Field = value;
            }
        }
    }

    public class Pit40_20TaxDeclarationForm : ITaxDeclarationForm
    {
        internal Pit40_20TaxDeclarationForm(ITaxDeclarationFormType formType, XmlDocument document)
        {
            this.Type = formType;
            this.XML = document;
        }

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
            return GetPdfFile(signer, isLicensed, showDigitallySigned, Path.GetTempFileName());
        }

        public string GetPdfFile(SignatureInformation signer, bool isLicensed, bool showDigitallySigned, string pdfFileName)
        {
            return PDFCreator.GetPDF(@"PIT-40(20)_v1-0E_2014.pdf", stamper =>
            {
                // Ustaw dane
                stamper.AcroFields.Xfa.DatasetsNode.ChildNodes[0].InnerXml = XML.GetElementsByTagName("Deklaracja")[0].OuterXml;
                stamper.AcroFields.Xfa.Changed = true;

                // Dodaj JavaScript
                var js = new StringBuilder(stamper.Reader.JavaScript);

                if (signer != null)
                {
                    js.AppendLine(@"global.imie = """ + EscapeJavaScriptString(signer.Name) + @""";");
                    js.AppendLine(@"global.nazwisko = """ + EscapeJavaScriptString(signer.Surname) + @""";");
                }

                if (showDigitallySigned)
                {
                    js.AppendLine(@"global.podpis = ""Podpisane cyfrowo"";");
                }

                if (isLicensed)
                {
                    js.AppendLine(@"global.licencja = true;");
                }

                stamper.JavaScript = js.ToString();
            }, pdfFileName);
        }

        public string[] Validate()
        {
            var validator = new XmlValidator();
            return validator.Validate(XML, "PIT-40(20)_v1-0E.xsd");
        }

        public string NIP
        {
            get
            {
                return GetNIP();
            }
        }

        public decimal Amount
        {
            get
            {
                return GetAmount();
            }
        }

        public object GetProperty(string property)
        {
            return null;
        }

        private static string EscapeJavaScriptString(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            var sb = new StringBuilder(value.Length);
            foreach (var c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append(@"\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    default:
                        if (c < 0x20 || c == '\u2028' || c == '\u2029')
                        {
                            sb.AppendFormat("\\u{0:x4}", (int)c);
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }


        string GetNIP()
        {
            string nip = string.Empty;

            var nsmgr = new XmlNamespaceManager(XML.NameTable);
            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2014/12/12/1921/");
            nsmgr.AddNamespace("typy", "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2011/06/21/eD/DefinicjeTypy/");
            var nipElement = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaNiefizyczna/typy:NIP", nsmgr);

            if (nipElement == null)
            {
                nipElement = XML.SelectSingleNode("/dek:Deklaracja/dek:Podmiot1/typy:OsobaFizyczna/typy:NIP", nsmgr);
            }

            if (nipElement != null)
            {
                nip = nipElement.InnerText;
            }

            return nip;
        }

        public decimal GetAmount()
        {
            decimal amount = default(decimal);

            XmlNode nodeP_72 = null;
            XmlNode nodeP_73 = null;
            var nsmgr = new XmlNamespaceManager(XML.NameTable);

            nsmgr.AddNamespace("dek", "http://crd.gov.pl/wzor/2014/12/12/1921/");

            nodeP_72 = XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_72", nsmgr);
            nodeP_73 = XML.SelectSingleNode("/dek:Deklaracja/dek:PozycjeSzczegolowe/dek:P_73", nsmgr);

            string P_72 = "0", P_73 = "0";
            if (nodeP_72 != null)
            {
                P_72 = nodeP_72.InnerText;
            }
            if (nodeP_73 != null)
            {
                P_73 = nodeP_73.InnerText;
            }

            if (P_72 != "0" && P_73 == "0")
            {
                try
                {
                    amount = decimal.Parse(P_72, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }
            else if (P_72 == "0" && P_73 != "0")
            {
                try
                {
                    amount = decimal.Parse(P_73, System.Globalization.NumberFormatInfo.InvariantInfo);
                }
                catch { }
            }

            return amount;
        }
    }
}
