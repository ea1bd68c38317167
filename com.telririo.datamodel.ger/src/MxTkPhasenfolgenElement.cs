/*
 * Holds one serializable data-model element that pairs a reference to a phase object with an
 * integer number. Every property setter reports the old and new value through the inherited change
 * method. The parameterless and pRef-taking FastCopy methods each create a fresh instance and fill
 * it through the static FastCopy, which copies base state first, then clones the phase reference
 * and copies the number. setDefaultAttributeValues sets the number to 1 after the base defaults.
 */
namespace com.telririo.datamodel.ger
{
    using com.telririo.configfwk.datamodel;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MxTkPhasenfolgenElement : GerBasicObject {
        
        private GerConfigObjectReference phasenRefField;
        
        private int swTkNrField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Phase")]
        public GerConfigObjectReference PhasenRef {
            get {
                return this.phasenRefField;
            }
            set {
        // The previous value is captured before the overwrite so change can report both old and
        // new values; every setter in these classes follows this order.
        object old = this.phasenRefField;
        this.phasenRefField = value;
        change(nameof(PhasenRef), old, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SwTkNr {
            get {
                return this.swTkNrField;
            }
            set {
        // The int is boxed into object so it can be passed to change next to the new value.
        object old = this.swTkNrField;
        this.swTkNrField = value;
        change(nameof(SwTkNr), old, value);
            }
        }

        /// <summary>
        /// Deep Copy of an GerBasicObject from another Object
        /// </summary>
        public static void FastCopy(MxTkPhasenfolgenElement source, MxTkPhasenfolgenElement target, GerConfigElementReference? pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            // When the source has no phase reference, the target's reference is not assigned and
            // keeps whatever the fresh instance started with.
            if (source.PhasenRef != null)
            {
                target.PhasenRef = (GerConfigObjectReference)source.PhasenRef.FastCopy();}
            target.SwTkNr = source.SwTkNr;
            // The source's parent reference is cloned onto the target only when a pRef argument is
            // given and the source has one, replacing whatever the base copy set.
            if (pRef != null && source.pRef != null)
{
    target.pRef = (GerConfigElementReference)source.pRef.FastCopy();  // we overwrite preset in Gerbasic because we want a copy here!
}
        }
        /// <summary>
        /// Copies this GerBasicObject.
        /// </summary>
        public override System.Object FastCopy()
        {
            MxTkPhasenfolgenElement target = new MxTkPhasenfolgenElement();
            // Passes this object's own parent reference, so a copy made this way clones that
            // parent reference when it is present.
            FastCopy(this, target, pRef);
            return target;
        }
        public override System.Object FastCopy(GerConfigElementReference? pRef)
        {
            MxTkPhasenfolgenElement target = new MxTkPhasenfolgenElement();
            FastCopy(this, target, pRef);
            return target;
        }
        /// <summary>
        /// set default values
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Set after the base defaults so the base call cannot overwrite it; a freshly
            // defaulted element starts with number 1.
            SwTkNr = 1;
        }
        /// <summary>
        /// Initialize object.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
        }
    }
}
