/*
 * Holds one version of a subsystem's configuration as an XML-serializable data object whose
 * parent, declared through ParentTargetType, is a Subsystem element. Each property setter stores
 * the new value and then passes the property name, previous value and new value to the inherited
 * change method. The five list getters create an empty list on first read and report that creation
 * the same way. FastCopy builds a deep copy: it runs the GerElementVersion copy, copies the
 * scalars, clones Position and every list item with the chosen parent reference, and finally gives
 * the target its own copy of the parent reference, through which getParentSubsystem and
 * setParentSubsystem reach the Subsystem.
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
    [com.telririo.configfwk.datamodel.ParentTargetType(ElementTypeName = "Subsystem")]
    public class SubsystemVersion : com.telririo.configfwk.datamodel.GerElementVersion {

      /// <summary>
      /// Objects built by the constructor start as TELRIRIOCentral_1, and OnDeserializing restores
      /// the same default when a serializer skips field initializers.
      /// </summary>
      private SubsystemType typeField = SubsystemType.TELRIRIOCentral_1;

      private string standortField;

      private PointInt positionField;

      private bool hatErsatzsystemField;

      /// <summary>
      /// Starts as Task_1, and OnDeserializing sets the same default again during deserialization.
      /// </summary>
      private ComTask comTaskField = com.telririo.datamodel.ger.ComTask.Task_1;

      /// <summary>
      /// Each of the five child lists stays null until its getter is first read or its setter
      /// assigns it.
      /// </summary>
      private GerConfigObjectList<Besi> besiListField;

      private GerConfigObjectList<Meld> meldListField;

      private GerConfigObjectList<Nap> napListField;

      private GerConfigObjectList<Sip> sipListField;

      private GerConfigObjectList<SonderMeldung> sondermeldungListField;

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public SubsystemType Type {
        get {
          return this.typeField;
        }
        set {
          // The old value is captured before the field is overwritten so that change receives both
          // the previous and the new value.
          object oldValue = this.typeField;
          this.typeField = value;
          this.change("Type", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public ComTask ComTask {
        get {
          return this.comTaskField;
        }
        set {
          object oldValue = this.comTaskField;
          this.comTaskField = value;
          this.change("ComTask", oldValue, value);
        }
      }
      [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public string Standort {
        get {
          return this.standortField;
        }
        set {
          object oldValue = this.standortField;
          this.standortField = value;
          this.change("Standort", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public PointInt Position {
        get {
          return this.positionField;
        }
        set {
          object oldValue = this.positionField;
          this.positionField = value;
          this.change("Position", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public bool HatErsatzsystem {
        get {
          return this.hatErsatzsystemField;
        }
        set {
          object oldValue = this.hatErsatzsystemField;
          this.hatErsatzsystemField = value;
          this.change("HatErsatzsystem", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public GerConfigObjectList<Besi> BesiList {
        get {
          // On first read an empty list is created and reported as a change from null, so this
          // getter never returns null; the other four list getters follow the same pattern.
          if ((this.besiListField==null)) {
            this.besiListField = new GerConfigObjectList<Besi>();
            this.change("BesiList", null, besiListField);
          }
          return this.besiListField;
        }
        // Assigning null is accepted, and the next read replaces it with a fresh empty list.
        set {
          object oldValue = this.besiListField;
          this.besiListField = value;
          this.change("BesiList", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public GerConfigObjectList<Meld> MeldList {
        get {
          if ((this.meldListField==null)) {
            this.meldListField = new GerConfigObjectList<Meld>();
            this.change("MeldList", null, meldListField);
          }
          return this.meldListField;
        }
        set {
          object oldValue = this.meldListField;
          this.meldListField = value;
          this.change("MeldList", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public GerConfigObjectList<Nap> NapList {
        get {
          if ((this.napListField==null)) {
            this.napListField = new GerConfigObjectList<Nap>();
            this.change("NapList", null, napListField);
          }
          return this.napListField;
        }
        set {
          object oldValue = this.napListField;
          this.napListField = value;
          this.change("NapList", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public GerConfigObjectList<Sip> SipList {
        get {
          if ((this.sipListField==null)) {
            this.sipListField = new GerConfigObjectList<Sip>();
            this.change("SipList", null, sipListField);
          }
          return this.sipListField;
        }
        set {
          object oldValue = this.sipListField;
          this.sipListField = value;
          this.change("SipList", oldValue, value);
        }
      }

      [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
      public GerConfigObjectList<SonderMeldung> SondermeldungList {
        get {
          if ((this.sondermeldungListField==null)) {
            this.sondermeldungListField = new GerConfigObjectList<SonderMeldung>();
            this.change("SondermeldungList", null, sondermeldungListField);
          }
          return this.sondermeldungListField;
        }
        set {
          object oldValue = this.sondermeldungListField;
          this.sondermeldungListField = value;
          this.change("SondermeldungList", oldValue, value);
        }
      }

      /// <summary>
      /// Copies source into target, which should be newly constructed, because list items are
      /// appended to whatever the target lists already hold.
      /// </summary>
      public static void FastCopy(SubsystemVersion source, SubsystemVersion target, GerConfigElementReference pRef) {
        // The caller's pRef only decides whether the source's own parent reference is used: a
        // non-null argument is replaced by source.pRef, which may itself be null, and a null
        // argument is passed on as null to the base and every child copy.
        if ((pRef !=null)) {
          pRef = source.pRef;
        }
        // Base fields are copied first, and the steps below then set the fields this class
        // declares.
        GerElementVersion.FastCopy(source, target, pRef);
        target.Type = source.Type;
        target.ComTask = source.ComTask;
        target.Standort = source.Standort;
        // Position is cloned through its own FastCopy, and when the source has none the target
        // keeps its current Position.
        if ((source.Position !=null)) {
          target.Position = (PointInt)source.Position.FastCopy(pRef);
        }
        target.HatErsatzsystem = source.HatErsatzsystem;
        // Reading source.BesiList goes through the lazy getter, so a source without a list gets an
        // empty one and reports that change while it is being copied; the four list checks below
        // behave the same way.
        if ((source.BesiList !=null)) {
          foreach (Besi elem in source.BesiList) {
            target.BesiList.Add((Besi)elem.FastCopy(pRef));
          }
        }
        if ((source.MeldList !=null)) {
          foreach (Meld elem in source.MeldList) {
            target.MeldList.Add((Meld)elem.FastCopy(pRef));
          }
        }
        if ((source.NapList !=null)) {
          foreach (Nap elem in source.NapList) {
            target.NapList.Add((Nap)elem.FastCopy(pRef));
          }
        }
        if ((source.SipList !=null)) {
          foreach (Sip elem in source.SipList) {
            target.SipList.Add((Sip)elem.FastCopy(pRef));
          }
        }
        if ((source.SondermeldungList !=null)) {
          foreach (SonderMeldung elem in source.SondermeldungList) {
            target.SondermeldungList.Add((SonderMeldung)elem.FastCopy(pRef));
          }
        }
        // Runs last so the target holds a separate copy of the source's parent reference rather
        // than the same object. Example: FastCopy() passes this.pRef, so when that is set the
        // target gets source.pRef.FastCopy(), while FastCopy(null) skips this step.
        if (((pRef !=null) 
                    && (source.pRef !=null))) {
          target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
      }

      /// <summary>
      /// Produces a copy tied to this object's own parent reference.
      /// </summary>
      public override object FastCopy() {
        SubsystemVersion target = new SubsystemVersion();
        SubsystemVersion.FastCopy(this, target, this.pRef);
        return target;
      }

      /// <summary>
      /// Only whether pRef is null matters here, as traced in the static FastCopy.
      /// </summary>
      public override object FastCopy(GerConfigElementReference pRef) {
        SubsystemVersion target = new SubsystemVersion();
        SubsystemVersion.FastCopy(this, target, pRef);
        return target;
      }


        /// <summary>
        /// Runs before deserialization fills the object, because serializers that create objects
        /// without running constructors skip the field initializers. It assigns through the
        /// setters, so change is called for both properties.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            Type = SubsystemType.TELRIRIOCentral_1;
            ComTask = com.telririo.datamodel.ger.ComTask.Task_1;

        }

        /// <summary>
        /// retrieves parent
        /// </summary>
        public Subsystem getParentSubsystem()
        {
          // pRef must not be null; if HardReference holds something other than a Subsystem the
          // cast throws InvalidCastException, and a null HardReference is returned as null.
          return (Subsystem)this.pRef.HardReference;
        }

        /// <summary>
        /// sets the parent
        /// </summary>
        public void setParentSubsystem(Subsystem amt)
        {
            // Writes into the existing pRef object rather than replacing it, so pRef must already
            // be set before this is called.
            this.pRef.HardReference = amt;
        }

    }
}
