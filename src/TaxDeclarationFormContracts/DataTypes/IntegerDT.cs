namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// Whole number, optionally within a range.
    /// </summary>
    public class IntegerDT : IDataType
    {
        public int? MinValue { get; set; }

        public int? MaxValue { get; set; }
    }
}
