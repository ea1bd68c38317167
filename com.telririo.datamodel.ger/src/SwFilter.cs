/*
 * Wraps a single WochentagDefinition in an XML-serializable GerBasicObject and passes its changes
 * to change. FastCopy clones that definition with the given parent reference, and initialize
 * creates one if none exists yet.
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
    public class SwFilter : GerBasicObject {

      private WochentagDefinition zeitbereichField;

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public WochentagDefinition Zeitbereich {
        get {
          return this.zeitbereichField;
        }
        set {
          object oldValue = this.zeitbereichField;
          this.zeitbereichField = value;
          this.change("Zeitbereich", oldValue, value);
        }
      }

      /// <summary>
      /// When the source has no Zeitbereich the target keeps its own value, which is null for
      /// targets built by the instance FastCopy methods.
      /// </summary>
      public static void FastCopy(SwFilter source, SwFilter target, GerConfigElementReference pRef) {
        GerBasicObject.FastCopy(source, target, pRef);
        if ((source.Zeitbereich !=null)) {
          target.Zeitbereich = (WochentagDefinition)source.Zeitbereich.FastCopy(pRef);
        }
        // The target gets its own copy of the parent reference only when both pRef and source.pRef
        // are non-null.
        if (((pRef !=null) 
                    && (source.pRef !=null))) {
          target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
      }

      public override object FastCopy() {
        SwFilter target = new SwFilter();
        SwFilter.FastCopy(this, target, this.pRef);
        return target;
      }

      public override object FastCopy(GerConfigElementReference pRef) {
        SwFilter target = new SwFilter();
        SwFilter.FastCopy(this, target, pRef);
        return target;
      }

      public override void initialize()
      {
          base.initialize();

          // A Zeitbereich that already came from deserialization, copying or an earlier call is
          // kept, so initialize can run more than once without replacing it, and only a newly
          // created definition is initialized.
          if (Zeitbereich == null)
          {
              Zeitbereich = new WochentagDefinition();
              Zeitbereich.initialize();
          }
      }
    }
}
