using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1
{

	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/29/eD/CITA/")]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	public partial class TNaglowek_CIT_A
	{

		private TNaglowek_CIT_AKodFormularza kodFormularzaField;

		private sbyte wariantFormularzaField;

		public TNaglowek_CIT_AKodFormularza KodFormularza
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
