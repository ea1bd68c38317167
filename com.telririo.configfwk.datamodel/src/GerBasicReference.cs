/*
 * Holds a serializable reference that names a target by a string ID and a type name (tName), and
 * may be bound to a workspace reader that can look the target up. Setting ID or tName goes through
 * change(), which reports the old and new value to ObjectChangeHandler while eventing is active.
 * Hierarchy data such as parent, transition, model paths and internal id lives in a lazily created
 * CoreData and is delegated to it. Validation, conversion into an object reference under a parent
 * element, equality, ordering and the ToString labels all build on ID and tName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Telririo.Annotations;


namespace com.telririo.configfwk.datamodel
{
    /// <remarks/>
    [Serializable()]
    [XmlInclude(typeof(GerConfigObjectReference))]
    [XmlInclude(typeof(GerConfigElementReference))]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/configfwk/datamodel")]
    [XmlRoot(Namespace = "http://telririo.com/configfwk/datamodel", IsNullable = true)]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class GerBasicReference : ICoreData, IComparable<GerBasicReference>
    {
        private string idField;
        private string tNameField;

        /// <summary>
        /// Backing store for the CoreData property. The getter creates it on first use, so a
        /// CoreData exists even when deserialization has skipped the constructor.
        /// </summary>
        private CoreData _coreDataField;

        /// <summary>
        /// The workspace is excluded from runtime serialization. After deserialization it is null
        /// until Workspace is assigned, and resolveConfigElement then finds nothing for a plain
        /// reference.
        /// </summary>
        [NonSerialized]
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        protected IWorkspaceReader workspace;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                // The previous value is read before it is overwritten so that change() can report
                // both the old and the new value.
                var oldValue = this.idField;
                this.idField = value;
                change("ID", oldValue, value);
            }
        }

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public virtual string tName
        {
            get
            {
                return this.tNameField;
            }
            set
            {
                var oldValue = this.tNameField;
                this.tNameField = value;
                change("tName", oldValue, value);
            }
        }


        /// <summary>
        /// Copies through the property setters, so the target reports changes for ID and tName if
        /// its eventing is on. The workspace is shared, not cloned, and CoreData is not copied.
        /// </summary>
        public static void FastCopy(GerBasicReference source, GerBasicReference target)
        {
            target.Workspace = source.Workspace;
            target.ID = source.ID;
            target.tName = source.tName;
        }

        /// <summary>
        /// Always builds a plain GerBasicReference; subclasses must override this to keep their own
        /// type and fields.
        /// </summary>
        public virtual object FastCopy()
        {
            var result = new GerBasicReference();
            FastCopy(this, result);
            return result;
        }

        private CoreData CoreData
        {
            get
            {
                if (_coreDataField == null)
                {
                    _coreDataField = new CoreData();
                }
                return _coreDataField;
            }

            set { _coreDataField = value; }
        }

        /// <summary>
        /// A field initializer does not run when runtime deserialization bypasses the constructor.
        /// OnDeserializing sets this field back to true for that reason.
        /// </summary>
        [NonSerialized]
        private bool _changeEventingActive = true;

        public GerBasicReference()
        {
            CoreData = new CoreData();
        }

        /// <summary>
        /// After deserialization, hierarchy metadata is rebuilt from this object, because parent
        /// links are not serialized.
        /// </summary>
        [OnDeserialized]
        [SuppressMessage("Microsoft.Design", "CA1801:Review unused parameters", MessageId = "context")]
        private void CorrectDirectParent(StreamingContext context)
        {
            CoreData.UpdateHierarchyMetaData(this);
        }

        [OnDeserializing]
        [SuppressMessage("Microsoft.Design", "CA1801:Review unused parameters", MessageId = "c")]
        private void OnDeserializing(StreamingContext c)
        {
            // Without this line a deserialized reference would start with eventing off, because
            // runtime deserialization leaves the field false. Its changes would then go
            // unreported.
            _changeEventingActive = true;
        }

        #region ICoreData Member

        [XmlIgnore]
        public virtual ICoreData DirectParent
        {
            get
            {
                return CoreData.DirectParent;
            }
            set
            {
                // Once this reference sits under a GerCoreObject, a new parent that is null or not
                // itself under a GerCoreObject is ignored silently. For example, assigning null
                // leaves the old parent in place.
                if (ParentGerCoreObject != null && (value == null || value.ParentGerCoreObject == null))
                {
                    return;
                }
                CoreData.DirectParent = value;
            }
        }

        [XmlIgnore]
        public ModelTransition Transition
        {
            get
            {
                return CoreData.Transition;
            }
            set
            {
                CoreData.Transition = value;
            }
        }

        [XmlIgnore]
        public Int64 InternalId
        {
            get
            {
                return CoreData.InternalId;
            }
        }

        [XmlIgnore]
        public bool IsCachedInWorkspace
        {
            get
            {
                return CoreData.IsCachedInWorkspace;
            }
            set
            {
                CoreData.IsCachedInWorkspace = value;
            }
        }

        [XmlIgnore]
        public List<ModelTransition> ModelPath
        {
            get
            {
                return CoreData.ModelPath;
            }
        }

        [XmlIgnore]
        public string ModelPathInstanceString
        {
            get
            {
                return CoreData.ModelPathInstanceString;
            }
        }

        [XmlIgnore]
        public string ModelPathString
        {
            get
            {
                return CoreData.ModelPathString;
            }
        }

        [XmlIgnore]
        public string ModelPathIndexedInstanceString
        {
            get
            {
                return CoreData.ModelPathIndexedInstanceString;
            }
        }

        [XmlIgnore]
        public GerConfigElement ContainingElement
        {
            get
            {
                return CoreData.ContainingElement;
            }
        }

        [XmlIgnore]
        public GerCoreObject ParentGerCoreObject
        {
            get
            {
                // The parent is looked up on every read and not cached here.
                return CoreData.FindParentGerCoreObject(this);
            }
        }

        #endregion

        [XmlIgnore]
        public Type Type
        {
            // Type is derived from tName on each read. Setting Type stores the resolver's name, so
            // the two stay in step and the change is reported under "tName".
            get { return TypeResolver.getTypeFromName(tName); }
            set { tName = TypeResolver.getNameFromType(value); }
        }

        #region De/Referencing

        /// <summary>
        /// Resolves a GerConfigElement using ID, tName, Type and Workspace in this reference object. If no element matching the reference is found, null is returned.
        /// </summary>
        /// <returns>resolved element or null</returns>
        public GerConfigElement resolveConfigElement()
        {
            // Subclasses return their HardReference directly and skip the workspace lookup.
            if (this is GerConfigElementReference)
                return ((GerConfigElementReference)this).HardReference;
            if (this is GerConfigObjectReference)
                return ((GerConfigObjectReference)this).HardReference;

            // A plain reference is looked up by ID and Type. Any exception, such as an
            // unresolvable tName, yields null instead of propagating.
            if (workspace != null)
            {
                try
                {
                    return Workspace.get(ID, Type);
                }
                catch (Exception)
                {
                }
            }
            return null;
        }

        public bool objectExists(GerBasicReference parentRef)
        {
            // Returns false for a null parentRef. Otherwise Workspace must be set, and the
            // workspace is asked whether this ID exists under the parent's ID.
            return parentRef != null && Workspace.objectExists(parentRef.ID, ID);
        }
        #endregion

        [XmlIgnore]
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        public IWorkspaceReader Workspace
        {
            get { return workspace; }
            set { workspace = value; }
        }

        public bool IsPointingToVirtualRoot
        {
            // An ID equal to the string form of Guid.Empty marks the virtual root. A null ID never
            // does.
            get { return ID != null && ID.Equals(Guid.Empty.ToString()); }
        }

        public override string ToString()
        {
            // For example, with ID "a1", a tName that resolves to GerColor and no workspace, the
            // result is "BasicRef->[GerColor a1 | NO workspace]".
            return GetReferenceTypeLabel() + "->[" + GetTargetLabel() + " | " + GetWorkspaceLabel() + "]";
        }

        /// <summary>
        /// Subclasses override this to change the prefix that ToString prints.
        /// </summary>
        protected virtual string GetReferenceTypeLabel()
        {
            return "BasicRef";
        }

        protected virtual string GetTargetLabel()
        {
            if (IsPointingToVirtualRoot)
                return "virtual root";

            return (GetTypeLabel() + " " + GetIdLabel());
        }

        protected string GetIdLabel()
        {
            var idLabel = "<NOT SET>";
            if (ID != null)
                idLabel = ID;
            return idLabel;
        }

        protected string GetTypeLabel()
        {
            var typeLabel = "<NOT SET>";
            // Resolving Type may throw for an unknown tName. The exception is swallowed so that a
            // bad type name still produces a label instead of making ToString throw.
            try
            {
                if (Type != null)
                    typeLabel = Type.Name;
            }
            catch (Exception)
            {
            }
            return typeLabel;
        }

        protected string GetWorkspaceLabel()
        {
            var workspaceLabel = "NO workspace";
            if (Workspace != null)
                workspaceLabel = Workspace.ToString();
            return workspaceLabel;
        }

        #region Equals/HashCode, CopyReference

        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // When o's type is a subclass of this type, the comparison is handed to o. For
            // example, basic.Equals(elementRef) becomes elementRef.Equals(basic), so the more
            // specific type decides.
            if (o.GetType().IsSubclassOf(this.GetType()))
                return o.Equals(this);

            try
            {
                if (o is GerBasicReference)
                {
                    var other = (GerBasicReference)o;
                    // A null ID on this object throws here and the catch turns it into false.
                    // Types are compared after resolving both tNames, so an unresolvable name also
                    // yields false.
                    if (!ID.Equals(other.ID))
                        return false;
                    if (Type != other.Type)
                        return false;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            // Both tName and ID must be non-null for a hash to be computed.
            return tName.GetHashCode() ^ ID.GetHashCode();
        }

        public GerBasicReference Copy()
        {
            // Subclass instances are routed to their own Copy so that their extra fields come
            // along.
            if (this is GerConfigElementReference)
                return ((GerConfigElementReference)this).Copy();
            if (this is GerConfigObjectReference)
                return ((GerConfigObjectReference)this).Copy();

            // idField is set directly, so no change is reported for ID. tName goes through its
            // setter and does report a change on the new object. The workspace is shared.
            return new GerBasicReference()
            {
                idField = idField,
                tName = tName,
                workspace = workspace
            };
        }
        #endregion

        public static GerBasicReference CreateBasicReference(string configId, string typeName, IWorkspaceReader workspace)
        {
            // The name is resolved to a Type and the Type setter converts it back. The stored
            // tName is therefore whatever getNameFromType returns, which may differ from typeName.
            return new GerBasicReference()
            {
                ID = configId,
                Type = TypeResolver.getTypeFromName(typeName),
                Workspace = workspace
            };
        }

        public static GerBasicReference CreateBasicReference(string configId, Type type, IWorkspaceReader workspace)
        {
            // Goes from type to name and back to type through the string overload, so both
            // overloads store tName the same way.
            return CreateBasicReference(configId, TypeResolver.getNameFromType(type), workspace);
        }

        public GerConfigObjectReference convertToGerConfigObjectReference(GerConfigElementReference gcer)
        {
            string msg;
            // The reference is validated first. An invalid ID or tName throws with the message
            // from IsValid, which includes ToString.
            if (!IsValid(out msg))
                throw new Exception(msg);
            return ConvertToObjectReference(gcer);
        }

        /// <summary>
        /// Resolves the containing element of the referenced object.
        /// The default implementation throws an exception, because the semantics of a basic ref do not allow this operation.
        /// Therefore, this method must be overridden by subclasses.
        /// </summary>
        /// <returns></returns>
        public virtual GerConfigElementReference ResolveContainingElement()
        {
            // A basic reference carries no containing element, so only subclasses can answer this.
            throw new InvalidOperationException("Unable to resolve GerBasicReference to GerConfigElementReference.");
        }

        public virtual GerConfigObjectReference ConvertToObjectReference(GerConfigElementReference parentElemRef)
        {
            // The parent element's ID, tName and workspace become the element part of the new
            // reference, and this reference's ID and tName become objID and objTName. For example,
            // element "E1" and this "O7" give ID "E1" and objID "O7".
            return new GerConfigObjectReference()
            {
                ID = parentElemRef.ID,
                tName = parentElemRef.tName,
                workspace = parentElemRef.Workspace,
                objID = ID,
                objTName = tName
            };
        }

        /// <summary>
        /// Check if the current reference has valid values that entail that the referenced object can be found in the specified workspace.
        /// Note that the fact that no object has been discovered via a reference does not entail that the object does not exist.
        /// For the forward reconstruction of object containments, we have to ignore references to non-existing objects.
        /// </summary>
        /// <param name="errorMsg">error message to be filled if the current reference is not valid</param>
        /// <returns>FALSE if the current reference is not valid, else TRUE</returns>
        public virtual bool IsValid(out string errorMsg)
        {
            // Messages from both checks are collected first, and the reference description is
            // appended only when validation failed.
            bool isValid = HasValidIdAndType(ID, tName, out errorMsg);
            if (!isValid)
                errorMsg += " for reference: " + ToString();
            return isValid;
        }

        protected bool HasValidIdAndType(string id, string typeName, out string errorMsg)
        {
            errorMsg = string.Empty;

            string errId;
            string errType;
            // The non-short-circuit & makes both checks run so that both messages are collected.
            // For example, a null ID with an empty tName gives "ID is null; tname is not set
            // (empty string)".
            var result = HasValidId(id, out errId)
                         &
                         HasValidType(typeName, out errType);
            errorMsg += errId + errType;
            return result;
        }

        protected bool HasValidId(string id, out string errorMsg)
        {
            errorMsg = string.Empty;
            var isValid = true;
            // A null ID and an empty ID produce different messages.
            if (id == null)
            {
                errorMsg += "ID is null; ";
                isValid = false;
            }
            else if (id.Length == 0)
            {
                errorMsg += "ID is not set (empty string); ";
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Check if a type can be resolved for the provided type name.
        /// </summary>
        /// <param name="typeName">the type name to check</param>
        /// <param name="errorMessage">error message with reason why the type cannot be resolved</param>
        /// <returns>TRUE if the type name refers to an existing type, else FALSE</returns>
        public static bool HasValidType(string typeName, out string errorMessage)
        {
            if (typeName == null)
            {
                errorMessage = "tname is null";
                return false;
            }

            if (typeName.Length == 0)
            {
                errorMessage = ("tname is not set (empty string)");
                return false;
            }

            try
            {
                // The resolved type is discarded and only a thrown exception matters. Its message
                // becomes the error text.
                TypeResolver.getTypeFromName(typeName);
            }
            catch (Exception ex)
            {
                errorMessage = ex.Message;
                return false;
            }

            errorMessage = string.Empty;
            return true;
        }
        #region CHANGELOG

        [XmlIgnore]
        public bool ChangeEventingActive
        {
            get { return _changeEventingActive; }
            set { _changeEventingActive = value; }
        }

        /// <summary>
        /// Creates a change message and applies it directly to source.
        /// </summary>
        protected void change(string propertyName, object oldValue, object newValue)
        {
            // Changes are reported only while eventing is active. Setting ChangeEventingActive to
            // false lets callers modify properties without reporting.
            if (ChangeEventingActive)
            {
                ObjectChangeHandler.SetObjectChange(this, propertyName, oldValue, newValue);
            }
        }
        #endregion

        public virtual int CompareTo(GerBasicReference other)
        {
            // Any element or object reference passed as other makes this one sort first. Between
            // plain references the IDs decide, using the culture-sensitive String.CompareTo.
            if (other is GerConfigElementReference)
                return -1;
            if (other is GerConfigObjectReference)
                return -1;

            return ID.CompareTo(other.ID);
        }
    }
}
