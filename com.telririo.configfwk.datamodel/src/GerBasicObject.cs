/*
 * GerBasicObject is the XML-serializable base of the config object family. Its XmlInclude
 * attributes register the listed derived types so XmlSerializer can read and write them where a
 * GerBasicObject is expected. It adds the FastCopy chain on top of GerCoreObject and builds two
 * kinds of references to itself. It also compares its content with another object through
 * ModelInspector.compareObjects, collecting the results in a list.
 */
#pragma warning disable 1591
namespace com.telririo.configfwk.datamodel
{
    using System;
    using System.Xml.Serialization;
    using Telririo.Common.Logging;
    using System.Collections.Generic;
using Telririo.Annotations;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerConfigObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerHistoryInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Anwenderdaten))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerTaskItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerConfigElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerVersionedElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerElementVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerConfigRootElement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GerAttachment))]
    public class GerBasicObject : GerCoreObject {

        
        

        /// <summary>
        /// Copies the core state, then gives the target its own clone of the source's pRef when
        /// both the caller's pRef and source.pRef are non-null.
        /// </summary>
        public static void FastCopy( GerBasicObject source, GerBasicObject target, GerConfigElementReference pRef ) {
            GerCoreObject.FastCopy( source, target, pRef );   
            if ( pRef != null && source.pRef != null ) {
                target.pRef = ( GerConfigElementReference )source.pRef.FastCopy();
            }
        }

        public override System.Object FastCopy() {
            GerBasicObject new_var = new GerBasicObject();
            FastCopy( this, new_var, base.pRef );
            return new_var;
        }

        public override System.Object FastCopy( GerConfigElementReference pRef ) {
            GerBasicObject new_var = new GerBasicObject();
            FastCopy( this, new_var, pRef );
            return new_var;
        }      

        protected override Type BaseType {
            get {
                return typeof( GerBasicObject );
            }
        }

        /// <summary>
        /// The reference carries this object's ConfigID, its runtime type and its workspace.
        /// </summary>
        public GerBasicReference CreateGerBasicReference() {
            return new GerBasicReference() { ID = this.ConfigID, Type = this.GetType(), Workspace = Workspace };
        }

        /// <summary>
        /// objID and ConfigObjectType identify this object, while ID and Type identify its
        /// container, taken from pRef when set and from ContainingElement otherwise.
        /// </summary>
        public virtual GerConfigObjectReference CreateGerConfigObjectReference() {
            GerConfigObjectReference theRef = new GerConfigObjectReference();
            theRef.objID = this.ConfigID;
            theRef.ConfigObjectType = this.GetType();
            if ( this.pRef != null ) {
                theRef.ID = pRef.ID;
                theRef.Type = pRef.Type;
            }
            else {
                theRef.ID = this.ContainingElement.ConfigID;
                theRef.Type = this.ContainingElement.GetType();
            }
            theRef.Workspace = Workspace;
            return theRef;
        }

        /// <summary>
        /// The shorter overloads fill in defaults: compareReferences true,
        /// compareResolvedReferenceObjNrs false and ignoreOrderInPrimitiveList false.
        /// </summary>
        public virtual List<ComparisonResult> compareContent( Object objectToCompare ) {
            return compareContent( objectToCompare, true );
        }

        public virtual List<ComparisonResult> compareContent( Object objectToCompare, bool compareReferences ) {
            return compareContent( objectToCompare, compareReferences, false );
        }

        /// <summary>
        /// objectToCompare must be a GerBasicObject or the cast throws InvalidCastException.
        /// compareObjects takes compareResolvedReferenceObjNrs before compareReferences, the
        /// reverse of this method's parameter order.
        /// </summary>
        public virtual List<ComparisonResult> compareContent( Object objectToCompare, bool compareReferences, bool compareResolvedReferenceObjNrs ) {
            List<ComparisonResult> res = new List<ComparisonResult>();
            ModelInspector.compareObjects(
                this.pRef.HardReference,
                ( ( GerBasicObject )objectToCompare ).pRef.HardReference,
                this, ( GerBasicObject )objectToCompare, compareResolvedReferenceObjNrs, compareReferences,false, res );
            return res;
        }
        /// <summary>
        /// Same as the overload above, but forwards ignoreOrderInPrimitiveList instead of false.
        /// </summary>
        public virtual List<ComparisonResult> compareContent(Object objectToCompare, bool compareReferences, bool compareResolvedReferenceObjNrs,bool ignoreOrderInPrimitiveList)
        {
            List<ComparisonResult> res = new List<ComparisonResult>();
            ModelInspector.compareObjects(
                this.pRef.HardReference,
                ((GerBasicObject)objectToCompare).pRef.HardReference,
                this, ((GerBasicObject)objectToCompare), compareResolvedReferenceObjNrs, compareReferences, ignoreOrderInPrimitiveList,res);
            return res;
        }
        /// <summary>
        /// Non-empty strings pass through unchanged.
        /// </summary>
        private object OnGetConfigID(string s)
        {
            // force null or empty to be empty guid
            if (s == null || s.Length == 0)
            {
                return System.Guid.Empty.ToString();
            }
            return s;
        }
        /// <summary>
        /// Returns the value unchanged.
        /// </summary>
        private object OnSetConfigID(string value)
        {
            return value;
        }

    }
}
#pragma warning restore 1591
