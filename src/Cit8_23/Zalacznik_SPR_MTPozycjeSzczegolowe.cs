using System;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit8_23 
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2012/01/19/eD/SPRMT/")]
	public class Zalacznik_SPR_MTPozycjeSzczegolowe
	{
		
		private System.DateTime p_7Field;
		
		private string p_8Field;
		
		private System.DateTime p_9Field;
		
		private System.DateTime p_10Field;
		
		private sbyte p_11Field;
		
		private string p_12Field;
		
		private string p_13Field;
		
		private object[] itemsField;
		
		private ItemsChoiceType[] itemsElementNameField;
		
		private TKodKraju p_17AField;
		
		private string p_18Field;
		
		private string p_19Field;
		
		private string p_20Field;
		
		private string p_21Field;
		
		private string p_22Field;
		
		private string p_23Field;
		
		private string p_24Field;
		
		private string p_25Field;
		
		private string p_26Field;
		
		private string p_27Field;
		
		private string p_28Field;
		
		private string p_29Field;
		
		private string p_30Field;
		
		private string p_31Field;
		
		private string p_32Field;
		
		private string p_33Field;
		
		private System.DateTime p_34Field;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime P_7 {
			get {
				return this.p_7Field;
			}
			set {
				this.p_7Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_8 {
			get {
				return this.p_8Field;
			}
			set {
				this.p_8Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime P_9 {
			get {
				return this.p_9Field;
			}
			set {
				this.p_9Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime P_10 {
			get {
				return this.p_10Field;
			}
			set {
				this.p_10Field = value;
			}
		}
		
		/// <remarks/>
		public sbyte P_11 {
			get {
				return this.p_11Field;
			}
			set {
				this.p_11Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_12 {
			get {
				return this.p_12Field;
			}
			set {
				this.p_12Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_13 {
			get {
				return this.p_13Field;
			}
			set {
				this.p_13Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("P_14", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("P_15", typeof(string), DataType="token")]
		[System.Xml.Serialization.XmlElementAttribute("P_16", typeof(TKodKraju))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType[] ItemsElementName {
			get {
				return this.itemsElementNameField;
			}
			set {
				this.itemsElementNameField = value;
			}
		}
		
		/// <remarks/>
		public TKodKraju P_17A {
			get {
				return this.p_17AField;
			}
			set {
				this.p_17AField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_18 {
			get {
				return this.p_18Field;
			}
			set {
				this.p_18Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_19 {
			get {
				return this.p_19Field;
			}
			set {
				this.p_19Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_20 {
			get {
				return this.p_20Field;
			}
			set {
				this.p_20Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_21 {
			get {
				return this.p_21Field;
			}
			set {
				this.p_21Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_22 {
			get {
				return this.p_22Field;
			}
			set {
				this.p_22Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_23 {
			get {
				return this.p_23Field;
			}
			set {
				this.p_23Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_24 {
			get {
				return this.p_24Field;
			}
			set {
				this.p_24Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_25 {
			get {
				return this.p_25Field;
			}
			set {
				this.p_25Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="token")]
		public string P_26 {
			get {
				return this.p_26Field;
			}
			set {
				this.p_26Field = value;
			}
		}
		
		/// <remarks/>
		public string P_27 {
			get {
				return this.p_27Field;
			}
			set {
				this.p_27Field = value;
			}
		}
		
		/// <remarks/>
		public string P_28 {
			get {
				return this.p_28Field;
			}
			set {
				this.p_28Field = value;
			}
		}
		
		/// <remarks/>
		public string P_29 {
			get {
				return this.p_29Field;
			}
			set {
				this.p_29Field = value;
			}
		}
		
		/// <remarks/>
		public string P_30 {
			get {
				return this.p_30Field;
			}
			set {
				this.p_30Field = value;
			}
		}
		
		/// <remarks/>
		public string P_31 {
			get {
				return this.p_31Field;
			}
			set {
				this.p_31Field = value;
			}
		}
		
		/// <remarks/>
		public string P_32 {
			get {
				return this.p_32Field;
			}
			set {
				this.p_32Field = value;
			}
		}
		
		/// <remarks/>
		public string P_33 {
			get {
				return this.p_33Field;
			}
			set {
				this.p_33Field = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime P_34 {
			get {
				return this.p_34Field;
			}
			set {
				this.p_34Field = value;
			}
		}
	}
}
