/*
 * Read-only contract exposing core data as a sorted dictionary keyed by long and as a plain list,
 * plus a list of bidirectional references.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Telririo.Shared.FastData;

namespace com.telririo.configfwk.datamodel.logic.intf
{
    public interface ICoreDataContent
    {
        FastSortedDictionary<long, com.telririo.configfwk.datamodel.ICoreData> IdToCoreData { get; }
        List<BidirectionalReference> BidirectionalReferences { get; }
        List<ICoreData> CoreDataList { get; }
    }
}
