/*
 * Copies and exposes the two lists of a GerConfigObject that holds defaults for a time switch:
 * Tagesplan entries and WochenplanVorbelegung entries. The static FastCopy copies the base part,
 * appends a copy of each entry of both lists made with the given parent reference, and then copies
 * the parent reference. The instance overloads create an empty clone and delegate to it. Both list
 * getters create their list lazily, and every change, including that creation, is reported through
 * change.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public partial class VorbelegungenSchaltuhr : GerConfigObject
    {
        public static void FastCopy(VorbelegungenSchaltuhr source, VorbelegungenSchaltuhr target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.TagesplanList != null)
            {
                foreach(Tagesplan current in source.TagesplanList)
                {
                    // The target list comes from the lazy getter, and copies are appended after
                    // any entries the target already has.
                    target.TagesplanList.Add((Tagesplan)current.FastCopy(pRef));
                }
            }
            if (source.WochenplanList != null)
            {
                foreach(WochenplanVorbelegung current in source.WochenplanList)
                {
                    target.WochenplanList.Add((WochenplanVorbelegung)current.FastCopy(pRef));
                }
            }

            // Skipped when pRef is null or the source has no parent reference; the target's pRef
            // is then not touched here.
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            VorbelegungenSchaltuhr clone = new VorbelegungenSchaltuhr();
            // The object's own pRef serves as the parent passed to the nested copies.
            FastCopy(this, clone, pRef);
            return clone;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VorbelegungenSchaltuhr clone = new VorbelegungenSchaltuhr();
            FastCopy(this, clone, pRef);
            return clone;
        }

        /// <summary>
        /// XmlElement on a collection makes XmlSerializer write each entry as its own TagesplanList
        /// element with no wrapping element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("TagesplanList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Tagesplan> TagesplanList
        {
            get
            {
                // The first read creates an empty list and reports it through change with null as
                // the old value.
                if(this.tagesplanListField == null)
                {
                    this.tagesplanListField = new GerConfigObjectList<Tagesplan>();
                    this.change("TagesplanList", null, this.tagesplanListField);
                }
                return this.tagesplanListField;
            }
            set
            {
                GerConfigObjectList<Tagesplan> oldValue = this.tagesplanListField;
                this.tagesplanListField = value;
                this.change("TagesplanList", oldValue, value);
            }
        }

        /// <summary>
        /// Written flat like TagesplanList, as repeated WochenplanList elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("WochenplanList", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<WochenplanVorbelegung> WochenplanList
        {
            get
            {
                if(this.wochenplanListField == null)
                {
                    this.wochenplanListField = new GerConfigObjectList<WochenplanVorbelegung>();
                    this.change("WochenplanList", null, this.wochenplanListField);
                }
                return this.wochenplanListField;
            }
            set
            {
                GerConfigObjectList<WochenplanVorbelegung> oldValue = this.wochenplanListField;
                this.wochenplanListField = value;
                this.change("WochenplanList", oldValue, value);
            }
        }
    }
}
