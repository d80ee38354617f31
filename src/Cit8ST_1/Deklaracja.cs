using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1
{
	[XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2022/11/09/11887/")]
	[XmlRoot(Namespace = "http://crd.gov.pl/wzor/2022/11/09/11887/", IsNullable = false)]
	[GeneratedCode("xsd", "4.7.3081.0")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DesignerCategory("code")]
	public partial class Deklaracja
	{

		private TNaglowek naglowekField;

		private DeklaracjaPodmiot1 podmiot1Field;

		private DeklaracjaPozycjeSzczegolowe pozycjeSzczegoloweField;

		private decimal pouczenieField;

		private DeklaracjaZalaczniki zalacznikiField;

		public TNaglowek Naglowek
		{
			get
			{
				return this.naglowekField;
			}
			set
			{
				this.naglowekField = value;
			}
		}

		public DeklaracjaPodmiot1 Podmiot1
		{
			get
			{
				return this.podmiot1Field;
			}
			set
			{
				this.podmiot1Field = value;
			}
		}

		public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe
		{
			get
			{
				return this.pozycjeSzczegoloweField;
			}
			set
			{
				this.pozycjeSzczegoloweField = value;
			}
		}

		public decimal Pouczenie
		{
			get
			{
				return this.pouczenieField;
			}
			set
			{
				this.pouczenieField = value;
			}
		}

		public DeklaracjaZalaczniki Zalaczniki
		{
			get
			{
				return this.zalacznikiField;
			}
			set
			{
				this.zalacznikiField = value;
			}
		}
	}
}
