/*
 * Acts as a root element whose DruckVorlage children are found through the workspace index instead
 * of being held in a field. The list property, the indexed getter and the count each query that
 * index again on every call. initialize gives the system a pRef of its own, and FastCopy passes
 * pRef on to a clone.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
  [System.Serializable]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
  [ParentTargetTypeAttribute(ElementTypeName="VirtualRoot")]
  public class DruckVorlagenSystem : GerConfigRootElement {
    public static void FastCopy(DruckVorlagenSystem source
                  ,DruckVorlagenSystem target
                  ,GerConfigElementReference pRef) {
      // A non-null pRef is replaced by the source's own pRef before the base copy; a null pRef
      // stays null, and then the reference-copy step below is skipped.
      if(!(pRef is null)) pRef = source.pRef;
      GerConfigRootElement.FastCopy(source,target,pRef);

      if(!(pRef is null) && !(source.pRef is null)) {
        target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
      }
    }

    public override Object FastCopy() {
      var clone = new DruckVorlagenSystem();
      FastCopy(this,clone,this.pRef);
      return clone;
    }

    public override Object FastCopy(GerConfigElementReference pRef) {
      var clone = new DruckVorlagenSystem();
      FastCopy(this,clone,pRef);
      return clone;
    }

    public override string getPrefix() {
      return GerCoreObject.NlsTranslate("Prefix_DruckVorlagenSystem");
    }

    public override void initialize() {
      base.initialize();
      // After initialize, pRef is a new, non-null reference built from Guid.Empty with type
      // GerConfigElement, so FastCopy() on this object takes the reference-copy path.
      this.pRef = new GerConfigElementReference();
      this.pRef.ID = Guid.Empty.ToString();
      this.pRef.Type = typeof(GerConfigElement);

    }

    /** 
    * Getter for list of all references to DruckVorlage children of this system. 
    */
    [System.Xml.Serialization.XmlIgnore]
    public GerBasicReferenceList<GerIndexEntry> DruckVorlageRefList { get { 
     // Each read runs getFilteredIndex on ConfigID for DruckVorlage again, so a loop using
     // getDruckVorlagenCount and getDruckVorlage queries the index once per call.
     return Workspace.getFilteredIndex(ConfigID,typeof(DruckVorlage));  
    } }

    /** 
    * Getter for the DruckVorlage child at the given index. 
    */
    public DruckVorlage getDruckVorlage(int index) {
 // The direct cast throws if the resolved object is not a DruckVorlage.
 return (DruckVorlage)DruckVorlageRefList[index].HardReference;
    }

    /** 
    * Getter for the number of DruckVorlage children. 
    */
    public int getDruckVorlagenCount() { 
      return DruckVorlageRefList.Count;
    }

  }
}
