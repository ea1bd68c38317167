/*
 * Deletes a file if it exists and reports the outcome instead of throwing: a missing file counts
 * as success, and any exception is captured in a failed result.
 */
using System.IO;

namespace Telririo.Framework.Files.Deletion
{
    public class FileDeleter : IFileDeleter
    {
        public IFileDeletionResult Delete(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
            catch (System.Exception ex)
            {
                return new FileDeletionResult(ex);
            }

            return FileDeletionResult.Success;
        }
    }
}
