namespace com.telririo.datamodel.ger
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using Telririo.Framework;
    using Telririo.Framework.ListExtensions;

    /// <summary>
    /// Identifies a module that owns a function. For instance path "Zone-1^CicloCorto^CicloCorto" for a function in the files module.
    /// </summary>
    public sealed class NamespaceIdentifier : IEquatable<NamespaceIdentifier>, IComparable<NamespaceIdentifier>, IComparable
    {
        /// <summary>
        /// The full identifier namespacePart + identifier
        /// </summary>
        private IList<string> value;

        /// <summary>
        /// The full namespance part value.
        /// </summary>
        private string identifierPart;

        /// <summary>
        /// The full namespance part value.
        /// </summary>
        private IList<string> namespacePart;

        /// <summary>
        /// Internal name value to the Empty property.
        /// </summary>
        private static NamespaceIdentifier empty;

        /// <summary>
        /// Gets the full value.
        /// </summary>
        public IList<string> Value
        {
            get
            {
                return this.value;
            }
        }

        /// <summary>
        /// Gets the identifier part.
        /// </summary>
        public string IdentifierPart
        {
            get
            {
                if (this.identifierPart == null)
                {
                    // Taken from the last element and cached. On an instance with no elements,
                    // such as Empty, this throws an index out of range exception.
                    this.identifierPart = this.value[this.value.Count - 1];
                }

                return this.identifierPart;
            }
        }

        /// <summary>
        /// Gets the namespace part. The namespace part is what is separated by <c>^</c> .
        /// </summary>
        public IList<string> NamespacePart
        {
            get
            {
                if (this.namespacePart == null)
                {
                    // Every element except the last, cached as a read-only copy. With no elements,
                    // RemoveAt(-1) throws.
                    List<string> parts = new List<string>(this.value);
                    parts.RemoveAt(parts.Count - 1);
                    this.namespacePart = parts.AsReadOnly();
                }

                return this.namespacePart;
            }
        }

        /// <summary>
        /// Gets the empty version of the namespace identifier.
        /// </summary>
        public static NamespaceIdentifier Empty
        {
            get
            {
                if (empty == null)
                {
                    // Created lazily and shared by all callers. Without a lock, concurrent first
                    // calls may each create their own instance, but these compare equal because
                    // equality goes by the element list.
                    empty = new NamespaceIdentifier();
                }

                return empty;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NamespaceIdentifier"/> class.
        /// </summary>
        private NamespaceIdentifier()
            : this(new List<string>(0))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NamespaceIdentifier"/> class.
        /// </summary>
        /// <param name="namespaceIdentifier">The alues for the namespace identifier.</param>
        public NamespaceIdentifier(params string[] namespaceIdentifier)
        {
            // The input is copied, so later changes to the caller's array or collection do not
            // affect this identifier. This is what keeps the cached parts and hash code valid.
            this.value = new List<string>(namespaceIdentifier).AsReadOnly();
            this.identifierPart = null;
            this.namespacePart = null;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NamespaceIdentifier"/> class.
        /// </summary>
        /// <param name="otherValue">The alues for the namespace identifier.</param>
        public NamespaceIdentifier(ICollection<string> otherValue)
        {
            this.value = new List<string>(otherValue).AsReadOnly();
            this.identifierPart = null;
            this.namespacePart = null;
        }

        /// <summary>
        /// Determines whether the specified object is equal to this instance.
        /// </summary>
        /// <param name="obj">The object to compare with this instance.</param>
        /// <returns>true if this instance equals the value of the <c>obj</c> argument; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as NamespaceIdentifier);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        public override int GetHashCode()
        {
            // XOR of the element hashes ignores their order and cancels out pairs of equal
            // elements. So ("a","b") and ("b","a") hash alike, and ("a","a") hashes as 0. This is
            // consistent with Equals but can lead to collisions.
            return CombineItemHashCodes(this.value);
        }

        /// <summary>
        /// Returns a hash code for this instance based on all of the items of the IEnumerable.
        /// </summary>
        /// <typeparam name="T">The type of the items in items argument.</typeparam>
        /// <param name="items">The IEnumerable with the items for this instance.</param>
        /// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
        private static int CombineItemHashCodes<T>(IEnumerable<T> items)
        {
            // Throws if an element is null, because GetHashCode is called on each item.
            return items.Aggregate<T, int>(0, (int hash, T item) => hash ^ item.GetHashCode());
        }

        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string representation of this instance, suitable for use.</returns>
        public override string ToString()
        {
            // Path "A", "B", "f" is shown as "A.B f".
            if (this.value.Count == 0)
            {
                return string.Empty;
            }

            return string.Join(".", this.NamespacePart) + " " + this.IdentifierPart;
        }

        /// <summary>
        /// Provides the possibility to compare two namespace identifier objects.
        /// </summary>
        /// <param name="obj">Object to compare to.</param>
        /// <returns>The result of comparing this instance with the given namespace identifier.</returns>
        public int CompareTo(object obj)
        {
            // A direct cast, so any argument of another type throws InvalidCastException. A null
            // argument becomes a null identifier, which compares as greater.
            NamespaceIdentifier comparison = (NamespaceIdentifier)obj;
            return this.CompareTo(comparison);
        }

        /// <summary>
        /// Compares the namespace identifier with another one.
        /// </summary>
        /// <param name="other">The other namespace identifier to compare to.</param>
        /// <returns>0 if they are the same, 1 if it's a newer namespace id and -1 if it is an older one.</returns>
        public int CompareTo(NamespaceIdentifier other)
        {
            int result = 0;
            // This uses reference comparison, because no == operator is declared here. Since
            // Equals delegates to this method, overloading == to call Equals would make them
            // recurse into each other.
            if (this != other)
            { 
                if (other == null)
                {
                    result = 1;
                }
                else
                {
                    result = this.value.CompareByCountAndItems(other.value);
                }
            }

            return result;
        }

        /// <summary>
        /// Indicates whether this instance is equal to another instance of the same type. 
        /// </summary>
        /// <param name="other">The object to compare to the current instance.</param>
        /// <returns><b>True</b> if the values of the objects are the same; <b>False</b> otherwise.</returns>
        public bool Equals(NamespaceIdentifier other)
        {
            // Equality means an ordering result of 0, so Equals and CompareTo always agree. A null
            // argument is never equal.
            return this.CompareTo(other) == 0;
        }
    }
}
