/*
 * Merges change events through ChangeEvents.Merge, and applies each event to the one core data
 * item in a list that stands for the same object. Two items match only if their runtime types are
 * equal. For GerCoreObject instances the ConfigIDs must then be equal. For other data, both items
 * must sit under parents with equal ConfigIDs and have the same model path from that parent down
 * to the item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.telririo.configfwk.datamodel
{
    public static class ChangeEventExtensions
    {
        public static List<ObjectChangeEvent> Merge<T>(this IEnumerable<T> events)
            where T : ObjectChangeEvent
        {
            return ChangeEvents.Merge(events);
        }

        public static int ExecuteOn<T>(this IEnumerable<T> changeEvents,
                                       IReadOnlyCollection<ICoreData> coreDataList)
            where T : ObjectChangeEvent
        {
            int executeOnCount = 0;
            foreach (T changeEvent in changeEvents)
            {
                // SingleOrDefault throws if more than one item in the list matches the changed
                // object. An event with no match is skipped and is not counted.
                ICoreData matchingCoreData = coreDataList.SingleOrDefault(coreData => Matches(coreData,
                                                                                      changeEvent.ChangedObject));
                if (matchingCoreData != null)
                {
                    changeEvent.ExecuteOn(matchingCoreData);
                    executeOnCount++;
                }
            }
            // This is the number of events that found a target, so three events with two matches
            // returns 2.
            return executeOnCount;
        }

        private static bool Matches(this ICoreData coreData1,
                                    ICoreData coreData2)
        {
            if (coreData1 == null || coreData2 == null)
            {
                return false;
            }
            if (coreData1.GetType() != coreData2.GetType())
            {
                return false;
            }
            GerCoreObject object1 = coreData1 as GerCoreObject;
            GerCoreObject object2 = coreData2 as GerCoreObject;
            if (object1 != null && object2 != null)
            {
                return object1.ConfigID.Equals(object2.ConfigID);
            }
            // Non-GerCoreObject data has no ConfigID of its own, so identity comes from the
            // parent's ConfigID plus the relative path below that parent.
            GerCoreObject parent1 = coreData1.ParentGerCoreObject;
            GerCoreObject parent2 = coreData2.ParentGerCoreObject;
            if (parent1 != null && parent2 != null && parent1.ConfigID.Equals(parent2.ConfigID))
            {
                IEnumerable<ModelTransition> pathToChild1 = GetPathToChild(parent1, coreData1);
                IEnumerable<ModelTransition> pathToChild2 = GetPathToChild(parent2, coreData2);
                if (pathToChild1.SequenceEqual(pathToChild2))
                {
                    return true;
                }
            }
            return false;
        }

        private static IEnumerable<ModelTransition> GetPathToChild(this ICoreData parent,
                                                                   ICoreData child)
        {
            // If the parent's path is empty, the child's whole path counts as relative to the
            // parent.
            if (!parent.ModelPath.Any())
            {
                return child.ModelPath;
            }
            ModelTransition parentTransition = parent.ModelPath.Last();
            // This drops every transition after the last occurrence of the parent's final
            // transition, and the rest must equal the parent's path. For example, parent [A,B] and
            // child [A,B,C,D] give [A,B], which passes, and the relative path is then [C,D].
            IEnumerable<ModelTransition> missingPathOfChild = child.ModelPath
                .Cast<ModelTransition>().Reverse().SkipWhile(t => !t.Equals(parentTransition)).Reverse();
            if (!parent.ModelPath.SequenceEqual(missingPathOfChild))
            {
                throw new ArgumentException("parent and child path mismatch");
            }
            // Reading from the end, this keeps only the transitions after the last occurrence of
            // the parent's final transition.
            IEnumerable<ModelTransition> pathToChild = child.ModelPath
                .Cast<ModelTransition>().Reverse().TakeWhile(t => !t.Equals(parentTransition)).Reverse();
            return pathToChild;
        }
    }
}
