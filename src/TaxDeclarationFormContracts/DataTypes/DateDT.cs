namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// Date (yyyy-MM-dd).
    /// </summary>
    public class DateDT : IDataType
    {
    }
}
