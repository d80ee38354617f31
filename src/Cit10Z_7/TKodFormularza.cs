/*
 * The form code enum for the 2025 namespace, with one member.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit10Z_7 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2025/11/05/13979/")]
    public enum TKodFormularza {

        /// <summary>
        /// Serialized as the text "CIT-10Z".
        /// </summary>
        [XmlEnum("CIT-10Z")]
        CIT10Z,
    }
}
