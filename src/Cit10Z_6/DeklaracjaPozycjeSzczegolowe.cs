/*
 * The three sbyte positions P_8 to P_10, each an element holding a value from -128 to 127.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2024/11/25/13586/")]
    public class DeklaracjaPozycjeSzczegolowe {

        /// <summary>
        /// Value types are always written, so an unset position is serialized as 0.
        /// </summary>
        public sbyte P_8 { get; set; }

        public sbyte P_9 { get; set; }

        public sbyte P_10 { get; set; }
    }
}
