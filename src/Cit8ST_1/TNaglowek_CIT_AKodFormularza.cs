using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1
{

	[XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/29/eD/CITA/")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	public partial class TNaglowek_CIT_AKodFormularza
	{

		private string kodSystemowyField;

		private string wersjaSchemyField;

		private TKodFormularza_CIT_A valueField;

		public TNaglowek_CIT_AKodFormularza()
		{
			this.kodSystemowyField = "CIT/A (1)";
			this.wersjaSchemyField = "1-0E";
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
		public TKodFormularza_CIT_A Value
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
