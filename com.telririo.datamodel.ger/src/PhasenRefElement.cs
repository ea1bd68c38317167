/*
 * Holds one numbered entry that points at a phase, with setters that report changes and helpers
 * that copy the entry. Setting a property stores the value and then passes the property name, old
 * value and new value to change. FastCopy builds a new instance and fills it through those same
 * setters, so every copied property is reported as well.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute("PhasenRefElement", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public partial class PhasenRefElement : GerBasicObject {
        
        private int nrField;
        
        private GerBasicReference phaseRefField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                // The old value is boxed before the field is overwritten. change is called even
                // when the new value equals the old one.
                object oldvalue = this.nrField;
                this.nrField = value;
                this.change("Nr", oldvalue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Phase")]
        public GerBasicReference PhaseRef {
            get {
                return this.phaseRefField;
            }
            set {
                object oldvalue = this.phaseRefField;
                this.phaseRefField = value;
                this.change("PhaseRef", oldvalue, value);
            }
        }

        public static void FastCopy(PhasenRefElement source, PhasenRefElement target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);

            target.Nr = source.Nr;

            // A null source reference is skipped, so the target keeps its own value. For a fresh
            // instance from the FastCopy overloads, that value is null.
            if (source.PhaseRef != null)
            {
                 target.PhaseRef = (GerBasicReference) source.PhaseRef.FastCopy();
            }

            // The target gets a copy of the source's own pRef. The pRef argument only decides
            // whether this happens; apart from that, it is only handed to the base copy.
            if (pRef != null && source.pRef!=null)
            {
             	target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            PhasenRefElement target = new PhasenRefElement();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            PhasenRefElement target = new PhasenRefElement();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
             base.setDefaultAttributeValues();
             // Runs after the base defaults, so Nr holds 1 when this returns.
             this.Nr = 1;
        }
        
        public override void initialize()
        {
             base.initialize();
        }
    }
}
