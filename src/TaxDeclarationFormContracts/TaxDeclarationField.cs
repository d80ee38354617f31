using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationFormContracts
{
    /// <summary>
    /// A field of the form: the key its value is given under, the position it fills, its section
    /// and its data type.
    /// </summary>
    public class TaxDeclarationField
    {
        public TaxDeclarationField(string id, string formCode, string displayName, string sectionId, IDataType dataType, bool isMandatory = false)
        {
            this.Id = id;
            this.FormCode = formCode;
            this.DisplayName = displayName;
            this.SectionId = sectionId;
            this.DataType = dataType;
            this.IsMandatory = isMandatory;
        }

        public string Id { get; private set; }

        public string FormCode { get; private set; }

        public string DisplayName { get; private set; }

        public string SectionId { get; private set; }

        public IDataType DataType { get; private set; }

        public bool IsMandatory { get; private set; }
    }
}
