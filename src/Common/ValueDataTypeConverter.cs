using System;
using System.Collections.Generic;
using System.Globalization;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;

namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Converts the text entered for a field into the value its declaration class takes, reading
    /// the text by the field's data type.
    /// </summary>
    public class ValueDataTypeConverter
    {
        private static readonly string[] DateFormats = { "yyyy-MM-dd", "dd-MM-yyyy", "dd.MM.yyyy", "yyyy.MM.dd", "yyyy/MM/dd" };

        private readonly Dictionary<string, IDataType> dataTypes = new Dictionary<string, IDataType>();

        public ValueDataTypeConverter(ITaxDeclarationFormType formType)
        {
            foreach (TaxDeclarationField field in formType.Fields)
            {
                this.dataTypes[field.Id] = field.DataType;
            }
        }

        /// <summary>
        /// As the overload with a default, with default(T) as the default.
        /// </summary>
        public T GetValue<T>(string fieldKey, string text)
        {
            return this.GetValue<T>(fieldKey, text, default(T));
        }

        /// <summary>
        /// A missing key (null text) gives defaultValue. A string is given as entered; any other
        /// type gives defaultValue for an empty text or one that does not convert.
        /// </summary>
        public T GetValue<T>(string fieldKey, string text, T defaultValue)
        {
            if (text == null)
            {
                return defaultValue;
            }
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (target == typeof(string))
            {
                return (T)(object)text;
            }
            IDataType dataType;
            this.dataTypes.TryGetValue(fieldKey, out dataType);
            object value = Convert(text.Trim(), target, dataType);
            return value == null ? defaultValue : (T)value;
        }

        private static object Convert(string text, Type target, IDataType dataType)
        {
            if (target == typeof(DateTime))
            {
                DateTime date;
                return DateTime.TryParseExact(text, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? (object)date : null;
            }
            decimal number;
            // Amounts may be entered with a decimal comma, as on the paper form.
            if (!decimal.TryParse(text.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
            {
                return null;
            }
            if (target == typeof(decimal))
            {
                return number;
            }
            if (target == typeof(int))
            {
                // An amount field read as a whole number is rounded to full units; any other
                // field must hold a whole number.
                if (dataType is DecimalDT)
                {
                    number = Math.Round(number, MidpointRounding.AwayFromZero);
                }
                return number == decimal.Truncate(number) && number >= int.MinValue && number <= int.MaxValue ? (object)(int)number : null;
            }
            return null;
        }
    }
}
