using System;
using System.IO;
using JetBrains.Annotations;

namespace Telririo.Framework.Registry
{
    /// <summary>
    /// Represents an entity providing access to the registry.
    /// </summary>
    [PublicAPI]
    public interface IRegistryAccess
    {
        /// <summary>
        /// Gets the value with the given key, if any available.
        /// </summary>
        /// <param name="path">The path from where to retrieve the value from.</param>
        /// <param name="key">The registry key to retrieve the value from.</param>
        /// <returns>The value of the registry entry. May return null.</returns>
        /// <exception cref="ArgumentNullException">
        /// path is <c>null</c>
        /// </exception>
        /// <exception cref="ArgumentException">
        /// path contains the name of a system-defined value. -or-path is a zero-length string, contains only white space,
        /// or contains one or more of the invalid characters defined in <see cref="System.IO.Path.GetInvalidPathChars"/>.
        /// </exception>
        /// <exception cref="PathTooLongException">
        /// path exceeds the system-defined maximum length.
        /// </exception>
        /// <exception cref="System.Security.SecurityException">The caller does not have the required permission.</exception>
        string GetValue(string path, string key);
    }
}
