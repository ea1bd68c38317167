/*
 * Walks up the ParentGerCoreObject links, starting with the given object itself, and returns the
 * first one of type ObjectType. It returns null when the start is null or no ancestor matches.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger.logic.helper
{
    public class ParentObjectFinder
    {
        public static ObjectType Find<ObjectType>(GerCoreObject coreObject) where ObjectType : GerCoreObject
        {
            var current = coreObject;
            while (current != null && !(current is ObjectType))
            {
                current = current.ParentGerCoreObject;
            }
            return current as ObjectType;
        }
    }
}
