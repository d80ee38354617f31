using System.Xml.Schema;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit8AR_14
{
	internal partial class DeclarationConstructor
	{
		/// <summary>
		/// Builds the detailed-items section from the entered values, reading each key once, in
		/// numeric order, from P007 to P514. Every block writes a different property and reads only
		/// its own key, so blocks can be reordered without changing the result. Items with no value
		/// are left as the new object created them. Five storage rules are used: whole-number text,
		/// decimal, sbyte, optional decimal with a flag, and optional sbyte with a flag. Each
		/// item's rule must match the type of its property on DeklaracjaPozycjeSzczegolowe.
		/// </summary>
		private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
		{
			// One shared variable per type is reused for every item. Each block assigns it before
			// testing it, so no value carries over from a previous item.
			int? nInt;
			// Amounts are always fetched as decimal, even those stored as text. The conversion to
			// text happens here, not in GetValue.
			decimal? nDec;

			// A fresh object on every call, so nothing from an earlier declaration can leak into
			// this one. Items skipped below keep the values this constructor gives them.
			var form = new DeklaracjaPozycjeSzczegolowe();

			// Source keys are "P" plus a three-digit zero-padded number, while properties use "P_"
			// plus the plain number. So "P007" maps to P_7 and "P100" to P_100. A key typo does
			// not fail to compile; it only changes what GetValue returns.
			nInt = GetValue<int?>("P007");
			// The int-to-sbyte cast only preserves values from -128 to 127. In C#'s default
			// unchecked context a larger input wraps instead of failing: 130 is stored as -126 and
			// 256 as 0. Under checked arithmetic the same input throws OverflowException. The same
			// narrowing applies to P466 and to P503 through P514.
			if (nInt.HasValue) { form.P_7 = (sbyte)nInt.Value; }
			// XmlSerializer writes a value-type element only when its matching ...Specified
			// property is true. The flag is assigned on both paths here, so an empty P007 leaves
			// the element out of the output even though P_7 itself still holds a value.
			form.P_7Specified = nInt.HasValue;

			// P010 to P165 all use the truncate-to-whole-number text rule shown below. An empty
			// value leaves the property as created, so the element is omitted only if the created
			// value is null.
			nDec = GetValue<decimal?>("P010");
			// Casting a decimal to int truncates toward zero and never rounds: 1234.99 becomes
			// "1234", -3.7 becomes "-3" and -0.5 becomes "0". The fraction is lost before the text
			// is built. A value above 2147483647 or below -2147483648 throws OverflowException,
			// which ends the whole method, so no partly filled section is returned. The same cast
			// and the same limits apply to every string-typed item in this method.
			if (nDec.HasValue) { form.P_10 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P011");
			if (nDec.HasValue) { form.P_11 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P012");
			if (nDec.HasValue) { form.P_12 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P013");
			if (nDec.HasValue) { form.P_13 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P014");
			if (nDec.HasValue) { form.P_14 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P015");
			if (nDec.HasValue) { form.P_15 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P016");
			if (nDec.HasValue) { form.P_16 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P017");
			if (nDec.HasValue) { form.P_17 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P018");
			if (nDec.HasValue) { form.P_18 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P019");
			if (nDec.HasValue) { form.P_19 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P020");
			if (nDec.HasValue) { form.P_20 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P021");
			if (nDec.HasValue) { form.P_21 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P022");
			if (nDec.HasValue) { form.P_22 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P023");
			if (nDec.HasValue) { form.P_23 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P024");
			if (nDec.HasValue) { form.P_24 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P025");
			if (nDec.HasValue) { form.P_25 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P026");
			if (nDec.HasValue) { form.P_26 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P027");
			if (nDec.HasValue) { form.P_27 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P028");
			if (nDec.HasValue) { form.P_28 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P029");
			if (nDec.HasValue) { form.P_29 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P030");
			if (nDec.HasValue) { form.P_30 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P031");
			if (nDec.HasValue) { form.P_31 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P032");
			if (nDec.HasValue) { form.P_32 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P033");
			if (nDec.HasValue) { form.P_33 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P034");
			if (nDec.HasValue) { form.P_34 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P035");
			if (nDec.HasValue) { form.P_35 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P036");
			if (nDec.HasValue) { form.P_36 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P037");
			if (nDec.HasValue) { form.P_37 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P038");
			if (nDec.HasValue) { form.P_38 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P039");
			if (nDec.HasValue) { form.P_39 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P040");
			if (nDec.HasValue) { form.P_40 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P041");
			if (nDec.HasValue) { form.P_41 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P042");
			if (nDec.HasValue) { form.P_42 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P043");
			if (nDec.HasValue) { form.P_43 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P044");
			if (nDec.HasValue) { form.P_44 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P045");
			if (nDec.HasValue) { form.P_45 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P046");
			if (nDec.HasValue) { form.P_46 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P047");
			if (nDec.HasValue) { form.P_47 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P048");
			if (nDec.HasValue) { form.P_48 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P049");
			if (nDec.HasValue) { form.P_49 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P050");
			if (nDec.HasValue) { form.P_50 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P051");
			if (nDec.HasValue) { form.P_51 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P052");
			if (nDec.HasValue) { form.P_52 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P053");
			if (nDec.HasValue) { form.P_53 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P054");
			if (nDec.HasValue) { form.P_54 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P055");
			if (nDec.HasValue) { form.P_55 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P056");
			if (nDec.HasValue) { form.P_56 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P057");
			if (nDec.HasValue) { form.P_57 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P058");
			if (nDec.HasValue) { form.P_58 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P059");
			if (nDec.HasValue) { form.P_59 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P060");
			if (nDec.HasValue) { form.P_60 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P061");
			if (nDec.HasValue) { form.P_61 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P062");
			if (nDec.HasValue) { form.P_62 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P063");
			if (nDec.HasValue) { form.P_63 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P064");
			if (nDec.HasValue) { form.P_64 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P065");
			if (nDec.HasValue) { form.P_65 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P066");
			if (nDec.HasValue) { form.P_66 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P067");
			if (nDec.HasValue) { form.P_67 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P068");
			if (nDec.HasValue) { form.P_68 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P069");
			if (nDec.HasValue) { form.P_69 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P070");
			if (nDec.HasValue) { form.P_70 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P071");
			if (nDec.HasValue) { form.P_71 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P072");
			if (nDec.HasValue) { form.P_72 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P073");
			if (nDec.HasValue) { form.P_73 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P074");
			if (nDec.HasValue) { form.P_74 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P075");
			if (nDec.HasValue) { form.P_75 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P076");
			if (nDec.HasValue) { form.P_76 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P077");
			if (nDec.HasValue) { form.P_77 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P078");
			if (nDec.HasValue) { form.P_78 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P079");
			if (nDec.HasValue) { form.P_79 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P080");
			if (nDec.HasValue) { form.P_80 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P081");
			if (nDec.HasValue) { form.P_81 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P082");
			if (nDec.HasValue) { form.P_82 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P083");
			if (nDec.HasValue) { form.P_83 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P084");
			if (nDec.HasValue) { form.P_84 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P085");
			if (nDec.HasValue) { form.P_85 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P086");
			if (nDec.HasValue) { form.P_86 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P087");
			if (nDec.HasValue) { form.P_87 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P088");
			if (nDec.HasValue) { form.P_88 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P089");
			if (nDec.HasValue) { form.P_89 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P090");
			if (nDec.HasValue) { form.P_90 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P091");
			if (nDec.HasValue) { form.P_91 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P092");
			if (nDec.HasValue) { form.P_92 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P093");
			if (nDec.HasValue) { form.P_93 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P094");
			if (nDec.HasValue) { form.P_94 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P095");
			if (nDec.HasValue) { form.P_95 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P096");
			if (nDec.HasValue) { form.P_96 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P097");
			if (nDec.HasValue) { form.P_97 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P098");
			if (nDec.HasValue) { form.P_98 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P099");
			if (nDec.HasValue) { form.P_99 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P100");
			if (nDec.HasValue) { form.P_100 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P101");
			if (nDec.HasValue) { form.P_101 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P102");
			if (nDec.HasValue) { form.P_102 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P103");
			if (nDec.HasValue) { form.P_103 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P104");
			if (nDec.HasValue) { form.P_104 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P105");
			if (nDec.HasValue) { form.P_105 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P106");
			if (nDec.HasValue) { form.P_106 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P107");
			if (nDec.HasValue) { form.P_107 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P108");
			if (nDec.HasValue) { form.P_108 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P109");
			if (nDec.HasValue) { form.P_109 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P110");
			if (nDec.HasValue) { form.P_110 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P111");
			if (nDec.HasValue) { form.P_111 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P112");
			if (nDec.HasValue) { form.P_112 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P113");
			if (nDec.HasValue) { form.P_113 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P114");
			if (nDec.HasValue) { form.P_114 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P115");
			if (nDec.HasValue) { form.P_115 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P116");
			if (nDec.HasValue) { form.P_116 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P117");
			if (nDec.HasValue) { form.P_117 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P118");
			if (nDec.HasValue) { form.P_118 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P119");
			if (nDec.HasValue) { form.P_119 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P120");
			if (nDec.HasValue) { form.P_120 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P121");
			if (nDec.HasValue) { form.P_121 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P122");
			if (nDec.HasValue) { form.P_122 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P123");
			if (nDec.HasValue) { form.P_123 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P124");
			if (nDec.HasValue) { form.P_124 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P125");
			if (nDec.HasValue) { form.P_125 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P126");
			if (nDec.HasValue) { form.P_126 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P127");
			if (nDec.HasValue) { form.P_127 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P128");
			if (nDec.HasValue) { form.P_128 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P129");
			if (nDec.HasValue) { form.P_129 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P130");
			if (nDec.HasValue) { form.P_130 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P131");
			if (nDec.HasValue) { form.P_131 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P132");
			if (nDec.HasValue) { form.P_132 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P133");
			if (nDec.HasValue) { form.P_133 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P134");
			if (nDec.HasValue) { form.P_134 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P135");
			if (nDec.HasValue) { form.P_135 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P136");
			if (nDec.HasValue) { form.P_136 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P137");
			if (nDec.HasValue) { form.P_137 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P138");
			if (nDec.HasValue) { form.P_138 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P139");
			if (nDec.HasValue) { form.P_139 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P140");
			if (nDec.HasValue) { form.P_140 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P141");
			if (nDec.HasValue) { form.P_141 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P142");
			if (nDec.HasValue) { form.P_142 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P143");
			if (nDec.HasValue) { form.P_143 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P144");
			if (nDec.HasValue) { form.P_144 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P145");
			if (nDec.HasValue) { form.P_145 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P146");
			if (nDec.HasValue) { form.P_146 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P147");
			if (nDec.HasValue) { form.P_147 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P148");
			if (nDec.HasValue) { form.P_148 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P149");
			if (nDec.HasValue) { form.P_149 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P150");
			if (nDec.HasValue) { form.P_150 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P151");
			if (nDec.HasValue) { form.P_151 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P152");
			if (nDec.HasValue) { form.P_152 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P153");
			if (nDec.HasValue) { form.P_153 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P154");
			if (nDec.HasValue) { form.P_154 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P155");
			if (nDec.HasValue) { form.P_155 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P156");
			if (nDec.HasValue) { form.P_156 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P157");
			if (nDec.HasValue) { form.P_157 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P158");
			if (nDec.HasValue) { form.P_158 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P159");
			if (nDec.HasValue) { form.P_159 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P160");
			if (nDec.HasValue) { form.P_160 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P161");
			if (nDec.HasValue) { form.P_161 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P162");
			if (nDec.HasValue) { form.P_162 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P163");
			if (nDec.HasValue) { form.P_163 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P164");
			if (nDec.HasValue) { form.P_164 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P165");
			if (nDec.HasValue) { form.P_165 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P166");
			// P166 to P201 are stored as decimals, not truncated text, so fractions survive. For
			// example, 1234.56 stays 1234.56. Moving an item between this group and the string
			// groups changes what lands in the output, not just its type.
			if (nDec.HasValue) { form.P_166 = nDec.Value; }
			nDec = GetValue<decimal?>("P167");
			if (nDec.HasValue) { form.P_167 = nDec.Value; }
			nDec = GetValue<decimal?>("P168");
			if (nDec.HasValue) { form.P_168 = nDec.Value; }
			nDec = GetValue<decimal?>("P169");
			if (nDec.HasValue) { form.P_169 = nDec.Value; }
			nDec = GetValue<decimal?>("P170");
			if (nDec.HasValue) { form.P_170 = nDec.Value; }
			nDec = GetValue<decimal?>("P171");
			if (nDec.HasValue) { form.P_171 = nDec.Value; }
			nDec = GetValue<decimal?>("P172");
			if (nDec.HasValue) { form.P_172 = nDec.Value; }
			nDec = GetValue<decimal?>("P173");
			if (nDec.HasValue) { form.P_173 = nDec.Value; }
			nDec = GetValue<decimal?>("P174");
			if (nDec.HasValue) { form.P_174 = nDec.Value; }
			nDec = GetValue<decimal?>("P175");
			if (nDec.HasValue) { form.P_175 = nDec.Value; }
			nDec = GetValue<decimal?>("P176");
			if (nDec.HasValue) { form.P_176 = nDec.Value; }
			nDec = GetValue<decimal?>("P177");
			if (nDec.HasValue) { form.P_177 = nDec.Value; }
			nDec = GetValue<decimal?>("P178");
			if (nDec.HasValue) { form.P_178 = nDec.Value; }
			nDec = GetValue<decimal?>("P179");
			if (nDec.HasValue) { form.P_179 = nDec.Value; }
			nDec = GetValue<decimal?>("P180");
			if (nDec.HasValue) { form.P_180 = nDec.Value; }
			nDec = GetValue<decimal?>("P181");
			if (nDec.HasValue) { form.P_181 = nDec.Value; }
			nDec = GetValue<decimal?>("P182");
			if (nDec.HasValue) { form.P_182 = nDec.Value; }
			nDec = GetValue<decimal?>("P183");
			if (nDec.HasValue) { form.P_183 = nDec.Value; }
			nDec = GetValue<decimal?>("P184");
			if (nDec.HasValue) { form.P_184 = nDec.Value; }
			nDec = GetValue<decimal?>("P185");
			if (nDec.HasValue) { form.P_185 = nDec.Value; }
			nDec = GetValue<decimal?>("P186");
			if (nDec.HasValue) { form.P_186 = nDec.Value; }
			nDec = GetValue<decimal?>("P187");
			if (nDec.HasValue) { form.P_187 = nDec.Value; }
			nDec = GetValue<decimal?>("P188");
			if (nDec.HasValue) { form.P_188 = nDec.Value; }
			nDec = GetValue<decimal?>("P189");
			if (nDec.HasValue) { form.P_189 = nDec.Value; }
			nDec = GetValue<decimal?>("P190");
			if (nDec.HasValue) { form.P_190 = nDec.Value; }
			nDec = GetValue<decimal?>("P191");
			if (nDec.HasValue) { form.P_191 = nDec.Value; }
			nDec = GetValue<decimal?>("P192");
			if (nDec.HasValue) { form.P_192 = nDec.Value; }
			nDec = GetValue<decimal?>("P193");
			if (nDec.HasValue) { form.P_193 = nDec.Value; }
			nDec = GetValue<decimal?>("P194");
			if (nDec.HasValue) { form.P_194 = nDec.Value; }
			nDec = GetValue<decimal?>("P195");
			if (nDec.HasValue) { form.P_195 = nDec.Value; }
			nDec = GetValue<decimal?>("P196");
			if (nDec.HasValue) { form.P_196 = nDec.Value; }
			nDec = GetValue<decimal?>("P197");
			if (nDec.HasValue) { form.P_197 = nDec.Value; }
			nDec = GetValue<decimal?>("P198");
			if (nDec.HasValue) { form.P_198 = nDec.Value; }
			nDec = GetValue<decimal?>("P199");
			if (nDec.HasValue) { form.P_199 = nDec.Value; }
			nDec = GetValue<decimal?>("P200");
			if (nDec.HasValue) { form.P_200 = nDec.Value; }
			nDec = GetValue<decimal?>("P201");
			if (nDec.HasValue) { form.P_201 = nDec.Value; }
			// From P202 the text rule resumes and runs through P429. The same truncation and
			// overflow behaviour applies: 99.9 is written as "99".
			nDec = GetValue<decimal?>("P202");
			if (nDec.HasValue) { form.P_202 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P203");
			if (nDec.HasValue) { form.P_203 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P204");
			if (nDec.HasValue) { form.P_204 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P205");
			if (nDec.HasValue) { form.P_205 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P206");
			if (nDec.HasValue) { form.P_206 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P207");
			if (nDec.HasValue) { form.P_207 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P208");
			if (nDec.HasValue) { form.P_208 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P209");
			if (nDec.HasValue) { form.P_209 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P210");
			if (nDec.HasValue) { form.P_210 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P211");
			if (nDec.HasValue) { form.P_211 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P212");
			if (nDec.HasValue) { form.P_212 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P213");
			if (nDec.HasValue) { form.P_213 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P214");
			if (nDec.HasValue) { form.P_214 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P215");
			if (nDec.HasValue) { form.P_215 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P216");
			if (nDec.HasValue) { form.P_216 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P217");
			if (nDec.HasValue) { form.P_217 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P218");
			if (nDec.HasValue) { form.P_218 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P219");
			if (nDec.HasValue) { form.P_219 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P220");
			if (nDec.HasValue) { form.P_220 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P221");
			if (nDec.HasValue) { form.P_221 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P222");
			if (nDec.HasValue) { form.P_222 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P223");
			if (nDec.HasValue) { form.P_223 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P224");
			if (nDec.HasValue) { form.P_224 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P225");
			if (nDec.HasValue) { form.P_225 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P226");
			if (nDec.HasValue) { form.P_226 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P227");
			if (nDec.HasValue) { form.P_227 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P228");
			if (nDec.HasValue) { form.P_228 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P229");
			if (nDec.HasValue) { form.P_229 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P230");
			if (nDec.HasValue) { form.P_230 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P231");
			if (nDec.HasValue) { form.P_231 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P232");
			if (nDec.HasValue) { form.P_232 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P233");
			if (nDec.HasValue) { form.P_233 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P234");
			if (nDec.HasValue) { form.P_234 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P235");
			if (nDec.HasValue) { form.P_235 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P236");
			if (nDec.HasValue) { form.P_236 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P237");
			if (nDec.HasValue) { form.P_237 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P238");
			if (nDec.HasValue) { form.P_238 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P239");
			if (nDec.HasValue) { form.P_239 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P240");
			if (nDec.HasValue) { form.P_240 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P241");
			if (nDec.HasValue) { form.P_241 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P242");
			if (nDec.HasValue) { form.P_242 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P243");
			if (nDec.HasValue) { form.P_243 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P244");
			if (nDec.HasValue) { form.P_244 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P245");
			if (nDec.HasValue) { form.P_245 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P246");
			if (nDec.HasValue) { form.P_246 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P247");
			if (nDec.HasValue) { form.P_247 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P248");
			if (nDec.HasValue) { form.P_248 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P249");
			if (nDec.HasValue) { form.P_249 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P250");
			if (nDec.HasValue) { form.P_250 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P251");
			if (nDec.HasValue) { form.P_251 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P252");
			if (nDec.HasValue) { form.P_252 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P253");
			if (nDec.HasValue) { form.P_253 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P254");
			if (nDec.HasValue) { form.P_254 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P255");
			if (nDec.HasValue) { form.P_255 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P256");
			if (nDec.HasValue) { form.P_256 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P257");
			if (nDec.HasValue) { form.P_257 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P258");
			if (nDec.HasValue) { form.P_258 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P259");
			if (nDec.HasValue) { form.P_259 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P260");
			if (nDec.HasValue) { form.P_260 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P261");
			if (nDec.HasValue) { form.P_261 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P262");
			if (nDec.HasValue) { form.P_262 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P263");
			if (nDec.HasValue) { form.P_263 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P264");
			if (nDec.HasValue) { form.P_264 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P265");
			if (nDec.HasValue) { form.P_265 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P266");
			if (nDec.HasValue) { form.P_266 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P267");
			if (nDec.HasValue) { form.P_267 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P268");
			if (nDec.HasValue) { form.P_268 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P269");
			if (nDec.HasValue) { form.P_269 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P270");
			if (nDec.HasValue) { form.P_270 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P271");
			if (nDec.HasValue) { form.P_271 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P272");
			if (nDec.HasValue) { form.P_272 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P273");
			if (nDec.HasValue) { form.P_273 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P274");
			if (nDec.HasValue) { form.P_274 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P275");
			if (nDec.HasValue) { form.P_275 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P276");
			if (nDec.HasValue) { form.P_276 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P277");
			if (nDec.HasValue) { form.P_277 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P278");
			if (nDec.HasValue) { form.P_278 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P279");
			if (nDec.HasValue) { form.P_279 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P280");
			if (nDec.HasValue) { form.P_280 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P281");
			if (nDec.HasValue) { form.P_281 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P282");
			if (nDec.HasValue) { form.P_282 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P283");
			if (nDec.HasValue) { form.P_283 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P284");
			if (nDec.HasValue) { form.P_284 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P285");
			if (nDec.HasValue) { form.P_285 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P286");
			if (nDec.HasValue) { form.P_286 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P287");
			if (nDec.HasValue) { form.P_287 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P288");
			if (nDec.HasValue) { form.P_288 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P289");
			if (nDec.HasValue) { form.P_289 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P290");
			if (nDec.HasValue) { form.P_290 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P291");
			if (nDec.HasValue) { form.P_291 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P292");
			if (nDec.HasValue) { form.P_292 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P293");
			if (nDec.HasValue) { form.P_293 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P294");
			if (nDec.HasValue) { form.P_294 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P295");
			if (nDec.HasValue) { form.P_295 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P296");
			if (nDec.HasValue) { form.P_296 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P297");
			if (nDec.HasValue) { form.P_297 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P298");
			if (nDec.HasValue) { form.P_298 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P299");
			if (nDec.HasValue) { form.P_299 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P300");
			if (nDec.HasValue) { form.P_300 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P301");
			if (nDec.HasValue) { form.P_301 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P302");
			if (nDec.HasValue) { form.P_302 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P303");
			if (nDec.HasValue) { form.P_303 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P304");
			if (nDec.HasValue) { form.P_304 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P305");
			if (nDec.HasValue) { form.P_305 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P306");
			if (nDec.HasValue) { form.P_306 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P307");
			if (nDec.HasValue) { form.P_307 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P308");
			if (nDec.HasValue) { form.P_308 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P309");
			if (nDec.HasValue) { form.P_309 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P310");
			if (nDec.HasValue) { form.P_310 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P311");
			if (nDec.HasValue) { form.P_311 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P312");
			if (nDec.HasValue) { form.P_312 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P313");
			if (nDec.HasValue) { form.P_313 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P314");
			if (nDec.HasValue) { form.P_314 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P315");
			if (nDec.HasValue) { form.P_315 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P316");
			if (nDec.HasValue) { form.P_316 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P317");
			if (nDec.HasValue) { form.P_317 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P318");
			if (nDec.HasValue) { form.P_318 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P319");
			if (nDec.HasValue) { form.P_319 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P320");
			if (nDec.HasValue) { form.P_320 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P321");
			if (nDec.HasValue) { form.P_321 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P322");
			if (nDec.HasValue) { form.P_322 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P323");
			if (nDec.HasValue) { form.P_323 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P324");
			if (nDec.HasValue) { form.P_324 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P325");
			if (nDec.HasValue) { form.P_325 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P326");
			if (nDec.HasValue) { form.P_326 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P327");
			if (nDec.HasValue) { form.P_327 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P328");
			if (nDec.HasValue) { form.P_328 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P329");
			if (nDec.HasValue) { form.P_329 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P330");
			if (nDec.HasValue) { form.P_330 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P331");
			if (nDec.HasValue) { form.P_331 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P332");
			if (nDec.HasValue) { form.P_332 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P333");
			if (nDec.HasValue) { form.P_333 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P334");
			if (nDec.HasValue) { form.P_334 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P335");
			if (nDec.HasValue) { form.P_335 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P336");
			if (nDec.HasValue) { form.P_336 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P337");
			if (nDec.HasValue) { form.P_337 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P338");
			if (nDec.HasValue) { form.P_338 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P339");
			if (nDec.HasValue) { form.P_339 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P340");
			if (nDec.HasValue) { form.P_340 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P341");
			if (nDec.HasValue) { form.P_341 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P342");
			if (nDec.HasValue) { form.P_342 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P343");
			if (nDec.HasValue) { form.P_343 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P344");
			if (nDec.HasValue) { form.P_344 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P345");
			if (nDec.HasValue) { form.P_345 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P346");
			if (nDec.HasValue) { form.P_346 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P347");
			if (nDec.HasValue) { form.P_347 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P348");
			if (nDec.HasValue) { form.P_348 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P349");
			if (nDec.HasValue) { form.P_349 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P350");
			if (nDec.HasValue) { form.P_350 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P351");
			if (nDec.HasValue) { form.P_351 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P352");
			if (nDec.HasValue) { form.P_352 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P353");
			if (nDec.HasValue) { form.P_353 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P354");
			if (nDec.HasValue) { form.P_354 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P355");
			if (nDec.HasValue) { form.P_355 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P356");
			if (nDec.HasValue) { form.P_356 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P357");
			if (nDec.HasValue) { form.P_357 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P358");
			if (nDec.HasValue) { form.P_358 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P359");
			if (nDec.HasValue) { form.P_359 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P360");
			if (nDec.HasValue) { form.P_360 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P361");
			if (nDec.HasValue) { form.P_361 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P362");
			if (nDec.HasValue) { form.P_362 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P363");
			if (nDec.HasValue) { form.P_363 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P364");
			if (nDec.HasValue) { form.P_364 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P365");
			if (nDec.HasValue) { form.P_365 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P366");
			if (nDec.HasValue) { form.P_366 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P367");
			if (nDec.HasValue) { form.P_367 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P368");
			if (nDec.HasValue) { form.P_368 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P369");
			if (nDec.HasValue) { form.P_369 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P370");
			if (nDec.HasValue) { form.P_370 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P371");
			if (nDec.HasValue) { form.P_371 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P372");
			if (nDec.HasValue) { form.P_372 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P373");
			if (nDec.HasValue) { form.P_373 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P374");
			if (nDec.HasValue) { form.P_374 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P375");
			if (nDec.HasValue) { form.P_375 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P376");
			if (nDec.HasValue) { form.P_376 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P377");
			if (nDec.HasValue) { form.P_377 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P378");
			if (nDec.HasValue) { form.P_378 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P379");
			if (nDec.HasValue) { form.P_379 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P380");
			if (nDec.HasValue) { form.P_380 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P381");
			if (nDec.HasValue) { form.P_381 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P382");
			if (nDec.HasValue) { form.P_382 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P383");
			if (nDec.HasValue) { form.P_383 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P384");
			if (nDec.HasValue) { form.P_384 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P385");
			if (nDec.HasValue) { form.P_385 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P386");
			if (nDec.HasValue) { form.P_386 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P387");
			if (nDec.HasValue) { form.P_387 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P388");
			if (nDec.HasValue) { form.P_388 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P389");
			if (nDec.HasValue) { form.P_389 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P390");
			if (nDec.HasValue) { form.P_390 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P391");
			if (nDec.HasValue) { form.P_391 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P392");
			if (nDec.HasValue) { form.P_392 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P393");
			if (nDec.HasValue) { form.P_393 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P394");
			if (nDec.HasValue) { form.P_394 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P395");
			if (nDec.HasValue) { form.P_395 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P396");
			if (nDec.HasValue) { form.P_396 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P397");
			if (nDec.HasValue) { form.P_397 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P398");
			if (nDec.HasValue) { form.P_398 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P399");
			if (nDec.HasValue) { form.P_399 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P400");
			if (nDec.HasValue) { form.P_400 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P401");
			if (nDec.HasValue) { form.P_401 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P402");
			if (nDec.HasValue) { form.P_402 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P403");
			if (nDec.HasValue) { form.P_403 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P404");
			if (nDec.HasValue) { form.P_404 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P405");
			if (nDec.HasValue) { form.P_405 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P406");
			if (nDec.HasValue) { form.P_406 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P407");
			if (nDec.HasValue) { form.P_407 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P408");
			if (nDec.HasValue) { form.P_408 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P409");
			if (nDec.HasValue) { form.P_409 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P410");
			if (nDec.HasValue) { form.P_410 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P411");
			if (nDec.HasValue) { form.P_411 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P412");
			if (nDec.HasValue) { form.P_412 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P413");
			if (nDec.HasValue) { form.P_413 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P414");
			if (nDec.HasValue) { form.P_414 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P415");
			if (nDec.HasValue) { form.P_415 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P416");
			if (nDec.HasValue) { form.P_416 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P417");
			if (nDec.HasValue) { form.P_417 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P418");
			if (nDec.HasValue) { form.P_418 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P419");
			if (nDec.HasValue) { form.P_419 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P420");
			if (nDec.HasValue) { form.P_420 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P421");
			if (nDec.HasValue) { form.P_421 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P422");
			if (nDec.HasValue) { form.P_422 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P423");
			if (nDec.HasValue) { form.P_423 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P424");
			if (nDec.HasValue) { form.P_424 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P425");
			if (nDec.HasValue) { form.P_425 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P426");
			if (nDec.HasValue) { form.P_426 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P427");
			if (nDec.HasValue) { form.P_427 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P428");
			if (nDec.HasValue) { form.P_428 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P429");
			if (nDec.HasValue) { form.P_429 = ((int)nDec.Value).ToString(); }
			// P430 to P441 return to stored decimals that keep their fractions. There is no
			// presence flag, so an empty item leaves the decimal as the object created it, and
			// that value is still written out.
			nDec = GetValue<decimal?>("P430");
			if (nDec.HasValue) { form.P_430 = nDec.Value; }
			nDec = GetValue<decimal?>("P431");
			if (nDec.HasValue) { form.P_431 = nDec.Value; }
			nDec = GetValue<decimal?>("P432");
			if (nDec.HasValue) { form.P_432 = nDec.Value; }
			nDec = GetValue<decimal?>("P433");
			if (nDec.HasValue) { form.P_433 = nDec.Value; }
			nDec = GetValue<decimal?>("P434");
			if (nDec.HasValue) { form.P_434 = nDec.Value; }
			nDec = GetValue<decimal?>("P435");
			if (nDec.HasValue) { form.P_435 = nDec.Value; }
			nDec = GetValue<decimal?>("P436");
			if (nDec.HasValue) { form.P_436 = nDec.Value; }
			nDec = GetValue<decimal?>("P437");
			if (nDec.HasValue) { form.P_437 = nDec.Value; }
			nDec = GetValue<decimal?>("P438");
			if (nDec.HasValue) { form.P_438 = nDec.Value; }
			nDec = GetValue<decimal?>("P439");
			if (nDec.HasValue) { form.P_439 = nDec.Value; }
			nDec = GetValue<decimal?>("P440");
			if (nDec.HasValue) { form.P_440 = nDec.Value; }
			nDec = GetValue<decimal?>("P441");
			if (nDec.HasValue) { form.P_441 = nDec.Value; }
			// P442 to P453 are whole-number text again. An amount such as 0.99 is written as "0",
			// the same as an entered zero.
			nDec = GetValue<decimal?>("P442");
			if (nDec.HasValue) { form.P_442 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P443");
			if (nDec.HasValue) { form.P_443 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P444");
			if (nDec.HasValue) { form.P_444 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P445");
			if (nDec.HasValue) { form.P_445 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P446");
			if (nDec.HasValue) { form.P_446 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P447");
			if (nDec.HasValue) { form.P_447 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P448");
			if (nDec.HasValue) { form.P_448 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P449");
			if (nDec.HasValue) { form.P_449 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P450");
			if (nDec.HasValue) { form.P_450 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P451");
			if (nDec.HasValue) { form.P_451 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P452");
			if (nDec.HasValue) { form.P_452 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P453");
			if (nDec.HasValue) { form.P_453 = ((int)nDec.Value).ToString(); }
			// P454 to P465 are stored decimals without a presence flag, the same rule as P430 to
			// P441. An empty item therefore cannot be told apart from the property's created value
			// in the output.
			nDec = GetValue<decimal?>("P454");
			if (nDec.HasValue) { form.P_454 = nDec.Value; }
			nDec = GetValue<decimal?>("P455");
			if (nDec.HasValue) { form.P_455 = nDec.Value; }
			nDec = GetValue<decimal?>("P456");
			if (nDec.HasValue) { form.P_456 = nDec.Value; }
			nDec = GetValue<decimal?>("P457");
			if (nDec.HasValue) { form.P_457 = nDec.Value; }
			nDec = GetValue<decimal?>("P458");
			if (nDec.HasValue) { form.P_458 = nDec.Value; }
			nDec = GetValue<decimal?>("P459");
			if (nDec.HasValue) { form.P_459 = nDec.Value; }
			nDec = GetValue<decimal?>("P460");
			if (nDec.HasValue) { form.P_460 = nDec.Value; }
			nDec = GetValue<decimal?>("P461");
			if (nDec.HasValue) { form.P_461 = nDec.Value; }
			nDec = GetValue<decimal?>("P462");
			if (nDec.HasValue) { form.P_462 = nDec.Value; }
			nDec = GetValue<decimal?>("P463");
			if (nDec.HasValue) { form.P_463 = nDec.Value; }
			nDec = GetValue<decimal?>("P464");
			if (nDec.HasValue) { form.P_464 = nDec.Value; }
			nDec = GetValue<decimal?>("P465");
			if (nDec.HasValue) { form.P_465 = nDec.Value; }
			nInt = GetValue<int?>("P466");
			// P466 is narrowed to sbyte like P007, but no presence flag is touched for it here.
			// When the value is empty, P_466 keeps whatever the new object holds.
			if (nInt.HasValue) { form.P_466 = (sbyte)nInt.Value; }
			nDec = GetValue<decimal?>("P467");
			if (nDec.HasValue) { form.P_467 = nDec.Value; }
			// P467 to P490 are the optional decimal items. Each value and its flag come from the
			// same HasValue test, so an element is never marked present while its value is left
			// unset. Reordering or splitting these pairs must keep that link.
			form.P_467Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P468");
			if (nDec.HasValue) { form.P_468 = nDec.Value; }
			form.P_468Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P469");
			if (nDec.HasValue) { form.P_469 = nDec.Value; }
			form.P_469Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P470");
			if (nDec.HasValue) { form.P_470 = nDec.Value; }
			form.P_470Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P471");
			if (nDec.HasValue) { form.P_471 = nDec.Value; }
			form.P_471Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P472");
			if (nDec.HasValue) { form.P_472 = nDec.Value; }
			form.P_472Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P473");
			if (nDec.HasValue) { form.P_473 = nDec.Value; }
			form.P_473Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P474");
			if (nDec.HasValue) { form.P_474 = nDec.Value; }
			form.P_474Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P475");
			if (nDec.HasValue) { form.P_475 = nDec.Value; }
			form.P_475Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P476");
			if (nDec.HasValue) { form.P_476 = nDec.Value; }
			form.P_476Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P477");
			if (nDec.HasValue) { form.P_477 = nDec.Value; }
			form.P_477Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P478");
			if (nDec.HasValue) { form.P_478 = nDec.Value; }
			form.P_478Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P479");
			if (nDec.HasValue) { form.P_479 = nDec.Value; }
			form.P_479Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P480");
			if (nDec.HasValue) { form.P_480 = nDec.Value; }
			form.P_480Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P481");
			if (nDec.HasValue) { form.P_481 = nDec.Value; }
			form.P_481Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P482");
			if (nDec.HasValue) { form.P_482 = nDec.Value; }
			form.P_482Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P483");
			if (nDec.HasValue) { form.P_483 = nDec.Value; }
			form.P_483Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P484");
			if (nDec.HasValue) { form.P_484 = nDec.Value; }
			form.P_484Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P485");
			if (nDec.HasValue) { form.P_485 = nDec.Value; }
			form.P_485Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P486");
			if (nDec.HasValue) { form.P_486 = nDec.Value; }
			form.P_486Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P487");
			if (nDec.HasValue) { form.P_487 = nDec.Value; }
			form.P_487Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P488");
			if (nDec.HasValue) { form.P_488 = nDec.Value; }
			form.P_488Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P489");
			if (nDec.HasValue) { form.P_489 = nDec.Value; }
			form.P_489Specified = nDec.HasValue;
			nDec = GetValue<decimal?>("P490");
			if (nDec.HasValue) { form.P_490 = nDec.Value; }
			form.P_490Specified = nDec.HasValue;
			// P491 to P502 are whole-number text. They are the last amounts before the optional
			// small codes that close the section.
			nDec = GetValue<decimal?>("P491");
			if (nDec.HasValue) { form.P_491 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P492");
			if (nDec.HasValue) { form.P_492 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P493");
			if (nDec.HasValue) { form.P_493 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P494");
			if (nDec.HasValue) { form.P_494 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P495");
			if (nDec.HasValue) { form.P_495 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P496");
			if (nDec.HasValue) { form.P_496 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P497");
			if (nDec.HasValue) { form.P_497 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P498");
			if (nDec.HasValue) { form.P_498 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P499");
			if (nDec.HasValue) { form.P_499 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P500");
			if (nDec.HasValue) { form.P_500 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P501");
			if (nDec.HasValue) { form.P_501 = ((int)nDec.Value).ToString(); }
			nDec = GetValue<decimal?>("P502");
			if (nDec.HasValue) { form.P_502 = ((int)nDec.Value).ToString(); }
			// P503 to P514 are optional small codes. These are fetched as int, not decimal, so
			// they never pass through the decimal truncation used for amounts. They are narrowed
			// to sbyte and must stay within -128 to 127.
			nInt = GetValue<int?>("P503");
			if (nInt.HasValue)
			{
				form.P_503 = (sbyte)nInt.Value;
				// Here the flag is only ever set to true, never assigned false. When P503 to P514
				// are empty, the flag keeps whatever the newly created object holds. This differs
				// from P467 to P490, where the flag is assigned on both outcomes.
				form.P_503Specified = true;
			}
			nInt = GetValue<int?>("P504");
			if (nInt.HasValue)
			{
				form.P_504 = (sbyte)nInt.Value;
				form.P_504Specified = true;
			}
			nInt = GetValue<int?>("P505");
			if (nInt.HasValue)
			{
				form.P_505 = (sbyte)nInt.Value;
				form.P_505Specified = true;
			}
			nInt = GetValue<int?>("P506");
			if (nInt.HasValue)
			{
				form.P_506 = (sbyte)nInt.Value;
				form.P_506Specified = true;
			}
			nInt = GetValue<int?>("P507");
			if (nInt.HasValue)
			{
				form.P_507 = (sbyte)nInt.Value;
				form.P_507Specified = true;
			}
			nInt = GetValue<int?>("P508");
			if (nInt.HasValue)
			{
				form.P_508 = (sbyte)nInt.Value;
				form.P_508Specified = true;
			}
			nInt = GetValue<int?>("P509");
			if (nInt.HasValue)
			{
				form.P_509 = (sbyte)nInt.Value;
				form.P_509Specified = true;
			}
			nInt = GetValue<int?>("P510");
			if (nInt.HasValue)
			{
				form.P_510 = (sbyte)nInt.Value;
				form.P_510Specified = true;
			}
			nInt = GetValue<int?>("P511");
			if (nInt.HasValue)
			{
				form.P_511 = (sbyte)nInt.Value;
				form.P_511Specified = true;
			}
			nInt = GetValue<int?>("P512");
			if (nInt.HasValue)
			{
				form.P_512 = (sbyte)nInt.Value;
				form.P_512Specified = true;
			}
			nInt = GetValue<int?>("P513");
			if (nInt.HasValue)
			{
				form.P_513 = (sbyte)nInt.Value;
				form.P_513Specified = true;
			}
			nInt = GetValue<int?>("P514");
			if (nInt.HasValue)
			{
				form.P_514 = (sbyte)nInt.Value;
				form.P_514Specified = true;
			}

			// The returned object is fully built. Every item was either filled from its key or
			// left as the constructor made it, and all presence flags handled here match their
			// values.
			return form;
		}

	}
}
