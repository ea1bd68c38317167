using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// One step of a model path: from a parent of type ParentType either through a property, or to
    /// an item of a list (identified by key properties, by Nr or by its index), or to the value of
    /// a hashed list under a key.
    /// </summary>
    [Serializable]
    public class ModelTransition
    {
        public ModelTransition()
        {
            Index = -1;
            Nr = -1;
        }

        public ModelTransition(Type parentType, PropertyInfo property) : this()
        {
            ParentType = parentType;
            Property = property;
        }

        public ModelTransition(Type parentType, int index) : this()
        {
            ParentType = parentType;
            Index = index;
        }

        /// <summary>
        /// The key of a hashed list entry; a Dictionary of key properties identifies a list item.
        /// </summary>
        public ModelTransition(Type parentType, object collectionKey) : this()
        {
            ParentType = parentType;
            CollectionKey = collectionKey;
        }

        public ModelTransition(Type parentType, Dictionary<string, object> keyProps, int index) : this()
        {
            ParentType = parentType;
            KeyProps = keyProps;
            Index = index;
        }

        public ModelTransition(Type parentType, int nr, int index) : this()
        {
            ParentType = parentType;
            Nr = nr;
            Index = index;
        }

        public Type ParentType { get; set; }

        public object CollectionKey { get; set; }

        public PropertyInfo Property { get; private set; }

        /// <summary>
        /// Position in the list, -1 if none.
        /// </summary>
        public int Index { get; private set; }

        /// <summary>
        /// Nr of the GerConfigObject in the list, -1 if none.
        /// </summary>
        public int Nr { get; private set; }

        public Dictionary<string, object> KeyProps { get; private set; }

        public string IndexIdentifiedName
        {
            get { return Property != null ? Property.Name : "[" + Index + "]"; }
        }

        /// <summary>
        /// Follows this step from parent. Object stays null and FoundInCollection false when the
        /// item or key is not there.
        /// </summary>
        public ResolvedObject resolveObject(object parent)
        {
            ResolvedObject resolved = new ResolvedObject();
            if (parent == null)
                return resolved;

            if (Property != null)
            {
                resolved.Object = Property.GetValue(parent, null);
                return resolved;
            }

            IGerHashedList hashedList = parent as IGerHashedList;
            if (hashedList != null && CollectionKey != null)
            {
                if (hashedList.ContainsKey(CollectionKey))
                {
                    resolved.Object = hashedList.GetValue(CollectionKey);
                    resolved.FoundInCollection = true;
                }
                return resolved;
            }

            IList list = parent as IList;
            if (list != null)
            {
                int i = IndexIn(list);
                if (i >= 0)
                {
                    resolved.Object = list[i];
                    resolved.FoundInCollection = true;
                }
            }
            return resolved;
        }

        private int IndexIn(IList list)
        {
            Dictionary<string, object> keyProps = KeyProps ?? CollectionKey as Dictionary<string, object>;
            bool byKeyProps = keyProps != null && keyProps.Count > 0;
            if (!byKeyProps && Nr < 0)
                return Index >= 0 && Index < list.Count ? Index : -1;

            for (int i = 0; i < list.Count; i++)
            {
                GerCoreObject gco = list[i] as GerCoreObject;
                GerConfigElementReference containingRef = null;
                GerConfigElementReference elementRef = list[i] as GerConfigElementReference;
                if (gco != null)
                {
                    containingRef = gco.pRef ?? gco.ContainingElement?.CreateGerConfigElementReference();
                }
                else if (elementRef != null && elementRef.Workspace != null && elementRef.Workspace.elementExists(elementRef.ID))
                {
                    gco = elementRef.Workspace.get(elementRef.ID, elementRef.Type);
                    containingRef = elementRef;
                }

                if (gco == null)
                    continue;
                if (byKeyProps)
                {
                    if (gco.HasIdentifiersDefined && KeyPropsEqual(keyProps, ModelInspector.getObjectKeyProps(containingRef, gco)))
                        return i;
                }
                else if (gco is GerConfigObject && ((GerConfigObject)gco).Nr == Nr)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Sets the position after items were inserted or removed before this one; transitions
        /// through a property or a hash key have no position.
        /// </summary>
        public void AdjustNonIdentifyingIndex(int index)
        {
            if (Property == null && CollectionKey == null)
                Index = index;
        }

        /// <summary>
        /// Key properties that fell back to the runtime InternalId do not identify an object across
        /// models.
        /// </summary>
        public static bool Valid(Dictionary<string, object> keyProps)
        {
            return keyProps != null && keyProps.Count > 0 && !keyProps.ContainsKey("InternalId");
        }

        /// <summary>
        /// The path with instance identification, e.g. "A - B[Nr=2] - C".
        /// </summary>
        public static string GetModelPathString(List<ModelTransition> modelPath, string rootName, string separator)
        {
            string result = rootName ?? "";
            foreach (ModelTransition mt in modelPath)
            {
                string name = mt.ToString();
                if (name.StartsWith("[") || result.Length == 0)
                    result += name;
                else
                    result += (separator ?? " - ") + name;
            }
            return result;
        }

        /// <summary>
        /// The path of property names only, e.g. "A.B[].C".
        /// </summary>
        public static string GetModelPathConcatenedString(List<ModelTransition> modelPath)
        {
            string result = "";
            foreach (ModelTransition mt in modelPath)
            {
                if (mt.Property == null)
                    result += "[]";
                else
                    result += (result.Length == 0 ? "" : ".") + mt.Property.Name;
            }
            return result;
        }

        private static bool KeyPropsEqual(Dictionary<string, object> left, Dictionary<string, object> right)
        {
            if (left == null || right == null)
                return left == right;
            if (left.Count != right.Count)
                return false;
            foreach (KeyValuePair<string, object> entry in left)
            {
                object rightValue;
                if (!right.TryGetValue(entry.Key, out rightValue))
                    return false;
                Dictionary<string, object> leftDict = entry.Value as Dictionary<string, object>;
                if (leftDict != null ? !KeyPropsEqual(leftDict, rightValue as Dictionary<string, object>) : !object.Equals(entry.Value, rightValue))
                    return false;
            }
            return true;
        }

        private static string FormatKeyProps(Dictionary<string, object> keyProps)
        {
            return string.Join(",", keyProps.Select(kv => kv.Key + "=" + (kv.Value is Dictionary<string, object> ? "{" + FormatKeyProps((Dictionary<string, object>)kv.Value) + "}" : kv.Value)));
        }

        /// <summary>
        /// Transitions are equal when they take the same step: the same property, the same
        /// identifying Nr or key properties (whatever the position), the same hash key, or else the
        /// same index.
        /// </summary>
        public override bool Equals(object obj)
        {
            ModelTransition other = obj as ModelTransition;
            if (other == null || ParentType != other.ParentType)
                return false;
            if (Property != null || other.Property != null)
                return Property != null && other.Property != null && Property.Name == other.Property.Name;
            if (Nr >= 0 || other.Nr >= 0 || KeyProps != null || other.KeyProps != null)
                return Nr == other.Nr && KeyPropsEqual(KeyProps, other.KeyProps);
            if (CollectionKey != null || other.CollectionKey != null)
            {
                Dictionary<string, object> keyProps = CollectionKey as Dictionary<string, object>;
                return keyProps != null ? KeyPropsEqual(keyProps, other.CollectionKey as Dictionary<string, object>) : object.Equals(CollectionKey, other.CollectionKey);
            }
            return Index == other.Index;
        }

        public override int GetHashCode()
        {
            return (ParentType == null ? 0 : ParentType.GetHashCode()) ^ (Property == null ? 0 : Property.Name.GetHashCode()) ^ Nr;
        }

        public override string ToString()
        {
            if (Property != null)
                return Property.Name;
            if (KeyProps != null && KeyProps.Count > 0)
                return "[" + FormatKeyProps(KeyProps) + "]";
            if (Nr >= 0)
                return "[Nr=" + Nr + "]";
            if (CollectionKey != null)
                return "[" + (CollectionKey is Dictionary<string, object> ? FormatKeyProps((Dictionary<string, object>)CollectionKey) : CollectionKey.ToString()) + "]";
            return "[" + Index + "]";
        }
    }
}
