/*
 * Holds a CalculationMethod number, four nullable time values with the suffix _100ms, a
 * TeilknotenRef and a list of SGSchaltzeiten; the XmlInclude attributes let XmlSerializer read and
 * write Einschaltprogramm and Ausschaltprogramm where EAProgramm is declared. Setters store the
 * value and report the property name with old and new value through change. The list getter
 * creates an empty list on first read. FastCopy copies the AbstractProgramm part first, then the
 * scalar values, then a copy of the reference and of each list element, and passes the caller's
 * pRef on to the elements.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
  [System.Serializable]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Einschaltprogramm))]
  [System.Xml.Serialization.XmlIncludeAttribute(typeof(Ausschaltprogramm))]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
  [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
  public class EAProgramm : AbstractProgramm {
    private int calculationMethodField;

    /// <summary>
    /// The value is nullable so it can be absent; because the property has IsNullable=true,
    /// XmlSerializer writes an absent value as an element marked xsi:nil.
    /// </summary>
    private Nullable<int> dauer_100msField;

    private Nullable<int> zzZeitpunkt_100msField;

    private Nullable<int> sisiZeitpunkt_100msField;

    private Nullable<int> sonderEingriffZeitpunkt_100msField;

    private GerConfigObjectReference teilknotenRefField;

    private GerBasicList<SGSchaltzeiten> eaElementListField;

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int CalculationMethod {
        get { return calculationMethodField;
        }
        set { object oldValue = this.calculationMethodField;
              this.calculationMethodField = value;
              change("CalculationMethod",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> Dauer_100ms {
        get { return dauer_100msField;
        }
        set { object oldValue = this.dauer_100msField;
              this.dauer_100msField = value;
              change("Dauer_100ms",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> ZzZeitpunkt_100ms {
        get { return zzZeitpunkt_100msField;
        }
        set { object oldValue = this.zzZeitpunkt_100msField;
              this.zzZeitpunkt_100msField = value;
              change("ZzZeitpunkt_100ms",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> SisiZeitpunkt_100ms {
        get { return sisiZeitpunkt_100msField;
        }
        set { object oldValue = this.sisiZeitpunkt_100msField;
              this.sisiZeitpunkt_100msField = value;
              change("SisiZeitpunkt_100ms",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Nullable<int> SonderEingriffZeitpunkt_100ms {
        get { return sonderEingriffZeitpunkt_100msField;
        }
        set { object oldValue = this.sonderEingriffZeitpunkt_100msField;
              this.sonderEingriffZeitpunkt_100msField = value;
              change("SonderEingriffZeitpunkt_100ms",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [ReferenceTargetTypeAttribute(TypeName="KnotenGv",ObjectTypeName="Teilknoten")]
    public GerConfigObjectReference TeilknotenRef {
        get { return teilknotenRefField;
        }
        // The passed reference object itself is stored, not a copy; copies are made only in
        // FastCopy.
        set { object oldValue = this.teilknotenRefField;
              this.teilknotenRefField = value;
              change("TeilknotenRef",oldValue,value);
        }
    }

        /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerBasicList<SGSchaltzeiten> EaElementList {
        get { 
          // Because of this lazy creation the getter never returns null, and the first read on a
          // new object reports a change from null to the new list.
          if(this.eaElementListField == null) {
            eaElementListField = new GerBasicList<SGSchaltzeiten>();          
            change("EaElementList",null,eaElementListField);
          }
          return eaElementListField;
        }
        set { object oldValue = this.eaElementListField;
              this.eaElementListField = value;
              change("EaElementList",oldValue,value);
        }
    }

    public static void FastCopy( EAProgramm source 
                   ,EAProgramm target
                   ,GerConfigElementReference pRef) { 
      AbstractProgramm.FastCopy(source,target, pRef);
      target.CalculationMethod = source.CalculationMethod;
      target.Dauer_100ms = source.Dauer_100ms;
      target.ZzZeitpunkt_100ms = source.ZzZeitpunkt_100ms;
      target.SisiZeitpunkt_100ms = source.SisiZeitpunkt_100ms;
      target.SonderEingriffZeitpunkt_100ms = source.SonderEingriffZeitpunkt_100ms;
      // When the source has no TeilknotenRef, the target's value is left as it is, which is null
      // for a fresh clone.
      if(source.TeilknotenRef != null) {
        target.TeilknotenRef = (GerConfigObjectReference)source.TeilknotenRef.FastCopy();
      }

      // Reading source.EaElementList goes through the lazy getter, so this check always passes and
      // can create an empty list on the source.
      if(source.EaElementList != null) {
        foreach(SGSchaltzeiten _EaElement in source.EaElementList) {
          // Each element is copied with the caller's pRef, so FastCopy() gives the children
          // this.pRef and FastCopy(null) gives them null; copies are appended after any elements
          // the target already holds.
          target.EaElementList.Add((SGSchaltzeiten)_EaElement.FastCopy(pRef));
        }
      }
      // This step runs after the base copy; the target's pRef is replaced by a fresh copy of
      // source.pRef only when both references are non-null.
      if(pRef != null && source.pRef != null ) { 
        target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
      }
    }

    public override object FastCopy() { 
      EAProgramm clone = new EAProgramm();
      EAProgramm.FastCopy(this,clone, this.pRef);
      return clone;
    }

    public override Object FastCopy(GerConfigElementReference pRef) {     
      EAProgramm clone = new EAProgramm();
      EAProgramm.FastCopy(this,clone,pRef);
      return clone;
    }

    /// <summary>
    /// Only the four nullable time values are set to null after the base defaults;
    /// CalculationMethod, TeilknotenRef and EaElementList keep their values.
    /// </summary>
    public override void setDefaultAttributeValues() {
      base.setDefaultAttributeValues();
      Dauer_100ms = null;
      ZzZeitpunkt_100ms = null;
      SisiZeitpunkt_100ms = null;
      SonderEingriffZeitpunkt_100ms = null;

    }

    public override void initialize() {
      base.initialize();
    }
  }
}
