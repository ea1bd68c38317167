/*
 * Wraps one path string and offers its relative, short, long and extension-free forms, with
 * equality by exact string. It also holds a process-wide application startup directory and creates
 * uniquely named temp directories. The short and long forms go through kernel32, so they need an
 * existing path on Windows.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace Telririo.Framework.InputOutput
{
    public class TelririoPath
    {
        private readonly string _path;
        /// <summary>
        /// Static, so one cached value is shared by all instances.
        /// </summary>
        private static string _startupPath;


        public static string ApplicationStartupPath
        {
            get
            {
                // Computed on first read from the executing assembly's code base, turned into a
                // local directory; example: an assembly at C:\App\bin\Lib.dll gives C:\App\bin.
                // Setting null or empty makes the next read compute it again.
                if (string.IsNullOrEmpty(_startupPath))
                {
                    _startupPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath);
                }

                return _startupPath;
            }
            // The setter overrides the computed value, which then stays until it is set again.
            set { _startupPath = value; }
        }


        public TelririoPath(string path)
        {
            _path = path;
        }


        /// <summary>
        /// Same algorithm as PathHelper.GetRelativePath, with the wrapped path as base; example:
        /// base C:\a\b and file C:\a\b\c.txt share three parts and give c.txt.
        /// </summary>
        public string GetRelativePath(string filePath)
        {
            string fromPath = Path.GetFullPath(_path);
            string toPath = Path.GetFullPath(filePath);

            string fromRoot = Path.GetPathRoot(fromPath);
            string toRoot = Path.GetPathRoot(toPath);

            string relativePath = "";
            // Different roots, compared ignoring case, return the absolute target.
            if (StringComparer.OrdinalIgnoreCase.Equals(fromRoot, toRoot))
            {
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
                    relativePath += ".." + Path.DirectorySeparatorChar;
                }

                for (int index = length; index < toParts.Length; index++)
                {
                    relativePath += toParts[index];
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


        /// <summary>
        /// Returns null when the call fails, for example when the path does not exist.
        /// </summary>
        public string GetShortPath()
        {
            var builder = new StringBuilder(261);
            var bufferLength = GetShortPathName(_path, builder, builder.Capacity);

            if (bufferLength == 0)
            {
                return null;
            }

            // When the buffer is too small the call returns the needed size, so it is repeated
            // with that capacity.
            if (bufferLength > builder.Capacity)
            {
                builder = new StringBuilder(bufferLength);
                GetShortPathName(_path, builder, builder.Capacity);
            }

            return builder.ToString();
        }

        public string GetLongPath()
        {
            var builder = new StringBuilder(261);
            var returnValue = GetLongPathName(_path, builder, builder.Capacity);

            // A failure throws a Win32Exception here rather than returning null.
            if (returnValue == 0)
            {
                throw new Win32Exception(GetLastError());
            }

            if (returnValue > builder.Capacity)
            {
                builder = new StringBuilder(returnValue);
                GetLongPathName(_path, builder, builder.Capacity);
            }

            return builder.ToString();
        }

        public string GetFilePathWithoutExtension()
        {
            var extension = Path.GetExtension(_path);
            // Cuts only the last extension; a path without an extension comes back unchanged.
            return _path.Substring(0, _path.Length - extension.Length);
        }


        public override bool Equals(object obj)
        {
            var objAsTelririoPath = obj as TelririoPath;
            if (objAsTelririoPath == null)
            {
                return false;
            }

            // Ordinal and case-sensitive, unlike PathHelper.PathEquals, so C:\A and c:\a are
            // different.
            return _path.Equals(objAsTelririoPath._path);
        }

        public override int GetHashCode()
        {
            // The hash comes from the same string, so equal instances hash alike.
            return _path.GetHashCode();
        }

        public override string ToString()
        {
            return _path;
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern int GetLastError();

        [DllImport("kernel32", CharSet = CharSet.Auto)]
        static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)] string path,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath,
            int shortPathLength);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static extern int GetLongPathName([MarshalAs(UnmanagedType.LPTStr)] string shortPath,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder longPath,
            int longPathLength);



        public static DirectoryInfo CreateUniqueTempDirectory()
        {
            // The name joins the Windows Forms product name and a random file name, as in
            // Product.k3j2x0qa.zp1; CreateDirectory returns the directory even if it already
            // exists.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), string.Format("{0}.{1}", System.Windows.Forms.Application.ProductName, Path.GetRandomFileName())));
        }
    }
}
