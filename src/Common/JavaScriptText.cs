using System.Text;

namespace eDeklaracje.TaxDeclarationForms
{
    /// <summary>
    /// Puts a value into a double-quoted string literal of a PDF's document JavaScript.
    /// </summary>
    public static class JavaScriptText
    {
        /// <summary>
        /// The value with backslashes, quotes and line breaks escaped, so the literal holds it as it
        /// is; null gives an empty text.
        /// </summary>
        public static string Escape(string value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\'"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    default:
                        if (c < ' ' || c == '\u2028' || c == '\u2029')
                        {
                            sb.Append("\\u").Append(((int)c).ToString("x4"));
                        }
                        else
                        {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }
    }
}
