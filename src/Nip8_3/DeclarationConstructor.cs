/*
 * Builds the XML for a NIP-8 (3) submission. Construct keeps the given dictionary in a field,
 * fills a ZgloszenieNIP object with a header and a Pouczenie value of 1, and passes it to the
 * XmlCreator for serialization. The GetValue helpers read fields from that stored dictionary by
 * name and hand the raw strings to the ValueDataTypeConverter built from the form type.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Nip8_3
{
    class DeclarationConstructor
    {
        readonly ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set by each Construct call. It stays null until then, so the GetValue helpers work only
        /// during or after Construct.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        XmlCreator<ZgloszenieNIP> xmlCreator;

        public DeclarationConstructor( ITaxDeclarationFormType formType )
        {
            valueConverter = new ValueDataTypeConverter( formType );
            xmlCreator = new XmlCreator<ZgloszenieNIP>(true);
        }

        public XmlDocument Construct( Dictionary<string, string> taxDeclarationFields )
        {
            this.taxDeclarationFields = taxDeclarationFields;
            ZgloszenieNIP decl = new ZgloszenieNIP();
            decl.Naglowek = Naglowek();
            decl.Pouczenie = 1;
            return xmlCreator.Create( decl );
        }

        /// <summary>
        /// A field missing from the dictionary leaves rawValue null, so the converter decides what
        /// an absent field becomes.
        /// </summary>
        T GetValue<T>( string fieldName )
        {
            string rawValue = null;
            taxDeclarationFields.TryGetValue( fieldName, out rawValue );
            return valueConverter.GetValue<T>( fieldName, rawValue );
        }

        /// <summary>
        /// Same lookup, with defaultValue passed to the converter along with the raw value.
        /// </summary>
        T GetValue<T>( string fieldName, T defaultValue )
        {
            string rawValue = null;
            taxDeclarationFields.TryGetValue( fieldName, out rawValue );
            return valueConverter.GetValue<T>( fieldName, rawValue, defaultValue );
        }

        /// <summary>
        /// Data is serialized as an xsd date, so only today's local date part is written.
        /// </summary>
        private TNaglowek Naglowek()
        {
            return new TNaglowek
            {
                KodFormularza = KodFormularza(),
                WariantFormularza = 3,
                Data = DateTime.Today,
                CelZlozenia = 1

            };
        }

        /// <summary>
        /// The TNaglowekKodFormularza constructor fills in the kodSystemowy and wersjaSchemy
        /// attributes. Value is not set here.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }
    };
}
