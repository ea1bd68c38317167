/*
 * Static file utilities for deleting a file once or with retries, deriving related file names,
 * checking name validity and locks, and stripping invalid characters. The retry delete shares
 * DirectoryHelper's attempt limit, delay base and Log method. DirectoryHelper's recursive retry
 * delete calls it for each top-level file. Delete failures are logged, not thrown, and only a null
 * FileInfo raises an exception.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Telririo.Common.Logging;

namespace Telririo.Framework.InputOutput
{
    public static class FileHelper
    {
        private static readonly LogService LOGGER = new LogService(typeof(FileHelper));

        public static void DeleteFile(string filePath)
        {
            // new FileInfo throws for a null or malformed path before the overload below runs.
            DeleteFile(new FileInfo(filePath));
        }

        public static void DeleteFile(FileInfo file)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            // A missing file returns without logging. A failed delete is logged as an error and is
            // not rethrown.
            if (!file.Exists)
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
        /// Makes up to 20 attempts, sleeping 250 ms times the attempt number after each failure.
        /// From the second attempt on, attributes are reset to Normal so a read-only file can be
        /// removed. After the last attempt it gives up without throwing.
        /// </summary>
        public static void TryDeleteFileWithRetry(string filePathToDelete)
        {
            if (string.IsNullOrEmpty(filePathToDelete))
            {
                DirectoryHelper.Log("TryDeleteFileWithRetry - no filename given - nothing to delete", 0 /* LogDebug */);
                return;
            }

            if (File.Exists(filePathToDelete))
            {
                int tries = 0;
                bool exists = true;
                while (exists && tries < DirectoryHelper.MAX_DELETION_TRYS)
                {
                    try
                    {
                        if (File.Exists(filePathToDelete))
                        {
                            if (tries > 0)
                            {
                                // don't set to normal before first delete
                                File.SetAttributes(filePathToDelete, FileAttributes.Normal);
                            }

                            File.Delete(filePathToDelete);
                        }
                    }
                    catch (Exception e)
                    {
                        DirectoryHelper.Log(string.Format("TryDeleteFileWithRetry - Could not delete {0} - retrying... ", filePathToDelete), 0 /* LogDebug */);
                        DirectoryHelper.Log(string.Format("TryDeleteFileWithRetry - Exception: {0}", e.StackTrace), 0 /* LogDebug */);
                    }

                    exists = File.Exists(filePathToDelete);
                    if (exists)
                    {
                        System.Threading.Thread.Sleep(DirectoryHelper.DELETE_RETRY_DELAY * (tries + 1));
                        ++tries;
                        if (tries >= DirectoryHelper.MAX_DELETION_TRYS)
                        {
                            DirectoryHelper.Log(string.Format("TryDeleteFileWithRetry - Reached max. retries {0} - cancel deletion for {1}.", tries, filePathToDelete), 0 /* LogDebug */);
                        }
                    }
                }
            }
            else
            {
                DirectoryHelper.Log("TryDeleteFileWithRetry - File to delete does not exist - nothing to delete.", 0 /* LogDebug */);
                return;
            }
        }


        public static string AppendToFilename(string filePath, string add)
        {
            // Inserts add in front of the extension. For example, report.txt with .bak gives
            // report.bak.txt. Path.ChangeExtension adds a missing leading dot, so _old gives
            // report._old.txt, and report with x gives report.x.
            return Path.ChangeExtension(filePath, add + Path.GetExtension(filePath));
        }

        public static bool FileNameIsValid(string filename)
        {
            try
            {
                // This only checks that FileInfo accepts the string as a path and does not check
                // existence. Null or empty input is caught and returns false.
                new FileInfo(filename);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Determines whether the specified file is locked.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns><c>true</c> if the specified file is locked otherwise, <c>false</c>.</returns>
        public static bool IsFileLocked(string filePath)
        {
            if (File.Exists(filePath))
            {
                try
                {
                    // File.Open with only a mode requests read/write access with no sharing, so
                    // any other open handle makes it fail. A missing file returns false.
                    using (File.Open(filePath, FileMode.Open))
                    {
                    }
                }
                catch (IOException exception)
                {
                    // Keeps the low 16 bits of the HRESULT, which hold the Win32 error code for
                    // Win32-based errors. Only codes 32 and 33 count as locked, and any other
                    // IOException returns false.
                    int errorCode = Marshal.GetHRForException(exception) & 0x0000FFFF;
                    return errorCode == 32 || errorCode == 33;
                }
                catch (UnauthorizedAccessException)
                {
                    // Because write access is requested, any access denial counts as locked,
                    // including a read-only file.
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Removes every character that is invalid in file names or paths, plus the directory and
        /// path-list separators, so the result is a single name segment. For example, on Windows
        /// a/b:c.txt becomes abc.txt.
        /// </summary>
        public static string CleanFileNameFromInvalidChars(string fileName)
        {
            // neither the source file nor any parent folder names are allowed to have invalid characters.
            return GetFilenameExpressionForInvalidChars().Replace(fileName, "");
        }

        private static Regex GetFilenameExpressionForInvalidChars()
        {
            char[] charsToReplace = new [] { Path.DirectorySeparatorChar, Path.PathSeparator };
            string invalidPathChars = new string(Path.GetInvalidFileNameChars()) + new string(Path.GetInvalidPathChars()) + new string(charsToReplace);

            // The characters are escaped and wrapped in a regex character class, and the Regex is
            // rebuilt on every call.
            return new Regex(string.Format("[{0}]", Regex.Escape(invalidPathChars)));
        }
    }
}
