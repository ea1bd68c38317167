/*
 * Records one neighbour relation: a reference to a start node and a list of references to
 * neighbour nodes, both of type KnotenVersion according to their attributes. The list getter
 * creates an empty list on first read and reports it through change. FastCopy copies base state,
 * clones the start reference and every neighbour reference, and then may replace the parent
 * reference. Nachbarbeziehungen keeps these relations and finds one by the ID of its start
 * reference.
 */
namespace com.telririo.datamodel.ger
{
    using com.telririo.configfwk.datamodel;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Nachbarbeziehung : GerBasicObject {
        
        /// <summary>
        /// The ID of this reference is the key that Nachbarbeziehungen.findNachbarbeziehung matches
        /// against.
        /// </summary>
        private GerConfigElementReference startKnotenRefField;
        
        private GerBasicReferenceList<GerConfigElementReference> nachbarKnotenRefListField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVersion")]
        public GerConfigElementReference StartKnotenRef {
            get {
                return this.startKnotenRefField;
            }
            set {
        object old = this.startKnotenRefField;
        this.startKnotenRefField = value;
        change(nameof(StartKnotenRef), old, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVersion")]
        public GerBasicReferenceList<GerConfigElementReference> NachbarKnotenRefList {
            get {
                // A missing list is created when it is first read and announced through change
                // with null as the old value, so the getter never returns null.
                if (this.nachbarKnotenRefListField == null) {
                    this.nachbarKnotenRefListField = new GerBasicReferenceList<GerConfigElementReference>();
                    change(nameof(NachbarKnotenRefList), null, this.nachbarKnotenRefListField);
                }
                return this.nachbarKnotenRefListField;
            }
            set{
                object old = this.nachbarKnotenRefListField;
                this.nachbarKnotenRefListField = value;
                change(nameof(NachbarKnotenRefList), old, value);
            }
        }

        /// <summary>
        /// Deep Copy of an GerBasicObject from another Object
        /// </summary>
        public static void FastCopy(Nachbarbeziehung source, Nachbarbeziehung target, GerConfigElementReference? pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            // A null start reference is not copied; the target keeps its initial value.
            if (source.StartKnotenRef != null) {
                target.StartKnotenRef = (GerConfigElementReference)source.StartKnotenRef.FastCopy();
            }
            if (source.NachbarKnotenRefList != null) {
                foreach (GerConfigElementReference nachbarKnotenRef_entry in source.NachbarKnotenRefList) {
                    // Neighbour references are cloned with the parameterless FastCopy, without the
                    // pRef that the container classes pass to their list entries.
                    target.NachbarKnotenRefList.Add((GerConfigElementReference)nachbarKnotenRef_entry.FastCopy());
                }}
            // The source's parent reference is cloned only when pRef is given and the source has
            // one, overriding what the base copy set.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference?)source.pRef.FastCopy();  // we overwrite preset in Gerbasic because we want a copy here!
            }
        }
        
        /// <summary>
        /// Copies this GerBasicObject.
        /// </summary>
        public override object FastCopy()
        {
            var target = new Nachbarbeziehung();
            // Passes this object's own parent reference, so the copy clones that parent when it is
            // present.
            FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference? pRef)
        {
            var target = new Nachbarbeziehung();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
