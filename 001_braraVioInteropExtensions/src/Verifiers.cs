/*
 * Throws FileNotFoundException, with the path in its message, when no file exists at the path; a
 * directory does not count as a file.
 */
using System.IO;

namespace braraVio.Interop.Extensions
{
    internal static class Verifiers
    {
        public static void VerifyFileExistence(string path)
        {
            if (!File.Exists(path))
            {
                var message = string.Format("File not found. ({0})", path);
                throw new FileNotFoundException(message);
            }
        }
    }
}
