/*
 * Holds the values of a DruckVorlageObjekt: the strings Objekt, GruppenName and RtfKlasse, the
 * enums Orientierung and Farbe, and the integer Skalierung, as an XML-serializable data-model
 * object. Every property setter saves the old value, stores the new one and passes the property
 * name with both values to change, so every edit, including each one made during a copy, goes
 * through change. The static FastCopy runs the base copy first, then sets the six fields, then
 * handles pRef. The two FastCopy overrides differ only in which pRef they pass on.
 * setDefaultAttributeValues resets four of the fields after the base defaults.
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
  public class DruckVorlageObjekt : GerBasicObject {
    private string objektField;
    private DruckOrientierung orientierungField;
    private DruckFarbe farbeField;
    private int skalierungField;
    private string gruppenNameField;
    private string rtfKlasseField;

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Objekt {
        get { return objektField;
        }
        // The old value is boxed into object before the assignment so change receives both values;
        // change is called without comparing them, so assigning an equal value still reaches
        // change.
        set { object oldValue = this.objektField;
              this.objektField = value;
              change("Objekt",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DruckOrientierung Orientierung {
        get { return orientierungField;
        }
        set { object oldValue = this.orientierungField;
              this.orientierungField = value;
              change("Orientierung",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DruckFarbe Farbe {
        get { return farbeField;
        }
        set { object oldValue = this.farbeField;
              this.farbeField = value;
              change("Farbe",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int Skalierung {
        get { return skalierungField;
        }
        set { object oldValue = this.skalierungField;
              this.skalierungField = value;
              change("Skalierung",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string GruppenName {
        get { return gruppenNameField;
        }
        set { object oldValue = this.gruppenNameField;
              this.gruppenNameField = value;
              change("GruppenName",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string RtfKlasse {
        get { return rtfKlasseField;
        }
        set { object oldValue = this.rtfKlasseField;
              this.rtfKlasseField = value;
              change("RtfKlasse",oldValue,value);
        }
    }

    public static void FastCopy(DruckVorlageObjekt source 
                               ,DruckVorlageObjekt target
                               ,GerConfigElementReference pRef) { 
      // The base copy runs first, so the six fields and the pRef step below are applied on top of
      // whatever it left in the target.
      GerBasicObject.FastCopy(source,target, pRef);
      // Each assignment goes through the target's setter, so a copy calls change on the target
      // once per field.
      target.Objekt = source.Objekt;
      target.Orientierung = source.Orientierung;
      target.Farbe = source.Farbe;
      target.Skalierung = source.Skalierung;
      target.GruppenName = source.GruppenName;
      target.RtfKlasse = source.RtfKlasse;


      // The target gets its own copy of source.pRef only when a non-null pRef was passed and the
      // source has one; otherwise target.pRef stays as the base copy left it.
      if(pRef != null && source.pRef != null ) { 
        target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
      }
    }

    /// <summary>
    /// Passes this.pRef, so the clone of an object that has a pRef ends up with its own copy of
    /// that reference.
    /// </summary>
    public override object FastCopy() { 
      DruckVorlageObjekt clone = new DruckVorlageObjekt();
      DruckVorlageObjekt.FastCopy(this,clone, this.pRef);
      return clone;
    }

    /// <summary>
    /// When pRef is null, the final reference-copy step in the static FastCopy is skipped.
    /// </summary>
    public override Object FastCopy(GerConfigElementReference pRef) {     
      DruckVorlageObjekt clone = new DruckVorlageObjekt();
      DruckVorlageObjekt.FastCopy(this,clone,pRef);
      return clone;
    }

    /// <summary>
    /// The base defaults run first so these four values override them; GruppenName and RtfKlasse
    /// are not reset here, and Skalierung becomes -1 instead of the int default 0.
    /// </summary>
    public override void setDefaultAttributeValues() {
      base.setDefaultAttributeValues();
      Objekt = "";
      Orientierung = DruckOrientierung.Hochformat_1;
      Farbe = DruckFarbe.Farb_Druck_1;
      Skalierung = -1;
    }


    public override void initialize() {
      base.initialize();
    }
  }
}
