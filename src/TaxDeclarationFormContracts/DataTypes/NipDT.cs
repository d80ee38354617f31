namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// NIP, the tax identification number.
    /// </summary>
    public class NipDT : IDataType
    {
    }
}
