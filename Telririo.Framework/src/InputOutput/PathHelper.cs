/*
 * Static path utilities: case-insensitive path comparison, relative path computation, stripping
 * extensions and replacing a file name. It also converts between Windows short and long path forms
 * through kernel32 calls.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Telririo.Framework.InputOutput
{
    public static class PathHelper
    {
        public static bool PathEquals(string firstPath, string secondPath)
        {
            if (firstPath == null)
            {
                throw new ArgumentNullException("firstPath");
            }
            if (secondPath == null)
            {
                throw new ArgumentNullException("secondPath");
            }

            // Compares the strings as given, ignoring case under the current culture; paths are
            // not normalized, so "C:\a" and "C:\a\" differ.
            return String.Equals(firstPath, secondPath, StringComparison.CurrentCultureIgnoreCase);
        }
        
        public static string GetRelativePath(string basePath, string filePath)
        {
            // Both inputs are made absolute first, so relative inputs resolve against the current
            // directory.
            string fromPath = Path.GetFullPath(basePath);
            string toPath = Path.GetFullPath(filePath);

            string fromRoot = Path.GetPathRoot(fromPath);
            string toRoot = Path.GetPathRoot(toPath);

            string relativePath = "";
            // Paths on different roots have no relative form, so the absolute target is returned.
            if (StringComparer.OrdinalIgnoreCase.Equals(fromRoot, toRoot))
            {
                // Only the base loses a trailing separator. Example: base C:\a\b and file
                // C:\a\c\d.txt split into C:, a, b and C:, a, c, d.txt, share two parts, and give
                // ..\c\d.txt.
                var fromParts = fromPath.TrimEnd(Path.DirectorySeparatorChar).Split(Path.DirectorySeparatorChar);
                var toParts = toPath.Split(Path.DirectorySeparatorChar);
                int length = 0;

                for (; length < fromParts.Length && length < toParts.Length; length++)
                {
                    if (!StringComparer.OrdinalIgnoreCase.Equals(fromParts[length], toParts[length]))
                    {
                        break;
                    }
                }

                for (int index = length; index < fromParts.Length; index++)
                {
                    // One parent step is added for each base part past the common prefix.
                    relativePath += ".." + Path.DirectorySeparatorChar;
                }

                for (int index = length; index < toParts.Length; index++)
                {
                    relativePath += toParts[index];
                    // No separator is appended after the last part.
                    if (index + 1 < toParts.Length)
                    {
                        relativePath += Path.DirectorySeparatorChar;
                    }
                }
            }
            else
            {
                relativePath = toPath;
            }

            return relativePath;
        }

        public static string GetFilePathWithoutExtension(string path)
        {
            var extension = Path.GetExtension(path);
            // Example: "dir\file.tar.gz" gives "dir\file.tar"; only the last extension is cut.
            return path.Substring(0, path.Length - extension.Length);
        }

        public static string ExistingPathToShortPathName(string path)
        {
            // A 261-character buffer is tried first; when the call reports a larger required size,
            // it is repeated with a buffer of that size.
            var builder = new StringBuilder(261);
            var bufferLength = GetShortPathName(path, builder, builder.Capacity);

            if (bufferLength == 0)
            {
                // A zero return means the call failed, which is reported here as null.
                return null;
            }

            if (bufferLength > builder.Capacity)
            {
                builder = new StringBuilder(bufferLength);
                GetShortPathName(path, builder, builder.Capacity);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Unlike the short-path method, a failure here throws a Win32Exception.
        /// </summary>
        public static string ExistingShortPathToLongPath(string shortPath)
        {
            var builder = new StringBuilder(261);
            var returnValue = GetLongPathName(shortPath, builder, builder.Capacity);

            if (returnValue == 0)
            {
                throw new Win32Exception(GetLastError());
            }

            if (returnValue > builder.Capacity)
            {
                builder = new StringBuilder(returnValue);
                GetLongPathName(shortPath, builder, builder.Capacity);
            }

            return builder.ToString();
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern int GetLastError();

        /// <summary>
        /// CharSet.Auto selects the Unicode variant of these functions on current Windows.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Auto)]
        private static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)] string path,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath,
            int shortPathLength);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern int GetLongPathName([MarshalAs(UnmanagedType.LPTStr)] string shortPath,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder longPath,
            int longPathLength);




        /// <summary>
        /// Keeps the directory and swaps the file name; example: "docs\a.txt" with "b.txt" gives
        /// "docs\b.txt", and "a.txt" gives just "b.txt".
        /// </summary>
        public static string ReplaceFileName(string filePath, string newFileName)
        {
            // same path, only new filename
            string newFilePath;
            var directory = Path.GetDirectoryName(filePath);
            if (!string.IsNullOrEmpty(directory))
            {
                newFilePath = Path.Combine(directory, newFileName);
            }
            else
            {
                newFilePath = newFileName; // otherwise the path will be changed from a relative to an absolute path!
            }
            return newFilePath;
        }
    }
}
