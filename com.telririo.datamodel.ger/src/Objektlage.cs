/*
 * Objektlage is a position record that is serialized to XML. It holds a list of references, one
 * object reference, nullable position, level and factor values, an active flag, a type and an
 * extra-object flag. Every property setter captures the old value, stores the new one, and passes
 * the property name, old value and new value to the inherited change method. The static FastCopy
 * runs the base copy first, then copies each local member into the target. The two instance
 * FastCopy overloads differ only in which pRef they hand to it. setDefaultAttributeValues resets
 * the scalar attributes through those same setters.
 */
namespace com.telririo.datamodel.ger
{

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Objektlage : com.telririo.configfwk.datamodel.GerBasicObject
    {

        /// <summary>
        /// Created lazily by the FahrstreifenRefList getter, so callers reading the property never
        /// see null.
        /// </summary>
        private com.telririo.configfwk.datamodel.GerBasicReferenceList<com.telririo.configfwk.datamodel.GerBasicReference> fahrstreifenRefListField;

        private com.telririo.configfwk.datamodel.GerConfigObjectReference objektField;

        private System.Nullable<float> pos_mField;

        private System.Nullable<int> ebeneField;

        private bool activeField;

        private System.Nullable<float> faktorField;

        private ObjektlagenType typField;

        private bool zusatzObjektField;

        /// <summary>
        /// The ReferenceTargetType attribute declares that entries in this list point to objects of
        /// type Fahrstreifen.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="Fahrstreifen")]
        public com.telririo.configfwk.datamodel.GerBasicReferenceList<com.telririo.configfwk.datamodel.GerBasicReference> FahrstreifenRefList
        {
            get
            {
                if ((this.fahrstreifenRefListField == null))
                {
                    // When the getter creates the list, it also reports the creation through
                    // change, with null as the old value. A plain read can therefore raise a
                    // change on an object that was never edited.
                    this.fahrstreifenRefListField = new com.telririo.configfwk.datamodel.GerBasicReferenceList<com.telririo.configfwk.datamodel.GerBasicReference>();
                    this.change("FahrstreifenRefList", null, this.fahrstreifenRefListField);
                }
                return this.fahrstreifenRefListField;
            }
            set
            {
                object oldValue = this.fahrstreifenRefListField;
                this.fahrstreifenRefListField = value;
                this.change("FahrstreifenRefList", oldValue, value);
            }
        }

        /// <summary>
        /// The two ReferenceTargetType attributes declare NetzHaltestelle and Wegpunkt, both within
        /// NetzVersion, as the permitted targets of this single reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="NetzVersion", ObjectTypeName="NetzHaltestelle")]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="NetzVersion", ObjectTypeName="Wegpunkt")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference Objekt
        {
            get
            {
                return this.objektField;
            }
            set
            {
                object oldValue = this.objektField;
                this.objektField = value;
                this.change("Objekt", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<float> Pos_m
        {
            get
            {
                return this.pos_mField;
            }
            set
            {
                // The nullable is boxed into oldValue, so change receives null when no position
                // was set before.
                object oldValue = this.pos_mField;
                this.pos_mField = value;
                this.change("Pos_m", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Ebene
        {
            get
            {
                return this.ebeneField;
            }
            set
            {
                object oldValue = this.ebeneField;
                this.ebeneField = value;
                this.change("Ebene", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                object oldValue = this.activeField;
                this.activeField = value;
                this.change("Active", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<float> Faktor
        {
            get
            {
                return this.faktorField;
            }
            set
            {
                object oldValue = this.faktorField;
                this.faktorField = value;
                this.change("Faktor", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ObjektlagenType Typ
        {
            get
            {
                return this.typField;
            }
            set
            {
                object oldValue = this.typField;
                this.typField = value;
                this.change("Typ", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ZusatzObjekt
        {
            get
            {
                return this.zusatzObjektField;
            }
            set
            {
                object oldValue = this.zusatzObjektField;
                this.zusatzObjektField = value;
                this.change("ZusatzObjekt", oldValue, value);
            }
        }

        public static void FastCopy(Objektlage source, Objektlage target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // Base members are copied before the local ones, so the assignments below override
            // anything the base copy left on the same target.
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            // List FahrstreifenRefList
            if ((source.FahrstreifenRefList != null)) {
                foreach (com.telririo.configfwk.datamodel.GerBasicReference item in source.FahrstreifenRefList) {
                    // Each reference is deep-copied with its own FastCopy and appended. Items
                    // already in the target's list are kept. For example, a target holding 1 item
                    // and a source holding 2 ends with 3.
                    target.FahrstreifenRefList.Add(((com.telririo.configfwk.datamodel.GerBasicReference)(item.FastCopy())));
                }
            }
            // Association Objekt
            if ((source.Objekt != null)) {
                target.Objekt = ((com.telririo.configfwk.datamodel.GerConfigObjectReference)(source.Objekt.FastCopy()));
            }
            // Attribute Pos_m
            target.Pos_m = source.Pos_m;
            // Attribute Ebene
            target.Ebene = source.Ebene;
            // Attribute Active
            target.Active = source.Active;
            // Attribute Faktor
            target.Faktor = source.Faktor;
            // Attribute Typ
            target.Typ = source.Typ;
            // Attribute ZusatzObjekt
            target.ZusatzObjekt = source.ZusatzObjekt;
            // reference
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        public override object FastCopy()
        {
            Objektlage newObjektlage = new Objektlage();
            // Passing the source's own pRef means the clone gets a copy of it whenever the source
            // has one.
            FastCopy(this, newObjektlage, this.pRef);
            return newObjektlage;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            Objektlage newObjektlage = new Objektlage();
            // The caller's pRef only controls whether the source's pRef is copied. The argument
            // itself is passed on to the base FastCopy and is not stored by this method.
            FastCopy(this, newObjektlage, pRef);
            return newObjektlage;
        }
        public override void setDefaultAttributeValues()
        {
            // The base defaults are applied first, then the local attributes. Because each
            // assignment goes through its setter, it also calls change. FahrstreifenRefList and
            // Objekt are not reset here.
            base.setDefaultAttributeValues();
            this.Pos_m = default(System.Nullable<float>);
            this.Ebene = default(System.Nullable<int>);
            // Active defaults to true and ZusatzObjekt to false. Pos_m, Ebene and Faktor become
            // null.
            Active = true;
            this.Faktor = default(System.Nullable<float>);
            Typ = ObjektlagenType.Detektor_0;
            ZusatzObjekt = false;
        }

		public override void initialize()
		{
			// No local initialization is done; the call only delegates to the base class.
			base.initialize();
		}
	}
}
