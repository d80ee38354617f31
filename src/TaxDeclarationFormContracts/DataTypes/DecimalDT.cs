namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// Amount.
    /// </summary>
    public class DecimalDT : IDataType
    {
    }
}
