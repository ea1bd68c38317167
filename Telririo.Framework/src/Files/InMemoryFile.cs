/*
 * Holds a file's bytes in memory, read eagerly when built from a FileInfo, so data always counts
 * as loaded and Dispose has nothing to release.
 */
using System.IO;

namespace Telririo.Framework.Files
{
    public class InMemoryFile : BaseFile
    {
        public override byte[] Data { get; }

        /// <summary>
        /// Null or empty data counts as not available.
        /// </summary>
        public override bool IsAvailable => Data?.Length > 0;

        public override bool DataIsLoaded => true;

        public InMemoryFile(FileInfo file)
            : this(file.FullName, ReadBytesFromFile(file))
        {
        }

        public InMemoryFile(string fileName, byte[] data = null)
            : base(fileName)
        {
            Data = data;
        }

        public override void Dispose()
        {
            // do nothing
        }
    }
}
