namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// The kind of value a field takes.
    /// </summary>
    public interface IDataType
    {
    }
}
