/*
 * Reads a file's bytes from disk on first access to Data and caches them. Dispose drops the cache,
 * so a later access reads the file again.
 */
using System.IO;

namespace Telririo.Framework.Files
{
    public class LazyLoadingFile : BaseFile
    {
        private byte[] _data;

        public LazyLoadingFile(FileInfo file)
            : base(file.Name)
        {
            File = file;
        }

        public FileInfo File { get; }

        /// <summary>
        /// Availability looks at the file on disk, not at loaded data; FileInfo caches Exists and
        /// Length until it is refreshed.
        /// </summary>
        public override bool IsAvailable => File?.Exists == true && File.Length > 0;

        public override bool DataIsLoaded => _data != null;

        public override byte[] Data
        {
            get
            {
                if (_data == null)
                {
                    _data = LoadData();
                }

                return _data;
            }
        }

        private byte[] LoadData()
        {
            return ReadBytesFromFile(File);
        }

        public override void Dispose()
        {
            _data = null;
        }
    }
}
