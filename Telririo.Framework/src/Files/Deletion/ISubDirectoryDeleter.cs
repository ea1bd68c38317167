using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using JetBrains.Annotations;

namespace Telririo.Framework.Files.Deletion
{
    /// <summary>
    /// Represents an entity which is capable of deleting subdirectories of a directory.
    /// </summary>
    [PublicAPI]
    public interface ISubDirectoryDeleter
    {
        /// <summary>
        /// Deletes all subdirectories of the specified directory.
        /// </summary>
        /// <param name="directoryPath">The directory containing subdirectories to delete.</param>
        /// <exception cref="ArgumentNullException">
        /// path is <c>null</c>
        /// </exception>
        /// <exception cref="ArgumentException">
        ///  path is a zero-length string, contains only white space, or contains one or more of the invalid characters defined 
        ///  in <see cref="System.IO.Path.GetInvalidPathChars"/>.
        /// </exception>
        /// <exception cref="PathTooLongException">The specified path, file name, or both exceed the system-defined maximum length. 
        /// For example, for Windows-based platforms, paths must be less than 248 characters, and file names must be less than 260 characters.
        /// </exception>
        /// <exception cref="UnauthorizedAccessException">
        /// The caller does not have the required permission.
        /// </exception>
        [SuppressMessage("ReSharper", "ArgumentsStyleLiteral"), SuppressMessage("ReSharper", "ArgumentsStyleOther")]
        [SuppressMessage("ReSharper", "ArgumentsStyleStringLiteral")]
        void DeleteSubDirectories(string directoryPath);
    }
}
