/*
 * Brings an IGerHashedList in line with another one, key by key, and reports each change as a
 * GerModifiedObjectReference. UpdateItems first removes target entries whose keys the source
 * lacks. Then, for each source key, it either updates the existing target key and value in place
 * through copyInto or adds deep copies of a new key and value. Only keys and values that are
 * GerCoreObjects get references and change stamps. The three action helpers all go through
 * CreateModRef, which builds each reference from the object's ConfigID and runtime type.
 */
using System.Collections.Generic;
using System.Linq;

namespace com.telririo.configfwk.datamodel.extensions
{
    public static class ListOfIGerHashedListExtensions
    {
        ///<summary>
        /// Copies the <see cref="targetList"/> attributes from the <see cref="sourceList"/> so it has
        /// the same values. The function also adds missing elements and removes these wich are not in
        /// the source list.
        /// </summary>
        /// <param name="targetList">Target IGerHashedList object to be updated</param>
        /// <param name="sourceList">List which should be updated into the target list.</param>
        /// <param name="sender">Sender object</param>
        /// <param name="user">User attached to the modified references</param>
        /// <returns>List which contains all modified objects.</returns>
        public static List<GerModifiedObjectReference> UpdateItems(this IGerHashedList targetList, IGerHashedList sourceList, object sender, string user)
        {
            var references = new List<GerModifiedObjectReference>();

            // Taken once, so every object stamped during this call, in updates and additions,
            // carries the same time.
            var dateTime = System.DateTime.Now;

            //delete missing objects
            var deleteReferences = targetList.DeleteItemsNotFoundInSource(sourceList, sender);
            // Deletion references come first in the result, ahead of any update or add references.
            references.AddRange(deleteReferences);

            //update list
            foreach (var sourceKey in sourceList.Keys)
            {
                // The as casts give null when the key or value is not a GerCoreObject. UpdateKey
                // and UpdateValue then do nothing for it and return null.
                var sourceValue = sourceList.GetValue(sourceKey);
                var sourceKeyCoreObj = sourceKey as GerCoreObject;
                var sourceValueCoreObj = sourceValue as GerCoreObject;

                // Key and value of a matching entry are handled separately, so one entry can add
                // up to two references to the result.
                if (targetList.ContainsKey(sourceKey))
                {
                    var keyReference = targetList.UpdateKey(sourceKeyCoreObj, sender, user, dateTime);

                    if(keyReference != null) references.Add(keyReference);

                    var valueReference = targetList.UpdateValue(sourceKey, sourceValueCoreObj, sender, user, dateTime);

                    if(valueReference != null) references.Add(valueReference);
                }
                else
                {
                    // An entry that is new to the target adds at most one reference; see
                    // AddNewEntry.
                    var addReference = targetList.AddNewEntry(sourceKey, sourceValue, sender, user, dateTime);

                    if (addReference != null) references.Add(addReference);
                }   
            }  

            return references;
        }

        /// <summary>
        /// Inserts copies of key and value into the target. A GerCoreObject is deep-copied, and
        /// both the source object and the copy are stamped; any other object is added as the same
        /// instance. When both key and value are GerCoreObjects, the value's newObj_0 reference
        /// replaces the key's, so only the value is reported. When neither is one, null is
        /// returned.
        /// </summary>
        private static GerModifiedObjectReference AddNewEntry(this IGerHashedList targetList, object key, object value, object sender, string user, System.DateTime dateTime)
        {
            GerModifiedObjectReference resultReference = null;

            object newKey;

            var keyAsCoreObj = key as GerCoreObject;
            if (keyAsCoreObj != null)
            {
                var deepCopy = keyAsCoreObj.deepCopy();

                newKey = deepCopy;

                // The source object is stamped as well as its copy, so UpdateItems also changes
                // objects held by the source list.
                keyAsCoreObj.SetChangeDateAndUser(dateTime, user);
                deepCopy.SetChangeDateAndUser(dateTime, user);

                resultReference = (CreateNewActionModRef(deepCopy,sender));
            }
            else
            {
                newKey = key;
            }

            object newValue;

            var valueAsCoreObj = value as GerCoreObject;

            if (valueAsCoreObj != null)
            {
                var deepCopy = valueAsCoreObj.deepCopy();

                newValue = deepCopy;

                valueAsCoreObj.SetChangeDateAndUser(dateTime,user);
                deepCopy.SetChangeDateAndUser(dateTime, user);

                resultReference = (CreateNewActionModRef(deepCopy, sender));
            }
            else
            {
                newValue = value;
            }

            targetList.Add(newKey, newValue);

            return resultReference;
        }
        
        /// <summary>
        /// Brings the target's value for srcKey in line with sourceValue, which is null when the
        /// source value is not a GerCoreObject; in that case the target value is left as it is. A
        /// GerCoreObject target value is updated in place and reported as updateObj_1 only if
        /// copyInto reports a change. A missing or non-GerCoreObject target value is replaced by a
        /// deep copy and reported as newObj_0.
        /// </summary>
        private static GerModifiedObjectReference UpdateValue(this IGerHashedList targetList, object srcKey, GerCoreObject sourceValue, object sender, string user, System.DateTime dateTime)
        {
            GerModifiedObjectReference resultReference = null;

            if (sourceValue != null)
            {
                var targetValue = targetList.GetValue(srcKey) as GerCoreObject;
                if (targetValue != null)
                {
                    var valueChanged = sourceValue.copyInto(targetValue, user);

                    if (valueChanged)
                    {
                        sourceValue.SetChangeDateAndUser(dateTime, user);
                        targetValue.SetChangeDateAndUser(dateTime, user);                       

                        resultReference = new GerModifiedObjectReference
                        {
                            Action = ModifyActionType.updateObj_1,
                            ID = targetValue.ConfigID,
                            Type = targetValue.GetType(),
                            Sender = sender
                        };
                    }  
                }
                else
                {
                    targetValue = sourceValue.deepCopy();
                    targetList.SetValue(srcKey, targetValue);
                    sourceValue.SetChangeDateAndUser(dateTime, user);
                    targetValue.SetChangeDateAndUser(dateTime, user);

                    resultReference = new GerModifiedObjectReference
                    {
                        Action = ModifyActionType.newObj_0,
                        ID = targetValue.ConfigID,
                        Type = targetValue.GetType(),
                        Sender = sender
                    };
                }              
            }

            return resultReference;
        }

        /// <summary>
        /// Scans Keys for the stored key that equals sourceKey, because copyInto must change that
        /// stored instance, not the source key that merely matches it. Only the first equal key is
        /// used. The result is null when copyInto finds nothing to change or when sourceKey is not
        /// a GerCoreObject.
        /// </summary>
        private static GerModifiedObjectReference UpdateKey(this IGerHashedList targetList, GerCoreObject sourceKey, object sender, string user, System.DateTime dateTime)
        {
            GerModifiedObjectReference resultReference = null;

            if (sourceKey != null)
            {
                foreach (var targetKey in targetList.Keys)
                {
                    if (sourceKey.Equals(targetKey)) //found objects
                    {
                        var targetCoreObj = targetKey as GerCoreObject;

                        var changed = sourceKey.copyInto(targetCoreObj, user);

                        //no changes found
                        if (!changed) break;

                        sourceKey.SetChangeDateAndUser(dateTime, user);
                        targetCoreObj.SetChangeDateAndUser(dateTime, user);

                        resultReference = targetCoreObj.CreateUpdateActionModRef(sender);

                        break;
                    }
                }

            }

            return resultReference;
        }

        /// <summary>
        /// Collects the keys to drop in a first pass and removes them in a second, so Keys is not
        /// modified while it is being enumerated. Each removed entry yields up to two deleteObj_2
        /// references: one for the key and one for the value, each only when it is a GerCoreObject.
        /// </summary>
        private static List<GerModifiedObjectReference> DeleteItemsNotFoundInSource(this IGerHashedList targetList, IGerHashedList sourceList, object sender)
        {
            var references = new List<GerModifiedObjectReference>();

            var deleteList = new List<object>();

            foreach (var targetKey in targetList.Keys)
            {
                if (!sourceList.ContainsKey(targetKey))
                {
                    deleteList.Add(targetKey);
                }
            }

            foreach (var deleteKey in deleteList)
            {
                // The value is read before Remove, since the key no longer finds it afterwards.
                var deleteValue = targetList.GetValue(deleteKey);
                targetList.Remove(deleteKey);

                var deleteCoreObj = deleteKey as GerCoreObject;

                if (deleteCoreObj != null)
                {
                    var deleteReference = deleteCoreObj.CreateDeleteActionModRef(sender);
                    references.Add(deleteReference);
                }

                var deleteValueCoreObj = deleteValue as GerCoreObject;

                if (deleteValueCoreObj != null)
                {
                    var deleteReference = deleteValueCoreObj.CreateDeleteActionModRef(sender);
                    references.Add(deleteReference);
                }
            }

            return references;
        }

        private static GerModifiedObjectReference CreateNewActionModRef(this GerCoreObject coreObj, object sender)
        {
            return coreObj.CreateModRef(ModifyActionType.newObj_0,sender);
        }

        private static GerModifiedObjectReference CreateUpdateActionModRef(this GerCoreObject coreObj, object sender)
        {
            return coreObj.CreateModRef(ModifyActionType.updateObj_1, sender);
        }

        private static GerModifiedObjectReference CreateDeleteActionModRef(this GerCoreObject coreObj, object sender)
        {
            return coreObj.CreateModRef(ModifyActionType.deleteObj_2, sender);
        }

        /// <summary>
        /// ID comes from ConfigID and Type from the runtime type, so a derived object is reported
        /// under its own type.
        /// </summary>
        private static GerModifiedObjectReference CreateModRef(this GerCoreObject coreObj, ModifyActionType actionType, object sender)
        {
            return new GerModifiedObjectReference
            {
                Action = actionType,
                ID = coreObj.ConfigID,
                Type = coreObj.GetType(),
                Sender = sender
            };
        }
    }
}
