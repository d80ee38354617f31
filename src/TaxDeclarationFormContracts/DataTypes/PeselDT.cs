namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// PESEL, the personal identification number.
    /// </summary>
    public class PeselDT : IDataType
    {
    }
}
