/*
 * Holds a description text and a list of SPBereich items as an XML-serializable GerBasicObject,
 * passing each property change to the inherited change method. FastCopy deep-copies the base
 * fields, the description and every list item, then gives the target its own copy of the parent
 * reference. setDefaultAttributeValues gives new objects an empty description instead of null.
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
    public class SumiBereich : GerBasicObject {

      private string beschreibungField;

      /// <summary>
      /// Stays null until ZeitList is first read or assigned.
      /// </summary>
      private GerCoreList<SPBereich> zeitListField;

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Beschreibung {
        get {
          return this.beschreibungField;
        }
        set {
          object oldValue = this.beschreibungField;
          this.beschreibungField = value;
          this.change("Beschreibung", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public GerCoreList<SPBereich> ZeitList {
        get {
          // The first read creates an empty list and reports it as a change from null, so this
          // getter never returns null.
          if ((this.zeitListField==null)) {
            this.zeitListField = new GerCoreList<SPBereich>();
            this.change("ZeitList", null, zeitListField);
          }
          return this.zeitListField;
        }
        set {
          object oldValue = this.zeitListField;
          this.zeitListField = value;
          this.change("ZeitList", oldValue, value);
        }
      }

      /// <summary>
      /// The target should be new, because items are appended to its existing ZeitList. The pRef
      /// argument is passed unchanged to the base copy and to each item.
      /// </summary>
      public static void FastCopy(SumiBereich source, SumiBereich target, GerConfigElementReference pRef) {
        GerBasicObject.FastCopy(source, target, pRef);
        target.Beschreibung = source.Beschreibung;
        if ((source.ZeitList !=null)) {
          foreach (SPBereich elem in source.ZeitList) {
            target.ZeitList.Add((SPBereich)elem.FastCopy(pRef));
          }
        }
        // Only when both the argument and the source's reference are set does the target receive a
        // separate copy of source.pRef.
        if (((pRef !=null) 
                    && (source.pRef !=null))) {
          target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
      }

      public override object FastCopy() {
        SumiBereich target = new SumiBereich();
        SumiBereich.FastCopy(this, target, this.pRef);
        return target;
      }

      public override object FastCopy(GerConfigElementReference pRef) {
        SumiBereich target = new SumiBereich();
        SumiBereich.FastCopy(this, target, pRef);
        return target;
      }

      /// <summary>
      /// Methode, die die Attributfelder beim Erstellen eines neuen Objektes mit den
      /// ensprechenden Defaultwerten fuellt.
      /// </summary>
      public override void setDefaultAttributeValues()
      {
          base.setDefaultAttributeValues();

          // Uses an empty string rather than null and assigns it through the setter, so change is
          // called for it as well.
          this.Beschreibung = "";
      }


      public override void initialize()
      {
          base.initialize();

      }


    }
}
