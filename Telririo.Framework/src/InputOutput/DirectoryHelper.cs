/*
 * Static helpers for creating, deleting, copying and moving directory trees. Deletion comes in
 * three strengths: DeleteDirectoriesAndFilesRecursive silently removes what it can,
 * DeleteDirectory reports the outcome as a bool, and TryDeleteDirectoryWithRetry keeps retrying
 * with growing sleeps. Before deleting, the delete methods move the process working directory to
 * ApplicationStartupPath when it equals the target, so the process is not sitting inside the
 * directory it removes. The copy and move methods let exceptions propagate, and MoveDirectory
 * chains a copy with the best-effort delete. The retry constants and Log are internal so
 * FileHelper and FileInfoExtensions share the same limits and logging.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Telririo.Framework.InputOutput
{
    public static class DirectoryHelper
    {
        /// <summary>
        /// Upper bound on attempts per path in TryDeleteDirectoryWithRetry and in the file retry
        /// loops of FileHelper and FileInfoExtensions.
        /// </summary>
        internal const int MAX_DELETION_TRYS = 20;
        /// <summary>
        /// Base delay in milliseconds. The retry loops sleep this value times the attempt number,
        /// giving 250, 500, 750 ms and so on.
        /// </summary>
        internal const int DELETE_RETRY_DELAY = 250;
        /// <summary>
        /// Cache behind ApplicationStartupPath. Null or empty means it has not been computed yet.
        /// </summary>
        private static string _startupPath;

        private static readonly Common.Logging.LogService LOGGER = new Common.Logging.LogService(typeof(DirectoryHelper));

        /// <summary>
        /// Resolves the directory of the assembly that contains this class from its CodeBase URI on
        /// first use. Uri.LocalPath turns the file URI into a local or UNC path. The setter
        /// overrides the cache, and setting null or empty makes the next get compute it again. The
        /// delete methods switch the working directory here when they would otherwise delete it.
        /// </summary>
        public static string ApplicationStartupPath
        {
            get
            {
                if (string.IsNullOrEmpty(_startupPath))
                {
                    _startupPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                }
                return _startupPath;
            }
            set
            {
                _startupPath = value;
            }
        }

        /// <summary>
        /// Ensures the existence of a directory from a given directory path and returns it.
        /// <para>
        /// Should prevent different host path conventions (like drive letters or network shares) from messing up.
        /// </para>
        /// </summary>
        /// <param name="directory"></param>
        /// <returns></returns>
        public static string EnsureDirectory(DirectoryInfo directory)
        {
            // Passing FullName makes the created and returned path absolute even when the
            // DirectoryInfo was built from a relative path. A null directory throws
            // NullReferenceException here.
            return EnsureDirectory(directory.FullName);
        }

        /// <summary>
        /// Ensures the existence of a directory from a given directory path and returns it.
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        public static string EnsureDirectory(string directoryPath)
        {
            // An existing directory is returned as is. Directory.CreateDirectory also creates any
            // missing parent directories.
            if (!Directory.Exists(directoryPath))
            {
                try
                {
                    Directory.CreateDirectory(directoryPath);
                }
                catch (Exception e)
                {
                    // The error is only logged. The path is returned either way, so the result
                    // does not prove that the directory exists.
                    LOGGER.Warn(e);
                }
            }
            return directoryPath;
        }

        /// <summary>
        /// Recursively deletes all subdirectories from a given directory path
        /// loesched erst alle Files im aktuellen Verzeichnis und dann descendant (rekursiv) alle Dateien in den Unterverzeichnissen
        /// </summary>
        /// <param name="directoryPath">The path to the directory to have all its subdirectories deleted.</param>
        public static void DeleteDirectoriesAndFilesRecursive(string directoryPath)
        {
            // A missing directory is a silent no-op. Each deletion step swallows its own
            // exceptions. Listing the files and subdirectories happens outside any try, so those
            // calls can still throw.
            if (Directory.Exists(directoryPath))
            {
                // clear path?
                try
                {
                    // This is an ordinal, case-sensitive comparison of the raw strings. The
                    // working directory is moved only on an exact match, including case and any
                    // trailing separator.
                    if (String.Compare(Directory.GetCurrentDirectory(), directoryPath, StringComparison.Ordinal) == 0)
                    {
                        Directory.SetCurrentDirectory(ApplicationStartupPath);
                    }
                }
                catch
                {
                }

                foreach (string file in Directory.GetFiles(directoryPath))
                {
                    try
                    {
                        // SetAttributes replaces every attribute with Archive alone, which clears
                        // ReadOnly so that File.Delete can remove read-only files. A file that
                        // still fails is skipped and left in place.
                        if (File.Exists(file))
                        {
                            //Deleting Read Only File
                            File.SetAttributes(file, FileAttributes.Archive);
                            File.Delete(file);
                        }
                    }
                    catch
                    {
                    }
                }

                foreach (string directory in Directory.GetDirectories(directoryPath))
                {
                    // The recursive call empties the subdirectory first. The Directory.Delete with
                    // recursive true then removes whatever is left, such as the subfolder itself
                    // when the inner non-recursive delete failed.
                    DeleteDirectoriesAndFilesRecursive(directory);
                    try
                    {
                        if (Directory.Exists(directory))
                            Directory.Delete(directory, true);
                    }
                    catch
                    {
                    }
                }
                try
                {
                    // The top directory is deleted non-recursively. This fails quietly if any file
                    // or subdirectory survived the loops above.
                    Directory.Delete(directoryPath);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Deletes a directory.
        /// </summary>
        /// <param name="directoryPath">The path to the directory to delete.</param>
        /// <param name="recursive">true to recursively delete the subdirectories, false otherwise.</param>
        /// <returns>true when the directory existed and has been sucessfully deleted. false otherwise (no directory? errors?).</returns>
        public static bool DeleteDirectory(string directoryPath, bool recursive)
        {
            // Ends true only when the directory existed before the call and is gone afterwards.
            bool deleted = false;
            // Existence is captured before deleting, so a path that never existed yields false
            // instead of counting as deleted.
            bool existed = Directory.Exists(directoryPath);

            // Recursive mode first runs the best-effort tree deletion. Without it, the
            // Directory.Delete below throws on a non-empty directory and the method returns false.
            if (recursive)
                DeleteDirectoriesAndFilesRecursive(directoryPath);

            try
            {
                if (Directory.Exists(directoryPath))
                {
                    Directory.Delete(directoryPath);
                }
                // For example, an existing directory that is gone afterwards gives true. A path
                // that did not exist gives false even though it is absent afterwards.
                deleted = existed && !Directory.Exists(directoryPath);
            }
            catch
            {
                deleted = false;
            }

            return deleted;
        }

        /// <summary>
        /// Tries to delete a directory, retrying with increasing delays.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="recursive"></param>
        public static void TryDeleteDirectoryWithRetry(DirectoryInfo info, bool recursive)
        {
            // A null DirectoryInfo is ignored. Otherwise the full path goes to the string
            // overload.
            if (info == null)
                return;

            TryDeleteDirectoryWithRetry(info.FullName, recursive);
        }

        /// <summary>
        /// Retries the deletion until the directory is gone or MAX_DELETION_TRYS attempts have
        /// failed. Delete failures never escape: the outcome shows only in debug logs or by
        /// checking Directory.Exists afterwards.
        /// </summary>
        public static void TryDeleteDirectoryWithRetry(string directoryPathToDelete, bool recursive = false)
        {
            if (string.IsNullOrEmpty(directoryPathToDelete))
            {
                Log("TryDeleteDirectoryWithRetry - no directory name given - nothing to delete", 0 /* LogDebug */);
                return;
            }

            try
            {
                // clear path?
                string currentDirectory = "" + Directory.GetCurrentDirectory();
                // Trailing backslashes are trimmed on both sides and case is ignored, so
                // C:\Temp\X\ and c:\temp\x count as the same directory.
                currentDirectory = currentDirectory.TrimEnd('\\');
                if (currentDirectory.Equals(directoryPathToDelete.TrimEnd('\\'), StringComparison.InvariantCultureIgnoreCase))
                {
                    Log(string.Format("TryDeleteDirectoryWithRetry - directory {0} to delete is 'current directory' -> changed to Application.StartupPath", directoryPathToDelete), 0 /* LogDebug */);
                    Directory.SetCurrentDirectory(ApplicationStartupPath);
                }
            }
            catch
            {
            }

            if (Directory.Exists(directoryPathToDelete))
            {
                if (recursive)
                {
                    // Recursive mode first deletes the top-level files, each with its own retry
                    // loop. Files in subdirectories are left to the recursive Directory.Delete
                    // below.
                    foreach (string file in Directory.GetFiles(directoryPathToDelete))
                    {
                        FileHelper.TryDeleteFileWithRetry(file);
                    }
                }

                // tries counts failed attempts, and exists is rechecked after every attempt. The
                // loop ends on the first check that finds the directory gone.
                int tries = 0;
                bool exists = true;
                while (exists && tries < DirectoryHelper.MAX_DELETION_TRYS)
                {
                    try
                    {
                        if (Directory.Exists(directoryPathToDelete))
                        {
                            DirectoryInfo info = new DirectoryInfo(directoryPathToDelete);
                            // The first attempt leaves attributes alone. Later attempts reset the
                            // directory's own attributes to Normal, clearing ReadOnly, but do not
                            // touch its contents.
                            if (tries > 0)
                            {
                                //Deleting Read Only File
                                info.Attributes = FileAttributes.Normal;
                            }
                            Directory.Delete(directoryPathToDelete, recursive);
                        }
                    }
                    catch (Exception e)
                    {
                        Log(string.Format("TryDeleteDirectoryWithRetry - Could not delete {0} - retrying... ", directoryPathToDelete), 0 /* LogDebug */);
                        Log(string.Format("TryDeleteDirectoryWithRetry - Exception: {0}", e.StackTrace), 0 /* LogDebug */);
                    }
                    exists = Directory.Exists(directoryPathToDelete);
                    if (exists)
                    {
                        // The sleep is 250 ms times the attempt number and also happens after the
                        // final failure. Twenty failures sleep 250 × (1 + … + 20) = 250 × 210 =
                        // 52,500 ms, about 52.5 seconds in the worst case.
                        System.Threading.Thread.Sleep(DirectoryHelper.DELETE_RETRY_DELAY * (tries + 1));
                        ++tries;
                        if (tries >= DirectoryHelper.MAX_DELETION_TRYS)
                        {
                            Log(string.Format("TryDeleteDirectoryWithRetry - Reached max. retries {0} - cancel deletion for {1}.", tries, directoryPathToDelete), 0 /* LogDebug */);
                        }
                        else
                        {
                            Log(string.Format("TryDeleteDirectoryWithRetry - Retry #{0}", tries), 0 /* LogDebug */);
                        }
                    }
                    else
                    {
                        Log("TryDeleteDirectoryWithRetry - Successfully deleted", 0 /* LogDebug */);
                    }
                }
            }
            else
            {
                Log("TryDeleteDirectoryWithRetry - Directory to delete does not exist - nothing to delete.", 0 /* LogDebug */);
                return;
            }
        }

        /// <summary>
        /// Creates a new directory under the user temp path named "{ProductName}.{random file
        /// name}". Creation errors propagate to the caller.
        /// </summary>
        public static DirectoryInfo CreateUniqueTempDirectory()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), string.Format("{0}.{1}", Application.ProductName, Path.GetRandomFileName())));
        }

        /// <summary>
        /// Maps level 0 to 4 onto Debug, Info, Warn, Error and Fatal. Any other level, or a null
        /// message, writes nothing. Each message is prefixed with LOGGER's own runtime type name
        /// and " - ".
        /// </summary>
        internal static void Log(string message, int logLevel)
        {
            string className = LOGGER.GetType().Name;

            if (message != null)
            {
                switch (logLevel)
                {
                    case 0 /* LogDebug */:
                        { LOGGER.Debug(className + " - " + message); break; }
                    case 1 /* LogInfo */:
                        { LOGGER.Info(className + " - " + message); break; }
                    case 2/*LogWarn*/:
                        { LOGGER.Warn(className + " - " + message); break; }
                    case 3 /* LogError */:
                        { LOGGER.Error(className + " - " + message); break; }
                    case 4 /* LogFatal */:
                        { LOGGER.Fatal(className + " - " + message); break; }
                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// folders in directory are wirtten without '\'
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        public static void CopyDirectoryRecursively(string src, string dst)
        {
            // dst must not be empty, because dst[dst.Length - 1] throws on an empty string. A
            // trailing separator is added so child paths can be built by concatenation. For
            // example, dst C:\out and entry C:\src\a.txt give C:\out\a.txt.
            if (dst[dst.Length - 1] != Path.DirectorySeparatorChar)
                dst += Path.DirectorySeparatorChar;
            if (!Directory.Exists(dst))
            {
                Directory.CreateDirectory(dst);
            }

            // Directory.Exists sorts each entry into a directory or a file. Subdirectories
            // recurse, and files are copied with overwrite. Existing destination files are
            // therefore replaced, and extra destination files are kept. Exceptions propagate and
            // can leave a partial copy.
            string[] fileSystemEntries = Directory.GetFileSystemEntries(src);
            foreach (string fsEntry in fileSystemEntries)
            {
                if (Directory.Exists(fsEntry))
                {
                    CopyDirectoryRecursively(fsEntry, dst + Path.GetFileName(fsEntry));
                }
                else
                {
                    File.Copy(fsEntry, dst + Path.GetFileName(fsEntry), true);
                }
            }
        }

        /// <summary>
        /// Move all files and subdirectories recursively from @src to @dst.
        /// Keeps existing data at destination and overwrites existing files.
        /// Deletes @src afterwards.
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        public static void MoveDirectoryRecursively(string src, string dst)
        {
            if (dst[dst.Length - 1] != Path.DirectorySeparatorChar)
                dst += Path.DirectorySeparatorChar;
            if (!Directory.Exists(dst))
            {
                Directory.CreateDirectory(dst);
            }

            string[] fileSystemEntries = Directory.GetFileSystemEntries(src);
            foreach (string fsEntry in fileSystemEntries)
            {
                if (Directory.Exists(fsEntry))
                {
                    MoveDirectoryRecursively(fsEntry, dst + Path.GetFileName(fsEntry));
                }
                else
                {
                    string path = dst + Path.GetFileName(fsEntry);
                    // File.Move does not overwrite an existing target, so the destination file is
                    // deleted first, which makes the move overwrite it.
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }

                    File.Move(fsEntry, path);
                }
            }

            // The delete is non-recursive. By this point every file has been moved out and each
            // subdirectory removed by its own recursive call, so src is expected to be empty. Any
            // exception here propagates, as do exceptions from the moves.
            Directory.Delete(src);
        }


        /// <summary>
        /// Uses the same traversal as CopyDirectoryRecursively and merges directories. Files that
        /// already exist at the destination are left untouched, so only absent files are added.
        /// </summary>
        public static void CopyMissingFilesRecusively(string src, string dst)
        {
            if (dst[dst.Length - 1] != Path.DirectorySeparatorChar)
                dst += Path.DirectorySeparatorChar;
            if (!Directory.Exists(dst))
            {
                Directory.CreateDirectory(dst);
            }

            string[] fileSystemEntries = Directory.GetFileSystemEntries(src);
            foreach (string fsEntry in fileSystemEntries)
            {
                if (Directory.Exists(fsEntry))
                {
                    CopyMissingFilesRecusively(fsEntry, dst + Path.GetFileName(fsEntry));
                }
                else
                {
                    string destinationPath = dst + Path.GetFileName(fsEntry);
                    if (!File.Exists(destinationPath))
                    {
                        File.Copy(fsEntry, destinationPath, true);
                    }
                }
            }
        }

        /// <summary>
        /// Works by copying and then deleting. A copy error propagates before anything is deleted.
        /// Errors in the delete step are swallowed and can leave parts of src behind.
        /// </summary>
        public static void MoveDirectory(string src, string dst)
        {
            CopyDirectoryRecursively(src, dst);
            DeleteDirectoriesAndFilesRecursive(src);
        }
    }
}
