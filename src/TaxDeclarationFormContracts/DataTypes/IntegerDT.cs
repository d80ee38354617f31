using System.Globalization;

namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// Whole number, optionally within a range.
    /// </summary>
    public class IntegerDT : IDataType
    {
        public int? MinValue { get; set; }

        public int? MaxValue { get; set; }

        /// <summary>
        /// The number an imported text holds; a text that is not a whole number throws.
        /// </summary>
        public object GetValueFromImport(string value)
        {
            return int.Parse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }
    }
}
