/*
 * A foreign address serialized as elements, with a country code and xs:token strings.
 */
namespace eDeklaracje.TaxDeclarationForms.Cit10Z_6 {
    using System;
    using System.Xml.Serialization;

    [Serializable]
    [XmlType(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2022/09/13/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny {

        /// <summary>
        /// Has no default, so when unset it holds default(TKodKraju) and is still written.
        /// </summary>
        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType="token")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType="token")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType="token")]
        public string Ulica { get; set; }

        [XmlElement(DataType="token")]
        public string NrDomu { get; set; }

        [XmlElement(DataType="token")]
        public string NrLokalu { get; set; }
    }
}
