/*
 * Writes or copies a file to a target path, first stepping past existing files by inserting a
 * numbered counter before the extension. Both public writers share one loop. When the name has no
 * counter, (1) is appended; otherwise the counter is rewritten with the next number. This repeats
 * until the path is free.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace braraVio.Interop.Extensions.IO
{
    public static class File
    {
        public static void WriteAllBytesAndRenameIfNecessary(string path, byte[] bytes)
        {
            var counter = 1;
            while (System.IO.File.Exists(path))
            {
                if (!File.ContainsCounterSuffix(path))
                {
                    var counterSuffix = string.Format("({0})", counter);
                    path = File.AppendCounterSuffix(path, counterSuffix);
                }
                else
                {
                    path = File.ModifyCounterSuffix(path, counter);
                }

                ++counter;
            }

            System.IO.File.WriteAllBytes(path, bytes);
        }

        /// <summary>
        /// Returns the path actually used so the caller can refer to the copy; overwriting is off.
        /// Example: with a.pdf present the target becomes a(1).pdf, and if that also exists,
        /// a(2).pdf.
        /// </summary>
        public static string CopyAndRenameIfNecessary(string source, string target)
        {
            var counter = 1;
            while (System.IO.File.Exists(target))
            {
                if (!File.ContainsCounterSuffix(target))
                {
                    var counterSuffix = string.Format("({0})", counter);
                    target = File.AppendCounterSuffix(target, counterSuffix);
                }
                else
                {
                    target = File.ModifyCounterSuffix(target, counter);
                }

                ++counter;
            }

            System.IO.File.Copy(source, target, false);
            return target;
        }

        /// <summary>
        /// Removes the text after the last dot, together with that dot, and only at the end of the
        /// name. Example: report.v2.pdf gives report.v2. A name without a dot, such as README,
        /// comes back unchanged, because .README never matches its end.
        /// </summary>
        static string RemoveExtensionWithDot(string name)
        {
            var extension = "." + name.Split('.').Last();
            var pattern = SearchPatterns.CreateExtensionPattern(extension);
            var regex = new Regex(pattern);
            return regex.Replace(name, string.Empty, 1);
        }

        static string AppendCounterSuffix(string target, string suffix)
        {
            var file = new FileInfo(target);
            var directory = file.DirectoryName;
            var name = File.RemoveExtensionWithDot(file.Name);
            var ext = file.Extension;

            name += suffix;

            var fullname = System.IO.Path.Combine(directory, name) + ext;
            return fullname;
        }

        /// <summary>
        /// Replaces only the first (digits) group found anywhere in the given string with the new
        /// counter.
        /// </summary>
        static string ModifyCounterSuffix(string fullname, int counter)
        {
            var regex = new Regex(SearchPatterns.FileCounterSuffixPattern);
            var suffix = "(" + counter.ToString() + ")";
            var result = regex.Replace(fullname, suffix, 1);
            return result;
        }

        public static bool ContainsCounterSuffix(string fullname)
        {
            var regex = new Regex(SearchPatterns.FileCounterSuffixPattern);
            var match = regex.Match(fullname);
            return match.Success;
        }
    }
}
