/*
 * Takes a directory from TelririoPath.CreateUniqueTempDirectory when an instance is constructed
 * and requests its deletion on Dispose. Subclasses reach it through _tmpDir.
 */
using System;
using System.IO;
using Telririo.Common.Logging;

namespace Telririo.Framework.InputOutput
{
    public class DisposeableFile : IDisposable
    {
        private readonly LogService _log = new LogService(typeof(DisposeableFile));
        protected readonly DirectoryInfo _tmpDir = TelririoPath.CreateUniqueTempDirectory();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Any exception from the cleanup is only logged, so Dispose does not throw
                    // because of it.
                    _tmpDir.TryDeleteDirectoryWithRetry(true);
                }
                catch (Exception ex)
                {
                    _log.WarnFormat("Could not delete file", ex);
                }
            }
        }
    }
}
