/*
 * Compares two configuration elements by reflection, records each difference as a ComparisonResult
 * with its model path, and can regroup results under the nearest enclosing GerConfigObject. Entry
 * points hand each top-level property to the private recursive compareObjects, which resolves it
 * on both sides and dispatches: core objects recurse, hashed lists and ILists walk keys or items,
 * references go to compareReference, other values to comparePrimitiveType. An ID dictionary
 * threaded through the recursion pairs left and right ConfigIDs, and the static
 * mergeAtomicIDCounter numbers atomic lists per run. Other helpers write model paths, swap
 * ConfigIDs for GUIDs while rewriting references, and collect reachable object types.
 */
using Telririo.Annotations;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Telririo.Shared.FastData;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// Has only static members, and its constructor is private and not called from here, so no
    /// instance is created from outside. The only state kept between calls is mergeAtomicIDCounter;
    /// everything else lives in the lists and dictionaries that callers pass in.
    /// </summary>
    public class ModelInspector
    {
        /// <summary>
        /// Last merge-atomic ID handed out. compareElements resets it to 0, and CompareLists
        /// pre-increments it when it enters a MergeAtomicAttribute list while no atomic ID is
        /// active, so lists nested inside an atomic list reuse the outer ID. The public
        /// compareObjects overload does not reset it, so IDs from such a call continue from the
        /// previous count. Being static, the counter is shared by every caller of this class.
        /// </summary>
        private static int mergeAtomicIDCounter = 0;

        private ModelInspector()
        {
        }

        /// <summary>
        /// Takes all elements from the comparison result list that are a instance of ger config object 
        /// and creates a hashtable that maps each instance of ger config object to a sublist of
        /// comparison results where the first list element is subject of the differrence
        /// </summary>
        /// <param name="results"></param>
        /// <returns></returns>
        public static Hashtable reworkComparisonResultList(List<ComparisonResult> results)
        {
            // A new ComparisonDescription key is built for every result below, so grouping depends
            // on the table treating two separately built keys with the same left object, right
            // object and model path as equal.
            Hashtable retval = new Hashtable(new ComparisonDescription());

            // Null or empty input yields an empty table, never null.
            if (results != null && results.Count > 0)
            {
                for (int i = 0; i < results.Count; i++)
                {
                    // A fresh list per result. It is kept only when it becomes the value of a new
                    // key; otherwise it is swapped for the group's existing list or, in the last
                    // case, copied into it.
                    List<ComparisonResult> resList = new List<ComparisonResult>();
                    ComparisonResult comparisonResult = results[i];

                    // First case: the differing value itself is a GerConfigObject, for example a
                    // config object present in only one list, so one side may be null. The group
                    // key is that object pair with the result's full model path.
                    if (comparisonResult.RightObject is GerConfigObject || comparisonResult.LeftObject is GerConfigObject)
                    {
                        ComparisonDescription key = new ComparisonDescription();
                        key.LeftObject = (GerConfigObject)comparisonResult.LeftObject;
                        key.RightObject = (GerConfigObject)comparisonResult.RightObject;
                        key.ModelPath = new List<ModelTransition>();
                        key.ModelPath.AddRange(comparisonResult.ModelPath);

                        // Marks the result as describing its group's own object rather than
                        // something nested below it.
                        comparisonResult.DifferenceOnThisLevel = true;

                        // Same objects and path seen before: append to that group; otherwise this
                        // result's list starts a new group.
                        if (retval.ContainsKey(key))
                        {
                            resList = (List<ComparisonResult>)retval[key];
                        }
                        else
                        {
                            retval.Add(key, resList);
                        }

                        resList.Add(comparisonResult);
                    }
                    else if (comparisonResult.RightParent is GerConfigObject || comparisonResult.LeftParent is GerConfigObject)
                    {
                        // Second case: the value is a plain property, but its parent is a
                        // GerConfigObject, so the result is grouped under the parent pair instead
                        // of the values.
                        ComparisonDescription key = new ComparisonDescription();
                        key.LeftObject = (GerConfigObject)comparisonResult.LeftParent;
                        key.RightObject = (GerConfigObject)comparisonResult.RightParent;
                        key.ModelPath = new List<ModelTransition>();
                        // Cuts the path just before its last transition whose Index is -1.
                        // Example: for a path of three transitions where only the third has Index
                        // -1, the loop stops at j = 2 and the key keeps the first two. If no
                        // transition has Index -1, the key path stays empty.
                        for (int j = comparisonResult.ModelPath.Count - 1; j >= 0; j--)
                        {
                            if (comparisonResult.ModelPath[j].Index == -1)
                            {
                                key.ModelPath.AddRange(comparisonResult.ModelPath.GetRange(0, j));
                                break;
                            }
                        }

                        // A direct property of the grouped parent object, so it also counts as a
                        // difference on that level.
                        comparisonResult.DifferenceOnThisLevel = true;

                        if (retval.ContainsKey(key))
                        {
                            resList = (List<ComparisonResult>)retval[key];
                        }
                        else
                        {
                            retval.Add(key, resList);
                        }
                        resList.Add(comparisonResult);
                    }
                    else
                    {
                        // Third case: neither value nor parent is a GerConfigObject. The result is
                        // attached to the group of the nearest ancestor result whose parent is a
                        // GerConfigObject; if the ParentResult chain ends without one, the result
                        // is left out of the table.
                        resList.Add(comparisonResult);
                        ComparisonResult parentResult = comparisonResult.ParentResult;
                        while (parentResult != null)
                        {
                            if (parentResult.RightParent is GerConfigObject || parentResult.LeftParent is GerConfigObject)
                            {
                                ComparisonDescription key = new ComparisonDescription();
                                key.LeftObject = (GerConfigObject)parentResult.LeftParent;
                                key.RightObject = (GerConfigObject)parentResult.RightParent;
                                key.ModelPath = new List<ModelTransition>();
                                // The ancestor's last transition is dropped, so the key points at
                                // the GerConfigObject parent. Example: an ancestor path of four
                                // transitions gives a key path of the first three.
                                key.ModelPath.AddRange(parentResult.ModelPath.GetRange(0, parentResult.ModelPath.Count - 1));

                                // Flags that the ancestor only leads to a deeper difference
                                // instead of differing itself.
                                parentResult.DifferenceOnThisLevel = false;

                                // An existing group gets this result appended from resList, which
                                // holds only this result; a new group takes resList itself as its
                                // value.
                                if (retval.ContainsKey(key))
                                {
                                    ((List<ComparisonResult>)retval[key]).AddRange(resList);
                                }
                                else
                                {
                                    retval.Add(key, resList);
                                }
                                break;
                            }
                            parentResult = parentResult.ParentResult;
                        }
                    }
                }
            }
            // Keys are ComparisonDescription objects and values are List<ComparisonResult>;
            // results that matched no group in the third case do not appear.
            return retval;
        }

        /// <summary>
        /// Compares all sub-elements of the base element in an exhaustive manner. Two cases may occur:
        /// 1) an element refers to an ID of a config element. this id should then be resolved to an object,
        /// which is then added to the tree. the ID is not compared
        /// 2) an element refers to a ID of another config element, but does not increase the tree.
        /// in this case the ID is compared
        /// 
        /// please notice:
        /// to compare with own subtypes the (sub)typical properties can be marked as identifying using XmlAttributeExt { isObjectKeyIdentifier=true }
        /// you should not use the identifier if the object does not differ in the key property and the xml order.
        /// please check that several properties are defined with an identifier
        /// </summary>
        /// <param name="tupelList"></param>
        /// <param name="result"></param>
        /// <param name="idDictionary"></param>
        /// <returns></returns>
        public static bool compareElements(List<ElementTupel> tupelList, List<ComparisonResult> result, Dictionary<String, String> idDictionary)
        {
            // Uses the defaults: compare what references resolve to, do not compare the reference
            // objects themselves, and keep list order significant for integer lists.
            return compareElements(tupelList, true, false, false, result, idDictionary);
        }

        /// <summary>
        /// Compares each source/target pair from tupelList and appends every difference to result.
        /// Returns false if any difference was recorded, after walking the whole list so result is
        /// complete. Throws when a pair has a null side or the two elements differ in runtime type;
        /// results from earlier pairs then stay in result.
        /// </summary>
        public static bool compareElements(List<ElementTupel> tupelList, bool compareResolvedReferenceObjNrs, bool compareReferences, bool ignoreOrderInPrimitiveList, List<ComparisonResult> result, Dictionary<String, String> idDictionary)
        {
            bool retval = true;
            // Restarts merge-atomic IDs for this run. Because 0 means "not inside an atomic list",
            // the first atomic list gets ID 1 (pre-increment), so it is never treated as not
            // atomic.
            mergeAtomicIDCounter = 0;
            foreach (ElementTupel tupel in tupelList)
            {
                GerConfigElement elementLeft = tupel.SourceElement;
                GerConfigElement elementRight = tupel.TargetElement;
                // Both sides must exist: a pair with a missing element is not reported as a
                // difference but raises the exception in the else branch.
                if (elementLeft != null && elementRight != null)
                {
                    // Runtime types must match exactly, so a subclass on one side throws instead
                    // of being compared.
                    if (elementLeft.GetType().Equals(elementRight.GetType()) == false)
                    {
                        throw new Exception(String.Format("element not of same type: {0} != {1}", elementLeft.GetType().Name, elementRight.GetType().Name));
                    }
                    // The element pair is registered before any nested object, so a later NewID
                    // call for the left element returns the right element's ConfigID. Identical
                    // ConfigIDs are not stored.
                    addObjectIDToDict(elementLeft, elementRight, idDictionary);

                    // Empty at element level, so each property's transition becomes the first step
                    // of every path below it.
                    List<ModelTransition> modelPath = new List<ModelTransition>();

                    foreach (PropertyInfoCacheEntry propertyInfo in PropertyInfoCache.GetProperties(elementLeft.GetType()))
                    {

                        // Properties excluded by InspectionIgnoredProperties are neither compared
                        // nor reported.
                        if (InspectionIgnoredProperties.IsIgnoredPropertyForCompare(elementLeft, propertyInfo))
                        {
                            continue;
                        }
                        ModelTransition transition = new ModelTransition(elementLeft.GetType(), propertyInfo.PropertyInfo);

                        // Both sides are resolved here only to find one-sided values; when both
                        // exist, compareObjects resolves the same transition again from the
                        // element parents.
                        ResolvedObject resolvedLeftObject = transition.resolveObject(elementLeft);
                        ResolvedObject resolvedRightObject = transition.resolveObject(elementRight);

                        object objLeft = resolvedLeftObject.Object;
                        object objRight = resolvedRightObject.Object;

                        if (objLeft != null && objRight != null)
                        {

                            // The element acts as containing element, start object and parent at
                            // once, and atomicMergeID 0 means not inside an atomic list yet.
                            if (compareObjects(elementLeft, elementRight, elementLeft, elementRight, elementLeft, elementRight, transition, compareResolvedReferenceObjNrs, compareReferences, ignoreOrderInPrimitiveList, modelPath, result, idDictionary, 0) == false)
                            {
                                retval = false;
                            }
                        }
                        else if (objLeft == null && objRight != null)
                        {
                            // objRight as string is null for non-strings, and
                            // IsNullOrEmptyString(null) is false, so any non-string value is
                            // reported. Only an empty string on the right counts as equal to a
                            // missing left value. Example: null against "" gives no result, while
                            // null against "a" or against a boxed 0 gives LeftObjectNull.
                            if (!IsNullOrEmptyString(objRight as string))
                            {
                                retval = false;
                                List<ModelTransition> newList = new List<ModelTransition>();
                                newList.AddRange(modelPath);
                                newList.Add(transition);
                                // The result path is the element-level path plus this property's
                                // transition; the elements serve as start objects and parents, and
                                // no new ID is attached.
                                ComparisonResult nonExistentLeftObjectResult = new ComparisonResult(true, elementLeft, elementRight, elementLeft, elementRight, newList, ComparisonResultType.LeftObjectNull, null, 0);
                                result.Add(nonExistentLeftObjectResult);
                            }
                        }
                        else if (objLeft != null && objRight == null && !IsNullOrEmptyString(objLeft))
                        {
                            // Mirror of the case above: an empty left string against a missing
                            // right value is ignored, anything else yields RightObjectNull.
                            retval = false;
                            List<ModelTransition> newList = new List<ModelTransition>();
                            newList.AddRange(modelPath);
                            newList.Add(transition);
                            ComparisonResult nonExistentRightObjectResult = new ComparisonResult(true, elementLeft, elementRight, elementLeft, elementRight, newList, ComparisonResultType.RightObjectNull, null, 0);
                            result.Add(nonExistentRightObjectResult);
                        }
                    }
                }
                else
                {
                    throw new Exception("element for comparison should not be null");
                }
            }

            return retval;
        }

        /// <summary>
        /// True only for a string that is empty. null returns false because null is not a String,
        /// and " " returns false too since nothing is trimmed here.
        /// </summary>
        private static bool IsNullOrEmptyString(object leftObj)
        {
            return (leftObj is String && string.IsNullOrEmpty(leftObj as String));
        }

        /// <summary>
        /// Compares two core objects of the same runtime type that live in the given containing
        /// elements, appending differences to result and returning false if any were found. Unlike
        /// compareElements it reports a one-sided empty string as a difference, does not reset
        /// mergeAtomicIDCounter and records no top-level ID pairing.
        /// </summary>
        public static bool compareObjects(GerConfigElement leftContainingElement, GerConfigElement rightContainingElement, GerCoreObject leftGerCoreObj, GerCoreObject rightGerCoreObj, bool compareResolvedReferenceObjNrs, bool compareReferences, bool ignoreOrderInPrimitiveList, List<ComparisonResult> result)
        {
            if (leftContainingElement == null)
            {
                throw new Exception("left containing element is null");
            }

            if (rightContainingElement == null)
            {
                throw new Exception("right containing element is null");
            }

            if (leftGerCoreObj == null)
            {
                throw new Exception("left object is null");
            }

            if (rightGerCoreObj == null)
            {
                throw new Exception("right object is null");
            }

            // Both objects are walked by the left object's property list, so they must share a
            // runtime type.
            if (leftGerCoreObj.GetType().Equals(rightGerCoreObj.GetType()) == false)
            {
                throw new Exception(String.Format("object not of same type: {0} != {1}", leftGerCoreObj.GetType().Name, rightGerCoreObj.GetType().Name));
            }

            bool retval = true;
            // Paths start at the object itself, not at its containing element.
            List<ModelTransition> modelPath = new List<ModelTransition>();

            foreach (PropertyInfoCacheEntry propertyInfo in PropertyInfoCache.GetProperties(leftGerCoreObj.GetType()))
            {
                if (InspectionIgnoredProperties.IsIgnoredPropertyForCompare(leftGerCoreObj, propertyInfo))
                {
                    continue;
                }

                ModelTransition transition = new ModelTransition(leftGerCoreObj.GetType(), propertyInfo.PropertyInfo);

                ResolvedObject resolvedLeftObject = transition.resolveObject(leftGerCoreObj);
                ResolvedObject resolvedRightObject = transition.resolveObject(rightGerCoreObj);

                object objLeft = resolvedLeftObject.Object;
                object objRight = resolvedRightObject.Object;

                if (objLeft != null && objRight != null)
                {
                    // Each property gets a fresh ID dictionary, so pairings and GUIDs from NewID
                    // hold only within that property's subtree and none reach the caller.
                    if (compareObjects(leftContainingElement, rightContainingElement, leftGerCoreObj, rightGerCoreObj, leftGerCoreObj, rightGerCoreObj, transition, compareResolvedReferenceObjNrs, compareReferences, ignoreOrderInPrimitiveList, modelPath, result, new Dictionary<string, string>(), 0) == false)
                    {
                        retval = false;
                    }
                }
                else if (objLeft == null && objRight != null)
                {
                    retval = false;
                    List<ModelTransition> newList = new List<ModelTransition>();
                    newList.AddRange(modelPath);
                    newList.Add(transition);
                    // Here the objects themselves, not the containing elements, are recorded as
                    // start objects and parents.
                    ComparisonResult nonExistentLeftObjectResult = new ComparisonResult(true, leftGerCoreObj, rightGerCoreObj, leftGerCoreObj, rightGerCoreObj, newList, ComparisonResultType.LeftObjectNull, null, 0);
                    result.Add(nonExistentLeftObjectResult);
                }
                else if (objLeft != null && objRight == null)
                {
                    retval = false;
                    List<ModelTransition> newList = new List<ModelTransition>();
                    newList.AddRange(modelPath);
                    newList.Add(transition);
                    ComparisonResult nonExistentRightObjectResult = new ComparisonResult(true, leftGerCoreObj, rightGerCoreObj, leftGerCoreObj, rightGerCoreObj, newList, ComparisonResultType.RightObjectNull, null, 0);
                    result.Add(nonExistentRightObjectResult);
                }
            }

            return retval;
        }

        /// <summary>
        /// Recursive core of the comparison. Extends modelPath by newTransition, resolves that
        /// transition on both parents, turns references with missing targets into null through
        /// GetValidReference, then dispatches on the kind of the left value. Every difference
        /// becomes a ComparisonResult carrying the start objects, the immediate parents, the
        /// extended path and atomicMergeID, and the method returns false if it or any recursive
        /// call recorded one.
        /// </summary>
        private static bool compareObjects(GerConfigElement leftContainingElement, GerConfigElement rightContainingElement, GerCoreObject leftStartObject, GerCoreObject rightStartObject, object leftParent, object rightParent, ModelTransition newTransition, bool compareResolvedReferenceObjNrs, bool compareReferences, bool ignoreOrderInPrimitiveList, List<ModelTransition> modelPath, List<ComparisonResult> result, Dictionary<String, String> idDictionary, int atomicMergeID)
        {
            if (modelPath == null)
            {
                throw new Exception("modelPath should not be null");
            }

            if (newTransition == null)
            {
                throw new Exception("transition should not be null");
            }

            if (leftContainingElement == null)
            {
                throw new Exception("left containing element should not be null");
            }

            if (rightContainingElement == null)
            {
                throw new Exception("right containing element should not be null");
            }

            if (leftParent == null || rightParent == null)
            {
                throw new Exception("parent elements should not be null");
            }

            bool retval = true;

            // A copy, so sibling properties of the same parent never see each other's transitions
            // in their paths.
            List<ModelTransition> newModelPath = new List<ModelTransition>();
            newModelPath.AddRange(modelPath);
            newModelPath.Add(newTransition);

            ResolvedObject resolvedLeftObject = newTransition.resolveObject(leftParent);
            ResolvedObject resolvedRightObject = newTransition.resolveObject(rightParent);

            object objLeft = resolvedLeftObject.Object;
            object objRight = resolvedRightObject.Object;

            // A reference whose target is missing from the containing element's workspace becomes
            // null here and is handled by the one-sided branches below, while the raw value stays
            // in the ResolvedObject for them to inspect.
            objLeft = GetValidReference(objLeft, leftContainingElement);
            objRight = GetValidReference(objRight, rightContainingElement);

            if (objLeft != null && objRight != null)
            {
                if (objLeft is GerCoreObject)
                {
                    GerCoreObject leftGerCoreObj = (GerCoreObject)objLeft;

                    // A compare-ignored left object skips its whole subtree, whatever the right
                    // side holds.
                    if (leftGerCoreObj.IsCompareIgnored)
                    {
                        return retval;
                    }

                    GerCoreObject rightGerCoreObj = (GerCoreObject)objRight;
                    // Pairs the two ConfigIDs before descending, so a later NewID call for this
                    // left object returns its right-hand ConfigID instead of a fresh GUID.
                    addObjectIDToDict(leftGerCoreObj, rightGerCoreObj, idDictionary);

                    foreach (PropertyInfoCacheEntry propertyInfo in PropertyInfoCache.GetProperties(leftGerCoreObj.GetType()))
                    {
                        if (InspectionIgnoredProperties.IsIgnoredPropertyForCompare(leftGerCoreObj, propertyInfo))
                        {
                            continue;
                        }
                        ModelTransition transition = new ModelTransition(leftGerCoreObj.GetType(), propertyInfo.PropertyInfo);
                        // The object becomes the parent for its own properties, while the start
                        // objects and atomicMergeID pass through unchanged.
                        if (compareObjects(leftContainingElement, rightContainingElement, leftStartObject, rightStartObject, leftGerCoreObj, rightGerCoreObj, transition, compareResolvedReferenceObjNrs, compareReferences, ignoreOrderInPrimitiveList, newModelPath, result, idDictionary, atomicMergeID) == false)
                        {
                            retval = false;
                        }
                    }
                }
                else if (objLeft is IGerHashedList)
                {
                    // Hashed lists are matched by key, not position. Left keys are compared first
                    // and remembered; the second loop then visits only keys that exist on the
                    // right alone. Example: left keys {a, b} and right keys {b, c} compare a and b
                    // in the first loop and c in the second.
                    IGerHashedList sourceList = (IGerHashedList)objLeft;
                    IGerHashedList targetList = (IGerHashedList)objRight;
                    List<Object> keyList = new List<Object>();

                    // iterate over all keys to detect changed and new elements
                    if (sourceList.Count > 0)
                    {
                        // we use the list keys to iterate over a disordered list
                        foreach (Object index in sourceList.Keys)
                        {
                            keyList.Add(index);
                            // The key itself forms the transition, so resolving it on the other
                            // list looks up the entry with the same key.
                            ModelTransition transitionList = new ModelTransition(sourceList.GetType(), index);
                            if (compareObjects(leftContainingElement, rightContainingElement, leftStartObject, rightStartObject, sourceList, targetList, transitionList, compareResolvedReferenceObjNrs, compareReferences, ignoreOrderInPrimitiveList, newModelPath, result, idDictionary, atomicMergeID) == false)
                            {
                                retval = false;
                            }
                        }
                    }

                    //check for possibly missing elements
                    if (targetList.Count > 0)
                    {
                        foreach (Object index in targetList.Keys)
                        {
                            // keyList.Contains uses key equality, so a right key is skipped only
                            // when it equals a left key already compared.
                            if (keyList.Contains(index) == false)
                            {
                                ModelTransition transitionList = new ModelTransition(targetList.GetType(), index);
                                if (compareObjects(leftContainingElement, rightContainingElement, leftStartObject, rightStartObject, sourceList, targetList, transitionList, compareResolvedReferenceObjNrs, compareReferences, ignoreOrderInPrimitiveList, newModelPath, result, idDictionary, atomicMergeID) == false)
                                {
                                    retval = false;
                                }
                            }
                        }
                    }
                }
                else if (objLeft is IList)
                {
                    // Plain lists, including arrays and generic lists, are matched item by item in
                    // CompareLists, which also assigns merge-atomic IDs.
                    IList leftList = objLeft as IList;
                    IList rightList = objRight as IList;
                    if (!CompareLists(leftContainingElement, rightContainingElement, leftStartObject, rightStartObject, newTransition, compareResolvedReferenceObjNrs, compareReferences, ignoreOrderInPrimitiveList, result, idDictionary, atomicMergeID, leftList, rightList, newModelPath))
                        retval = false;
                }
                else if (objLeft is GerBasicReference && objRight is GerBasicReference)
                {
                    // Both values are references: compareReference decides what equal means under
                    // the two flags, and its specific result type is stored rather than a generic
                    // mismatch.
                    ComparisonResultType resultType = compareReference(objLeft, objRight, leftContainingElement, rightContainingElement, compareResolvedReferenceObjNrs, compareReferences);
                    if (resultType.Equals(ComparisonResultType.Equal) == false)
                    {
                        retval = false;
                        ComparisonResult resultPropertyNotEqual = new ComparisonResult(true, leftStartObject, rightStartObject, leftParent, rightParent, newModelPath, resultType, null, atomicMergeID);
                        result.Add(resultPropertyNotEqual);
                    }
                }
                else
                {
                    // Any other value, such as a string, number or enum, is compared by value
                    // after string normalisation.
                    ComparisonResultType resultType = comparePrimitiveType(objLeft, objRight);
                    if (resultType.Equals(ComparisonResultType.Equal) == false)
                    {
                        retval = false;
                        ComparisonResult resultPropertyNotEqual = new ComparisonResult(true, leftStartObject, rightStartObject, leftParent, rightParent, newModelPath, resultType, null, atomicMergeID);
                        result.Add(resultPropertyNotEqual);
                    }
                }
            }
            else if (objLeft != null && objRight == null)
            {
                // Left has a value, right is null after GetValidReference. If the raw right value
                // is still a reference, its target is missing, and it is compared as a reference
                // so compareReference can name the missing referenced side.
                if (IsGerBasicReferenceInstance(resolvedRightObject))
                {
                    ComparisonResultType resultType = compareReference(objLeft, resolvedRightObject.Object, leftContainingElement, rightContainingElement, compareResolvedReferenceObjNrs, compareReferences);
                    if (resultType.Equals(ComparisonResultType.Equal) == false)
                    {
                        retval = false;
                        ComparisonResult resultPropertyNotEqual = new ComparisonResult(true, leftStartObject, rightStartObject, leftParent, rightParent, newModelPath, resultType, null, atomicMergeID);
                        result.Add(resultPropertyNotEqual);
                    }
                }
                else if (resolvedRightObject.FoundInCollection)
                {
                    // When the right side was resolved through a collection, the missing item is
                    // reported as ObjectValuesNotEqual rather than RightObjectNull, with an ID
                    // from NewID for the right element, or null when the object does not exist in
                    // that element's workspace.
                    retval = false;
                    ComparisonResult result1 = new ComparisonResult(true, leftStartObject, rightStartObject, leftParent, rightParent, newModelPath, ComparisonResultType.ObjectValuesNotEqual, NewID(rightContainingElement, objLeft, idDictionary), atomicMergeID);
                    result.Add(result1);
                }
                else if (!IsCompareIgnoredGerCoreObject(objLeft) && !IsNullOrEmptyString(objLeft))
                {
                    // Otherwise the right value is simply missing; compare-ignored objects and
                    // empty strings on the left are not reported.
                    retval = false;
                    ComparisonResult result2 = new ComparisonResult(true, leftStartObject, rightStartObject, leftParent, rightParent, newModelPath, ComparisonResultType.RightObjectNull, NewID(rightContainingElement, objLeft, idDictionary), atomicMergeID);
                    result.Add(result2);
                }
            }
            else if (objLeft == null && objRight != null)
            {
                // Mirror of the branch above with sides swapped; the NewID calls look up the right
                // value against the left element.
                if (IsGerBasicReferenceInstance(resolvedLeftObject))
                {
                    ComparisonResultType resultType = compareReference(resolvedLeftObject.Object, objRight, leftContainingElement, rightContainingElement, compareResolvedReferenceObjNrs, compareReferences);
                    if (resultType.Equals(ComparisonResultType.Equal) == false)
                    {
                        retval = false;
                        ComparisonResult resultPropertyNotEqual = new ComparisonResult(true, leftStartObject, rightStartObject, leftParent, rightParent, newModelPath, resultType, null, atomicMergeID);
                        result.Add(resultPropertyNotEqual);
                    }
                }
                else if (resolvedLeftObject.FoundInCollection)
                {
                    retval = false;
                    ComparisonResult result1 = new ComparisonResult(true, leftStartObject, rightStartObject, leftParent, rightParent, newModelPath, ComparisonResultType.ObjectValuesNotEqual, NewID(leftContainingElement, objRight, idDictionary), atomicMergeID);
                    result.Add(result1);
                }
                else if (!IsCompareIgnoredGerCoreObject(objRight) && !IsNullOrEmptyString(objRight))
                {
                    retval = false;
                    ComparisonResult result2 = new ComparisonResult(true, leftStartObject, rightStartObject, leftParent, rightParent, newModelPath, ComparisonResultType.LeftObjectNull, NewID(leftContainingElement, objRight, idDictionary), atomicMergeID);
                    result.Add(result2);
                }
            }

            return retval;
        }

        /// <summary>
        /// Compares two lists item by item, matching items by the identity IdentifyItemInList gives
        /// them (key properties, Nr or index), and returns false if any item differed.
        /// </summary>
        private static bool CompareLists(GerConfigElement leftContainingElement, GerConfigElement rightContainingElement,
            GerCoreObject leftStartObject, GerCoreObject rightStartObject, ModelTransition newTransition,
            bool compareResolvedReferenceObjNrs, bool compareReferences, bool ignoreOrderInPrimitiveList,
            List<ComparisonResult> result, Dictionary<string, string> idDictionary, int atomicMergeId, IList sourceList,
            IList targetList, List<ModelTransition> newModelPath)
        {
            bool retval = true;

            int newAtomicMergeId = atomicMergeId;
            // A list marked MergeAtomicAttribute gets a new ID only when no outer atomic list is
            // active. Example: with the counter at 0, the first atomic list gets 1 and every
            // result below it carries 1, including results from atomic lists nested inside; the
            // next top-level atomic list in the same run gets 2.
            if (IsListMergeAtomic(newTransition) && atomicMergeId == 0)
            {
                newAtomicMergeId = ++mergeAtomicIDCounter;
            }

            bool isEqualIgnoringOrder = false;
            // Order-insensitive shortcut, taken only for non-empty List<Int32> values of equal
            // length when ignoreOrderInPrimitiveList is set. Example: [1,2,3] against [3,1,2]
            // passes every Contains check, so the lists count as equal and no item is compared.
            if (ignoreOrderInPrimitiveList && sourceList.Count > 0 && sourceList is List<Int32> &&
                sourceList.Count == targetList.Count)
            {
                isEqualIgnoringOrder = true;

                foreach (var item in sourceList)
                {
                    if (!targetList.Contains(item))
                    {
                        isEqualIgnoringOrder = false;
                        break;
                    }
                }
            }

            // Otherwise every source item is compared, then every target item whose identity did
            // not occur on the source side.
            if (!isEqualIgnoringOrder)
            {
                List<ModelTransition> transitionList = new List<ModelTransition>();
                for (int i = 0; i < sourceList.Count; i++)
                {
                    ModelTransition transition = IdentifyItemInList(leftContainingElement, sourceList, i);

                    // Remembered so the second loop can skip target items whose transition equals
                    // one already compared; Contains relies on ModelTransition equality for that
                    // match.
                    transitionList.Add(transition);
                    if (compareObjects(leftContainingElement, rightContainingElement, leftStartObject, rightStartObject, sourceList, targetList, transition, compareResolvedReferenceObjNrs, compareReferences, ignoreOrderInPrimitiveList, newModelPath, result, idDictionary, newAtomicMergeId) == false)
                    {
                        retval = false;
                    }


                }
                // Target-only items are compared too, so their absence on the source side is
                // reported. Example: if items are identified by index and transitions with equal
                // list type and index compare equal, a source of two and a target of three items
                // leaves only index 2 for this loop.
                for (int i = 0; i < targetList.Count; i++)
                {
                    ModelTransition transition = IdentifyItemInList(rightContainingElement, targetList, i);

                    if (!transitionList.Contains(transition))
                    {
                        if (compareObjects(leftContainingElement, rightContainingElement, leftStartObject,
                                rightStartObject, sourceList, targetList, transition, compareResolvedReferenceObjNrs,
                                compareReferences, ignoreOrderInPrimitiveList, newModelPath, result, idDictionary,
                                newAtomicMergeId) == false)
                        {
                            retval = false;
                        }
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// false for anything that is not a GerCoreObject, including null, so plain values are
        /// never treated as compare-ignored.
        /// </summary>
        private static bool IsCompareIgnoredGerCoreObject(object obj)
        {
            GerCoreObject gco = obj as GerCoreObject;

            return gco != null && gco.IsCompareIgnored;
        }

        /// <summary>
        /// A transition without a Property cannot mark a list as atomic; otherwise any
        /// MergeAtomicAttribute on the property makes it atomic.
        /// </summary>
        private static bool IsListMergeAtomic(ModelTransition newTransition)
        {
            if (newTransition.Property == null)
                return false;
            foreach (var attribute in newTransition.Property.GetCustomAttributes(true))
            {
                if (attribute is MergeAtomicAttribute)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks the raw resolved value, before GetValidReference could have turned a reference
        /// with a missing target into null; a null ResolvedObject counts as no reference.
        /// </summary>
        private static bool IsGerBasicReferenceInstance(ResolvedObject resolvedTargetObj)
        {
            return resolvedTargetObj != null && resolvedTargetObj.Object is GerBasicReference;
        }

        /// <summary>
        /// 
        /// describes possible algorithms for an identification of a list element:
        /// (1) index in the collection e.g. pos=1 --> Fallback
        /// (2) object is a ger config object --> use nr in the transition
        /// (3) object has keyIdentifiers specified --> resolve the key properties and use them equal to config objects
        /// </summary>
        /// <param name="containingElement"></param>
        /// <param name="list"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private static ModelTransition IdentifyItemInList(GerConfigElement containingElement, IList list, int index)
        {
            // Starts from the bare index and upgrades it: core objects with identifiers use their
            // key properties, other GerConfigObjects their Nr, and element references whose target
            // exists use the target's key properties or Nr. Every variant keeps the index as well.
            // Example: a GerConfigObject with Nr 7 and no identifiers at position 2 yields a
            // transition built from 7 and 2.
            ModelTransition transition = new ModelTransition(list.GetType(), index);
            if (list[index] is GerCoreObject)
            {
                GerCoreObject gco = list[index] as GerCoreObject;
                if (gco.HasIdentifiersDefined)
                {
                    // Key properties are resolved against a reference to the containing element,
                    // which getObjectKeyProps uses to look up plain basic references inside that
                    // element.
                    Dictionary<string, Object> keyProps = getObjectKeyProps(containingElement.CreateGerConfigElementReference(), gco);
                    transition = new ModelTransition(list.GetType(), keyProps, index);
                }
                else
                {
                    if (gco is GerConfigObject)
                    {
                        GerConfigObject gcObj = (GerConfigObject)gco;
                        transition = new ModelTransition(list.GetType(), gcObj.Nr, index);
                    }
                }
            }
            else if (list[index] is GerConfigElementReference)
            {
                GerConfigElementReference cRef = (GerConfigElementReference)list[index];
                // A reference without a workspace, or whose target is missing from it, keeps the
                // index fallback.
                if (cRef.Workspace != null && cRef.Workspace.elementExists(cRef.ID))
                {
                    GerConfigElement element = cRef.Workspace.get(cRef.ID, cRef.Type);
                    if (element.HasIdentifiersDefined)
                    {
                        Dictionary<string, Object> keyProps = getObjectKeyProps(cRef, element);
                        transition = new ModelTransition(list.GetType(), keyProps, index);
                    }
                    else
                    {
                        // Elements without identifiers are identified by their Nr plus the index.
                        transition = new ModelTransition(list.GetType(), element.Nr, index);
                    }
                }
            }
            return transition;
        }

        /// <summary>
        /// resolves the keyIdentifiers for a given gerCoreObject and returns a dictionary with identifier names as keys
        /// and the value of the identifier as value
        /// </summary>
        internal static Dictionary<String, Object> getObjectKeyProps(GerConfigElementReference leftContainingElementRef, GerCoreObject gco)
        {
            // Callers check HasIdentifiersDefined or Identifiers before calling, so an object
            // without identifiers throws here. Each identifier is read by reflection as a property
            // name, so every name must be a public property of the object's type, otherwise
            // GetProperty returns null and the read fails.
            if (gco.Identifiers == null || gco.Identifiers.Count == 0)
            {
                throw new Exception("identifiers not defined for objects of type " + gco.GetType().Name);
            }
            Dictionary<String, Object> keyProps = new Dictionary<String, Object>();
            foreach (String str in gco.Identifiers)
            {
                Object selectedProp = gco.GetType().GetProperty(str).GetValue(gco, null);
                if (selectedProp != null)
                {
                    if (selectedProp is GerBasicReference)
                    {
                        if (selectedProp is GerConfigElementReference)
                        {
                            GerConfigElementReference cr = selectedProp as GerConfigElementReference;
                            // Element references contribute the key properties of the element they
                            // point to, or nothing when that element is missing.
                            if (cr.Workspace.elementExists(cr.ID))
                            {
                                GerConfigElement element = cr.HardReference;
                                keyProps.Add(str, getRefKeyProps(element));
                            }
                        }
                        else
                        {
                            GerConfigObjectReference coRef = null;


                            if (selectedProp is GerConfigObjectReference)
                            {
                                coRef = selectedProp as GerConfigObjectReference;
                            }
                            else
                            {
                                // Any other basic reference points at an object inside the
                                // containing element, so it is rewritten as a
                                // GerConfigObjectReference whose element ID and type come from
                                // that element and whose object ID and type come from the
                                // reference.
                                GerBasicReference gerBasicRef = selectedProp as GerBasicReference;
                                coRef = new GerConfigObjectReference();
                                coRef.ID = leftContainingElementRef.ID;
                                coRef.Type = leftContainingElementRef.Type;
                                coRef.objID = gerBasicRef.ID;
                                coRef.ConfigObjectType = gerBasicRef.Type;
                                coRef.Workspace = gerBasicRef.Workspace;
                            }

                            // Existence is checked in the containing element's workspace; a
                            // missing object leaves this identifier out of the key.
                            if (leftContainingElementRef.Workspace.objectExists(coRef.ID, coRef.objID))
                            {
                                GerBasicObject basicObject = leftContainingElementRef.Workspace.getObject(coRef);
                                keyProps.Add(str, getRefKeyProps(basicObject));
                            }
                        }
                    }
                    else
                    {
                        keyProps.Add(str, selectedProp);
                    }
                }
            }
            // Guarantees a non-empty key set. Example: identifiers ["Name"] with Name null produce
            // nothing, so the result becomes {"InternalId": the object's InternalId}.
            if (keyProps.Count == 0)
            {
                keyProps.Add("InternalId", gco.InternalId);
            }
            return keyProps;
        }

        /// <summary>
        /// Describes a referenced target for use inside another key: its identifier values read by
        /// reflection, else its Nr if it is a GerConfigObject, else an empty dictionary. Referenced
        /// values are taken as they are, without resolving further references.
        /// </summary>
        internal static Dictionary<String, Object> getRefKeyProps(GerBasicObject refGco)
        {
            Dictionary<String, Object> refKeyProps = new Dictionary<String, Object>();
            if (refGco.HasIdentifiersDefined)
            {
                foreach (String str in refGco.Identifiers)
                {
                    var propertyInfo = refGco.GetType().GetProperty(str);
                    refKeyProps.Add(str, propertyInfo.GetValue(refGco, null));
                }
            }
            else
            {
                if (refGco is GerConfigObject)
                {
                    refKeyProps.Add("Nr", ((GerConfigObject)refGco).Nr);
                }
            }
            return refKeyProps;
        }
        /// <summary>
        /// 
        /// if a equally defined object exists in the comparison target element a new ID from the cache is returned, using
        /// the href ID as a hash to a new ID. repeated calls return the same new ID
        /// 
        /// if no such object exists null is returned
        /// </summary>
        /// <param name="otherElement"></param>
        /// <param name="thisObj"></param>
        /// <param name="idDict"></param>
        /// <returns></returns>
        private static String NewID(GerConfigElement otherElement, Object thisObj, Dictionary<String, String> idDict)
        {
            GerCoreObject gerCoreObj = thisObj as GerCoreObject;
            // Only a core object that already exists in the other element's workspace, looked up
            // by that element's ConfigID and the object's ConfigID, gets an ID; anything else,
            // including non-core values, returns null.
            if (gerCoreObj != null && otherElement.Workspace.objectExists(otherElement.ConfigID, gerCoreObj.ConfigID))
            {
                // Children from the object's content are handled first, so each nested object also
                // gets an entry in idDict before the parent does; their return values are not
                // used.
                foreach (ICoreData child in gerCoreObj.GetContent(otherElement.CreateGerConfigElementReference()).IdToCoreData.Select(c => c.Value))
                    NewID(otherElement, child, idDict);

                // idDict is shared with addObjectIDToDict, so an object already paired with a
                // right-hand object gets that object's ConfigID back instead of a GUID, and a GUID
                // made once is returned on every later call.
                if (!idDict.ContainsKey(gerCoreObj.ConfigID))
                {
                    string newID = Guid.NewGuid().ToString();
                    idDict.Add(gerCoreObj.ConfigID, newID);
                    return newID;
                }
                else
                {
                    return idDict[gerCoreObj.ConfigID];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the reference when its target exists in parentElement's workspace and null when
        /// it does not; non-reference values pass through unchanged. The two specific reference
        /// types are tested before GerBasicReference because both are GerBasicReferences too and
        /// must be looked up with their own IDs.
        /// </summary>
        private static Object GetValidReference(Object obj, GerConfigElement parentElement)
        {
            if (obj is GerConfigObjectReference)
            {
                GerConfigObjectReference coRef = (GerConfigObjectReference)obj;
                if (parentElement.Workspace.objectExists(coRef.ID, coRef.objID))
                {
                    return obj;
                }
                else
                {
                    return null;
                }
            }
            else if (obj is GerConfigElementReference)
            {
                GerConfigElementReference coRef = (GerConfigElementReference)obj;
                if (parentElement.Workspace.elementExists(coRef.ID))

                {
                    return obj;
                }
                else
                {
                    return null;
                }
            }
            else if (obj is GerBasicReference)
            {
                GerBasicReference coRef = (GerBasicReference)obj;
                // A plain basic reference names an object inside this element, so it is looked up
                // under the element's own ConfigID.
                if (parentElement.Workspace.objectExists(parentElement.ConfigID, coRef.ID))

                {
                    return obj;
                }
                else
                {
                    return null;
                }
            }
            return obj;
        }


        /// <summary>
        /// Strings are trimmed and stripped of carriage returns before comparing, so edge
        /// whitespace and CR/LF versus LF line endings do not count as differences. Example: text
        /// with CR/LF line endings and a trailing blank equals the same text with plain LF endings.
        /// The right side is normalised only when the left side is a string.
        /// </summary>
        private static ComparisonResultType comparePrimitiveType(Object leftObj, Object rightObj)
        {
            if (leftObj is String)
            {
                String left = leftObj as String;
                left = left.Trim();
                left = left.Replace("\r", "");
                leftObj = left;

                if (rightObj is String)
                {
                    String right = rightObj as String;
                    right = right.Trim();
                    right = right.Replace("\r", "");
                    rightObj = right;
                }
            }

            // Equals on boxed values also compares types, so an int 5 and a long 5 count as not
            // equal.
            bool isEqual = leftObj.Equals(rightObj);

            if (isEqual == false)
            {
                return ComparisonResultType.ObjectValuesNotEqual;
            }
            return ComparisonResultType.Equal;
        }


        /// <summary>
        /// Compares references of the same kind directly. When the left value is some other
        /// GerBasicReference, both sides are wrapped in GerConfigObjectReferences that point into
        /// their own containing elements, so the object-reference rules apply. A left value that is
        /// no reference yields Equal.
        /// </summary>
        private static ComparisonResultType compareReference(object leftObj, object rightObj, GerConfigElement leftContainingElement, GerConfigElement rightContainingElement, bool compareResolvedReferenceObjNrs, bool compareReferences)
        {
            if (leftObj is GerConfigObjectReference && rightObj is GerConfigObjectReference)
            {
                GerConfigObjectReference objRefLeft = (GerConfigObjectReference)leftObj;
                GerConfigObjectReference objRefRight = (GerConfigObjectReference)rightObj;
                return compareGerConfigObjectReference(objRefLeft, objRefRight, compareResolvedReferenceObjNrs, compareReferences);
            }
            else if (leftObj is GerConfigElementReference && rightObj is GerConfigElementReference)
            {
                GerConfigElementReference objRefLeft = (GerConfigElementReference)leftObj;
                GerConfigElementReference objRefRight = (GerConfigElementReference)rightObj;
                return compareGerConfigElementReference(objRefLeft, objRefRight, compareResolvedReferenceObjNrs, compareReferences);
            }
            else if (leftObj is GerBasicReference)
            {
                GerConfigObjectReference objRefLeft = new GerConfigObjectReference();
                objRefLeft.objID = ((GerBasicReference)leftObj).ID;
                objRefLeft.ConfigObjectType = ((GerBasicReference)leftObj).Type;
                objRefLeft.ID = leftContainingElement.ConfigID;
                objRefLeft.Type = leftContainingElement.GetType();
                objRefLeft.Workspace = leftContainingElement.Workspace;
                GerConfigObjectReference objRefRight = new GerConfigObjectReference();
                objRefRight.objID = ((GerBasicReference)rightObj).ID;
                objRefRight.ConfigObjectType = ((GerBasicReference)rightObj).Type;
                objRefRight.ID = rightContainingElement.ConfigID;
                objRefRight.Type = rightContainingElement.GetType();
                objRefRight.Workspace = rightContainingElement.Workspace;
                return compareGerConfigObjectReference(objRefLeft, objRefRight, compareResolvedReferenceObjNrs, compareReferences);
            }
            else
            {
                return ComparisonResultType.Equal;
            }
        }

        /// <summary>
        /// With compareResolvedReferenceObjNrs the targets are compared rather than the references:
        /// matching identifier sets compare key property values, otherwise Nr. Only a mismatch
        /// returns early; agreeing targets fall through to the optional comparison of the reference
        /// objects themselves. Example: two existing targets without identifiers and Nr 3 and 4
        /// yield ReferencedObjectKeyAttributesNotEqual.
        /// </summary>
        private static ComparisonResultType compareGerConfigElementReference(GerConfigElementReference gcer1, GerConfigElementReference gcer2, bool compareResolvedReferenceObjNrs, bool compareReferences)
        {
            if (compareResolvedReferenceObjNrs)
            {
                // Both IDs are looked up in the left reference's workspace.
                if (gcer1.Workspace.elementExists(gcer1.ID) == true && gcer1.Workspace.elementExists(gcer2.ID) == true)
                {
                    GerConfigElement ce1 = gcer1.HardReference;
                    GerConfigElement ce2 = gcer2.HardReference;

                    if (ce1 != null && ce2 != null)
                    {
                        // check if keyIdentifiers are identical
                        // iterate over the reference key identifiers of both objects
                        if (identifiersEqual(ce1.Identifiers, ce2.Identifiers))
                        {
                            ComparisonResultType resultCompareKeyProperties = CompareKeyProperties(ce1, ce2);
                            if (resultCompareKeyProperties != ComparisonResultType.Equal)
                            {
                                return resultCompareKeyProperties;
                            }
                        }
                        else
                        {
                            if (ce1.Nr != ce2.Nr)
                            {
                                return ComparisonResultType.ReferencedObjectKeyAttributesNotEqual;
                            }
                        }
                    }
                    else if (ce1 != null && ce2 == null)
                    {
                        return ComparisonResultType.RightReferencedObjectNull;
                    }
                    else if (ce1 == null && ce2 != null)
                    {
                        return ComparisonResultType.LeftReferencedObjectNull;
                    }
                }
                else
                {
                    // When a target is missing, two missing targets count as equal; otherwise the
                    // result names the side whose target is missing.
                    if (gcer1.Workspace.elementExists(gcer1.ID) == false && gcer2.Workspace.elementExists(gcer2.ID) == false)
                    {
                        return ComparisonResultType.Equal;
                    } else if (gcer1.Workspace.elementExists(gcer2.ID) == false)
                    {
                        return ComparisonResultType.RightReferencedObjectNull;
                    } else if (gcer1.Workspace.elementExists(gcer1.ID) == false)
                    {
                        return ComparisonResultType.LeftReferencedObjectNull;
                    }
                }
            }

            // compare references
            if (compareReferences && !gcer1.Equals(gcer2))
            {
                // Reached only when compareReferences is set and the reference objects differ by
                // their own Equals, after any target comparison agreed.
                return ComparisonResultType.ObjectValuesNotEqual;
            }

            return ComparisonResultType.Equal;
        }

        /// <summary>
        /// Same scheme for object references, with one addition: targets that are not
        /// GerConfigObjects and lack a shared identifier set are compared by their position in
        /// their parent list. Example: targets at index 2 on both sides fall through to the
        /// reference check, while 2 against 3 returns ReferencedObjectKeyAttributesNotEqual.
        /// </summary>
        private static ComparisonResultType compareGerConfigObjectReference(GerConfigObjectReference gcor1, GerConfigObjectReference gcor2, bool compareResolvedReferenceObjNrs, bool compareReferences)
        {
            if (compareResolvedReferenceObjNrs)
            {
                if (gcor1.objectExists() && gcor2.objectExists())
                {
                    GerBasicObject gbo1 = gcor1.ConfigObjectHardReference;
                    GerBasicObject gbo2 = gcor2.ConfigObjectHardReference;


                    if (gbo1 != null && gbo2 != null)
                    {
                        // check if keyIdentifiers are identical
                        // iterate over the reference key identifiers of both objects
                        if (identifiersEqual(gbo1.Identifiers, gbo2.Identifiers))
                        {
                            ComparisonResultType resultCompareKeyProperties = CompareKeyProperties(gbo1, gbo2);
                            if (resultCompareKeyProperties != ComparisonResultType.Equal)
                            {
                                return resultCompareKeyProperties;
                            }
                        }
                        else
                        {
                            // The declared ConfigObjectType of the left reference decides between
                            // position and Nr; a target whose parent is not an IList cannot be
                            // placed and throws.
                            if (!gcor1.ConfigObjectType.Equals(typeof(GerConfigObject)) && !gcor1.ConfigObjectType.IsSubclassOf(typeof(GerConfigObject)))
                            {
                                if (gbo1.DirectParent is IList)
                                {
                                    int indexLeft = ((IList)gbo1.DirectParent).IndexOf(gbo1);
                                    if (gbo2.DirectParent is IList)
                                    {
                                        int indexRight = ((IList)gbo2.DirectParent).IndexOf(gbo2);
                                        if (indexLeft != indexRight)
                                        {
                                            return ComparisonResultType.ReferencedObjectKeyAttributesNotEqual;
                                        }
                                    }
                                    else
                                    {
                                        throw new Exception("BasicObject resolved but parent is not a IList: " + gcor2);
                                    }
                                }
                                else
                                {
                                    throw new Exception("BasicObject resolved but parent is not a IList: " + gcor1);
                                }
                            }
                            else
                            {
                                if (((GerConfigObject)gbo1).Nr != ((GerConfigObject)gbo2).Nr)
                                {
                                    return ComparisonResultType.ReferencedObjectKeyAttributesNotEqual;
                                }
                            }
                        }
                    }
                    else if (gbo1 != null && gbo2 == null)
                    {
                        return ComparisonResultType.RightReferencedObjectNull;
                    }
                    else if (gbo1 == null && gbo2 != null)
                    {
                        return ComparisonResultType.LeftReferencedObjectNull;
                    }
                }
                else
                {
                    // Same handling of missing targets as for element references: both missing
                    // counts as equal, else the missing side is named.
                    if (gcor1.objectExists() == false && gcor2.objectExists() == false)
                    {
                        return ComparisonResultType.Equal;
                    }
                    else if (gcor1.objectExists() == false)
                    {
                        return ComparisonResultType.LeftReferencedObjectNull;
                    }
                    else if (gcor2.objectExists() == false)
                    {
                        return ComparisonResultType.RightReferencedObjectNull;
                    }

                }
            }

            // compare references
            if (compareReferences && !gcor1.Equals(gcor2))
            {
                return ComparisonResultType.ObjectValuesNotEqual;
            }

            return ComparisonResultType.Equal;
        }

        /// <summary>
        /// Walks the first object's identifiers, which callers have already matched against the
        /// second's through identifiersEqual, and returns at the first differing key. A key that is
        /// null on both sides counts as equal; null on one side only does not.
        /// </summary>
        private static ComparisonResultType CompareKeyProperties(GerBasicObject gco1, GerBasicObject gco2)
        {
            foreach (String key in gco1.Identifiers)
            {
                //all keyIdentifiers are Properties
                var propertyInfo1 = gco1.GetType().GetProperty(key);
                var propertyInfo2 = gco2.GetType().GetProperty(key);

                // Values are read through each object's own type, so the two objects only need
                // properties with the same names, not the same type.
                Object keyValue1 = propertyInfo1.GetValue(gco1, null);
                Object keyValue2 = propertyInfo2.GetValue(gco2, null);

                if (keyValue1 != null || keyValue2 != null)
                {
                    if (keyValue1 != null && keyValue2 == null)
                    {
                        return ComparisonResultType.ReferencedObjectKeyAttributesNotEqual;
                    }
                    else if (keyValue1 == null && keyValue2 != null)
                    {
                        return ComparisonResultType.ReferencedObjectKeyAttributesNotEqual;
                    }

                    // values should be equal
                    if (propertyInfo1.GetValue(gco1, null).Equals(propertyInfo2.GetValue(gco2, null)) == false)
                    {
                        return ComparisonResultType.ReferencedObjectKeyAttributesNotEqual;
                    }
                }
            }
            return ComparisonResultType.Equal;
        }

        /**
    * returns true if both lists are not null, not empty and contain all the same elements
    */
        private static bool identifiersEqual(List<string> list1, List<string> list2)
        {
            // Order does not matter. Example: [A, B] and [B, A] are equal, while a null or empty
            // list never is, which sends callers to the Nr or position fallback.
            if (list1 != null && list2 != null && list1.Count > 0 && list2.Count > 0 && list1.Count == list2.Count)
            {
                //double check if both lists contain the same values
                foreach (String str in list1)
                {
                    if (!list2.Contains(str))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Records which left ConfigID corresponds to which right ConfigID, for basic objects only.
        /// Equal IDs are not recorded, the first pairing of a left ID wins, and a right ID already
        /// paired is not reused. Example: after L1 to R1 is stored, a later L2 to R1 is skipped,
        /// and so is a later L1 to R2.
        /// </summary>
        private static void addObjectIDToDict(GerCoreObject leftObject, GerCoreObject rightObject, Dictionary<String, String> idDictionary)
        {
            if (leftObject is GerBasicObject && rightObject is GerBasicObject)
            {
                String leftID = ((GerBasicObject)leftObject).ConfigID;
                String rightID = ((GerBasicObject)rightObject).ConfigID;

                if (leftID.Equals(rightID))
                {
                    return;
                }

                if (!idDictionary.ContainsKey(leftID) && !idDictionary.ContainsValue(rightID))
                {
                    idDictionary.Add(leftID, rightID);
                }
            }
        }

        /// <summary>
        /// Writes model paths into all nested objects of an element; the all-null arguments select
        /// the top-level mode of the private overload.
        /// </summary>
        public static void GenerateModelPath(GerConfigElement element)
        {
            GenerateModelPath(element, null, null, null);
        }

        /// <summary>
        /// In top-level mode (only element given) it starts one walk per property that holds a core
        /// object, hashed list or list. In recursive mode it extends the path by newTransition,
        /// resolves it on directParentObj and descends into what it finds, throwing if any argument
        /// is null.
        /// </summary>
        private static void GenerateModelPath(GerConfigElement element, List<ModelTransition> result,
            ModelTransition newTransition, Object directParentObj)
        {
            if (result == null && newTransition == null && directParentObj == null && element != null)
            {
                foreach (var propertyInfo in PropertyInfoCache.GetProperties(element.GetType()))
                {
                    if (InspectionIgnoredProperties.IsIgnoredProperty(element, propertyInfo))
                    {
                        continue;
                    }
                    if (propertyInfo.IsGerCoreObject || propertyInfo.IsGerHashedList || propertyInfo.IsListType)
                    {
                        ModelTransition transition = new ModelTransition(element.GetType(), propertyInfo.PropertyInfo);
                        // Each top-level walk starts with an empty path and the element as parent.
                        GenerateModelPath(element, new List<ModelTransition>(), transition, element);
                    }
                }
            }
            else
            {
                if (result == null)
                {
                    throw new Exception("result list is null");
                }
                if (newTransition == null)
                {
                    throw new Exception("new transition is null");
                }
                if (directParentObj == null)
                {
                    throw new Exception("direct parent object is null");
                }
                if (element == null)
                {
                    throw new Exception("containing element is null");
                }

                // calculate modelPath for the new transition
                List<ModelTransition> newList = new List<ModelTransition>();
                newList.AddRange(result);
                newList.Add(newTransition);

                ResolvedObject resolved = newTransition.resolveObject(directParentObj);
                Object obj = resolved.Object;

                if (obj is GerCoreObject)
                {
                    GerCoreObject gco = obj as GerCoreObject;
                    foreach (var propertyInfo in PropertyInfoCache.GetProperties(gco.GetType()))
                    {
                        if (InspectionIgnoredProperties.IsIgnoredProperty(gco, propertyInfo))
                        {
                            continue;
                        }

                        if (propertyInfo.IsGerCoreObject || propertyInfo.IsGerHashedList || propertyInfo.IsListType)
                        {
                            ModelTransition transition = new ModelTransition(gco.GetType(), propertyInfo.PropertyInfo);

                            // Nested objects are processed before this object's own path is
                            // written.
                            GenerateModelPath(element, newList, transition, gco);
                        }
                    }

                    // The path from the element down to this object, including the transition that
                    // reached it, is appended to the object's ModelPath.
                    gco.ModelPath.AddRange(newList);
                }
                else if (obj is IGerHashedList)
                {
                    IGerHashedList hashedList = (IGerHashedList)obj;
                    foreach (Object index in hashedList.Keys)
                    {
                        ModelTransition transitionList = new ModelTransition(hashedList.GetType(), index);
                        // The hashed list passes newList, so its own property transition is
                        // part of the entries' paths.
                        GenerateModelPath(element, newList, transitionList, hashedList);
                    }
                }
                else if (obj is IList)
                {
                    // Only core object items are visited; primitives and references in a list get
                    // no path.
                    IList objectList = (IList)obj;

                    for (int i = 0; i < objectList.Count; i++)
                    {
                        ModelTransition transitionList = null;
                        if (objectList[i] is GerCoreObject)
                        {
                            GerCoreObject gco = objectList[i] as GerCoreObject;
                            // Items lacking pRef are given a reference to the containing element.
                            if (gco.pRef == null)
                            {
                                gco.pRef = element.CreateGerConfigElementReference();
                            }
                            if (gco.Identifiers != null && gco.Identifiers.Count > 0)
                            {
                                Dictionary<String, Object> keyProps = getObjectKeyProps(element.CreateGerConfigElementReference(), gco);
                                // Key-property transitions here carry no index, unlike those from
                                // IdentifyItemInList; when ModelTransition.Valid rejects the keys,
                                // the bare index is used.
                                if (ModelTransition.Valid(keyProps))
                                {
                                    transitionList = new ModelTransition(objectList.GetType(), keyProps);
                                }
                                else
                                {
                                    transitionList = new ModelTransition(objectList.GetType(), i);
                                }

                            }
                            else
                            {
                                if (objectList[i] is GerConfigObject)
                                {
                                    GerConfigObject gcObj = (GerConfigObject)objectList[i];
                                    // Config objects without identifiers are identified by Nr plus
                                    // index, any other core object by index alone.
                                    transitionList = new ModelTransition(objectList.GetType(), gcObj.Nr, i);
                                }
                                else
                                {
                                    transitionList = new ModelTransition(objectList.GetType(), i);
                                }
                            }

                            if (transitionList != null)
                            {
                                GenerateModelPath(element, newList, transitionList, objectList);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Defaults to renaming only elements and only collecting element and object references.
        /// </summary>
        public static List<ConfigIdReplacement> substConfigIDs(IList<GerConfigElement> elementList)
        {
            return substConfigIDs(elementList, true);
        }

        /// <summary>
        /// Returns one entry keyed by the element's ConfigID with its getReferences list, or an
        /// empty map for null.
        /// </summary>
        public static Dictionary<string, IList<GerBasicReference>> collectReferenceTargets(GerConfigElement element)
        {
            Dictionary<string, IList<GerBasicReference>> retval = new Dictionary<string, IList<GerBasicReference>>();
            if (element != null)
                retval.Add(element.ConfigID, element.getReferences());
            return retval;
        }

        /// <summary>
        /// Gives each element, and unless elementRefsOnly every nested core object, a new GUID
        /// ConfigID and rewrites the collected references that pointed at the old IDs. Returns one
        /// ConfigIdReplacement per element with old ID, new ID and type, or null for a null or
        /// empty list.
        /// </summary>
        public static List<ConfigIdReplacement> substConfigIDs(IList<GerConfigElement> elementList, bool elementRefsOnly)
        {
            if (elementList == null || elementList.Count == 0)
            {
                return null;
            }
            Dictionary<String, List<GerBasicReference>> cache = new Dictionary<String, List<GerBasicReference>>();
            List<ConfigIdReplacement> configIDTable = new List<ConfigIdReplacement>();
            List<GerBasicReference> allReferences = new List<GerBasicReference>();
            List<GerCoreObject> allCoreObjects = new List<GerCoreObject>();
            foreach (GerConfigElement element in elementList)
            {
                // Null entries are skipped and get no replacement record.
                if (element != null)
                    allCoreObjects.Add(element);
            }

            // A for loop on a growing list: GetAllReferences appends nested core objects to
            // allCoreObjects and Count is read again each pass, so they are scanned in turn.
            // Example: two elements holding three nested objects end with five entries, all
            // scanned.
            for (int i = 0; i < allCoreObjects.Count; i++)
            {
                GetAllReferences(allCoreObjects[i], elementRefsOnly, allCoreObjects, allReferences);
            }

            // References are indexed only after every object has been scanned, so each ID maps to
            // all references found anywhere in the input.
            cache = ConvertToHashtable(allReferences, elementRefsOnly);

            // substitute configIds
            foreach (GerCoreObject gco in allCoreObjects)
            {
                // oldID is captured first because SubstConfigID overwrites ConfigID.
                String oldID = gco.ConfigID;
                SubstConfigID(gco, cache, elementRefsOnly);
                // Only elements appear in the returned table, even when nested objects were
                // renamed too.
                if (gco is GerConfigElement)
                {
                    configIDTable.Add(new ConfigIdReplacement(oldID, gco.ConfigID, gco.GetType()));
                }

            }
            return configIDTable;
        }

        /// <summary>
        /// Scans one object's serializable properties, appending nested core objects to objList and
        /// references to refList; it does not recurse itself, the caller's loop over objList does.
        /// With elementRefsOnly only GerConfigElementReference and GerConfigObjectReference values
        /// are kept, otherwise every GerBasicReference.
        /// </summary>
        private static void GetAllReferences(GerCoreObject gbo, bool elementRefsOnly, IList<GerCoreObject> objList, IList<GerBasicReference> refList)
        {
            if (gbo == null)
            {
            }
            else
            {
                foreach (var propertyInfo in PropertyInfoCache.GetProperties(gbo.GetType()))
                {
                    PropertyInfo property = propertyInfo.PropertyInfo;

                    // pRef is scanned even though it is XML-ignored, so an object's pRef reference
                    // is collected and rewritten with the rest.
                    if (propertyInfo.IsNonSerializable || propertyInfo.IsReadOnly || propertyInfo.IsArrayOfPrimitiveType || propertyInfo.IsArrayOfString || (propertyInfo.IsXmlIgnored && !property.Name.Equals("pRef")))
                    {
                        continue;
                    }

                    if (propertyInfo.IsGerCoreObject || propertyInfo.IsGerHashedList || propertyInfo.IsListType || propertyInfo.IsReference)
                    {
                        Object propValue = property.GetValue(gbo, null);
                        if (propValue == null)
                        {
                            continue;
                        }
                        if (propValue is GerConfigElement)
                        {
                            // Elements are processed only as entries of the input list, never as
                            // nested property values.
                            throw new Exception("GerConfigElements are not allowed here");
                        }
                        if (propValue is GerCoreObject)
                        {
                            objList.Add((GerCoreObject)propValue);
                            continue;
                        }
                        if (propValue is IGerHashedList)
                        {
                            IGerHashedList hashedList = (IGerHashedList)propValue;
                            if (hashedList.Count > 0)
                            {
                                foreach (Object index in hashedList.Keys)
                                {
                                    Object value = hashedList.GetValue(index);
                                    // Both the key and the value of each hashed list entry are
                                    // scanned, since either can be a core object or a reference.
                                    if (index is GerCoreObject)
                                    {
                                        objList.Add((GerCoreObject)index);
                                    }
                                    else if (index is GerBasicReference)
                                    {
                                        if (elementRefsOnly)
                                        {
                                            if (index is GerConfigElementReference)
                                            {
                                                refList.Add((GerConfigElementReference)index);
                                            }
                                            else if (index is GerConfigObjectReference)
                                            {
                                                refList.Add((GerConfigObjectReference)index);
                                            }
                                        }
                                        else
                                        {
                                            refList.Add((GerBasicReference)index);
                                        }
                                    }
                                    if (value is GerCoreObject)
                                    {
                                        objList.Add((GerCoreObject)value);
                                    }
                                    else if (value is GerBasicReference)
                                    {
                                        if (elementRefsOnly)
                                        {
                                            if (value is GerConfigElementReference)
                                            {
                                                refList.Add((GerConfigElementReference)value);
                                            }
                                            else if (value is GerConfigObjectReference)
                                            {
                                                refList.Add((GerConfigObjectReference)value);
                                            }
                                        }
                                        else
                                        {
                                            refList.Add((GerBasicReference)value);
                                        }
                                    }
                                }
                            }
                            continue;
                        }
                        if (propValue is IList)
                        {
                            foreach (Object value in (IList)propValue)
                            {
                                if (value is GerCoreObject)
                                {
                                    objList.Add((GerCoreObject)value);
                                }
                                else if (value is GerBasicReference)
                                {
                                    if (elementRefsOnly)
                                    {
                                        if (value is GerConfigElementReference)
                                        {
                                            refList.Add((GerConfigElementReference)value);
                                        }
                                        else if (value is GerConfigObjectReference)
                                        {
                                            refList.Add((GerConfigObjectReference)value);
                                        }
                                    }
                                    else
                                    {
                                        refList.Add((GerBasicReference)value);
                                    }
                                }
                            }
                            continue;
                        }
                        if (propValue is GerBasicReference)
                        {
                            if (elementRefsOnly)
                            {
                                if (propValue is GerConfigElementReference)
                                {
                                    refList.Add((GerConfigElementReference)propValue);
                                }
                                else if (propValue is GerConfigObjectReference)
                                {
                                    refList.Add((GerConfigObjectReference)propValue);
                                }
                            }
                            else
                            {
                                refList.Add((GerBasicReference)propValue);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With elementRefsOnly only GerConfigElements are renamed. The new GUID goes to every
        /// cached reference whose ID, or for object references whose objID, equals the old ID.
        /// Example: for old ID E1, a cached object reference with ID E1 and objID O3 gets the GUID
        /// as ID and keeps O3.
        /// </summary>
        private static void SubstConfigID(GerCoreObject gco, Dictionary<String, List<GerBasicReference>> cache, bool elementRefsOnly)
        {
            if (elementRefsOnly)
            {
                if (gco is GerConfigElement == false)
                {
                    return;
                }
            }

            String oldID = gco.ConfigID;
            gco.ConfigID = Guid.NewGuid().ToString();
            if (cache.ContainsKey(oldID))
            {
                foreach (GerBasicReference bRef in cache[oldID])
                {
                    if (bRef.ID.Equals(oldID))
                    {
                        bRef.ID = gco.ConfigID;
                    }
                    else if (bRef is GerConfigObjectReference)
                    {
                        GerConfigObjectReference coRef = (GerConfigObjectReference)bRef;
                        if (coRef.objID.Equals(oldID))
                        {
                            coRef.objID = gco.ConfigID;
                        }
                    }
                }
                // Removing the entry keeps those references from being rewritten again if another
                // object carried the same old ID.
                cache.Remove(oldID);
            }
        }

        /// <summary>
        /// Indexes references by the ID they carry; without elementRefsOnly an object reference is
        /// also filed under its objID. Example: a reference with ID E1 and objID O7 appears under
        /// both E1 and O7, so renaming either the element or the object reaches it.
        /// </summary>
        private static Dictionary<String, List<GerBasicReference>> ConvertToHashtable(List<GerBasicReference> refList, bool elementRefsOnly)
        {
            Dictionary<String, List<GerBasicReference>> cache = new Dictionary<String, List<GerBasicReference>>();
            if (refList == null || refList.Count == 0)
            {
                return cache;
            }

            foreach (GerBasicReference gbReference in refList)
            {
                if (!cache.ContainsKey(gbReference.ID))
                {
                    List<GerBasicReference> cacheList = new List<GerBasicReference>();
                    cache.Add(gbReference.ID, cacheList);
                }
                cache[gbReference.ID].Add(gbReference);
                if (gbReference is GerConfigObjectReference && !elementRefsOnly)
                {
                    GerConfigObjectReference cObject = (GerConfigObjectReference)gbReference;
                    if (!cache.ContainsKey(cObject.objID))
                    {
                        List<GerBasicReference> cacheList = new List<GerBasicReference>();
                        cache.Add(cObject.objID, cacheList);
                    }
                    cache[cObject.objID].Add(gbReference);
                }
            }
            return cache;
        }

        /// <summary>
        /// Collects the types with the three-argument overload, then with includeBaseTypes adds
        /// their base classes not yet present, stopping at GerCoreObject, GerBasicObject or
        /// GerConfigObject, none of which is added. Example: C derives from B, which derives from
        /// GerConfigObject, so B is added. Types from the overload derive from GerCoreObject, so
        /// each walk reaches a stop type.
        /// </summary>
        public static void getObjectTypesFromElementType(List<Type> retval, Type objType, bool includeGerCoreObjectTypes, bool includeBaseTypes)
        {
            getObjectTypesFromElementType(retval, objType, includeGerCoreObjectTypes);

            if (includeBaseTypes)
            {
                List<Type> newList = new List<Type>();

                // Base types go to newList first because retval is being enumerated and cannot be
                // changed inside the foreach.
                foreach (Type type in retval)
                {
                    for (Type baseType = type.BaseType; baseType != typeof(GerCoreObject)
                    && (baseType != typeof(GerBasicObject)) && (baseType != typeof(GerConfigObject));
                        baseType = baseType.BaseType)
                    {
                        if (!newList.Contains(baseType) && !retval.Contains(baseType))
                        {
                            newList.Add(baseType);
                        }
                    }
                }

                retval.AddRange(newList);
            }
        }

        /// <summary>
        /// Appends the GerCoreObject-derived types reachable through objType's properties: direct
        /// property types, generic list arguments and array element types, descending into each. A
        /// type stays in retval when includeGerCoreObjectTypes is set or it derives from
        /// GerBasicObject. Throws for a type not derived from GerCoreObject or for a property typed
        /// as a GerConfigElement subclass.
        /// </summary>
        public static void getObjectTypesFromElementType(List<Type> retval, Type objType, bool includeGerCoreObjectTypes)
        {
            if (!objType.IsSubclassOf(typeof(GerCoreObject)))
            {
                throw new Exception("given type is no object type: " + objType.Name);
            }

            if (retval == null)
            {
                retval = new List<Type>();
            }

            foreach (var propertyInfo in PropertyInfoCache.GetProperties(objType))
            {
                var property = propertyInfo.PropertyInfo;

                // Non-serializable, read-only, XML-ignored and primitive or string array
                // properties are skipped.
                if (propertyInfo.IsNonSerializable || propertyInfo.IsReadOnly || propertyInfo.IsArrayOfPrimitiveType || propertyInfo.IsArrayOfString || propertyInfo.IsXmlIgnored)
                {
                    continue;
                }

                Type type = property.PropertyType;
                if (type.IsSubclassOf(typeof(GerConfigElement)))
                {
                    throw new Exception("GerConfigElements are not allowed here");
                }
                if (type.IsSubclassOf(typeof(GerCoreObject)))
                {
                    // The type is held in the list while its properties are walked, so cyclic
                    // type graphs do not recurse endlessly. Types that are left out can be
                    // visited again.
                    if (!retval.Contains(type))
                    {
                        retval.Add(type);
                        getObjectTypesFromElementType(retval, type, includeGerCoreObjectTypes);
                        retval.Remove(type);
                    }

                    // After the walk the type is added for good only when it qualifies; with
                    // includeGerCoreObjectTypes false, a type derived only from GerCoreObject is
                    // walked but left out.
                    if ((includeGerCoreObjectTypes || type.IsSubclassOf(typeof(GerBasicObject))) && !retval.Contains(type))
                    {
                        retval.Add(type);
                    }
                    continue;
                }

                // GetInterface("IList") finds the non-generic IList, which generic List<T> and
                // arrays both implement; generic types are inspected by type argument, the rest by
                // element type.
                if (type.GetInterface("IList") != null)
                {
                    if (type.IsGenericType)
                    {
                        Type[] paramTypes = type.GetGenericArguments();

                        // Example: a property of type List<Foo>, with Foo derived from
                        // GerCoreObject, makes Foo walked and, when it qualifies, added.
                        foreach (Type paramType in paramTypes)
                        {
                            if (paramType.IsSubclassOf(typeof(GerCoreObject)))
                            {
                                if (!retval.Contains(paramType))
                                {
                                    retval.Add(paramType);
                                    getObjectTypesFromElementType(retval, paramType, includeGerCoreObjectTypes);
                                    retval.Remove(paramType);
                                }

                                if (includeGerCoreObjectTypes || paramType.IsSubclassOf(typeof(GerBasicObject)))
                                {
                                    if (!retval.Contains(paramType))
                                    {
                                        retval.Add(paramType);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        Type elementType = type.GetElementType();
                        // Arrays of hashed list entries contribute their key and value types, read
                        // from KeyType and ValueType properties looked up on the property type.
                        if (elementType.IsSubclassOf(typeof(GerHashedListEntry)))
                        {
                            PropertyInfo keyProp = type.GetProperty("KeyType");
                            if (keyProp != null && keyProp.PropertyType.IsSubclassOf(typeof(GerCoreObject)) &&
                                keyProp.PropertyType.IsSubclassOf(typeof(GerCoreObject)))
                            {
                                if (!retval.Contains(keyProp.PropertyType))
                                {
                                    getObjectTypesFromElementType(retval, keyProp.PropertyType, includeGerCoreObjectTypes);
                                }

                                if (includeGerCoreObjectTypes || keyProp.PropertyType.IsSubclassOf(typeof(GerBasicObject)))
                                {
                                    if (!retval.Contains(keyProp.PropertyType))
                                    {
                                        retval.Add(keyProp.PropertyType);
                                    }
                                }
                            }
                            PropertyInfo valueProp = type.GetProperty("ValueType");
                            if (valueProp != null && valueProp.PropertyType.IsSubclassOf(typeof(GerCoreObject)) &&
                                valueProp.PropertyType.IsSubclassOf(typeof(GerCoreObject)))
                            {
                                if (!retval.Contains(valueProp.PropertyType))
                                {
                                    getObjectTypesFromElementType(retval, valueProp.PropertyType, includeGerCoreObjectTypes);
                                }

                                if ((includeGerCoreObjectTypes ||
                                     valueProp.PropertyType.IsSubclassOf(typeof(GerBasicObject))) &&
                                    !retval.Contains(valueProp.PropertyType))
                                {
                                    retval.Add(valueProp.PropertyType);
                                }
                            }
                        }
                        else if (elementType.IsSubclassOf(typeof(GerCoreObject)))
                        {
                            // Arrays of core objects are walked without the temporary entry used
                            // for direct properties, then added when they qualify.
                            if (!retval.Contains(elementType))
                            {
                                getObjectTypesFromElementType(retval, elementType, includeGerCoreObjectTypes);
                            }

                            if (includeGerCoreObjectTypes || elementType.IsSubclassOf(typeof(GerBasicObject)))
                            {
                                if (!retval.Contains(elementType))
                                {
                                    retval.Add(elementType);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
