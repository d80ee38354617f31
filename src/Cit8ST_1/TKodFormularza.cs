/*
 * Single-member enums that fix the text of form-code and commune-code elements. Each is bound to
 * its own schema namespace, so codes from different schemas stay distinct types.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public enum TKodFormularza {

        [XmlEnum("CIT-8ST")]
        CIT8ST,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/29/eD/CITA/")]
    public enum TKodFormularza_CIT_A {

        [XmlEnum("CIT/A")]
        CITA,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/ORDZU/")]
    public enum TKodFormularza_ZU {

        [XmlEnum("ORD-ZU")]
        ORDZU,
    }

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/wzor/2022/11/09/11887/")]
    public enum TKodGminy {

        /// <summary>
        /// C# names cannot start with a digit, so the member carries an Item prefix while the XML
        /// text is the digit string itself.
        /// </summary>
        [XmlEnum("0201011")]
        Item0201011,
    }
}
