/*
 * Stores a document in a database field from a file path, a byte array or a stream. A stream is
 * read into bytes, the bytes are written to a temporary file, and that file's path goes to the
 * path overload. There, Default is resolved through the table's setting. The file is then either
 * turned into an internal document or copied to the table's document folder and linked. In both
 * cases the file's existence is checked first, and the result is assigned to field.Value.
 */
using braraVio.Interop.DbServer;
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace braraVio.Interop.Extensions
{
    public static class FieldExtensions
    {
        public static void SetDocument(this Field field, string fileName)
        {
            SetDocument(field, fileName, SaveLocations.Default);
        }

        public static void SetDocument(this Field field, string fileName, SaveLocations location)
        {
            // Two Parent steps up from the field is the table, whose SaveDocumentInDatabase
            // property settles Default.
            var table = field.Parent.Parent;
            if (location == SaveLocations.Default)
                location = table.GetDocumentSaveLocation();
            switch (location)
            {
                case SaveLocations.Internal:
                    SetDocumentAsInternal(field, fileName);
                    break;
                case SaveLocations.External:
                    SetDocumentAsExternal(field, fileName);
                    break;
            }
        }

        public static void SetDocument(this Field field, string fileName, byte[] bytes)
        {
            SetDocument(field, fileName, bytes, SaveLocations.Default);
        }

        public static void SetDocument(this Field field, string fileName, byte[] bytes, SaveLocations location)
        {
            // The temporary file sits in the temp folder under fileName and is deleted when this
            // block ends, so the document must be created or copied from it before SetDocument
            // returns. Its extension is the one the external copy receives.
            using (var file = new TemporaryFile(fileName, bytes))
            {
                SetDocument(field, file.Info.FullName, location);
            }
        }

        public static void SetDocument(this Field field, string fileName, Stream stream)
        {
            SetDocument(field, fileName, stream, SaveLocations.Default);
        }

        public static void SetDocument(this Field field, string fileName, Stream stream, SaveLocations location)
        {
            // ReadBytes starts at the stream's current position, so a stream that has not been
            // rewound yields only its remaining bytes.
            using (var binaryReader = new BinaryReader(stream, System.Text.Encoding.UTF8, true))
            {
                // Needs a seekable stream shorter than 2 GB; the caller's stream stays open.
                var content = binaryReader.ReadBytes((int)binaryReader.BaseStream.Length);
                SetDocument(field, fileName, content, location);
            }
        }

        static void SetDocumentAsExternal(this Field field, string fileName)
        {
            try
            {
                var file = new FileInfo(fileName);
                var table = field.Parent.Parent;
                var database = field.Parent.Parent.Parent.Parent;

                // The target name has no extension; the source file's extension is appended. If
                // that file exists, a counter is inserted (Invoice.pdf becomes Invoice(1).pdf),
                // and the name actually used is the one linked.
                var name = table.GetExternalDocumentFullnameWithoutExtension();
                var fullname = name + file.Extension;
                fullname = IO.File.CopyAndRenameIfNecessary(fileName, fullname);
                Verifiers.VerifyFileExistence(fullname);
                var document = database.Documents.CreateLink(fullname);
                field.Value = document;
            }
            catch (Exception)
            {
                throw;
            }
        }

        static void SetDocumentAsInternal(this Field field, string fileName)
        {
            try
            {
                var database = field.Parent.Parent.Parent.Parent;
                Verifiers.VerifyFileExistence(fileName);
                var document = database.Documents.CreateDocumentFromTemplate(fileName);
                field.Value = document;
            }
            catch (COMException e)
            {
                throw e;
            }
        }
    }
}
