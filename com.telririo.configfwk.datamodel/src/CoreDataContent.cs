using System.Collections.Generic;
using com.telririo.configfwk.datamodel.logic.intf;
using Telririo.Shared.FastData;

namespace com.telririo.configfwk.datamodel
{
    /// <summary>
    /// The ICoreData objects found below an object, each once, with the references they make.
    /// </summary>
    public class CoreDataContent : ICoreDataContent
    {
        public FastSortedDictionary<long, ICoreData> IdToCoreData { get; } = new FastSortedDictionary<long, ICoreData>();
        public List<BidirectionalReference> BidirectionalReferences { get; } = new List<BidirectionalReference>();
        public List<ICoreData> CoreDataList { get; } = new List<ICoreData>();

        /// <summary>
        /// A reference held by a property of a core object is also recorded as a link from the
        /// containing element to its target.
        /// </summary>
        public void Add(GerConfigElementReference containingRef, ICoreData item)
        {
            if (IdToCoreData.ContainsKey(item.InternalId))
                return;
            IdToCoreData.Add(item.InternalId, item);
            CoreDataList.Add(item);

            GerBasicReference reference = item as GerBasicReference;
            GerCoreObject parent = item.DirectParent as GerCoreObject;
            if (reference != null && containingRef != null && parent != null && item.Transition?.Property != null)
            {
                BidirectionalReferences.Add(new BidirectionalReference(containingRef, new ReferenceByRef(parent, item.Transition.Property, reference)));
            }
        }

        public void AddRange(GerConfigElementReference containingRef, ICoreDataContent content)
        {
            foreach (ICoreData item in content.CoreDataList)
            {
                if (!IdToCoreData.ContainsKey(item.InternalId))
                {
                    IdToCoreData.Add(item.InternalId, item);
                    CoreDataList.Add(item);
                }
            }
            BidirectionalReferences.AddRange(content.BidirectionalReferences);
        }
    }
}
