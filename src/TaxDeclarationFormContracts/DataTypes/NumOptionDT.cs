using System.Collections.Generic;

namespace eDeklaracje.TaxDeclarationFormContracts.DataTypes
{
    /// <summary>
    /// One of the listed numbered options.
    /// </summary>
    public class NumOptionDT : IDataType
    {
        public NumOptionDT(Dictionary<int, string> options)
        {
            this.Options = options;
        }

        public Dictionary<int, string> Options { get; private set; }
    }
}
