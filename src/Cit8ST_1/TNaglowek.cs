using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1
{

	[XmlType(Namespace = "http://crd.gov.pl/wzor/2022/11/09/11887/")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	public partial class TNaglowek
	{

		private TNaglowekKodFormularza kodFormularzaField;

		private sbyte wariantFormularzaField;

		private TNaglowekCelZlozenia celZlozeniaField;

		private string rokField;

		private TKodUS kodUrzeduField;

		public TNaglowekKodFormularza KodFormularza
		{
			get
			{
				return this.kodFormularzaField;
			}
			set
			{
				this.kodFormularzaField = value;
			}
		}

		public sbyte WariantFormularza
		{
			get
			{
				return this.wariantFormularzaField;
			}
			set
			{
				this.wariantFormularzaField = value;
			}
		}

		public TNaglowekCelZlozenia CelZlozenia
		{
			get
			{
				return this.celZlozeniaField;
			}
			set
			{
				this.celZlozeniaField = value;
			}
		}

		[XmlElement(DataType = "gYear")]
		public string Rok
		{
			get
			{
				return this.rokField;
			}
			set
			{
				this.rokField = value;
			}
		}

		public TKodUS KodUrzedu
		{
			get
			{
				return this.kodUrzeduField;
			}
			set
			{
				this.kodUrzeduField = value;
			}
		}
	}
}
