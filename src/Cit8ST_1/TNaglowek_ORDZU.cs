using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1
{

	[XmlType(TypeName = "TNaglowek_ORD-ZU", Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	public partial class TNaglowek_ORDZU
	{

		private TNaglowek_ORDZUKodFormularza kodFormularzaField;

		private sbyte wariantFormularzaField;

		public TNaglowek_ORDZUKodFormularza KodFormularza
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
	}
}
