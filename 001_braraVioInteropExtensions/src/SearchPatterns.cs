namespace braraVio.Interop.Extensions
{
    internal static class SearchPatterns
    {
        /// <summary>
        /// Anchors the extension at the end of the string, but the dot is a regex wildcard and is
        /// left unescaped.
        /// </summary>
        public static string CreateExtensionPattern(string extension)
        {
            return string.Format("{0}$",extension);
        }

        /// <summary>
        /// Matches the first "(digits)" anywhere in a full path, including in directory names.
        /// </summary>
        public static readonly string FileCounterSuffixPattern = @"[(]\d+[)]";
    }
}
