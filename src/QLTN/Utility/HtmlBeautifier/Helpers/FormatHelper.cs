using System.Text;

namespace QLTN.Utility.HtmlBeautifier.Helpers
{
    public static class FormatHelper
    {
        /// <summary>
        /// Brings Vietnamese text to one Unicode form (precomposed), so text typed with combining
        /// accents compares equal to the same text typed with precomposed letters. Null stays null.
        /// </summary>
        public static string Utf8ToUnicode(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return text.Normalize(NormalizationForm.FormC);
        }
    }
}
