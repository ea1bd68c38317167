/*
 * Specializes EAProgramm with its own prefix key and its own FastCopy overloads; all data and copy
 * logic come from EAProgramm, and these overrides make clones come out as Einschaltprogramm
 * instead of EAProgramm.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Telririo.Base.Serializer;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger { 
    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Einschaltprogramm : EAProgramm {

    public static void FastCopy(Einschaltprogramm source 
                   ,Einschaltprogramm target
                   ,GerConfigElementReference pRef) { 

      // EAProgramm.FastCopy already copies source.pRef when both references are non-null, so the
      // block below repeats that step and replaces the target's pRef with another fresh copy.
      EAProgramm.FastCopy(source,target, pRef);
      if(pRef != null && source.pRef != null ) { 
        target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
      }
    }

    public override object FastCopy() { 
      Einschaltprogramm clone = new Einschaltprogramm();
      Einschaltprogramm.FastCopy(this,clone, this.pRef);
      return clone;
    }

    public override Object FastCopy(GerConfigElementReference pRef) {     
      Einschaltprogramm clone = new Einschaltprogramm();
      Einschaltprogramm.FastCopy(this,clone,pRef);
      return clone;
    }

    public override string getPrefix() {
      return NlsTranslate("Prefix_Einschaltprogramm");
    }

    public override void setDefaultAttributeValues() {
      base.setDefaultAttributeValues();

    }
    
    public override void initialize() {
      base.initialize();
    }
  }
}
