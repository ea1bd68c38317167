using System;
using JetBrains.Annotations;

namespace Telririo.Framework.Files.Deletion
{
    /// <summary>
    /// Represents a result from a deletion operation carried out by <see cref="IFileDeleter" />.
    /// </summary>
    [PublicAPI]
    public interface IFileDeletionResult
    {
        /// <summary>
        /// Gets a value indicating whether the deletion was a success or not.
        /// </summary>
        bool IsSuccess { get; }

        /// <summary>
        /// Gets the <see cref="Exception"/> that occurred when trying to delete the file.
        /// </summary>
        /// <exception cref="InvalidOperationException"><see cref="IsSuccess" /> is <see langword="true"/></exception>
        Exception Exception { get; }
    }
}
