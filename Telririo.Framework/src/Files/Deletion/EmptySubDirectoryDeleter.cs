/*
 * Removes empty directories below a given directory, working bottom-up so that directories emptied
 * by removing their children are removed too. The given directory itself is kept.
 */
using System.IO;

namespace Telririo.Framework.Files.Deletion
{
    public class EmptySubDirectoryDeleter : ISubDirectoryDeleter
    {
        public void DeleteSubDirectories(string directoryPath)
        {
            DeleteEmptySubDirectories(directoryPath);
        }

        private static void DeleteEmptySubDirectories(string directory)
        {
            // A missing directory is silently ignored.
            if (!Directory.Exists(directory))
            {
                return;
            }

            foreach (string subDirectory in Directory.GetDirectories(directory))
            {
                DeleteEmptyDirectoryRecursive(subDirectory);
            }
        }

        private static void DeleteEmptyDirectoryRecursive(string directory)
        {
            // Children are handled first; example: for root\a\b with both empty, b is deleted,
            // which empties a, which is then deleted.
            foreach (string subDirectory in Directory.GetDirectories(directory))
            {
                DeleteEmptyDirectoryRecursive(subDirectory);
            }

            if (Directory.Exists(directory) &&
                IsEmpty(directory))
            {
                Directory.Delete(directory);
            }
        }

        private static bool IsEmpty(string directory)
        {
            // A directory counts as empty only when it has no files and no subdirectories.
            return Directory.GetFiles(directory).Length == 0 &&
                   Directory.GetDirectories(directory).Length == 0;
        }
    }
}
