/*
 * Wraps a file in the system temp folder that is deleted on Dispose. Without a name,
 * Path.GetTempFileName supplies a unique path and already creates an empty file. With a name, the
 * path is the temp folder plus that name, and the file appears only when Write runs.
 */
using System;
using System.IO;

namespace braraVio.Interop.Extensions
{
    public sealed class TemporaryFile : IDisposable
    {
        public TemporaryFile(byte[] bytes)
        {
            CreateTempFile();
            Write(bytes);
        }

        public TemporaryFile(string name, byte[] bytes)
        {
            CreateTempFile(name);
            Write(bytes);
        }

        public FileInfo Info { get; private set; }

        public TemporaryFile()
        {
            CreateTempFile();
        }

        /// <summary>
        /// Overwrites the whole file, creating its folder first if needed.
        /// </summary>
        public void Write(byte[] bytes)
        {
            if (!Directory.Exists(Info.Directory.FullName))
            {
                Directory.CreateDirectory(Info.Directory.FullName);
            }
            File.WriteAllBytes(Info.FullName, bytes);
        }

        void CreateTempFile(string name)
        {
            var tempdir = Path.GetTempPath();
            var tempfile = Path.Combine(tempdir, name);
            Info = new FileInfo(tempfile);
        }

        void CreateTempFile()
        {
            var filename = Path.GetTempFileName();
            Info = new FileInfo(filename);
        }

        public void Dispose()
        {
            if (Info.Exists)
            {
                Info.Delete();
            }
        }
    }
}
