using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using JetBrains.Annotations;

namespace Telririo.Framework.Files.Deletion
{
    /// <summary>
    /// Represents an entity capable of deleting a file in the filesystem.
    /// </summary>
    [PublicAPI]
    public interface IFileDeleter
    {
        /// <summary>
        /// Deletes the file at the specified path.
        /// </summary>
        /// <param name="filePath">The path of the file to delete.</param>
        /// <returns>The <see cref="IFileDeletionResult"/> that represents the deletion result.</returns>
        /// <exception cref="ArgumentException">The file name is zero-length string, contains only white space, or contains one
        /// or more of the invalid characters defined.
        /// See <see cref="Path.GetInvalidPathChars" />.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="filePath" /> is <see langword="null" />.</exception>
        /// <exception cref="ArgumentException"><paramref name="filePath" /> is an empty string (""). -or- <paramref name="filePath" /> contains only white space
        /// leading/trailing white spaces will be removed. -or- <paramref name="filePath" /> contains one or more of the invalid characters defined
        /// in <see cref="Path.GetInvalidPathChars" />.</exception>
        /// <exception cref="PathTooLongException">The specified path, file name, or both exceed the system-defined maximum length. For example, for
        /// Windows-based platforms, paths must be less than 248 characters, and file names must be less than 260 characters.</exception>
        /// <exception cref="UnauthorizedAccessException">
        /// The caller does not have the required permission.
        /// </exception>
        [SuppressMessage("ReSharper", "ArgumentsStyleLiteral"), SuppressMessage("ReSharper", "ArgumentsStyleOther")]
        [SuppressMessage("ReSharper", "ArgumentsStyleStringLiteral")]
        IFileDeletionResult Delete(string filePath);
    }
}
