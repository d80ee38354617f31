namespace eDeklaracje.TaxDeclarationForms.VatUEK_4 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2017/01/11/3845/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2017/01/11/3845/", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Grupa1 {
        
        private TKodKrajuUE p_DBaField;
        
        private bool p_DBaFieldSpecified;
        
        private string p_DBbField;
        
        private string p_DBcField;
        
        private sbyte p_DBdField;
        
        private bool p_DBdFieldSpecified;
        
        private TKodKrajuUE p_DJaField;
        
        private bool p_DJaFieldSpecified;
        
        private string p_DJbField;
        
        private string p_DJcField;
        
        private sbyte p_DJdField;
        
        private bool p_DJdFieldSpecified;
        
        /// <remarks/>
        public TKodKrajuUE P_DBa {
            get {
                return this.p_DBaField;
            }
            set {
                this.p_DBaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DBaSpecified {
            get {
                return this.p_DBaFieldSpecified;
            }
            set {
                this.p_DBaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_DBb {
            get {
                return this.p_DBbField;
            }
            set {
                this.p_DBbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_DBc {
            get {
                return this.p_DBcField;
            }
            set {
                this.p_DBcField = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_DBd {
            get {
                return this.p_DBdField;
            }
            set {
                this.p_DBdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DBdSpecified {
            get {
                return this.p_DBdFieldSpecified;
            }
            set {
                this.p_DBdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TKodKrajuUE P_DJa {
            get {
                return this.p_DJaField;
            }
            set {
                this.p_DJaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DJaSpecified {
            get {
                return this.p_DJaFieldSpecified;
            }
            set {
                this.p_DJaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_DJb {
            get {
                return this.p_DJbField;
            }
            set {
                this.p_DJbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_DJc {
            get {
                return this.p_DJcField;
            }
            set {
                this.p_DJcField = value;
            }
        }
        
        /// <remarks/>
        public sbyte P_DJd {
            get {
                return this.p_DJdField;
            }
            set {
                this.p_DJdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_DJdSpecified {
            get {
                return this.p_DJdFieldSpecified;
            }
            set {
                this.p_DJdFieldSpecified = value;
            }
        }
    }
}
