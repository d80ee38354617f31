using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1
{

	[XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	public partial class TNaglowek_ORDZUKodFormularza
	{

		private string kodSystemowyField;

		private string wersjaSchemyField;

		private TKodFormularza_ZU valueField;

		public TNaglowek_ORDZUKodFormularza()
		{
			this.kodSystemowyField = "ORD-ZU (3)";
			this.wersjaSchemyField = "10-0E";
		}

		[XmlAttribute()]
		public string kodSystemowy
		{
			get
			{
				return this.kodSystemowyField;
			}
			set
			{
				this.kodSystemowyField = value;
			}
		}

		[XmlAttribute()]
		public string wersjaSchemy
		{
			get
			{
				return this.wersjaSchemyField;
			}
			set
			{
				this.wersjaSchemyField = value;
			}
		}

		[XmlText()]
		public TKodFormularza_ZU Value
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
