namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// Tax office code (four digits).
    /// </summary>
    public class InlandRevenueDT : IDataType
    {
    }
}
