/*
 * Replaces each character that the platform rejects in file names with the given character; that
 * set includes '/', so separators are replaced too.
 */
using System.IO;

namespace braraVio.Interop.Extensions.IO
{
    public static class StringExtensions
    {
        public static string ReplaceInvalidPathChars(this string value, char replacement)
        {
            var chars = System.IO.Path.GetInvalidFileNameChars();
            foreach (var c in chars)
            {
                value = value.Replace(c, replacement);
            }
            return value;
        }
    }
}
