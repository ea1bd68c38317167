/*
 * Provides FileHelper's delete, retry-delete and lock check as extension methods on FileInfo.
 * Every existence test goes through the Exists extension, which asks the file system by FullName
 * instead of the FileInfo's cached Exists value. The retry loop therefore sees a deletion as soon
 * as it happens. The retry limits and delays come from DirectoryHelper.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Telririo.Common.Logging;

namespace Telririo.Framework.InputOutput
{
    public static class FileInfoExtensions
    {
        private static readonly LogService LOGGER = new LogService(typeof(FileInfoExtensions));

        /// <summary>
        /// A null file throws NullReferenceException inside Exists. A missing file returns quietly,
        /// and a failed delete is logged as an error and not rethrown.
        /// </summary>
        public static void DeleteFile(this FileInfo file)
        {
            if (!Exists(file))
            {
                return;
            }

            LOGGER.InfoFormat("Deleting file {0}", file.FullName);
            try
            {
                file.Delete();
            }
            catch (Exception e)
            {
                LOGGER.ErrorFormat(e, "Existing file cannot be deleted {0}", file.FullName);
            }
        }

        /// <summary>
        /// Makes up to 20 attempts, sleeping 250 ms times the attempt number after each failure, so
        /// the worst case sleeps 52,500 ms in total. From the second attempt on, attributes are
        /// reset to Normal to clear ReadOnly. After the last attempt it gives up without throwing.
        /// </summary>
        public static void TryDeleteFileWithRetry(this FileInfo filePathToDelete)
        {
            if (!Exists(filePathToDelete))
            {
                LOGGER.Debug("TryDeleteFileWithRetry - file does not exist - nothing to delete");
                return;
            }

            if (Exists(filePathToDelete))
            {
                int tries = 0;
                bool exists = true;
                while (exists && tries < DirectoryHelper.MAX_DELETION_TRYS)
                {
                    try
                    {
                        if (Exists(filePathToDelete))
                        {
                            if (tries > 0)
                            {
                                // don't set to normal before first delete
                                filePathToDelete.Attributes = FileAttributes.Normal;
                            }

                            filePathToDelete.Delete();
                        }
                    }
                    catch (Exception e)
                    {
                        LOGGER.Debug(string.Format("TryDeleteFileWithRetry - Could not delete {0} - retrying... ", filePathToDelete));
                        LOGGER.Debug(string.Format("TryDeleteFileWithRetry - Exception: {0}", e.StackTrace));
                    }

                    exists = Exists(filePathToDelete);
                    if (exists)
                    {
                        Thread.Sleep(DirectoryHelper.DELETE_RETRY_DELAY * (tries + 1));
                        ++tries;
                        if (tries >= DirectoryHelper.MAX_DELETION_TRYS)
                        {
                            LOGGER.Debug(string.Format("TryDeleteFileWithRetry - Reached max. retries {0} - cancel deletion for {1}.", tries, filePathToDelete));
                        }
                    }
                }
            }
            else
            {
                LOGGER.Debug("TryDeleteFileWithRetry - File to delete does not exist - nothing to delete.");
                return;
            }
        }

        /// <summary>
        /// Determines whether the specified file is locked.
        /// </summary>
        /// <returns><c>true</c> if the specified file is locked otherwise, <c>false</c>.</returns>
        public static bool IsFileLocked(this FileInfo fileInfo)
        {
            if (Exists(fileInfo))
            {
                try
                {
                    // FileInfo.Open with only a mode requests read/write, unshared access. Any
                    // other open handle or a read-only file therefore reports locked. Among
                    // IOExceptions, only error codes 32 and 33 count as locked.
                    using (fileInfo.Open(FileMode.Open))
                    {
                    }
                }
                catch (IOException exception)
                {
                    int errorCode = Marshal.GetHRForException(exception) & 0x0000FFFF;
                    return errorCode == 32 || errorCode == 33;
                }
                catch (UnauthorizedAccessException)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// This only builds the path and creates nothing on disk. For example, data.xml with prefix
        /// bak gives data.bak.xml.
        /// </summary>
        public static FileInfo CreateNewFileWithPrefixToFileExtension(this FileInfo sourceFile, string fileExtensionPrefix)
        {
            string fullName = sourceFile.FullName;
            string prefixedFileExtension = fileExtensionPrefix + Path.GetExtension(fullName);
            return new FileInfo(Path.ChangeExtension(fullName, prefixedFileExtension));
        }

        /// <summary>
        /// this function of FileInfo returns false when the file(and in FileInfo.GetDirectory(), the directory) does not exist anymore. To get this info at a later time regardless of the current cache and the current content of the fileInfo, the underlying call is encapsulated in this extension method.
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static bool Exists(this FileInfo file)
        {
            // Queries the file system on every call instead of using FileInfo's cached state. A
            // null file throws NullReferenceException.
            return File.Exists(file.FullName);
        }
    }
}
