namespace braraVio.Interop.Extensions
{
    internal static class SearchPatterns
    {
        /// <summary>
        /// Anchors the extension at the end of the string; the extension is escaped, so its dot
        /// matches only a dot.
        /// </summary>
        public static string CreateExtensionPattern(string extension)
        {
            return string.Format("{0}$",System.Text.RegularExpressions.Regex.Escape(extension));
        }

        /// <summary>
        /// Matches the first "(digits)" anywhere in a full path, including in directory names.
        /// </summary>
        public static readonly string FileCounterSuffixPattern = @"[(]\d+[)]";
    }
}
