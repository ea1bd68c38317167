using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Contains a log information about the difference between two
    /// referenced objects.
    /// </summary>
    public class ComparisonResult : IEqualityComparer
    {
        [NonSerialized]
        private bool differenceOnThisLevel;
        
        /// <summary>
        /// True, if the CompareResult stored on this level or lower.
        /// False otherwise. 
        /// </summary>
        [XmlIgnore]
        public bool DifferenceOnThisLevel {
            get { return this.differenceOnThisLevel; }
            set { this.differenceOnThisLevel = value; }
        }
        
        [NonSerialized]
        private GerCoreObject leftContainingObject;

        /// <summary>
        /// GerCoreObject of the source element.
        /// </summary>
        [XmlIgnore]
        public GerCoreObject LeftContainingObject {
            get { return this.leftContainingObject; }
            set { this.leftContainingObject = value; }
        }
        
        [NonSerialized]
        private GerCoreObject rightContainingObject;

        /// <summary>
        /// GerCoreObject of the target element.
        /// </summary>
        [XmlIgnore]
        public GerCoreObject RightContainingObject {
            get { return this.rightContainingObject; }
            set { this.rightContainingObject = value; }
        }

        [NonSerialized]
        private object leftParent;

        /// <summary>
        /// Reference to the reference of the source element.
        /// </summary>
        [XmlIgnore]
        public object LeftParent {
            get { return this.leftParent; }
            set { this.leftParent = value; }
        }
        
        [NonSerialized]
        private object rightParent;

        /// <summary>
        /// Reference to the reference of the target element.
        /// </summary>
        [XmlIgnore]
        public object RightParent {
            get { return this.rightParent; }
            set { this.rightParent = value; }
        }

        [NonSerialized]
        private List<ModelTransition> modelPath;

        /// <summary>
        /// <para>All information about the model to identify the difference.</para>
        /// <para>First entry (model path [0]) is linked to the containing object
        /// by property name.</para>
        /// <para>Following model path items can be identified with:</para>
        /// <list type="number">
        /// <item><description>index in model path;</description></item>
        /// <item><description>property of parent container ILst;</description></item>
        /// <item><description>property of parent container IGerHashedList;</description></item>
        /// </list>
        /// </summary>
        [XmlIgnore]
        public List<ModelTransition> ModelPath {
            get { return this.modelPath; }
            set { this.modelPath = value; }
        }

        [NonSerialized]
        private string newConfigID;

        /// <summary>
        /// New ConfigID, if this result comes from a copy of previous
        /// GerCoreObject.
        /// </summary>
        [XmlIgnore]
        internal string NewConfigID {
            get { return this.newConfigID; }
            set { this.newConfigID = value; }
        }
        
        [NonSerialized]
        private int atomicMergeID;

        /// <summary>
        /// Unique number that groups multiple ComparisonResults that
        /// belong together.
        /// </summary>
        [XmlIgnore]
        public int AtomicMergeID {
            get { return this.atomicMergeID; }
            set { this.atomicMergeID = value; }
        }
        
        [NonSerialized]
        private ComparisonResultType resultType;

        /// <summary>
        /// Enumeration that defines the type of the comparison result.
        /// <list type="table">
        /// <listheader>
        /// <term>ComparisonResultType</term>
        /// <description>Definition</description></listheader>
        /// <item><term>Unknown</term>
        /// <description>The Type could not be resolved.</description></item>
        /// <item><term>LeftObjectNull</term>
        /// <description></description></item>
        /// <item><term>RightObjectNull</term>
        /// <description></description></item>
        /// <item><term>ObjectValuesNotEqual</term>
        /// <description></description></item>
        /// <item><term>ReferencedObjectKeyAttributesNotEqual</term>
        /// <description></description></item>
        /// <item><term>LeftReferencedObjectNull</term>
        /// <description></description></item>
        /// <item><term>RightReferencedObjectNull></term>
        /// <description></description></item>
        /// </list>
        /// </summary>
        [XmlIgnore]
        public ComparisonResultType ResultType {
            get { return this.resultType; }
            set { this.resultType = value; }
        }

        /// <summary>
        /// Left object of comparison which is the referenced object of left parent property.
        /// </summary>
        [XmlIgnore]
        public virtual object LeftObject
        {
            get
            {
                // Especially for a Delete item this could not be resolved because there won't be any matching right object
                if (this.resultType.Equals(ComparisonResultType.LeftReferencedObjectNull))
                {
                    return null;
                }
                // Only the last transition is applied to LeftParent. LeftParent must therefore be
                // the object directly above the difference.
                return this.ResolveObject(this.LeftParent);
            }
        }

        /// <summary>
        /// Right object of comparison which is the referenced object of right parent property.
        /// </summary>
        [XmlIgnore]
        public virtual object RightObject
        {
            get
			{
			    // Especially for a Copy item this could not be resolved because there won't be any matching right object
				if (this.resultType.Equals(ComparisonResultType.RightReferencedObjectNull))
				{
					// No resolution is attempted for this result type, so RightObject is null even
					// when RightParent is set.
					return null;
				}
				return this.ResolveObject(this.RightParent);
            }
        }

        [XmlIgnore]
        public ComparisonResult ParentResult {
            get {
                ComparisonResult res = null;
                
                // A parent result exists only when the path has more than one step and LeftParent
                // is not the containing object itself. In every other case this returns null.
                if (modelPath.Count > 1 && leftContainingObject != LeftParent) {
                    res = new ComparisonResult();
                    res.differenceOnThisLevel = false;
                    res.ResultType = ComparisonResultType.ObjectValuesNotEqual;
                    res.ModelPath = new List<ModelTransition>();
                    res.ModelPath.AddRange(this.ModelPath);
                    // Dropping the last transition makes the new result describe the difference
                    // one level higher in the model.
                    res.ModelPath.RemoveAt(res.ModelPath.Count - 1);
                    res.LeftContainingObject = leftContainingObject;
                    res.RightContainingObject = rightContainingObject;
                    // When only one transition is left, the parent of that level is the containing
                    // object on each side.
                    if (res.ModelPath.Count == 1) {
                        res.LeftParent = leftContainingObject;
                        res.RightParent = rightContainingObject;
                    } else {
                        // The new path has Count-1 steps, so its parents come from applying
                        // transitions 0 through Count-3. With a path of 4 transitions, the parent
                        // result keeps 3, and its parents are resolved through transitions 0 and
                        // 1.
                        res.LeftParent = resolveLeftObjectFromPath(this.ModelPath.Count - 3);
                        res.RightParent = resolveRightObjectFromPath(this.ModelPath.Count - 3);
                    }
                }
                return res;
            }
        }
        
        /// <summary>
        /// Default Constructor of ComparisonResult.
        /// </summary>
        public ComparisonResult()
        {
        }

        /// <summary>
        /// Constructor of ComparisonResult.
        /// </summary>
        public ComparisonResult(bool differenceOnThisLevel, GerCoreObject leftContainingObject,
                GerCoreObject rightContainingObject,
                Object leftParent, Object rightParent, List<ModelTransition> modelPath,
                ComparisonResultType resultType, string newID, int atomicMergeID) {
            
            // The constructor rejects null containers, null parents, an empty or null path and the
            // Unknown type. The default constructor checks none of these, so ModelPath can be null
            // on such an instance.
            if (leftContainingObject == null) { throw new Exception("left containing element should not be null"); }
            if (rightContainingObject == null) { throw new Exception("right containing element should not be null"); }
            
            if (leftParent == null) { throw new Exception("left parent element should not be null"); }
            if (rightParent == null) { throw new Exception("right parent element should not be null"); }

            if (modelPath == null) { throw new Exception("model path should not be null"); }
            if (modelPath.Count == 0) { throw new Exception("model path should not be empty"); }

            if (resultType.Equals(ComparisonResultType.Unknown)) { throw new Exception("result has invalid type"); }
            
            this.DifferenceOnThisLevel = differenceOnThisLevel;
            this.LeftContainingObject = leftContainingObject;
            this.RightContainingObject = rightContainingObject;
            this.LeftParent = leftParent;
            this.RightParent = rightParent;
            this.ModelPath = modelPath;
            this.ResultType = resultType;
            this.NewConfigID = newID;
            this.AtomicMergeID = atomicMergeID;
        }

        /// <summary>
        /// Copy value from left to right object.
        /// </summary>
        /// <returns>Returns a report of the merging step.</returns>
        public virtual string copyLeftToRight(Dictionary<String, String> idDict)
        {
            object sourceOb = RightObject;
            object destinationOb = LeftObject;
            // The first parameter of Copy is the source. LeftObject is therefore written into
            // rightParent, and RightObject shows up as the old value in the report.
            return Copy(destinationOb, sourceOb, rightParent, rightContainingObject, idDict);
        }
        
        /// <summary>
        /// Copy value from right to left object.
        /// </summary>
        /// <returns>Returns a report of the merging step.</returns>
        public virtual string copyRightToLeft(Dictionary<String, String> idDict)
        {
            object sourceOb = LeftObject;
            object destinationOb = RightObject;
            // Mirror of copyLeftToRight: RightObject is written into leftParent, and LeftObject is
            // reported as the old value.
            return Copy(destinationOb, sourceOb, leftParent, leftContainingObject, idDict);
        }

        /// <summary>
        /// <para>Resolves the left object from model path with respect to the path index.</para>
        /// <para>The pathIndex starts with 0.</para>
        /// <para>If pathIndex is 0, the containingObject is returned.</para>
        /// <para>If pathIndex is greater zero then the left and right object
        /// are resolved by the respective list of this.modelPath in the following way.
        /// <list type="bullet">
        /// <item>
        /// <description>modelPath[0].resolveObject(containingObject) gets first parent object</description>
        /// </item>
        /// <item>
        /// <description>modelPath[1].resolveObject(parentObject) gets the second parent object</description>
        /// </item>
        /// <item><description>...</description></item>
        /// <item><description>modelPath[pathIndex].resolveObject(parentObject) gets the resulting object.</description></item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="pathIndex">Index of the Left object to be resolved.</param>
        /// <returns>Returns the Left object.</returns>
        public Object resolveLeftObjectFromPath(int pathIndex) {
            object returnObj = this.leftContainingObject;
            try {
                // Transitions 0 through pathIndex are applied in order. A negative pathIndex
                // returns the containing object unchanged. Any failure while resolving, including
                // an index beyond the path, yields null rather than an exception.
                for (int i = 0; i <= pathIndex; i++)
                {
                    returnObj = modelPath[i].resolveObject(returnObj).Object;
                }
            }
            catch (Exception e) { returnObj = null; }

            return returnObj;
        }
        
        /// <summary>
        /// <para>Resolves the right object from model path with respect to the path index.</para>
        /// <para>The pathIndex starts with 0.</para>
        /// <para>If pathIndex is 0, the containingObject is returned.</para>
        /// <para>If pathIndex is greater zero then the left and right object
        /// are resolved by the respective list of this.modelPath in the following way.
        /// <list type="bullet">
        /// <item>
        /// <description>modelPath[0].resolveObject(containingObject) gets first parent object</description>
        /// </item>
        /// <item>
        /// <description>modelPath[1].resolveObject(parentObject) gets the second parent object</description>
        /// </item>
        /// <item><description>...</description></item>
        /// <item><description>modelPath[pathIndex].resolveObject(parentObject) gets the resulting object.</description></item>
        /// </list>
        /// </para>
        /// </summary>
        /// <param name="pathIndex">Index of the Right object to be resolved.</param>
        /// <returns>Returns the Right object.</returns>
        public Object resolveRightObjectFromPath(int pathIndex) {
            object returnObj = this.rightContainingObject;
            try
            {
                // Same rules as the left side: a negative index returns the containing object, and
                // any failure yields null.
                for (int i = 0; i <= pathIndex; i++)
                {
                    returnObj = modelPath[i].resolveObject(returnObj).Object;
                }
            }
            catch (Exception e)
            {
                returnObj = null;
            }

            return returnObj;
        }

        /// <summary>
        /// Compares the current Model Path with the Model Path of another result. 
        /// </summary>
        /// <param name="path">The model path to compare with.</param>
        /// <returns>True when both model paths are containing the same elements, False
        /// otherwise.</returns>
        public bool modelPathEqual(List<ModelTransition> path)
        {
            // Two null paths, or a null on only one side, never compare as equal.
            if ((path == null) && (this.ModelPath == null))
            {
                return false;
            }

            if ((path != null) && (this.ModelPath != null))
            {
                if (path.Count != this.ModelPath.Count)
                {
                    return false;
                }

                // Comparison is element by element, so the same transitions in a different order
                // are not equal.
                for (int i = 0; i < path.Count; i++)
                {
                    ModelTransition thismt = path[i];
                    ModelTransition othermt = this.ModelPath[i];
                    if (thismt.Equals(othermt) == false)
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Enum type of the ComparisonResult to get a structured interpretation.
        /// </summary>
        /// <param name="crt">ComparisonResultType</param>
        public static string FormatCompareResultType(ComparisonResultType crt)
        {
            switch (crt)
            {
                case ComparisonResultType.Unknown: return "unknown result type";
                case ComparisonResultType.LeftObjectNull: return "source == NULL";
                case ComparisonResultType.RightObjectNull: return "target == NULL";
                case ComparisonResultType.ObjectValuesNotEqual: return "objects not equal";
                case ComparisonResultType.ReferencedObjectKeyAttributesNotEqual: return "referenced object nr not equal";
                case ComparisonResultType.LeftReferencedObjectNull: return "source referenced object == NULL";
                case ComparisonResultType.RightReferencedObjectNull: return "target referenced object == NULL";
                case ComparisonResultType.Equal: return "objects equal";
                default: return "unknown result type (2)";
            }            
        }

        /// <summary>
        /// Copies the source value to destination.
        /// </summary>
        /// <param name="sourceObj">Source object.</param>
        /// <param name="destinationObj">Destination object.</param>
        /// <param name="destinationParentObj">parent of Destination object.</param>
        /// <param name="destinationContainerObj">containing object of destinationObj</param>
        /// <param name="idDict">config ID dictionary. Used when an object (probably from a different config) refers
        /// to an older config => replacement with new config ID</param>
        /// <returns>Returns a report of the merging step.</returns>
        private string Copy(Object sourceObj, Object destinationObj, Object destinationParentObj,
                GerCoreObject destinationContainerObj, Dictionary<String, String> idDict) {

            string result = string.Empty;
            // The copy goes ahead when at least one side resolved. A null source then stands for
            // removing the destination value.
            if ((destinationObj != null) || (sourceObj != null))
            {
                sourceObj = ReplaceSourceObj(sourceObj, destinationContainerObj, idDict);
                result = CopyValue(sourceObj, destinationObj, destinationParentObj);
            }
            else {
                result = "source & destination object not resolvable";
            }

            return result;
        }

        private object ReplaceSourceObj(object sourceObj, GerCoreObject destinationContainerObj,
            Dictionary<string, string> idDict)
        {
            GerCoreObject sourceGco = sourceObj as GerCoreObject;
            GerConfigElementReference ger = null;
            if (sourceGco != null)
            {
                // The element reference is taken from the source's own containing element before
                // the deep copy. Aggregated objects are then looked up in the source's container.
                ger = sourceGco.ContainingElement.CreateGerConfigElementReference();
                sourceObj = CreateDeepCopyOfGerCoreObject(sourceObj, destinationContainerObj);
            }

            if (idDict != null)
            {
                // Without a dictionary, the value is copied with its IDs unchanged.
                sourceObj = this.replaceIDInReference(sourceObj, idDict, ger);
            }
            return sourceObj;
        }

        private string CopyValue(object sourceObj, object destinationObj, object destinationParentObj)
        {
            string result;
            // base on the last item in model
            ModelTransition mt = this.ModelPath[this.ModelPath.Count - 1];
            if (mt.Property != null)
            {
                result = CopyValueByProperty(sourceObj, destinationObj, destinationParentObj, mt);
            }
            else if (mt.Nr >= 0 || (null != mt.KeyProps && 0 < mt.KeyProps.Count))
            {
                result = CopyValueByKeyProps(sourceObj, destinationObj, destinationParentObj, mt);
            }
            else if (mt.CollectionKey != null)
            {
                result = CopyValueByHashKey(sourceObj, destinationObj, destinationParentObj, mt);
            }
            else if (mt.Index >= 0)
            {
                result = CopyValueByIndexInList(sourceObj, destinationObj, destinationParentObj, mt);
            }
            else
            {
                result = "no identification found";
            }
            return result;
        }

        private object CreateDeepCopyOfGerCoreObject(object sourceObj, GerCoreObject destinationContainerObj)
        {
            // need a real deep copy when sourceObj is a GerCoreObject
            if (destinationContainerObj is GerConfigElement)
            {
                GerConfigElementReference thisGerRef = ((GerConfigElement)destinationContainerObj).CreateGerConfigElementReference();
                sourceObj = ((GerCoreObject)sourceObj).deepCopy(thisGerRef);
            }
            else
            {
                sourceObj = ((GerCoreObject)sourceObj).deepCopy();
            }
            // A NewConfigID overrides the ConfigID the copy inherited from the source.
            if (this.NewConfigID != null)
            {
                ((GerCoreObject)sourceObj).ConfigID = this.NewConfigID;
            }

            return sourceObj;
        }

        private object replaceIDInReference(Object param, Dictionary<string, string> idDict, GerConfigElementReference elementRef)
        {
            object result = param;
            var gco = param as GerCoreObject;
            if (gco != null)
            {
                // Aggregated objects get their ConfigIDs remapped before the references held by
                // the object itself are rewritten.
                ReplaceConfigIDsInAgregatedObjects(gco, idDict, elementRef);
                foreach (var rr in gco.getReferencesByRef())
                {
                    if (rr.OriginalValue != null)
                    {
                        if (rr.OriginalValue is GerConfigObjectReference)
                        {
                            var ger = (GerConfigObjectReference)rr.OriginalValue;
                            GerConfigObjectReference ret = null;
                            // ID and objID are mapped independently of each other, and the
                            // reference is copied at most once. If neither ID is in the
                            // dictionary, the reference is left as it is.
                            if (idDict.ContainsKey(ger.ID)) {
                                ret = ger.Copy();
                                ret.ID = idDict[ger.ID];
                            }
                            if (idDict.ContainsKey(ger.objID))
                            {
                                if (ret == null)
                                {
                                    ret = ger.Copy();
                                }
                                ret.objID = idDict[ger.objID];
                            }
                            if (ret != null)
                            {
                                rr.ActualValue = ret;
                            }
                        }
                        else if (idDict.ContainsKey(rr.OriginalValue.ID))
                        {
                            if (rr.OriginalValue is GerConfigElementReference)
                            {
                                var ge = ((GerConfigElementReference)rr.OriginalValue).Copy();
                                ge.ID = idDict[rr.OriginalValue.ID];
                                rr.ActualValue = ge;
                            }
                            else
                            {
                                var bg = rr.OriginalValue.Copy();
                                bg.ID = idDict[rr.OriginalValue.ID];
                                rr.ActualValue = bg;
                            }
                        }
                    }
                }
            }
            else if (param is GerConfigObjectReference)
            {
                // Each bare reference is copied before its IDs are rewritten, so the reference
                // object on the source side keeps its old IDs.
                param = ((GerConfigObjectReference)param).Copy();
                GerConfigObjectReference gor = (GerConfigObjectReference)param;
                if (idDict.ContainsKey(gor.ID))
                {
                    gor.ID = idDict[gor.ID];
                }
                if (idDict.ContainsKey(gor.objID))
                {
                    gor.objID = idDict[gor.objID];
                }
                result = gor;
            }
            else if (param is GerConfigElementReference)
            {
                param = ((GerConfigElementReference)param).Copy();
                GerConfigElementReference ger = (GerConfigElementReference)param;
                if (idDict.ContainsKey(ger.ID))
                {
                    ger.ID = idDict[ger.ID];
                }
                result = ger;
            }
            else if (param is GerBasicReference)
            {
                param = ((GerBasicReference)param).Copy();
                GerBasicReference ger = (GerBasicReference)param;
                if (idDict.ContainsKey(ger.ID))
                {
                    ger.ID = idDict[ger.ID];
                }
                result = ger;
            }
            return result;
        }

        private static void ReplaceConfigIDsInAgregatedObjects(GerCoreObject coreObject, Dictionary<String, String> idDict, GerConfigElementReference elementRef)
        {
            // Find all aggregated objects and replace ID as well.
            var content = coreObject.GetContent(elementRef);
            // Only core objects whose ConfigID appears in the dictionary are changed. Entries of
            // any other type are skipped.
            foreach (var elemInContainer in content.IdToCoreData)
            {
                var gco = elemInContainer.Value as GerCoreObject;
                if (gco != null && idDict.ContainsKey(gco.ConfigID))
                {
                    gco.ConfigID = idDict[gco.ConfigID];
                }
            }
        }

        private string CopyValueByProperty(Object sourceObj, Object destinationObj, Object destinationParentObj, ModelTransition mt)
        {
            // The property setter is invoked on the destination parent. A null source therefore
            // sets the property to null.
            MethodInfo methodSetValue = mt.Property.GetSetMethod();
            var args = new object[] { sourceObj };
            methodSetValue.Invoke(destinationParentObj, args);
            string result = String.Format(" = '{0}' [old: '{1}'];        (copied by property \"{2}\")",
                    sourceObj, destinationObj, mt);
            return result;
        }

        private string CopyValueByIndexInList(Object sourceObj, Object destinationObj, object destinationParentObj, ModelTransition mt)
        {
            bool valueSet = false;

            var destinationList = (IList)destinationParentObj;
            // The old entry is removed before the source is added, so the index in the transition
            // refers to the list after removal.
            this.RemoveFromList(mt, destinationList);

            if (sourceObj != null)
            {
                AddToList(sourceObj, mt, destinationList);
                valueSet = true;
            }

            string substituted = "substituted";
            if (!valueSet)
            {
                substituted = "removed";
            }
            substituted = String
                    .Format(
                            " = '{0}' [old: '{1}'];        ({2} by index {3})",
                            sourceObj, destinationObj, substituted, mt);
            return substituted;
        }

        private string CopyValueByKeyProps(Object sourceObj, Object destinationObj, object destinationParentObj, ModelTransition mt)
        {
            bool sourceAdded = false;
            bool destinationRemoved = false;
            
            IList parentHashedList = (IList) destinationParentObj;
            if (destinationObj != null) {
                // Removal relies on the list's own equality for destinationObj. If nothing
                // matches, the list is unchanged but the result is still reported as substituted.
                parentHashedList.Remove(destinationObj);
                destinationRemoved = true;
            }
            
            if (sourceObj != null) {
                parentHashedList.Add(sourceObj);
                sourceAdded = true;
            }
            
            string substituted = "substituted";
            // The report says "added" or "removed" when only one side was present, and
            // "substituted" when both were.
            if (sourceAdded && !destinationRemoved) {
                substituted = "added";
            } else if (!sourceAdded && destinationRemoved) {
                substituted = "removed";
            }
            substituted = String.Format(" = '{0}' [old: '{1}'];        ({2} by keyprops {3})", sourceObj, destinationObj, substituted, mt);            
            return substituted;
        }

        private string CopyValueByHashKey(Object sourceObj, Object destinationObj, object destinationParentObj, ModelTransition mt)
        {
            bool sourceAdded = false;
            bool destinationRemoved = false;
            
            IGerHashedList parentHashedList = (IGerHashedList) destinationParentObj;
            // Any entry under the collection key is replaced. With a null source, the key stays
            // removed.
            if (parentHashedList.ContainsKey(mt.CollectionKey)) {
                parentHashedList.Remove(mt.CollectionKey);
                destinationRemoved = true;
            }
            
            if (sourceObj != null) {
                parentHashedList.Add(mt.CollectionKey, sourceObj);
                sourceAdded = true;
            }
            
            string substituted = "substituted";
            if (sourceAdded && !destinationRemoved) {
                substituted = "added";
            } else if (!sourceAdded && destinationRemoved) {
                substituted = "removed";
            }
            substituted = String
                    .Format(
                            " = '{0}' [old: '{1}'];        ({2} by hash key {3})",
                            sourceObj, destinationObj, substituted, mt);            
            return substituted;
        }
        
        private void AddToList(object sourceObj, ModelTransition mt, IList destinationList)
        {
            // Index may equal Count, which appends. Anything larger throws. For example, with 3
            // elements left after removal, index 3 appends and index 4 throws.
            if (mt.Index > destinationList.Count)
            {
                throw new Exception("invalid index: " + mt.Index
                        + "; expected value: " + destinationList.Count);
            }

            if (mt.Index == destinationList.Count)
            {
                // add
                destinationList.Add(sourceObj);
            }
            else
            {
                // replace
                destinationList.Insert(mt.Index, sourceObj);
            }
        }
        
        private void RemoveFromList(ModelTransition mt, IList destinationList)
        {
            // For these result types exactly the element at Index is removed. For every other type
            // the list is cut from Index to the end. For example, with Count 5 and Index 2,
            // elements 4, 3 and 2 are removed and 2 elements remain.
            if (ResultType.Equals(ComparisonResultType.ObjectValuesNotEqual)
                || ResultType.Equals(ComparisonResultType.ReferencedObjectKeyAttributesNotEqual)
                || ResultType.Equals(ComparisonResultType.RightReferencedObjectNull))
            {
                destinationList.RemoveAt(mt.Index);
            }
            else
            {
                // remove all elements between model path and list end
                for (int i = destinationList.Count - 1; i >= 0; i--)
                {
                    if (i < mt.Index)
                    {
                        break;
                    }
                    destinationList.RemoveAt(i);
                    if (destinationList.Count == 0)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Resolves referenced object with help of this ModelPath.
        /// </summary>
        /// <param name="parent">The parent object to resolve the first level in the ModelPath.</param>
        /// <returns>The resolved object.</returns>
        protected object ResolveObject(object parent)
        {
            try
            {
                if (this.ModelPath.Count > 0)
                {
                    // Only the last transition is applied to the given parent. Any exception is
                    // turned into null.
                    return this.ModelPath[this.ModelPath.Count - 1].resolveObject(parent).Object;
                }
                return null;
                
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// <para>Defines the rules when two ComparisonResult Objects are equal.</para>
        /// <para>Two results are equal when both their model paths are equal.</para>
        /// </summary>
        /// <param name="obj1">First operand.</param>
        /// <param name="obj2">Second operand.</param>
        /// <returns>True when both operands are equal.</returns>
        public bool Equals(Object obj1, Object obj2)
        {
            if (!(obj1 is ComparisonResult))
            {
                return false;
            }
            if (!(obj2 is ComparisonResult))
            {
                return false;
            }

            // Equality depends only on the model paths. Containers, result type and IDs are
            // ignored.
            return ((ComparisonResult)obj1).modelPathEqual(((ComparisonResult)obj2).ModelPath);
        }

        /// <summary>
        /// Hash computation for comparison results.
        /// </summary>
        /// <param name="obj">The object to compute hash.</param>
        /// <returns>The computed Hash.</returns>
        public int GetHashCode(Object obj)
        {
            if (obj is ComparisonResult)
            {
                // The hash is built from Path, which includes the containing object's type name as
                // well as the transitions.
                return ((ComparisonResult)obj).Path.GetHashCode();
            }
            return obj.GetHashCode();
        }

        /// <summary>
        /// Hash computation for this ComparisonResult.
        /// </summary>
        /// <returns>Returns the computed Hash.</returns>
        public override int GetHashCode()
        {
            return Path.GetHashCode();
        }

        /// <summary>
        /// <para>Defines the rules when two ComparisonResult Objects are equal.</para>
        /// <para>Two results are equal when both their model paths are equal.</para>
        /// </summary>
        /// <param name="obj">The ComparisonResult to compare with this instance.</param>
        public override bool Equals(Object obj)
        {
            if (!(obj is ComparisonResult))
            {
                return false;
            }

            return this.modelPathEqual(((ComparisonResult) obj).ModelPath);
        }
        
        /// <summary>
        /// Provides the path of the difference location.
        /// </summary>
        [XmlIgnore]
        public virtual string Path
        {
            get
            {
                string repr = "";
                try
                {
                    // First the name of the containing Element
                    repr = this.LeftContainingObject.GetType().Name;

                    // Then the path for the difference information
                    if (this.modelPath != null && this.modelPath.Count > 0)
                    {
                        foreach (ModelTransition mt in this.ModelPath)
                        {
                            String mtRepres = mt.ToString();
                            // Transitions whose text starts with "[" are appended directly, and
                            // all others get " - " first. For example, Signal, Phases and [2] give
                            // "Signal - Phases[2]".
                            if (mtRepres.StartsWith("["))
                            {
                                repr += mtRepres;
                            }
                            else
                            {
                                repr += " - " + mtRepres;
                            }
                        }
                    }
                    // Any failure while building the text, such as a null containing object,
                    // yields "<unknown path>".
                    return repr;
                }
                catch (Exception e) { return "<unknown path>"; }
            }
        }

        /// <summary>
        /// Provides the reason of the difference.
        /// </summary>
        [XmlIgnore]
        public string Reason
        {
            get
            {
                try
                {
                    // This returns the enum member name of ResultType.
                    return ComparisonResultType.GetName(typeof (ComparisonResultType), this.ResultType);
                }
                catch
                {
                    return "<unknown reason>";
                }
            }
        }

        /// <summary>
        /// Provides the readable String representation of the object.
        /// </summary>
        /// <returns> [Change path] => [reason]</returns>
        public override string ToString()
        {
            return Path +": "+ Reason;
        }
    }
}
