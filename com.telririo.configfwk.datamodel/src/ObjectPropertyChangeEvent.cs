using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;



namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// An <see cref="ObjectPropertyChangeEvent"/> allows for changing a simple property of a <see cref="ICoreData"/> object. 
    /// </summary>
    public class ObjectPropertyChangeEvent : ObjectChangeEvent
    {
        /// <summary>
        /// Base class for a differential event on a simple property inside an <see cref="ObjectPropertyChangeEvent"/> Scala object.
        /// </summary>
        /// <param name="changedObj">the changed object</param>
        /// <param name="property">the changed property</param>
        /// <param name="oldVal">the old value for the changed property</param>
        /// <param name="newVal">the new value for the changed property</param>
        public ObjectPropertyChangeEvent(ICoreData changedObj, string property, object oldVal, object newVal) : base(changedObj)
        {
            // The property is found by name through reflection only when the event is applied,
            // rolled back or checked for relevance.
            PropertyName = property;
            OldValue = oldVal;
            NewValue = newVal;
        }
        /// <summary>
        /// the name of the changed property
        /// </summary>
        public string PropertyName { get; }

        /// <summary>
        /// the old value of the property
        /// </summary>
        public object OldValue { get; }

        /// <summary>
        /// the new value of the property
        /// </summary>
        public object NewValue { get; private set; }



        /// <see cref="ObjectChangeEvent.IsRelevantForMap"/>
        /// <returns>true if changed object has directly relevance for map or the property is directly relevant for map, </returns>
        /// false otherwise or when the event itself is not relevant for map
        public override bool IsRelevantForMap => base.IsRelevantForMap && HasRelevanceForMap(ChangedObject.GetType().GetProperty(PropertyName));

        /// <see cref="ObjectChangeEvent.IsRelevantForRemap"/>
        /// <returns>
        /// true if changed object has directly relevance for remap or the property is directly relevant for remap, false
        /// otherwise or when the event itself is not relevant for remap
        /// </returns>
        public override bool IsRelevantForRemap => base.IsRelevantForRemap && HasRelevanceForRemap(ChangedObject.GetType().GetProperty(PropertyName));

        /// <see cref="ObjectChangeEvent.IsRelevantForRiss"/>
        /// <returns>
        /// true if changed object has directly relevance for riss or the property is directly relevant for riss, false
        /// otherwise or when the event itself is not relevant for riss
        /// </returns>
        public override bool IsRelevantForRiss => base.IsRelevantForRiss && HasRelevanceForRiss(ChangedObject.GetType().GetProperty(PropertyName));



        /// <summary>
        /// <see cref="ObjectChangeEvent.ExecuteOn"/>
        /// <remarks>
        /// If the argument object is null, an argument exception is thrown.
        /// If the argument object is not null, then the property (which is determined based on the
        /// property name) is set to the property value.
        /// </remarks>
        /// <param name="coreData">the object where the change to be executed</param>
        /// </summary>
        public override void ExecuteOn(ICoreData coreData)
        {
            // PropertyName is looked up on the runtime type of the target, which need not be the
            // type of ChangedObject.
            if (coreData == null)
            {
                throw new System.ArgumentException("object for the change to be executed on should not be null");
            }

            var type = coreData.GetType();

            PropertyInfo prop = type.GetProperty(PropertyName);
            if (prop != null)
            {
                // SetValue throws if NewValue cannot be assigned to the property type or if the
                // property has no setter.
                prop.SetValue(coreData, NewValue, null);
            }
            else
            {
                throw new System.ArgumentException($"property {PropertyName} cannot be found for {type}");
            }
        }


        /// <see cref="ObjectChangeEvent.CreateCopyWithCopiesOfScalaObjects"/>
        public override ObjectChangeEvent CreateCopyWithCopiesOfScalaObjects()
        {
            // copy new value (if new value is an instance of GerObjectBase. only GerObjectBase instances are serialized.
            // the other objects are part of predefined types in Telririo.Shared.Main which is always deployed with
            // the application)
            object newValueCopy = IsScalaInstance(NewValue) ? CopyScalaModelInstance<GerCoreObject>((GerCoreObject)NewValue) : NewValue;
            // Only NewValue is copied; OldValue is shared with this event.
            return new ObjectPropertyChangeEvent(ChangedObject, PropertyName, OldValue, newValueCopy);
        }

        /// <summary>
        /// <see cref="ObjectChangeEvent.Rollback"/>
        /// </summary>
        public override void Rollback()
        {
            try
            {
                // A missing property gives a null reference here, which is wrapped in an
                // ArgumentException like any other failure.
                ChangedObject.GetType().GetProperty(PropertyName).SetValue(ChangedObject, OldValue, null);
            }
            catch (Exception ex)
            {
                throw new ArgumentException($"error rolling back change: {this}", ex);
            }
        }




        /// <summary>
        /// this method will replace the current new value with the provided new value. This
        /// method should only be used with care.
        /// </summary>
        /// <param name="newNewValue">newNewValue</param>
        public void OverwriteNewValue(object newNewValue)
        {
            // Only NewValue changes; OldValue stays, so Rollback still restores the value from
            // before the first change.
            NewValue = newNewValue;
            // Only shown in ToString, as a trace of how often the value was replaced.
            _overwriteCount++;
        }

        int _overwriteCount = 0;



        /// <see cref="object.ToString"/>
        public override string ToString()
        {
            string oldValueString = "null";
            if (OldValue != null)
            {
                oldValueString = $"{OldValue}";
            }

            string result = $"{PropertyName}: '{oldValueString}' -> '{NewValue}' for {ChangedObject}";
            if (_overwriteCount > 0)
            {
                result += $" (overwritten: {_overwriteCount})";
            }

            return result;
        }


        /// <see cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            ObjectPropertyChangeEvent otherChange = obj as ObjectPropertyChangeEvent;

            // A null or different-type argument gives a null right side, and any InternalId
            // differs from null, so this returns false.
            if (ChangedObject.InternalId != otherChange?.ChangedObject.InternalId)
            {
                return false;
            }

            if (!PropertyName.Equals(otherChange.PropertyName))
            {
                return false;
            }

            // OldValue is not compared: two events that set the same new value are equal whatever
            // they started from.
            if (NewValue != null && !NewValue.Equals(otherChange.NewValue))
            {
                return false;
            }

            if (NewValue == null && otherChange.NewValue != null)
            {
                return false;
            }

            return true;
        }



        /// <see cref="object.GetHashCode()"/>
        public override int GetHashCode()
        {
            // Built from the same parts as Equals except that ChangedObject's own hash is used
            // instead of InternalId.
            int hashCode = ChangedObject.GetHashCode() ^ PropertyName.GetHashCode();
            if (NewValue != null)
            {
                hashCode ^= NewValue.GetHashCode();
            }

            return hashCode;
        }
    }
}
