/*
 * Creates a directory, including any missing parents, when it does not already exist.
 */
using System.IO;

namespace braraVio.Interop.Extensions.IO
{
    public static class Path
    {
        public static void EnsureDirectoryExistence(string path)
        {
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }
    }
}
