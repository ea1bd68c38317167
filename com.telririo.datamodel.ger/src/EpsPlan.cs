/*
 * Holds six nullable integers (five with the suffix _100ms, plus StrukturNr), a reference to a
 * Signalprogramm and a list of integers in FoList, as an XML-serializable data-model object. Each
 * setter stores the value and reports the property name with old and new value to change, and
 * FoList creates an empty list on first read. FastCopy builds a deep copy: the base part first,
 * then the values, then a copy of the reference and of each list integer.
 * setDefaultAttributeValues clears the six nullable values.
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
  public class EpsPlan : GerConfigObject {
    /// <summary>
    /// The value is nullable so it can be absent; because the element has IsNullable=true,
    /// XmlSerializer writes null as an element marked xsi:nil instead of leaving the element out.
    /// </summary>
    private Nullable<int> ezp_100msField;

    private Nullable<int> azp_100msField;

    private Nullable<int> sy_100msField;

    private Nullable<int> tu_100msField;

    private Nullable<int> versatz_100msField;

    private GerConfigObjectReference signalprogrammRefField;

    private Nullable<int> strukturNrField;

    /// <summary>
    /// The list holds plain int values; its array items are declared with IsNullable=false.
    /// </summary>
    private CoreList<int> foListField;

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> Ezp_100ms {
        get { return ezp_100msField;
        }
        set { object oldValue = this.ezp_100msField;
              this.ezp_100msField = value;
              change("Ezp_100ms",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> Azp_100ms {
        get { return azp_100msField;
        }
        set { object oldValue = this.azp_100msField;
              this.azp_100msField = value;
              change("Azp_100ms",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> Sy_100ms {
        get { return sy_100msField;
        }
        set { object oldValue = this.sy_100msField;
              this.sy_100msField = value;
              change("Sy_100ms",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> Tu_100ms {
        get { return tu_100msField;
        }
        set { object oldValue = this.tu_100msField;
              this.tu_100msField = value;
              change("Tu_100ms",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> Versatz_100ms {
        get { return versatz_100msField;
        }
        set { object oldValue = this.versatz_100msField;
              this.versatz_100msField = value;
              change("Versatz_100ms",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetTypeAttribute(TypeName="KnotenVv",ObjectTypeName="Signalprogramm")]
    public GerConfigObjectReference SignalprogrammRef {
        get { return signalprogrammRefField;
        }
        // The passed reference object itself is stored; only FastCopy makes a separate copy.
        set { object oldValue = this.signalprogrammRefField;
              this.signalprogrammRefField = value;
              change("SignalprogrammRef",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> StrukturNr {
        get { return strukturNrField;
        }
        set { object oldValue = this.strukturNrField;
              this.strukturNrField = value;
              change("StrukturNr",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public CoreList<int> FoList {
        get { 
          // Because of this lazy creation the getter never returns null, and the first read on a
          // new object reports a change from null to the new list.
          if(this.foListField == null) {
            foListField = new CoreList<int>();          
            change("FoList",null,foListField);
          }
          return foListField;
        }
        set { object oldValue = this.foListField;
              this.foListField = value;
              change("FoList",oldValue,value);
        }
    }
    #region Fast-Copy
    public static void FastCopy(EpsPlan source 
                               ,EpsPlan target
                               ,GerConfigElementReference pRef) { 
      // The base copy runs first; the values below are then set through the target's setters, so
      // each one reaches change.
      GerConfigObject.FastCopy(source,target, pRef);
      target.Ezp_100ms = source.Ezp_100ms;
      target.Azp_100ms = source.Azp_100ms;
      target.Sy_100ms = source.Sy_100ms;
      target.Tu_100ms = source.Tu_100ms;
      target.Versatz_100ms = source.Versatz_100ms;
      // A null source reference leaves the target's reference as it is, which is null for a fresh
      // clone.
      if(source.SignalprogrammRef != null) {
        target.SignalprogrammRef = (GerConfigObjectReference)source.SignalprogrammRef.FastCopy();
      }
      target.StrukturNr = source.StrukturNr;

      // This check always passes because the getter creates the list. Ints are values, so adding
      // them copies them and the two lists share no items; the items are appended after any
      // already in target.FoList.
      if(source.FoList != null) {
        foreach(var _FoList in source.FoList) {
          target.FoList.Add((int)_FoList);
        }
      }
      // A fresh copy of source.pRef replaces the target's pRef only when a pRef was passed and the
      // source has one.
      if(pRef != null && source.pRef != null ) { 
        target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
      }
    }

    /// <summary>
    /// this.pRef is passed, so the clone of an EpsPlan that has a pRef gets its own copy of that
    /// reference.
    /// </summary>
    public override object FastCopy() { 
      EpsPlan clone = new EpsPlan();
      FastCopy(this,clone, this.pRef);
      return clone;
    }

    public override Object FastCopy(GerConfigElementReference pRef) {     
      EpsPlan clone = new EpsPlan();
      FastCopy(this,clone,pRef);
      return clone;
    }
    #endregion


    public override string getPrefix() {
      return NlsTranslate("Prefix_EpsPlan");
    }

    /// <summary>
    /// Clears the six nullable values after the base defaults; SignalprogrammRef and FoList are
    /// left as they are.
    /// </summary>
    public override void setDefaultAttributeValues() {
      base.setDefaultAttributeValues();
      Ezp_100ms = null;
      Azp_100ms = null;
      Sy_100ms = null;
      Tu_100ms = null;
      Versatz_100ms = null;
      StrukturNr = null;

    }

    public override void initialize() {
      base.initialize();
    }
  }
}
