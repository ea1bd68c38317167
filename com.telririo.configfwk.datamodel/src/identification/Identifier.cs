/*
 * Wraps a string ID as a value object. Equality and hash code both come from one ordinal,
 * case-sensitive comparison of Id, which is shared by Equals, the == and != operators and the
 * public IdentifierComparer. When the ID is null, empty or white space, the string constructors
 * log a warning, with the caller's member, file and line filled in by the compiler, and still keep
 * that ID.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Telririo.Common.Logging;

namespace com.telririo.configfwk.datamodel.identification
{
    public sealed class Identifier : IIdentifier, IEquatable<IIdentifier>, IEquatable<Identifier>
    {
        /// <summary>
        /// Assigned only when a warning is logged; for a valid ID it stays null.
        /// </summary>
        private readonly ILogService _log;

        /// <summary>
        /// Stores Guid.ToString(), the lowercase hyphenated form, so it equals a string Identifier
        /// only if that string has exactly the same form and case.
        /// </summary>
        public Identifier(Guid id)
        {
            Id = id.ToString();
        }

        public Identifier(string id, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (string.IsNullOrWhiteSpace(id))
            {
                _log = new LogService(typeof(Identifier));
                SendLogWarning(caller, path, line);
            }

            Id = id;
        }

        /// <summary>
        /// Behaves like the public string constructor, but logs through the given service instead
        /// of creating one.
        /// </summary>
        internal Identifier(string id, ILogService log, [CallerMemberName] string caller = "",
            [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (string.IsNullOrWhiteSpace(id))
            {
                _log = log;
                SendLogWarning(caller, path, line);
            }

            Id = id;
        }
        public string Id { get; }

        private void SendLogWarning(string caller, string path, int line)
        {
            _log.WarnFormat("Identifier is Null or Empty or White space");
            _log.WarnFormat($"Passed from: {caller}, line: {line}");
            _log.WarnFormat("Path: " + path);
        }

        public static IEqualityComparer<Identifier> IdentifierComparer { get; } = new IdentifierEqualityComparer();

        public static bool operator ==(Identifier left, Identifier right)
        {
            return IdentifierComparer.Equals(left, right);
        }

        public static bool operator !=(Identifier left, Identifier right)
        {
            return !IdentifierComparer.Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            var identifer = obj as Identifier;
            return identifer != null && Equals(identifer);
        }

        public bool Equals(IIdentifier other)
        {
            // An IIdentifier of a different type, such as KompIdentifier, is never equal to an
            // Identifier.
            return Equals(other as Identifier);
        }

        public bool Equals(Identifier other)
        {
            return IdentifierComparer.Equals(this, other);
        }

        public override int GetHashCode()
        {
            return IdentifierComparer.GetHashCode(this);
        }

        private sealed class IdentifierEqualityComparer : IEqualityComparer<Identifier>
        {
            public bool Equals(Identifier left, Identifier right)
            {
                if (ReferenceEquals(left, right))
                {
                    return true;
                }

                if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                {
                    return false;
                }

                return string.Equals(left.Id, right.Id);
            }

            /// <summary>
            /// A null Id hashes to 0. Two Identifiers with a null Id are equal, since
            /// string.Equals(null, null) is true.
            /// </summary>
            public int GetHashCode(Identifier identifier)
            {
                return identifier.Id?.GetHashCode() ?? 0;
            }
        }
    }
}
