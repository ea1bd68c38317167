/*
 * Holds a flag, an integer OevNachwirkzeit_s and a list of references as an XML-serializable
 * GerBasicObject. Every setter, and the first read of the list, is reported through change.
 * FastCopy copies the two scalars, clones each reference in the list, and finally gives the target
 * its own copy of the parent reference when both pRef and source.pRef are set.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SwOevFilter : GerBasicObject {

      private bool oevAktivField;

      /// <summary>
      /// A plain int that starts at 0 and has no range check in this class.
      /// </summary>
      private int oevNachwirkzeit_sField;

      private GerConfigObjectReferenceList<GerConfigObjectReference> oevRichtungsRefListField;

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public bool OevAktiv {
        get {
          return this.oevAktivField;
        }
        set {
          object oldValue = this.oevAktivField;
          this.oevAktivField = value;
          this.change("OevAktiv", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public int OevNachwirkzeit_s {
        get {
          return this.oevNachwirkzeit_sField;
        }
        set {
          object oldValue = this.oevNachwirkzeit_sField;
          this.oevNachwirkzeit_sField = value;
          this.change("OevNachwirkzeit_s", oldValue, value);
        }
      }

      /// <summary>
      /// The ReferenceTargetType attribute names KnotenVv as the type and OevRichtung as the object
      /// type for this list's entries, and the list holds references rather than the objects
      /// themselves.
      /// </summary>
      [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="OevRichtung")]
      public GerConfigObjectReferenceList<GerConfigObjectReference> OevRichtungsRefList {
        get {
          // The first read creates an empty list and reports it as a change from null, so the
          // getter never returns null.
          if ((this.oevRichtungsRefListField==null)) {
            this.oevRichtungsRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
            this.change("OevRichtungsRefList", null, oevRichtungsRefListField);
          }
          return this.oevRichtungsRefListField;
        }
        set {
          object oldValue = this.oevRichtungsRefListField;
          this.oevRichtungsRefListField = value;
          this.change("OevRichtungsRefList", oldValue, value);
        }
      }

      public static void FastCopy(SwOevFilter source, SwOevFilter target, GerConfigElementReference pRef) {
        GerBasicObject.FastCopy(source, target, pRef);
        target.OevAktiv = source.OevAktiv;
        target.OevNachwirkzeit_s = source.OevNachwirkzeit_s;
        if ((source.OevRichtungsRefList !=null)) {
          // Each reference is cloned with the parameterless FastCopy, so the pRef argument does
          // not reach these entries. Entries are appended, so the target list should start empty.
          foreach (GerConfigObjectReference elem in source.OevRichtungsRefList) {
            target.OevRichtungsRefList.Add((GerConfigObjectReference)elem.FastCopy());
          }
        }
        if (((pRef !=null) 
                    && (source.pRef !=null))) {
          target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
      }

      public override object FastCopy() {
        SwOevFilter target = new SwOevFilter();
        SwOevFilter.FastCopy(this, target, this.pRef);
        return target;
      }

      public override object FastCopy(GerConfigElementReference pRef) {
        SwOevFilter target = new SwOevFilter();
        SwOevFilter.FastCopy(this, target, pRef);
        return target;
      }
    }
}
