/*
 * Exposes the static file-existence check through an IFileWrapper instance.
 */
using System.IO;

namespace Telririo.Evvotix.Tools.Export.Wizard.Model
{
    public class FileWrapper : IFileWrapper
    {
        public bool Exists(string path)
        {
            // File.Exists returns false instead of throwing for null, empty or inaccessible paths.
            return File.Exists(path);
        }
    }
}
