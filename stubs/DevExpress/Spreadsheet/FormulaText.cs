// Stands in for DevExpress (formula text handling of DevExpress.Spreadsheet), which no registry serves.
// The program writes formulas in its culture's style: ';' between arguments and ',' as the decimal mark.
// (Kept in the Validation namespace, which the program imports.) ClosedXML reads and writes the invariant style (',' and '.'); these helpers translate both ways,
// leaving text inside "strings" and 'sheet names' alone.
using System.Text;

namespace DevExpress.Spreadsheet.Validation
{
    internal static class FormulaText
    {
        /// <summary>Program style ("=ROUND(A1*0,5;0)") to ClosedXML ("ROUND(A1*0.5,0)").</summary>
        public static string ToInvariant(string formula)
        {
            if (formula == null) return null;
            var f = formula.Trim();
            f = f.TrimStart('=', ' ');
            return Swap(f, ';', ',', ',', '.');
        }

        /// <summary>ClosedXML ("ROUND(A1*0.5,0)") to program style ("=ROUND(A1*0,5;0)").</summary>
        public static string FromInvariant(string formula)
        {
            if (string.IsNullOrEmpty(formula)) return string.Empty;
            return "=" + Swap(formula, ',', ';', '.', ',');
        }

        private static string Swap(string f, char listFrom, char listTo, char decFrom, char decTo)
        {
            var sb = new StringBuilder(f.Length);
            bool inString = false, inName = false;
            for (int i = 0; i < f.Length; i++)
            {
                char ch = f[i];
                if (ch == '"' && !inName) inString = !inString;
                else if (ch == '\'' && !inString) inName = !inName;
                else if (!inString && !inName)
                {
                    if (ch == listFrom) { sb.Append(listTo); continue; }
                    // A decimal mark sits between two digits (0,5); anything else is left as it is.
                    if (ch == decFrom && i > 0 && i + 1 < f.Length && char.IsDigit(f[i - 1]) && char.IsDigit(f[i + 1]) && IsNumberStart(f, i))
                    { sb.Append(decTo); continue; }
                }
                sb.Append(ch);
            }
            return sb.ToString();
        }

        // True when the digits before position i are a plain number, not the tail of a reference such as A1.
        private static bool IsNumberStart(string f, int i)
        {
            int j = i - 1;
            while (j >= 0 && char.IsDigit(f[j])) j--;
            return j < 0 || !(char.IsLetter(f[j]) || f[j] == '$' || f[j] == '_' || f[j] == '.');
        }
    }
}
