/*
 * Holds a list of FarbEintrag entries and offers lookups by SgRef object ID, a duplicate check, a
 * check for VtZustand 255 and an in-place sort. The lookups scan the list in order and return the
 * first match, so when IDs are duplicated the earlier entry wins. The sort reads a KnotenVersion
 * through pRef and orders the entries by the Nr of the Signalgruppe that each SgRef resolves to in
 * that version's KnotenGv.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
  [System.Serializable]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
  public class EinAusBild : GerConfigObject {
    private GerBasicList<FarbEintrag> farbEintragListField;

        /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<FarbEintrag> FarbEintragList {
        get { 
          if(this.farbEintragListField == null) {
            farbEintragListField = new GerBasicList<FarbEintrag>();          
            change("FarbEintragList",null,farbEintragListField);
          }
          return farbEintragListField;
        }
        set { object oldValue = this.farbEintragListField;
              this.farbEintragListField = value;
              change("FarbEintragList",oldValue,value);
        }
    }

    public static void FastCopy(EinAusBild source 
                               ,EinAusBild target
                               ,GerConfigElementReference pRef) { 
      GerConfigObject.FastCopy(source,target, pRef);

      // This check always passes because the getter creates the list; entries are copied one by
      // one with the caller's pRef and appended to the target.
      if(source.FarbEintragList != null) {
        foreach(FarbEintrag _FarbEintrag in source.FarbEintragList) {
          target.FarbEintragList.Add((FarbEintrag)_FarbEintrag.FastCopy(pRef));
        }
      }
      if(pRef != null && source.pRef != null ) { 
        target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
      }
    }

    public override object FastCopy() { 
      EinAusBild clone = new EinAusBild();
      EinAusBild.FastCopy(this,clone, this.pRef);
      return clone;
    }

    public override Object FastCopy(GerConfigElementReference pRef) {     
      EinAusBild clone = new EinAusBild();
      EinAusBild.FastCopy(this,clone,pRef);
      return clone;
    }

    public override string getPrefix() {
      return NlsTranslate("Prefix_EinAusBild");
    }

    public override void setDefaultAttributeValues() {
      base.setDefaultAttributeValues();

    }

    public override void initialize() {
      base.initialize();
    }

    /// <summary>
    /// Returns the SignalFarbe of the first entry whose SgRef.objID equals sgID by ordinal string
    /// equality; entries without an SgRef are skipped, and null means no match. A null sgID matches
    /// an entry whose objID is null.
    /// </summary>
    public int? findFarbe(string  sgID) {
      foreach(FarbEintrag f in FarbEintragList) {
        if(f.SgRef != null && f.SgRef.objID == sgID) {
          return f.SignalFarbe;
        }
      }
      return null;
    }

    public FarbEintrag findFarbEintrag(string  sgID) {
      foreach(FarbEintrag f in FarbEintragList) {
        if(f.SgRef != null && f.SgRef.objID == sgID) {
          return f;
        }
      }
      return null;
    }
    
    public void sortFarbEintragList() {
      // pRef must be set or this line throws; a HardReference that is not a KnotenVersion makes
      // the cast throw, and a null HardReference means nothing is sorted.
      KnotenVersion parent = (KnotenVersion)pRef.HardReference;
      
      if(parent != null && parent.KnotenGv != null) {
        // This is a bubble sort: each outer pass j moves the largest Nr among positions 0..j+1 to
        // position j+1. For example, with Nr 3,1,2, pass j=1 gives 1,3,2 and then 1,2,3, and pass
        // j=0 finds 1 before 2 and swaps nothing. Equal Nr values are not swapped, so ties keep
        // their order; a list with 0 or 1 entries skips the loop.
        for(int j = FarbEintragList.Count-2; j >= 0; j--) { 
          for(int i = 0; i <= j; i++) { 
            var farbEintrag1 = FarbEintragList[i];
            var farbEintrag2 = FarbEintragList[i+1]; 
            
            // A pair is never swapped if either entry has no SgRef or its group is not found, so
            // such an entry stops other entries from moving past it.
            if((farbEintrag1.SgRef != null && farbEintrag2.SgRef != null)) { 
              Signalgruppe sg1 = parent.KnotenGv.SignalgruppeList.find(farbEintrag1.SgRef.objID);
              Signalgruppe sg2 = parent.KnotenGv.SignalgruppeList.find(farbEintrag2.SgRef.objID);
              
              if(sg1 != null && sg2 != null && sg1.Nr > sg2.Nr) { 
                // Reversing the two-element range that starts at i swaps the two neighbours.
                FarbEintragList.Reverse(i,2);
              }
            }
          }
        }
      } 
    }

    
    /// <summary>
    /// An entry counts as existing only when its SignalFarbe matches and both entries have an SgRef
    /// with equal objID; a newEintrag without an SgRef always gives false.
    /// </summary>
    internal bool isFarbEintragExisting(FarbEintrag newEintrag) {
      foreach(FarbEintrag f in FarbEintragList) {
        if(f.SignalFarbe == newEintrag.SignalFarbe
             &&
           f.SgRef != null && newEintrag.SgRef != null
           && f.SgRef.objID == newEintrag.SgRef.objID) {
          return true;
        }
      }
      return false;
    }
    
    
    /// <summary>
    /// Checks for the literal VtZustand value 255; an empty list gives false.
    /// </summary>
    public bool containsZustandNeutral() { 
      foreach(FarbEintrag f in this.FarbEintragList) {
        if(f.VtZustand == 255) {
          return true;
        }
      }
      return false;
    }
  }

}
