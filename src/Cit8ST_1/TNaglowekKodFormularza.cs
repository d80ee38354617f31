using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1
{

	[XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2022/11/09/11887/")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	public partial class TNaglowekKodFormularza
	{

		private string kodSystemowyField;

		private string kodPodatkuField;

		private string rodzajZobowiazaniaField;

		private string wersjaSchemyField;

		private TKodFormularza valueField;

		public TNaglowekKodFormularza()
		{
			this.kodSystemowyField = "CIT8ST (1)";
			this.kodPodatkuField = "CIT";
			this.rodzajZobowiazaniaField = "Z";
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
		public string kodPodatku
		{
			get
			{
				return this.kodPodatkuField;
			}
			set
			{
				this.kodPodatkuField = value;
			}
		}

		[XmlAttribute(DataType = "token")]
		public string rodzajZobowiazania
		{
			get
			{
				return this.rodzajZobowiazaniaField;
			}
			set
			{
				this.rodzajZobowiazaniaField = value;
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
		public TKodFormularza Value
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
