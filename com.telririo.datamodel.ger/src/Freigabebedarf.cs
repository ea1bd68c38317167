/*
 * Freigabebedarf is a GerConfigObject holding a list of FreigabebedarfsElement entries, a
 * reference StromBelastungsRef and three nullable integers, each reported through change when set.
 * The list getter creates an empty list on first read, so callers can add to it without a null
 * check. The static FastCopy copies the base state, copies each list element with the given pRef,
 * copies the reference through its own FastCopy and assigns the integers.
 * setDefaultAttributeValues clears the three integers but leaves the list and reference untouched.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class Freigabebedarf : GerConfigObject
    {
        /// <summary>
        /// Holds null until the getter or setter first runs; the getter replaces null with a new
        /// empty list.
        /// </summary>
        private GerBasicList<FreigabebedarfsElement> freigabeZeitenElementListField;

        private GerConfigObjectReference stromBelastungsRefField;

        private int? tu_100msField = null;

        private int? tuErf_100msField = null;

        private int? tuGew_100msField = null;

        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public GerBasicList<FreigabebedarfsElement> FreigabeZeitenElementList
        {
            get
            {
                // The first read of a null list creates it, so the property getter never returns
                // null.
                if ((freigabeZeitenElementListField == null))
                {
                    freigabeZeitenElementListField = new GerBasicList<FreigabebedarfsElement>();
                    // The new list is reported with null as the old value, so a plain read can
                    // lead to a change call.
                    change("FreigabeZeitenElementList", null, freigabeZeitenElementListField);
                }
                return this.freigabeZeitenElementListField;
            }
            set
            {
                // The setter accepts null, after which the next read creates a fresh empty list
                // again.
                Object objIdValueOld = freigabeZeitenElementListField;
                this.freigabeZeitenElementListField = value;
                change("FreigabeZeitenElementList", objIdValueOld, value);
            }
        }

        /// <summary>
        /// This reference carries both a TypeName and an ObjectTypeName in its target attribute,
        /// unlike the SgRef of FgProgTypElement, which has only a TypeName.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Knoten", ObjectTypeName = "Strombelastung")]
        public GerConfigObjectReference StromBelastungsRef
        {
            get
            {
                return this.stromBelastungsRefField;
            }
            set
            {
                Object objIdValueOld = stromBelastungsRefField;
                this.stromBelastungsRefField = value;
                change("StromBelastungsRef", objIdValueOld, value);
            }
        }

        /// <summary>
        /// Null is written by XmlSerializer as an xsi:nil element because IsNullable is true.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? Tu_100ms
        {
            get
            {
                return this.tu_100msField;
            }
            set
            {
                Object objIdValueOld = tu_100msField;
                this.tu_100msField = value;
                change("Tu_100ms", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? TuErf_100ms
        {
            get
            {
                return this.tuErf_100msField;
            }
            set
            {
                Object objIdValueOld = tuErf_100msField;
                this.tuErf_100msField = value;
                change("TuErf_100ms", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? TuGew_100ms
        {
            get
            {
                return this.tuGew_100msField;
            }
            set
            {
                Object objIdValueOld = tuGew_100msField;
                this.tuGew_100msField = value;
                change("TuGew_100ms", objIdValueOld, value);
            }
        }

        /// <summary>
        /// Base state is copied first; the list, reference and integers follow, and pRef decides at
        /// the end whether the source's pRef is copied.
        /// </summary>
        public static void FastCopy(Freigabebedarf source, Freigabebedarf target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.FreigabeZeitenElementList != null)
            {
                // Reading source.FreigabeZeitenElementList goes through the lazy getter, so a
                // source with no list gets an empty one during the copy.
                foreach (FreigabebedarfsElement e in source.FreigabeZeitenElementList)
                {
                    // Each element is copied with the pRef argument, so the element-level copies
                    // decide their own pRef step with the same value.
                    target.FreigabeZeitenElementList.Add((FreigabebedarfsElement)e.FastCopy(pRef));
                }
            }
            // A null reference on the source leaves the target's StromBelastungsRef unassigned.
            if (source.StromBelastungsRef != null)
            {
                target.StromBelastungsRef = (GerConfigObjectReference)source.StromBelastungsRef.FastCopy();
            }
            // The three int? values are copied by assignment, null included.
            target.Tu_100ms = source.Tu_100ms;
            target.TuErf_100ms = source.TuErf_100ms;
            target.TuGew_100ms = source.TuGew_100ms;
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this.pRef, so list elements are copied with the container's own pRef.
        /// </summary>
        public override Object FastCopy()
        {
            Freigabebedarf target = new Freigabebedarf();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            Freigabebedarf target = new Freigabebedarf();
            FastCopy(this, target, pRef);
            return target;
        }

        public override String getPrefix()
        {
            return NlsTranslate("Prefix_Freigabebedarf");
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Only the three timing integers are reset here; the list and StromBelastungsRef keep
            // whatever they hold.
            this.Tu_100ms = null;
            this.TuErf_100ms = null;
            this.TuGew_100ms = null;
        }

        public override void initialize()
        {
            base.initialize();
        }
    }
}
