/*
 * Copies and exposes the data of a network-version defaults object: a list of Flusstyp entries
 * plus a reference to a standard Flusstyp, on top of what Vorbelegungen holds. The static FastCopy
 * first copies the base part, then appends a copy of each list entry, then the standard reference,
 * and finally the parent reference. Both instance FastCopy overloads only create an empty clone
 * and hand it to the static one. Every setter stores the new value and then reports old and new
 * values through change, and the list getter reports its own lazy creation the same way.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public partial class VorbelegungenNetzVersion : Vorbelegungen
    {
        public static void FastCopy(VorbelegungenNetzVersion source, VorbelegungenNetzVersion target, GerConfigElementReference pRef)
        {
            Vorbelegungen.FastCopy(source, target, pRef);
            if (source.FlusstypList != null)
            {
                foreach(Flusstyp current in source.FlusstypList)
                {
                    // Reading target.FlusstypList creates the list if it is missing, so the target
                    // needs no list beforehand; entries are appended, so a target that already
                    // holds entries keeps them and gets the copies after them.
                    target.FlusstypList.Add((Flusstyp)current.FastCopy(pRef));
                }
            }
            if(source.StandardFlusstypRef != null)
            {
                // The target receives the result of the reference's own FastCopy, not the source's
                // reference object itself; a null reference is skipped and leaves the target's
                // value as it was.
                target.StandardFlusstypRef = (GerBasicReference)source.StandardFlusstypRef.FastCopy();
            }

            // This step runs only when a parent reference is passed in and the source has one;
            // with a null pRef the target's pRef is not touched here.
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        /// <summary>
        /// The object's own pRef is passed as the parent, so each nested Flusstyp copy receives
        /// this object's reference.
        /// </summary>
        public override object FastCopy()
        {
            VorbelegungenNetzVersion clone = new VorbelegungenNetzVersion();
            FastCopy(this, clone, pRef);
            return clone;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VorbelegungenNetzVersion clone = new VorbelegungenNetzVersion();
            FastCopy(this, clone, pRef);
            return clone;
        }

        /// <summary>
        /// The prefix is the translated text for the key Prefix_VorbelegungenNetzVersion.
        /// </summary>
        public override string getPrefix() { return GerCoreObject.NlsTranslate("Prefix_VorbelegungenNetzVersion"); }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }

        public override void initialize()
        {
            base.initialize();
        }

        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Flusstyp> FlusstypList
        {
            get
            {
                // On first read an empty list is created and announced through change with null as
                // the old value.
                if(this.flusstypListField == null)
                {
                    this.flusstypListField = new GerConfigObjectList<Flusstyp>();
                    this.change("FlusstypList", null, this.flusstypListField);
                }
                return this.flusstypListField;
            }
            set
            {
                GerConfigObjectList<Flusstyp> oldValue = this.flusstypListField;
                this.flusstypListField = value;
                this.change("FlusstypList", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Flusstyp")]
        public GerBasicReference StandardFlusstypRef
        {
            get
            {
                return this.standardFlusstypRefField;
            }
            set
            {
                GerBasicReference oldValue = this.standardFlusstypRefField;
                this.standardFlusstypRefField = value;
                this.change("StandardFlusstypRef", oldValue, value);
            }
        }
    }
}
