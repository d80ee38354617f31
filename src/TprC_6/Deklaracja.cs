namespace eDeklaracje.TaxDeclarationForms.TprC_6
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;
    
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaD_DaneKontrahenta_G3x0x0x0D_Kontrahent_G3x0x0x0D_WartoscTransNaKontr_G3x0x0x0
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaD_DaneKontrahenta_G3x0x0x0D_Kontrahent_G3x0x0x0D_WartoscTransNaKontr_G3x0x0x0()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaD_Kapital
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaD_OdsetkiKwotowo
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaD_OdsetkiKwotowo()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaD_OdsetkiMemorialowo
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaD_OdsetkiMemorialowo()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaD_WartKorektyCenTransf_G1x0x0x0
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaD_WartKorektyCenTransf_G1x0x0x0()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaD_Zadluzenie
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaD_Zadluzenie()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G3x0x0x0
    {
        private TKodKrajuWydania e_Kraj_G3x0x0x0Field;
        
        private DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G3x0x0x0E_WartoscNaKraj_G3x0x0x0 e_WartoscNaKraj_G3x0x0x0Field;
        
        /// <remarks/>
        public TKodKrajuWydania E_Kraj_G3x0x0x0
        {
            get
            {
                return this.e_Kraj_G3x0x0x0Field;
            }
            set
            {
                this.e_Kraj_G3x0x0x0Field = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G3x0x0x0E_WartoscNaKraj_G3x0x0x0 E_WartoscNaKraj_G3x0x0x0
        {
            get
            {
                return this.e_WartoscNaKraj_G3x0x0x0Field;
            }
            set
            {
                this.e_WartoscNaKraj_G3x0x0x0Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G3x0x0x0E_WartoscNaKraj_G3x0x0x0
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G3x0x0x0E_WartoscNaKraj_G3x0x0x0()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G4x1x0x0
    {
        private TKodKrajuWydania e_Kraj_G4x1x0x0Field;
        
        private DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G4x1x0x0E_WartoscNaKraj_G4x1x0x0 e_WartoscNaKraj_G4x1x0x0Field;
        
        /// <remarks/>
        public TKodKrajuWydania E_Kraj_G4x1x0x0
        {
            get
            {
                return this.e_Kraj_G4x1x0x0Field;
            }
            set
            {
                this.e_Kraj_G4x1x0x0Field = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G4x1x0x0E_WartoscNaKraj_G4x1x0x0 E_WartoscNaKraj_G4x1x0x0
        {
            get
            {
                return this.e_WartoscNaKraj_G4x1x0x0Field;
            }
            set
            {
                this.e_WartoscNaKraj_G4x1x0x0Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G4x1x0x0E_WartoscNaKraj_G4x1x0x0
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaE_InformacjaOKraju_G4x1x0x0E_WartoscNaKraj_G4x1x0x0()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaE_WartKorektyCenTransf_G1x0x0x0
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaE_WartKorektyCenTransf_G1x0x0x0()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaE_WartoscTrans
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaE_WartoscTrans()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaF_InformacjaOKraju_G3x0x0x0
    {
        private TKodKrajuWydania f_Kraj_G3x0x0x0Field;
        
        private DeklaracjaPozycjeSzczegoloweTransakcjaF_InformacjaOKraju_G3x0x0x0F_WartoscNaKraj_G3x0x0x0 f_WartoscNaKraj_G3x0x0x0Field;
        
        /// <remarks/>
        public TKodKrajuWydania F_Kraj_G3x0x0x0
        {
            get
            {
                return this.f_Kraj_G3x0x0x0Field;
            }
            set
            {
                this.f_Kraj_G3x0x0x0Field = value;
            }
        }
        
        /// <remarks/>
        public DeklaracjaPozycjeSzczegoloweTransakcjaF_InformacjaOKraju_G3x0x0x0F_WartoscNaKraj_G3x0x0x0 F_WartoscNaKraj_G3x0x0x0
        {
            get
            {
                return this.f_WartoscNaKraj_G3x0x0x0Field;
            }
            set
            {
                this.f_WartoscNaKraj_G3x0x0x0Field = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaF_InformacjaOKraju_G3x0x0x0F_WartoscNaKraj_G3x0x0x0
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaF_InformacjaOKraju_G3x0x0x0F_WartoscNaKraj_G3x0x0x0()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaF_WartKorektyCenTransf_G1x0x0x0
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;
        
        public DeklaracjaPozycjeSzczegoloweTransakcjaF_WartKorektyCenTransf_G1x0x0x0()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
    
    [GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2025/12/16/14070/")]
    public partial class DeklaracjaPozycjeSzczegoloweTransakcjaF_WartoscTrans
    {
        private currCode_Type kodWalutyField;
        
        private string valueField;

        public DeklaracjaPozycjeSzczegoloweTransakcjaF_WartoscTrans()
        {
            this.kodWalutyField = currCode_Type.PLN;
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public currCode_Type kodWaluty
        {
            get
            {
                return this.kodWalutyField;
            }
            set
            {
                this.kodWalutyField = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute(DataType="integer")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}
