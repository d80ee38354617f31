namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// REGON, the business register number.
    /// </summary>
    public class RegonDT : IDataType
    {
    }
}
