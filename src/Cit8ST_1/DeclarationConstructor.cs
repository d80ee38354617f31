using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8ST_1
{
    /// <summary>
    /// Builds the declaration form based on dictionary.
    /// </summary>
    internal class DeclarationConstructor
    {
        ValueDataTypeConverter valueConverter = null;

        Dictionary<string, string> taxDeclarationFields = null;
        
        XmlCreator<Deklaracja> xmlCreator = null;

		/// <summary>
		/// Costructor.
		/// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

		/// <summary>
		/// Construct declaration on basis of dictionary
		/// </summary>
		/// <param name="taxDeclarationFields">Values from dictionary</param>
		/// <returns>Declaration XmlDocument</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // The dictionary is kept in a field but is not read during construction, so each call
            // overwrites it with the latest input.
            this.taxDeclarationFields = taxDeclarationFields;
            // A default Deklaracja serializes with only its constructor defaults and null members.
            Deklaracja deklaracja = new Deklaracja();
            return xmlCreator.Create(deklaracja);
        }

        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // The document comes back unchanged and is not copied, so the caller and the form
            // share the same instance.
            return xmlDeclaration;
        }
    }
}
