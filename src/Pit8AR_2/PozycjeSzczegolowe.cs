namespace eDeklaracje.TaxDeclarationForms.Pit8AR_2
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2012/05/14/834/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://crd.gov.pl/wzor/2012/05/14/834/", IsNullable=false)]
    public class PozycjeSzczegolowe
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_19 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_20 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_21 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_22 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_23 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_24 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_25 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_26 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_27 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_28 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_29 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_30 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_31 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_32 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_33 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_34 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_35 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_36 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_37 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_38 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_39 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_40 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_41 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_42 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_43 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_44 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_45 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_46 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_47 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_48 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_49 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_50 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_51 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_52 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_53 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_54 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_55 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_56 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_57 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_58 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_59 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_60 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_61 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_62 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_63 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_64 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_65 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_66 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_67 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_68 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_69 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_70 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_71 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_72 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_73 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_74 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_75 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_76 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_77 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_78 { get; set; }

        public decimal P_79 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_79Specified { get; set; }

        public decimal P_80 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_80Specified { get; set; }

        public decimal P_81 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_81Specified { get; set; }

        public decimal P_82 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_82Specified { get; set; }

        public decimal P_83 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_83Specified { get; set; }

        public decimal P_84 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_84Specified { get; set; }

        public decimal P_85 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_85Specified { get; set; }

        public decimal P_86 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_86Specified { get; set; }

        public decimal P_87 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_87Specified { get; set; }

        public decimal P_88 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_88Specified { get; set; }

        public decimal P_89 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_89Specified { get; set; }

        public decimal P_90 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_90Specified { get; set; }

        public decimal P_91 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_91Specified { get; set; }

        public decimal P_92 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_92Specified { get; set; }

        public decimal P_93 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_93Specified { get; set; }

        public decimal P_94 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_94Specified { get; set; }

        public decimal P_95 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_95Specified { get; set; }

        public decimal P_96 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_96Specified { get; set; }

        public decimal P_97 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_97Specified { get; set; }

        public decimal P_98 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_98Specified { get; set; }

        public decimal P_99 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_99Specified { get; set; }

        public decimal P_100 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_100Specified { get; set; }

        public decimal P_101 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_101Specified { get; set; }

        public decimal P_102 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_102Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_103 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_104 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_105 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_106 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_107 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_108 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_109 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_110 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_111 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_112 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_113 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_114 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_115 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_116 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_117 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_118 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_119 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_120 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_121 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_122 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_123 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_124 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_125 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_126 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_127 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_128 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_129 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_130 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_131 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_132 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_133 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_134 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_135 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_136 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_137 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_138 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_139 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_140 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_141 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_142 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_143 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_144 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_145 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_146 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_147 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_148 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_149 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_150 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_151 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_152 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_153 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_154 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_155 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_156 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_157 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_158 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_159 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_160 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_161 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_162 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_163 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_164 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_165 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_166 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_167 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_168 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_169 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_170 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_171 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_172 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_173 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_174 { get; set; }

        public decimal P_175 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_175Specified { get; set; }

        public decimal P_176 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_176Specified { get; set; }

        public decimal P_177 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_177Specified { get; set; }

        public decimal P_178 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_178Specified { get; set; }

        public decimal P_179 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_179Specified { get; set; }

        public decimal P_180 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_180Specified { get; set; }

        public decimal P_181 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_181Specified { get; set; }

        public decimal P_182 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_182Specified { get; set; }

        public decimal P_183 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_183Specified { get; set; }

        public decimal P_184 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_184Specified { get; set; }

        public decimal P_185 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_185Specified { get; set; }

        public decimal P_186 { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_186Specified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_187 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_188 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_189 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_190 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_191 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_192 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_193 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_194 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_195 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_196 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_197 { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string P_198 { get; set; }

        public decimal P_199 { get; set; }

        public decimal P_200 { get; set; }

        public decimal P_201 { get; set; }

        public decimal P_202 { get; set; }

        public decimal P_203 { get; set; }

        public decimal P_204 { get; set; }

        public decimal P_205 { get; set; }

        public decimal P_206 { get; set; }

        public decimal P_207 { get; set; }

        public decimal P_208 { get; set; }

        public decimal P_209 { get; set; }

        public decimal P_210 { get; set; }
    }
}
