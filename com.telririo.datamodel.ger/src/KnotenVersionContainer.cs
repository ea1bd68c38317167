/*
 * Gathers the configuration elements that make up one KnotenVersion: one slot for each kind of
 * sub-element, plus lists of code modules and attachments. The container is filled by sorting a
 * flat element list by runtime type (SetElements), by reading from a workspace starting at any
 * descendant (Create), or by building blank elements (CreateEmpty). MergeFrom copies a source
 * container's content into this one while each target element keeps its own ConfigID and parent.
 * It records a source-to-target ID map and the references it copied, then rewrites those
 * references through the map. Valid and HasBrokenReferences check structure and references, and
 * ToList flattens the container back into a list.
 */
using System.Collections.Generic;
using com.telririo.configfwk.datamodel;
using Telririo.Common.Logging;
using System.Linq;

namespace com.telririo.datamodel.ger
{
		public class KnotenVersionContainer
{
  /// <summary>
  /// Only HasBrokenReferences writes to this log, at debug level, when its evaluation fails.
  /// </summary>
  private readonly LogService _log = new LogService(typeof(KnotenVersionContainer));

  /// <summary>
  /// Maps source ConfigID to target ConfigID during MergeFrom. Dictionary.Add throws if the same
  /// source ID is stored twice in one merge.
  /// </summary>
  private readonly Dictionary<string, string> _idDict = new Dictionary<string, string>();

  /// <summary>
  /// References found in merged target elements, collected during MergeFrom and rewritten through
  /// _idDict at its end.
  /// </summary>
  private readonly List<ReferenceByRef> _refsByRef = new List<ReferenceByRef>();

  private readonly List<GerAttachment> _attachments = new List<GerAttachment>();

  private readonly List<VACodeModul> _vacodemodules = new List<VACodeModul>();

  public KnotenVersion Kv
  {
    get;set;
  }

  public KnotenSys Sys
  {
    get;set;
  }

  public KnotenVv Vv
  {
    get;set;
  }

  public KnotenGv Gv
  {
    get;set;
  }

  public KnotenVa Va
  {
    get;set;
  }

  public KnotenSiSi Sisi
  {
    get;set;
  }

  public KnotenMva Mva
  {
    get;set;
  }

  public KnotenQa Qa
  {
    get;set;
  }

  public KnotenStg Stg
  {
    get;set;
  }

  public VALogik VaLogik
  {
    get;set;
  }

  public Knotenplan Knotenplan
  {
    get;set;
  }

  public Schaltuhr Schaltuhr
  {
    get;set;
  }

  public Kalender Kalender
  {
    get;set;
  }

  public Kalender VorbelegungKalender
  {
    get;set;
  }

  public List<VACodeModul> VaCodeModules
  {
    get
    {
      return _vacodemodules;
    }
  }

  public List<GerAttachment> Attachments
  {
    get
    {
      return _attachments;
    }
  }

  /// <summary>
  /// Not cached: every read runs the full consistency check again.
  /// </summary>
  public bool Valid
  {
    get
    {
      return VerifyConsistence();
    }
  }

  public KnotenVersionContainer(IEnumerable<GerConfigElement> elems)
  {
    SetElements(elems);
  }

  /// <summary>
  /// Used by CreateEmpty's object initializer, so the slots start empty and SetElements is not run.
  /// </summary>
  private KnotenVersionContainer()
  {
  }

  public void Clear()
  {
    Kv = null;
    Sys = null;
    Vv = null;
    Gv = null;
    Va = null;
    Sisi = null;
    Mva = null;
    Qa = null;
    Stg = null;
    VaLogik = null;
    Schaltuhr = null;
    Kalender = null;
    Knotenplan = null;
    VorbelegungKalender = null;
    Attachments.Clear();
    VaCodeModules.Clear();
  }

  /// <summary>
  /// Clears first, so the result depends only on this sequence. A later element of the same kind
  /// replaces an earlier one. Null elements and unknown types throw.
  /// </summary>
  public void SetElements(IEnumerable<GerConfigElement> elements)
  {
    Clear();
    // Calendars are held back and matched after the loop, because the KnotenVersion holding the
    // calendar references may come later in the sequence.
    var kalenderList = new List<Kalender>();
    foreach (var elem in elements)
    {
      var kalender = elem as Kalender;
      if (kalender != null)
      {
        kalenderList.Add(kalender);
      }
      else if (elem is KnotenGv)
      {
        Gv = elem as KnotenGv;
      }
      else if (elem is KnotenSiSi)
      {
        Sisi = elem as KnotenSiSi;
      }
      else if (elem is KnotenSys)
      {
        Sys = elem as KnotenSys;
      }
      else if (elem is KnotenVa)
      {
        Va = elem as KnotenVa;
      }
      else if (elem is KnotenVersion)
      {
        Kv = elem as KnotenVersion;
      }
      else if (elem is KnotenVv)
      {
        Vv = elem as KnotenVv;
      }
      else if (elem is KnotenMva)
      {
        Mva = elem as KnotenMva;
      }
      else if (elem is KnotenQa)
      {
        Qa = elem as KnotenQa;
      }
      else if (elem is KnotenStg)
      {
        Stg = elem as KnotenStg;
      }
      else if (elem is VALogik)
      {
        VaLogik = elem as VALogik;
      }
      else if (elem is Knotenplan)
      {
        Knotenplan = elem as Knotenplan;
      }
      else if (elem is Schaltuhr)
      {
        Schaltuhr = elem as Schaltuhr;
      }
      else if (elem is VACodeModul)
      {
        var codeModul = elem as VACodeModul;
        VaCodeModules.Add(codeModul);
      }
      else if (elem is Attachment)
      {
        var testAttachment = elem as Attachment;
        Attachments.Add(testAttachment);
      }
      else if (elem == null)
      {
        throw new System.Exception("Element provided for a KVContainer should not be null");
      }
      else
      {
        throw new System.Exception("Element type provided for a KVContainer: " + elem.GetType().Name);
      }
    }
    // A calendar whose ID matches Kv.KalenderRef becomes Kalender, and one matching
    // Kv.VorbelegungKalender becomes the default calendar. If both references name the same ID,
    // Kalender takes it. Any calendar in the input needs Kv to be present. Example: three
    // calendars with two matched gives a count of 2, not 3, so it throws.
    int foundKalenders = 0;
    foreach (var k in kalenderList)
    {
      if ((Kv.KalenderRef != null) && Kv.KalenderRef.ID.Equals(k.ConfigID))
      {
        Kalender = k;
        foundKalenders++;
      }
      else if ((Kv.VorbelegungKalender != null) && Kv.VorbelegungKalender.ID.Equals(k.ConfigID))
      {
        VorbelegungKalender = k;
        foundKalenders++;
      }
    }
    if (foundKalenders != kalenderList.Count)
    {
      throw new System.Exception("KVContainer: not all Kalenders found could be assigned");
    }
  }

  public List<GerConfigElement> ToList()
  {
    // The order is Kv first, then the single elements, then the default calendar, code modules and
    // attachments. Empty slots are added as null and removed below.
    var retList = new List<GerConfigElement>()
 {
     Kv,
     Gv,
     Sys,
     Vv,
     Va,
     Sisi,
     Mva,
     Qa,
     Stg,
     VaLogik,
     Knotenplan,
     Schaltuhr,
     Kalender

 };
    if (VorbelegungKalender != null)
    {
      retList.Add(VorbelegungKalender);
    }
    retList.AddRange(VaCodeModules);
    retList.AddRange(Attachments);
    retList.RemoveAll(e => e == null);
    return retList;
  }

  /// <summary>
  /// Hands the flattened list, not the container's fields, to ModelInspector.substConfigIDs.
  /// </summary>
  public void ReIdentifyElementsConsistently()
  {
    ModelInspector.substConfigIDs(ToList());
  }

  /// <summary>
  /// Each merge starts with an empty ID map and reference list, because earlier merges must not
  /// take part in the remapping. The single elements are merged first, so their ID pairs exist
  /// before attachments and code modules look up their parents. Existing attachments and code
  /// modules of the target are kept, and the copies are appended.
  /// </summary>
  public void MergeFrom(KnotenVersionContainer kvContainerSrc, string user)
  {
    _idDict.Clear();
    _refsByRef.Clear();

    // keep versionNr
    int versionNr = Kv.VersionNr;

    // fill GerObject & ConfigID maps
    MergeElement(kvContainerSrc.Kv, Kv, user);
    // copyInto overwrites the target's version number with the source's, so the saved value is put
    // back at once.
    Kv.VersionNr = versionNr;
    MergeElement(kvContainerSrc.Sys, Sys, user);
    MergeElement(kvContainerSrc.Vv, Vv, user);
    MergeElement(kvContainerSrc.Gv, Gv, user);
    MergeElement(kvContainerSrc.Va, Va, user);
    MergeElement(kvContainerSrc.Sisi, Sisi, user);
    // Mva is optional: a source without one has nothing to merge.
    if (kvContainerSrc.Mva != null)
    {
      MergeElement(kvContainerSrc.Mva, Mva, user);
    }
    MergeElement(kvContainerSrc.Qa, Qa, user);
    MergeElement(kvContainerSrc.Stg, Stg, user);
    MergeElement(kvContainerSrc.VaLogik, VaLogik, user);
    MergeElement(kvContainerSrc.Knotenplan, Knotenplan, user);
    MergeElement(kvContainerSrc.Schaltuhr, Schaltuhr, user);
    MergeElement(kvContainerSrc.Kalender, Kalender, user);
    // The default calendar is optional: a source without one has nothing to merge. A target
    // without one gets a new one, to which Kv's reference is remapped below.
    if (kvContainerSrc.VorbelegungKalender != null)
    {
      VorbelegungKalender = VorbelegungKalender ?? CreateEmptyObjectWithParent<Kalender>(Kv);
      MergeElement(kvContainerSrc.VorbelegungKalender, VorbelegungKalender, user);
    }

    // Anlagensicht Atts
    foreach (var srcAtt in kvContainerSrc.Attachments)
    {
      var origParentID = srcAtt.pRef.ID;
      // The parent must already have been merged, otherwise the indexer throws
      // KeyNotFoundException.
      var dstParentID = _idDict[origParentID];
      var dstParentRef = new GerConfigElementReference
      {
        ID = dstParentID,
        tName = srcAtt.pRef.tName
      };

      var dstAtt = (GerAttachment)srcAtt.deepCopy();
      dstAtt.pRef = dstParentRef;

      /*
      * as we could not guarantee that there will not be a duplicate of clone-Atts present
      * so we force creation of new Atts with newly generated ConfigIDs
      */
      dstAtt.ConfigID = System.Guid.NewGuid().ToString();
      // Stored after the new GUID is set, so references to the source attachment are remapped to
      // the new copy.
      StoreElementIds(srcAtt, dstAtt);
      Attachments.Add(dstAtt);
    }

    // Code VAs
    foreach (var srcCodeVa in kvContainerSrc.VaCodeModules)
    {
      var origParentID = srcCodeVa.pRef.ID;
      var dstParentID = _idDict[origParentID];
      var dstVa = (VACodeModul)srcCodeVa.deepCopy();
      var dstParentRef = new GerConfigElementReference
      {
        ID = dstParentID,
        tName = srcCodeVa.pRef.tName
      };
      dstVa.pRef = dstParentRef;

      /*
      * source elements normally are create new CodeVas, but in case of merge with missing CodeVa
      * (due to revision conflict that does not lead to write the new KV) it could take place that
      * copied VA does not get a new ConfigID
      */
      dstVa.ConfigID = System.Guid.NewGuid().ToString();
      StoreElementIds(srcCodeVa, dstVa);
      VaCodeModules.Add(dstVa);
    }

    // Only references whose original ID was merged are rewritten. Any other reference keeps its
    // value. Example: a copied reference to source ID "A", with the map holding "A" to "B", ends
    // up pointing to "B".
    _refsByRef.ToList().ForEach(refByRef =>
    {
      if (refByRef.OriginalValue != null && this._idDict.ContainsKey(refByRef.OriginalValue.ID))
      {
        var newId = this._idDict[refByRef.OriginalValue.ID];
        refByRef.ActualValue.ID = newId;
      }
    });
  }

  /// <summary>
  /// The ID pair is stored before copying, and the references are read from the target after
  /// copying. This way the collected references are the copied ones, which still carry source IDs
  /// until MergeFrom remaps them.
  /// </summary>
  private void MergeElement(GerConfigElement src, GerConfigElement dest, string user)
  {
    StoreElementIds(src, dest);
    CopyIntoElement(src, dest, user);
    StoreReferences(dest);
  }

  /// <summary>
  /// copyInto also copies identity fields. The target's ConfigID and parent reference are saved
  /// first and restored afterwards, so the target stays the same node in the tree. A target without
  /// a parent keeps pRef null.
  /// </summary>
  private void CopyIntoElement(GerConfigElement source,
      GerConfigElement target, string user)
  {
    GerConfigElementReference backupParentRef = null;
    if (target.pRef != null)
    {
      backupParentRef = target.pRef.Copy();
    }
    var targetRef = target.CreateGerConfigElementReference();
    var backupID = target.ConfigID;

    source.copyInto(target, target.GetType(), false, targetRef, user);

    target.ConfigID = backupID;
    target.pRef = backupParentRef;
  }

  private void StoreReferences(GerConfigElement sourceElement)
  {
    // The references are taken from the merged target, even though the parameter is named
    // sourceElement.
    List<ReferenceByRef> referencesByRef =
        sourceElement.getReferencesByRef(true);
    _refsByRef.AddRange(referencesByRef);
  }

  private void StoreElementIds(GerConfigElement sourceElement,
            GerConfigElement targetElement)
  {
    string orig = sourceElement.ConfigID;
    string dst = targetElement.ConfigID;

    _idDict.Add(orig, dst);
  }

  /// <summary>
  /// Uses `&amp;=` rather than `&amp;&amp;`, so every check runs. The first stage returns early
  /// because the later checks dereference these slots. Mva and the default calendar are optional.
  /// Stg is required, but its parent is not checked. Knotenplan must hang under Gv and code modules
  /// under VaLogik. An attachment may hang under any element collected in elementConfigIds.
  /// </summary>
  private bool VerifyConsistence()
  {
    var isValid = true;
    // check for mandatory sub elements
    isValid &= VerifyMandatoryElement(Kv);
    isValid &= VerifyMandatoryElement(Sys);
    isValid &= VerifyMandatoryElement(Vv);
    isValid &= VerifyMandatoryElement(Gv);
    isValid &= VerifyMandatoryElement(Stg);
    isValid &= VerifyMandatoryElement(Va);
    isValid &= VerifyMandatoryElement(Sisi);
    isValid &= VerifyMandatoryElement(Qa);
    isValid &= VerifyMandatoryElement(VaLogik);
    isValid &= VerifyMandatoryElement(Schaltuhr);
    isValid &= VerifyMandatoryElement(Kalender);
    isValid &= VerifyMandatoryElement(Knotenplan);

    if (!isValid)
    {
      return false;
    }

    // check for proper parent relation
    isValid &= VerifyParentReference(Sys, Kv);
    isValid &= VerifyParentReference(Vv, Kv);
    isValid &= VerifyParentReference(Gv, Kv);
    isValid &= VerifyParentReference(Va, Kv);
    isValid &= VerifyParentReference(Sisi, Kv);
    isValid &= VerifyParentReference(Qa, Kv);
    isValid &= VerifyParentReference(VaLogik, Kv);
    isValid &= VerifyParentReference(Schaltuhr, Kv);
    isValid &= VerifyParentReference(Kalender, Kv);
    isValid &= VerifyParentReference(Knotenplan, Gv);

    if (!isValid)
    {
      return false;
    }

    var elementConfigIds = new List<string>();
    elementConfigIds.Add(Kv.ConfigID);
    elementConfigIds.Add(Sys.ConfigID);
    elementConfigIds.Add(Vv.ConfigID);
    elementConfigIds.Add(Gv.ConfigID);
    elementConfigIds.Add(Va.ConfigID);
    elementConfigIds.Add(Sisi.ConfigID);
    elementConfigIds.Add(Qa.ConfigID);
    elementConfigIds.Add(VaLogik.ConfigID);
    elementConfigIds.Add(Schaltuhr.ConfigID);
    elementConfigIds.Add(Kalender.ConfigID);
    elementConfigIds.Add(Knotenplan.ConfigID);
    if (VorbelegungKalender != null)
    {
      isValid &= VerifyParentReference(VorbelegungKalender, Kv);
      elementConfigIds.Add(VorbelegungKalender.ConfigID);
    }
    foreach (var vaCode in VaCodeModules)
    {
      isValid &= VerifyParentReference(vaCode, VaLogik);
      elementConfigIds.Add(vaCode.ConfigID);
    }
    foreach (var attachment in this.Attachments)
    {
      // elementConfigIds holds Kv, the single elements, the default calendar when present and
      // every code module.
      isValid &= VerifyParentReference(attachment, elementConfigIds);
    }
    return isValid;
  }

  private static bool VerifyMandatoryElement(GerConfigElement elementToVerify)
  {
    if (elementToVerify == null)
    {
      return false;
    }
    return true;
  }

  /// <summary>
  /// An element without a parent reference counts as misplaced, not as an error.
  /// </summary>
  private static bool VerifyParentReference(GerConfigElement elementToVerify, GerConfigElement parent)
  {
    if (elementToVerify.pRef != null &&
        elementToVerify.pRef.ID.Equals(parent.ConfigID))
    {
      return true;
    }
    return false;
  }

  private static bool VerifyParentReference(GerAttachment attachment, List<string> elementIds)
  {
    foreach (var id in elementIds)
    {
      if (attachment.pRef.ID.Equals(id))
      {
        return true;
      }
    }
    return false;
  }

  /// <summary>
  /// Returns one message for each reference that does not resolve within this container. If the
  /// evaluation throws, for example when ToDictionary meets a duplicate ConfigID, the messages
  /// collected so far are returned and the problem is only logged.
  /// </summary>
  public List<string> HasBrokenReferences()
  {
    List<string> brokenReferences = new List<string>();
    try
    {
      var elems = this.ToList();
      // Maps each element's ConfigID to the core objects in its content. These are the targets
      // that references can resolve to.
      var references = elems.ToDictionary(k => k.ConfigID, v => v.GetContent().CoreDataList.OfType<GerCoreObject>());
      foreach (var elem in elems)
      {
        foreach (var basicRef in elem.getReferences())
        {
          // References to these two types are not checked against the container.
          if (basicRef.Type == typeof(OfficeSystemBibliothek)) { continue; }
          if (basicRef.Type == typeof(Knoten)) { continue; }
          var refToElement = basicRef as GerConfigElementReference;
          // The object-reference test comes first, so a reference that matches both forms is
          // checked as an object reference. It needs both the target element and an object with
          // objID inside it.
          if (basicRef is GerConfigObjectReference refToObject)
          {
            if (!references.ContainsKey(refToObject.ID))
            {
              brokenReferences.Add($"{elem.GetType().Name}({elem.ConfigID}).{basicRef.ModelPathIndexedInstanceString} => Element could not be resolved for {refToObject}");
            }
            else if (references[refToObject.ID].All(o => o.ConfigID != refToObject.objID))
            {
              brokenReferences.Add($"{elem.GetType().Name}({elem.ConfigID}).{basicRef.ModelPathIndexedInstanceString} => Object could not be resolved for {refToObject}");
            }
          }
          else if (refToElement != null)
          {
            if (!references.ContainsKey(refToElement.ID))
            {
              brokenReferences.Add($"{elem.GetType().Name}({elem.ConfigID}).{basicRef.ModelPathIndexedInstanceString} => Element could not be resolved for {refToElement}");
            }
          }
          else
          {
            // Any other reference must name an object inside the referencing element itself.
            if (references[elem.ConfigID].All(o => o.ConfigID != basicRef.ID))
            {
              brokenReferences.Add($"{elem.GetType().Name}({elem.ConfigID}).{basicRef.ModelPathIndexedInstanceString} => Object could not be resolved for {basicRef}");
            }
          }
        }
      }
    }
    catch (System.Exception ex)
    {
      _log.DebugFormat("Broken references could not be evaluated, following problem occured: {0}", ex.Message);
    }
    return brokenReferences;
  }

  /// <summary>
  /// Creates a deep copy of the KVContainer.
  /// </summary>
  public KnotenVersionContainer Clone()
  {
    // ToList() returns shallow copy
    var copiedElems = new List<GerConfigElement>();
    ToList().ForEach(e =>
    {
      copiedElems.Add(e.deepCopy() as GerConfigElement);
    });
    // Rebuilding through the constructor runs SetElements again. The copied calendars are then
    // matched to the copied Kv's references.
    return new KnotenVersionContainer(copiedElems);
  }

  /// <summary>
  /// Qa, VaLogik, Knotenplan and Mva stay null, so Valid reports false until the required ones are
  /// set. The Kv fields are linked to the new children below.
  /// </summary>
  public static KnotenVersionContainer CreateEmpty()
  {
    var kv = CreateEmptyObject<KnotenVersion>();
    var kvContainer = new KnotenVersionContainer
    {
      Kv = kv,
      Gv = CreateEmptyObjectWithParent<KnotenGv>(kv),
      Vv = CreateEmptyObjectWithParent<KnotenVv>(kv),
      Sys = CreateEmptyObjectWithParent<KnotenSys>(kv),
      Va = CreateEmptyObjectWithParent<KnotenVa>(kv),
      Sisi = CreateEmptyObjectWithParent<KnotenSiSi>(kv),
      Stg = CreateEmptyObjectWithParent<KnotenStg>(kv),
      Kalender = CreateEmptyObjectWithParent<Kalender>(kv),
      Schaltuhr = CreateEmptyObjectWithParent<Schaltuhr>(kv)
    };
    kv.VersionStampKnotenStg = CreateEmptyObject<VersionStampKnotenStg>();
    kv.VersionStampKnotenStg.initialize();
    // Setting KalenderRef lets SetElements later match this calendar, for example when the
    // container is cloned.
    kv.KalenderRef = kvContainer.Kalender.CreateGerConfigElementReference();
    kv.KnotenGv = kvContainer.Gv;
    kv.KnotenVv = kvContainer.Vv;
    kv.KnotenSys = kvContainer.Sys;
    kv.KnotenVa = kvContainer.Va;
    kv.KnotenSiSi = kvContainer.Sisi;
    kv.KnotenStg = kvContainer.Stg;
    kv.Kalender = kvContainer.Kalender;
    kv.Schaltuhr = kvContainer.Schaltuhr;
    return kvContainer;
  }

  private static T CreateEmptyObjectWithParent<T>(GerConfigElement parent) where T : GerCoreObject
  {
    T elem = CreateEmptyObject<T>();
    // The child gets a reference to its parent, which VerifyParentReference compares against the
    // parent's ConfigID.
    elem.pRef = parent.CreateGerConfigElementReference();
    return elem;
  }

  private static T CreateEmptyObject<T>() where T : GerCoreObject
  {
    var elem = System.Activator.CreateInstance<T>();
    elem.initialize();
    return elem;
  }

  /// <summary>
  /// creat a new knotenversioncontainer instance.
  /// </summary>
  /// <param name="elem">Elem should be <see cref="KnotenVersion"/> or the highest lying element accessable from the reader.
  /// After reading all knotenversion parent chain will be return the root of the container</param>
  /// <param name="reader">source repository for the elementes</param>
  /// <returns>fully populated knotenverionencontainer</returns>
  public static KnotenVersionContainer Create(GerConfigElement elem,
          IWorkspaceReader reader)
  {
    KnotenVersion kv = null;
    if (elem is KnotenVersion)
    {
      kv = (KnotenVersion)elem;
    }
    else
    {
      kv = GetKnotenVersionFromParent(elem, reader);
    }
    return CreateFromKnotenVersion(kv, reader);
  }

  private static KnotenVersion GetKnotenVersionFromParent(GerConfigElement elem,
          IElementReader reader)
  {
    // Reads one parent per step. Example: starting at a Knotenplan, it reads its Gv and then the
    // Kv, so two reads. Reaching the virtual root without finding a KnotenVersion throws.
    while (!(elem is KnotenVersion))
    {
      if (elem.pRef.IsPointingToVirtualRoot)
      {
        throw new System.Exception("Could not determine KnotenVersion parent");
      }
      elem = reader.get(elem.pRef.ID, elem.pRef.Type);
    }
    return (KnotenVersion)elem;
  }

  private static KnotenVersionContainer CreateFromKnotenVersion(
    KnotenVersion kv, IWorkspaceReader reader)
  {
    // The KnotenVersion has no reference to the Knotenplan. AddElemIfNotNull fetches it while
    // loading Gv. Attachments come from the workspace's attachment index for this KnotenVersion's
    // ConfigID.
    var elems = new List<GerConfigElement>();
    elems.Add(kv);
    AddElemIfNotNull(elems, reader, kv.KnotenGvRef);
    AddElemIfNotNull(elems, reader, kv.KnotenSysRef);
    AddElemIfNotNull(elems, reader, kv.KnotenVvRef);
    AddElemIfNotNull(elems, reader, kv.KnotenVaRef);
    AddElemIfNotNull(elems, reader, kv.KnotenSiSiRef);
    AddElemIfNotNull(elems, reader, kv.KnotenMvaRef);
    AddElemIfNotNull(elems, reader, kv.KnotenQaRef);
    AddElemIfNotNull(elems, reader, kv.KnotenStgRef);
    AddElemIfNotNull(elems, reader, kv.VALogikRef);
    AddElemIfNotNull(elems, reader, kv.SchaltuhrRef);
    AddElemIfNotNull(elems, reader, kv.KalenderRef);
    AddElemIfNotNull(elems, reader, kv.VorbelegungKalender);
    var attachmentRefs = reader.getAttachmentIndex(kv.ConfigID);
    foreach (var attachmentRef in attachmentRefs)
    {
      AddElemIfNotNull(elems, reader, attachmentRef);
    }
    return new KnotenVersionContainer(elems);
  }

  private static void AddElemIfNotNull(List<GerConfigElement> elems,
          IElementReader reader, GerConfigElementReference elemRef)
  {
    // Referenced parts that are missing from the workspace, or not referenced at all, are skipped
    // quietly. Validity is left to the Valid check.
    if (elemRef != null && reader.elementExists(elemRef.ID))
    {
      var elem = reader.get(elemRef.ID, elemRef.Type);
      if (elem is KnotenGv)
      {
        // Looks one level down only for Gv, whose Knotenplan is added just before Gv. SetElements
        // sorts by type, so this order does not matter.
        AddElemIfNotNull(elems, reader, ((KnotenGv)elem).KnotenplanRef);
      }
      elems.Add(elem);
    }
  }
}
}
