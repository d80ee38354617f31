namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// Country code (ISO 3166, two letters).
    /// </summary>
    public class CountryDT : IDataType
    {
    }
}
