using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace FlickrDownloadr
{
    public static class Utility
    {
        /// <summary>
        /// Characters that Windows allows in no file or folder name, beside those the running
        /// system forbids.
        /// </summary>
        static readonly char[] IllegalCharacters = Path.GetInvalidFileNameChars().Concat("\\/:*?\"<>|").ToArray();

        /// <summary>
        /// Drops every character that a file or folder name can't hold.
        /// </summary>
        public static string RemoveIllegalCharacters(string text)
        {
            return new string(text.Where(c => !IllegalCharacters.Contains(c) && !char.IsControl(c)).ToArray());
        }

        /// <summary>
        /// "AttributionNoncommercialShareAlike" becomes "Attribution Noncommercial Share Alike".
        /// </summary>
        public static string AddSpaceBetweenCapitalLetters(string text)
        {
            return Regex.Replace(text, "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
