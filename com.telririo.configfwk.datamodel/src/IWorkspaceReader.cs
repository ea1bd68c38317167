/*
 * Extends element lookup with workspace-wide queries. It resolves objects from references, or from
 * a root element plus a model path. It can fetch many elements at once, keyed by their references.
 * It also reads index entries, lock info, parents, attachments and versions of elements.
 */
using System;
using System.Collections.Generic;

namespace com.telririo.configfwk.datamodel
{
  public interface IWorkspaceReader : IElementReader
  {
    GerBasicObject getObject(GerBasicReference objectReference, GerBasicReference containingElementReference);

    GerBasicObject getObject(GerConfigObjectReference objectReference);

    /// <summary>
    /// Batch form of get: one call maps each requested reference to its element.
    /// </summary>
    Dictionary<GerBasicReference, GerConfigElement> get(IList<GerBasicReference> elementRefs);

    /// <param name="element">root element of the object's scope</param>
    /// <param name="modelpath">path to the object from the root element</param>
    /// <returns></returns>
    object getObject(GerConfigElement element, List<ModelTransition> modelpath);

    GerBasicReferenceList<GerIndexEntry> getParent(GerBasicReference gbr, List<Type> parentTypes);

    GerLockInfo getLockInfo(string elementId, Type elementType);

    GerBasicReferenceList<GerIndexEntry> getIndex(Type elementType);

    GerIndexEntry getIndexEntry(string elementId, Type elementType);

    GerBasicReferenceList<GerIndexEntry> getFilteredIndex(string parentGuid, Type elementType);

    GerBasicReferenceList<GerIndexEntry> getAttachmentIndex(string elementId);

    GerBasicReferenceList<GerIndexEntry> getVersionIndex(string versionedElementId);

    bool objectExists(string elementId, string objectId);
  }
}
