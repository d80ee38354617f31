namespace eDeklaracje.TaxDeclarationForms.TprC_5 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2023/10/06/12895/")]
    public class TIdentyfikatorPodmiotu {
        
        private string nIPField;
        
        private string nrIdField;
        
        private sbyte rodzajNrIdField;
        
        private bool rodzajNrIdFieldSpecified;
        
        private TKodKrajuWydania kodKrajuWydaniaField;
        
        private bool kodKrajuWydaniaFieldSpecified;
        
        private string pelnaNazwaField;
        
        private TKodKrajuWydania kodKrajuField;
        
        private PodklasyPKD_Type kodPKDField;
        
        private bool kodPKDFieldSpecified;
        
        /// <remarks/>
        public string NIP {
            get {
                return this.nIPField;
            }
            set {
                this.nIPField = value;
            }
        }
        
        /// <remarks/>
        public string NrId {
            get {
                return this.nrIdField;
            }
            set {
                this.nrIdField = value;
            }
        }
        
        /// <remarks/>
        public sbyte RodzajNrId {
            get {
                return this.rodzajNrIdField;
            }
            set {
                this.rodzajNrIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RodzajNrIdSpecified {
            get {
                return this.rodzajNrIdFieldSpecified;
            }
            set {
                this.rodzajNrIdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public TKodKrajuWydania KodKrajuWydania {
            get {
                return this.kodKrajuWydaniaField;
            }
            set {
                this.kodKrajuWydaniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodKrajuWydaniaSpecified {
            get {
                return this.kodKrajuWydaniaFieldSpecified;
            }
            set {
                this.kodKrajuWydaniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string PelnaNazwa {
            get {
                return this.pelnaNazwaField;
            }
            set {
                this.pelnaNazwaField = value;
            }
        }
        
        /// <remarks/>
        public TKodKrajuWydania KodKraju {
            get {
                return this.kodKrajuField;
            }
            set {
                this.kodKrajuField = value;
            }
        }
        
        /// <remarks/>
        public PodklasyPKD_Type KodPKD {
            get {
                return this.kodPKDField;
            }
            set {
                this.kodPKDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodPKDSpecified {
            get {
                return this.kodPKDFieldSpecified;
            }
            set {
                this.kodPKDFieldSpecified = value;
            }
        }
    }
}
