/*
 * The form code enum, with its single member serialized as "CIT-10Z".
 */
namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2024/11/25/13586/")]
    public enum TKodFormularza {

        /// <summary>
        /// XmlEnum gives the hyphenated text that the member name cannot hold.
        /// </summary>
        [XmlEnum("CIT-10Z")]
        CIT10Z,
    }
}
