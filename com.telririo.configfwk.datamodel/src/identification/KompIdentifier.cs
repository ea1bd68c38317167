/*
 * Wraps a Guid as an identifier that equals another KompIdentifier only when the Guids match.
 * Equals, the operators and KompIdentifierComparer all go through one comparer, so they agree with
 * GetHashCode.
 */
using System;
using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel.identification
{
    public class KompIdentifier : IIdentifier, IEquatable<IIdentifier>, IEquatable<KompIdentifier>
    {
        public KompIdentifier(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; }

        /// <summary>
        /// Can serve as the comparer for dictionaries or sets keyed by KompIdentifier; it returns
        /// false when exactly one side is null.
        /// </summary>
        public static IEqualityComparer<KompIdentifier> KompIdentifierComparer { get; } =
            new KompIdentifierEqualityComparer();

        public static bool operator ==(KompIdentifier left, KompIdentifier right)
        {
            return KompIdentifierComparer.Equals(left, right);
        }

        public static bool operator !=(KompIdentifier left, KompIdentifier right)
        {
            return !KompIdentifierComparer.Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // The as cast also accepts classes derived from KompIdentifier, which then compare by
            // Id alone.
            var identifer = obj as KompIdentifier;
            return identifer != null && Equals(identifer);
        }

        public bool Equals(IIdentifier other)
        {
            // An IIdentifier that is not a KompIdentifier becomes null here and compares as not equal.
            return Equals(other as KompIdentifier);
        }

        public bool Equals(KompIdentifier other)
        {
            return KompIdentifierComparer.Equals(this, other);
        }

        public override int GetHashCode()
        {
            return KompIdentifierComparer.GetHashCode(this);
        }

        private sealed class KompIdentifierEqualityComparer : IEqualityComparer<KompIdentifier>
        {
            public bool Equals(KompIdentifier left, KompIdentifier right)
            {
                if (ReferenceEquals(left, right))
                {
                    return true;
                }

                if (ReferenceEquals(left, null) || ReferenceEquals(right, null))
                {
                    return false;
                }

                // Compares the two Guids by value.
                return Equals(left.Id, right.Id);
            }

            public int GetHashCode(KompIdentifier identifier)
            {
                // Id is a Guid and never null, so no fallback hash is needed as in Identifier.
                return identifier.Id.GetHashCode();
            }
        }
    }
}
