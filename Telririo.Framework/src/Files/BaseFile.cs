/*
 * Base for file objects that expose a name, a lower-case extension, byte content and availability
 * flags. How data is held and released is left to subclasses, which can use the shared helper to
 * read a file's bytes from disk.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Telririo.Framework.Files
{
    [DebuggerDisplay("File: {" + nameof(FileName) + "} [data available: {" + nameof(IsAvailable) + "}; loaded: {" + nameof(DataIsLoaded) + "}]")]
    public abstract class BaseFile : IDisposable
    {
        public abstract byte[] Data { get; }

        public string FileName { get; }

        public abstract bool IsAvailable { get; }

        public abstract bool DataIsLoaded { get; }

        public string FileExtension { get; }

        protected BaseFile(string fileName)
        {
            FileName = fileName;
            FileExtension = GetExtension(FileName);
        }

        private string GetExtension(string fileName)
        {
            var extension = Path.GetExtension(fileName);
            // Example: "Report.PDF" gives ".pdf". A name without an extension, or a null name (for
            // which Path.GetExtension returns null), gives an empty string.
            return extension == null ? string.Empty : extension.ToLower();
        }

        public abstract void Dispose();

        protected static byte[] ReadBytesFromFile(FileInfo file)
        {
            // FileShare.ReadWrite lets the read proceed while other handles have the file open for
            // reading or writing.
            using (var fileStream = new FileStream(file.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                using (var memoryStream = new MemoryStream())
                {
                    // The whole file is copied into memory, so its size bounds memory use.
                    fileStream.CopyTo(memoryStream);
                    return memoryStream.ToArray();
                }
            }
        }
    }
}
