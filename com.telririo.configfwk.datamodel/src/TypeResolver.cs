/*
 * Turns a type name into a Type by trying fixed namespace and assembly patterns in turn, and
 * caches each successful result under the name the caller passed. Names are reduced to their last
 * dotted segment first, so the caller's namespace is ignored. A name that no pattern resolves
 * throws, and nothing is cached for it.
 */
using System;
using System.Linq;

using Telririo.Shared.FastData;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// This class resolves the type by a type name
    /// </summary>
    
    public sealed class TypeResolver
    {
        /// <summary>
        /// all prefixes and postfixes of types in the datamodel
        /// </summary>
        private const string BASIC_LAYER_TYPE_PREFIX = "com.telririo.configfwk.datamodel.";

        private const string BASIC_LAYER_TYPE_SUFFIX = ", com.telririo.configfwk.datamodel, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";

        private const string MODEL_TYPE_PREFIX = "com.telririo.datamodel.ger.";

        private const string MODEL_TYPE_SUFFIX = ", com.telririo.datamodel.ger, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";

        /// <summary>
        /// hidden constructor
        /// </summary>
        private TypeResolver()
        {
        }

        /// <summary>
        /// get a type by its name (cached)
        /// </summary>
        /// <param name="tName">type name</param>
        /// <returns>type the name refers to or null if unknown</returns>
        public static Type getTypeFromName(string tName)
        {
            // A null name throws before the cache is consulted.
            if (tName == null) throw new Exception("type name should not be null");

            Type t = null;
            try
            {
                // Repeat lookups of an already resolved name skip all reflection.
                if (TYPE_CACHE.ContainsKey(tName))
                {
                    t = TYPE_CACHE[tName];
                }
                else
                {
                    // The original name is kept as the key, so renamed lookups below are cached
                    // under the name the caller used.
                    string cacheKey = tName;
                    // Replace affects every occurrence in the whole name, for example
                    // "x.KnotenAnschlussBefa1517Version" becomes
                    // "x.KnotenAnschlussBefa15_17Version".
                    if (tName.EndsWith("KnotenAnschlussBefa1517Version"))
                    {
                        tName = tName.Replace("1517", "15_17");
                    }
                    else if (tName.EndsWith("KnotenAnschlussBefa512Version"))
                    {
                        tName = tName.Replace("512", "5_12");
                    }

                    // With no dot, LastIndexOf gives -1 and the whole name is kept; "a.b.Foo"
                    // gives "Foo".
                    String shortTypeName = tName.Substring(tName.LastIndexOf('.') + 1);
                    t = Type.GetType(MODEL_TYPE_PREFIX + shortTypeName + MODEL_TYPE_SUFFIX);

                    if (t == null)
                    {
                        // Without an assembly part, Type.GetType searches only the calling
                        // assembly and mscorlib.
                        t = Type.GetType(MODEL_TYPE_PREFIX + shortTypeName, false);
                    }

                    if (t == null)
                    {
                        t = Type.GetType(BASIC_LAYER_TYPE_PREFIX + shortTypeName + BASIC_LAYER_TYPE_SUFFIX, false);
                    }

                    if (t == null)
                    {
                        t = Type.GetType(BASIC_LAYER_TYPE_PREFIX + shortTypeName, false);
                    }

                    if (t == null)
                    {
                        t = Type.GetType(shortTypeName, false);
                    }

                    if (t == null)
                    {
                        // This exception is caught below and wrapped, so callers always see the
                        // "getTypeFromName failed" message with it as the inner exception.
                        throw new Exception("the following type could not be resolved or is unknown: " + tName);
                    }

                    // Only successful lookups reach here, so unknown names are tried again on
                    // every call.
                    TYPE_CACHE.Add(cacheKey, t);

                }
            }
            catch (Exception e)
            {
                throw new Exception("getTypeFromName failed for: " + tName, e);
            }

            return t;
        }


        /// <summary>
        /// get the real name from a type
        /// </summary>
        /// <param name="value">type</param>
        /// <returns>real name</returns>
        public static string getNameFromType(Type value)
        {
            // Returns the namespace-qualified name without the assembly part, which
            // getTypeFromName can still resolve through its short-name patterns.
            return value.FullName;
        }


        private static readonly FastSortedHashtable<string, Type> TYPE_CACHE = new FastSortedHashtable<string, Type>();
    }
}
