using System;
using System.Reflection;
using com.telririo.configfwk.datamodel;

namespace com.telririo.configfwk.datamodel
{
    public class ReferenceByRef
    {
        private readonly PropertyInfo _propInfo;

        private GerBasicReference _original;
        bool _originalReferenceIsCopy = false;


        /// <summary>
        /// A null reference is accepted. InternalId then stays 0 and OriginalValue returns null.
        /// </summary>
        public ReferenceByRef(GerCoreObject containingObject, PropertyInfo pi, GerBasicReference gbr)
        {
            if (containingObject == null) { throw new Exception("containing object should not be null"); }
            if (pi == null) { throw new Exception("property info should not be null"); }

            this.ContainingObj = containingObject;
            this._propInfo = pi;

            if (gbr != null)
            {
                this._original = gbr;
                this.InternalId = gbr.InternalId;
            }
        }

        /// <summary>
        /// Internal id of the Referenc. 
        /// Determined after same principle as in CoreData.
        /// </summary>
        public Int64 InternalId { get; private set; }

        /// <summary>
        /// GerCoreObject that contains this reference.
        /// </summary>
        public GerCoreObject ContainingObj { get; }

        /// <summary>
        /// CLassname of the containing object. Useful when ContainingObj is null and
        /// and the user wants to determine the containign object type.
        /// </summary>
        public string ContainingObjectType
        {
            get
            {
                if (this.ContainingObj != null)
                {
                    return this.ContainingObj.GetType().Name; 
                }
                return "";
            }
        }

        /// <summary>
        /// Name of the containing object. Used a prior to create a most claer identification
        /// of the contaianing object.
        /// If not available a class name is used.
        /// </summary>
        public string ContainingObjectName
        {
            get
            {
                if (this.ContainingObj != null) {
                    GerConfigObject cob = this.ContainingObj as GerConfigObject;
                    // The object's name is preferred. The type name is used when the object is not
                    // a config object or its name is empty.
                    if (!string.IsNullOrEmpty(cob?.Name))
                    {
                        return cob.Name;
                    }
                    return this.ContainingObj.GetType().Name;
                }
                return "";
            }
        }

        /// <summary>
        /// <para>Creates the absolute path through the hirarchy with following
        /// semantics</para>
        /// <list type="bullet">
        /// <item><description>Name of containing object is separated by arrow (->)</description></item>
        /// <item><description>Names of child objects are separated by dot (.)</description></item>
        /// </list>
        /// </summary>
        public string ModelPathString {
            get {
                // This returns null when the containing object has no path string or PropertyName
                // has not been set.
                if (ContainingObj?.ModelPathInstanceString != null && PropertyName != null)
                {
                    return ContainingObj.ModelPathInstanceString + " - " + this.PropertyName;
                }
                return null;
            }
        }

        /// <summary>
        /// returns the property name of the parent object.
        /// </summary>
        public string PropertyName { get; internal set; }
        
        /// <summary>
        /// The referenced object copy. 
        /// </summary>
        public GerBasicReference OriginalValue {
            get {
                // While the flag is false, each read replaces the stored value with a copy of
                // itself. Callers can therefore modify the result without touching the reference
                // held in the containing object.
                if (this._originalReferenceIsCopy == false) {
                    this._original = this._original?.Copy();
                }
                return this._original;
            }
        }

        /// <summary>
        /// Gets or sets the actual value of the reference. Setting a new reference
        /// will change the parent object to bind to the new reference.
        /// </summary>
        public GerBasicReference ActualValue
        {
            get
            {
                // A single reference property is returned as it is. In lists and hashed lists the
                // reference is found by InternalId.
                var val = this._propInfo.GetValue(this.ContainingObj, null);
                if (val == null) { return null; }

                GerBasicReference gbr = val as GerBasicReference;
                if (gbr != null) { return gbr; }

                var list = val as System.Collections.IList;
                if (list != null)
                {
                    foreach (var ob in list)
                    {
                        gbr = ob as GerBasicReference;
                        if (gbr != null)
                        {
                            Int64 internalId = gbr.InternalId;
                            if (internalId.Equals(this.InternalId))
                            {
                                return gbr;
                            }
                        }
                    }
                    return null;
                }

                var gerHashedList = val as IGerHashedList;
                if (gerHashedList != null)
                {
                    // For each entry of a hashed list, the key is checked before the value.
                    foreach (var o in gerHashedList.Keys)
                    {
                        GerBasicReference gbRef = o as GerBasicReference;
                        if (gbRef != null)
                        {
                            Int64 internalId = gbRef.InternalId;
                            if (internalId.Equals(this.InternalId))
                            {
                                return gbRef;
                            }
                        }
                        gbRef = gerHashedList.GetValue(o) as GerBasicReference;
                        if (gbRef != null)
                        {
                            Int64 internalId = gbRef.InternalId;
                            if (internalId.Equals(this.InternalId))
                            {
                                return gbRef;
                            }
                        }
                    }
                    return null;
                }
                // Any other property type is rejected.
                throw new Exception("property is not of expected type (GerBasicReference, IList, IGerHashedList):" + this._propInfo.PropertyType.Name);
            }
            set
            {
                // A plain reference property, including subclasses of the reference type, is
                // replaced through its setter.
                if (this._propInfo.PropertyType == typeof(GerBasicReference) || this._propInfo.PropertyType.IsSubclassOf(typeof(GerBasicReference)))
                {
                    MethodInfo methodSetValue = this._propInfo.GetSetMethod();
                    Object[] args = new Object[] { value };
                    methodSetValue.Invoke(ContainingObj, args);
                    return;
                }
                
                // A hashed list is an IList of entries too; it is handled further down by key and value.
                if (this._propInfo.PropertyType.GetInterface("IList") != null && this._propInfo.PropertyType.GetInterface("IGerHashedList") == null)
                {
                    var list = (System.Collections.IList)this._propInfo.GetValue(ContainingObj, null);
                    // Only the first list element with a matching InternalId is replaced, or
                    // removed when value is null. If nothing matches, the list is left unchanged.
                    for (int i = 0; i < list.Count; i++)
                    {
                        GerBasicReference gbRef = list[i] as GerBasicReference;
                        if (gbRef != null)
                        {
                            if (gbRef.InternalId.Equals(InternalId))
                            {
                                if (value != null)
                                {
                                    list[i] = value;
                                }
                                else
                                {
                                    list.RemoveAt(i);
                                }
                                var insertedValue = value as GerBasicReference;
                                if (insertedValue != null)
                                {
                                    this.InternalId = insertedValue.InternalId;
                                }
                                else
                                {
                                    // After a removal, -1 marks the reference as no longer
                                    // present.
                                    this.InternalId = -1;
                                }
                                return;
                            }
                        }
                    }
                    return;
                }

                if (this._propInfo.PropertyType.GetInterface("IGerHashedList") != null)
                {
                    var hl = (IGerHashedList)this._propInfo.GetValue(ContainingObj, null);
                    bool idFound = false;
                    bool valueFound = false;
                    GerBasicReference keyRef = null;
                    Object keyObj = null;
                    // After the loop, keyRef holds the key of the last entry checked. This is the
                    // matched entry whenever the loop ended with a break.
                    foreach (Object o in hl.Keys)
                    {
                        keyObj = o;
                        keyRef = o as GerBasicReference;
                        if (keyRef != null)
                        {
                            if (keyRef.InternalId.Equals(InternalId))
                            {
                                idFound = true;
                                break;
                            }
                        }
                        GerBasicReference valRef = hl.GetValue(o) as GerBasicReference;
                        if (valRef != null)
                        {
                            if (valRef.InternalId.Equals(InternalId))
                            {
                                idFound = true;
                                valueFound = true;
                                break;
                            }
                        }
                    }
                    // If the match was found in a value whose key is not a reference, keyRef is
                    // null and the key object itself is used.
                    if (idFound)
                    {
                        // A key match re-adds the entry with the new reference as its key and the
                        // previous value kept. A value match keeps the key and replaces the value.
                        if (!valueFound)
                        {
                            Object prevVal = hl.GetValue(keyRef);
                            hl.Remove(keyRef);
                            hl.Add(value, prevVal);
                        }
                        else
                        {
                            hl.Remove(keyObj);
                            hl.Add(keyObj, value);
                        }

                        var insertedValue = value as GerBasicReference;
                        if (insertedValue != null)
                        {
                            this.InternalId = insertedValue.InternalId;
                        }
                        else
                        {
                            this.InternalId = -1;
                        }
                        return;
                    }
                }
                else
                {
                    // This branch is reached only when the property is neither a reference, a list
                    // nor a hashed list.
                    throw new Exception("property is not of expected type (GerBasicReference, IList, IGerHashedList):" + this._propInfo.PropertyType.Name);
                }
            }
        }

        /// <summary>
        /// Identification of the reference.
        /// </summary>
        /// <returns>String containing object type, ID and model path.</returns>
        public override string ToString()
        {
            return $"RefByRef: {ContainingObjectName}.{this._propInfo.Name} => original value: {this.OriginalValue}";
        }
    }
}
