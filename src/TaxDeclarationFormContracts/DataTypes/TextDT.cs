namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// Text.
    /// </summary>
    public class TextDT : IDataType
    {
    }
}
