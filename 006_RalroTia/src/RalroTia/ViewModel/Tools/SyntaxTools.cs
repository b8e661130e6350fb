namespace RalroTia.ViewModel.Tools
{
    public class SyntaxTools
    {
        public const char STRING_VAR_SUFFIX = '$';

        /// <summary>
        /// Wraps a value in double quotes unless it is already quoted or is a string variable
        /// </summary>
        public static string EnsureStringVariableValue(string initialValue)
        {
            // Null or empty input gives an empty string literal.
            if (string.IsNullOrEmpty(initialValue))
            {
                return "\"\"";
            }

            string value = initialValue;
            bool startsWithQuote = value[0] == '"';
            bool endsWithQuote = value.Length > 1 && value[value.Length - 1] == '"';
            // A value quoted at one end only gets the missing quote, e.g. "abc becomes "abc". A
            // lone quote counts as a start quote only, so it becomes "".
            if (startsWithQuote | endsWithQuote)
            {
                if (!startsWithQuote)
                {
                    value = value.Insert(0, "\"");
                }
                if (!endsWithQuote)
                {
                    value += "\"";
                }
            }
            else if (value[value.Length - 1] != STRING_VAR_SUFFIX)
            {
                value = value.Insert(0, "\"");
                value += "\"";
            }
            return value;
        }

        /// <summary>
        /// Appends the string variable suffix to a variable name when it is missing
        /// </summary>
        public static string EnsureOutputStringVariableName(string initialVarName)
        {
            // Null or empty input returns an empty name rather than a bare suffix.
            if (string.IsNullOrEmpty(initialVarName))
            {
                return string.Empty;
            }

            string varName = initialVarName;
            if (varName[varName.Length - 1] != STRING_VAR_SUFFIX)
            {
                varName += STRING_VAR_SUFFIX;
            }
            return varName;
        }

        /// <summary>
        /// Writes each double quote of a text that goes inside a string literal as "+Chr$(34)+"
        /// </summary>
        public static string EscapeQuotes(string text)
        {
            // Null stays null. Example: say "hi" becomes say "+Chr$(34)+"hi"+Chr$(34)+".
            return text?.Replace("\"", "\"+Chr$(34)+\"");
        }
    }
}
