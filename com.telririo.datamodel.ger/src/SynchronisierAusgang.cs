/*
 * Extends BetriebsAnzeige with two integers, Umlauf_100ms and Versatz_100ms, whose setters report
 * each change. FastCopy runs the BetriebsAnzeige copy and then copies the two integers.
 * setDefaultAttributeValues runs the base defaults and then sets both integers to zero.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Pruefzelle))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SynchronisierAusgang : BetriebsAnzeige {

      /// <summary>
      /// Both integer fields start at 0 and have no range check in this class.
      /// </summary>
      private int umlauf_100msField;

      private int versatz_100msField;

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public int Umlauf_100ms {
        get {
          return this.umlauf_100msField;
        }
        set {
          object oldValue = this.umlauf_100msField;
          this.umlauf_100msField = value;
          this.change("Umlauf_100ms", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public int Versatz_100ms {
        get {
          return this.versatz_100msField;
        }
        set {
          object oldValue = this.versatz_100msField;
          this.versatz_100msField = value;
          this.change("Versatz_100ms", oldValue, value);
        }
      }

        public static void FastCopy(SynchronisierAusgang source, SynchronisierAusgang target, GerConfigElementReference pRef) {
        // The base copy runs first and then the two integers are copied. With no child objects
        // here, pRef only reaches the base copy and the final reference step.
        BetriebsAnzeige.FastCopy(source, target, pRef);
        target.Umlauf_100ms = source.Umlauf_100ms;
        target.Versatz_100ms = source.Versatz_100ms;
        if (((pRef !=null) 
                    && (source.pRef !=null))) {
          target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
      }

      public override object FastCopy() {
        SynchronisierAusgang target = new SynchronisierAusgang();
        SynchronisierAusgang.FastCopy(this, target, this.pRef);
        return target;
      }

      public override object FastCopy(GerConfigElementReference pRef) {
        SynchronisierAusgang target = new SynchronisierAusgang();
        SynchronisierAusgang.FastCopy(this, target, pRef);
        return target;
      }

      /// <summary>
      /// Methode, die die Attributfelder beim Erstellen eines neuen Objektes mit den
      /// ensprechenden Defaultwerten fuellt.
      /// </summary>
      public override void setDefaultAttributeValues()
      {
          base.setDefaultAttributeValues();

          // Assigned through the setters so that change is called even though a new object already
          // holds 0.
          this.Umlauf_100ms = 0;
          this.Versatz_100ms = 0;
  }

        public override void initialize()
        {
            // Adds nothing beyond the base initialization.
            base.initialize();

        }

    }
}
