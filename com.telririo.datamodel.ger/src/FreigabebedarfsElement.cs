/*
 * FreigabebedarfsElement is one entry of a Freigabebedarf list: a number Nr, a description string,
 * several nullable integers, a nullable double, two references and a nested list of
 * FreigabebedarfStromElement entries. Every setter hands the property name, old value and new
 * value to change, and the nested list getter creates an empty list on first read. The static
 * FastCopy copies the base state, then the scalars, the references through their own FastCopy,
 * each nested element with the same pRef, and finally the remaining numbers.
 * setDefaultAttributeValues sets Nr to 1 and Beschreibung to an empty string and clears every
 * nullable number.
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
    public class FreigabebedarfsElement : GerBasicObject
    {
        /// <summary>
        /// Nr is a plain int, so it always has a value and is written to XML even when zero.
        /// </summary>
        private int nrField;

        private String beschreibungField;

        private int? anzFSField = null;

        private int? maxTFreiPh_sField = null;

        private int? maxTFreiSg_sField = null;

        private GerConfigObjectReference sgRefField;

        private GerBasicReference phRefField;

        private GerBasicList<FreigabebedarfStromElement> stromElementListField;

        /// <summary>
        /// TfErf_s is the only double among the timing values; TfGew_s and TfMin_s are int?, so a
        /// fractional value fits only here.
        /// </summary>
        private Double? tfErf_sField = null;

        private int? tfGew_sField = null;

        private int? tfMin_sField = null;

        /// <summary>
        /// Without IsNullable, this int property cannot be nil in XML; it is always serialized.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Nr
        {
            get
            {
                return this.nrField;
            }
            set
            {
                // The int is boxed into an Object before the assignment, so the old number
                // survives for change.
                Object objIdValueOld = nrField;
                this.nrField = value;
                change("Nr", (Object)objIdValueOld, value);
            }
        }

        /// <summary>
        /// A null Beschreibung is left out of the XML by XmlSerializer, because the element is not
        /// marked nullable.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public String Beschreibung
        {
            get
            {
                return this.beschreibungField;
            }
            set
            {
                Object objIdValueOld = beschreibungField;
                this.beschreibungField = value;
                change("Beschreibung", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? AnzFS
        {
            get
            {
                return this.anzFSField;
            }
            set
            {
                Object objIdValueOld = anzFSField;
                this.anzFSField = value;
                change("AnzFS", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? MaxTFreiPh_s
        {
            get
            {
                return this.maxTFreiPh_sField;
            }
            set
            {
                Object objIdValueOld = maxTFreiPh_sField;
                this.maxTFreiPh_sField = value;
                change("MaxTFreiPh_s", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? MaxTFreiSg_s
        {
            get
            {
                return this.maxTFreiSg_sField;
            }
            set
            {
                Object objIdValueOld = maxTFreiSg_sField;
                this.maxTFreiSg_sField = value;
                change("MaxTFreiSg_s", objIdValueOld, value);
            }
        }

        /// <summary>
        /// SgRef here is a GerConfigObjectReference with both a TypeName and an ObjectTypeName,
        /// while PhRef is a GerBasicReference with only a TypeName; FastCopy casts each copy back
        /// to its own type.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReference SgRef
        {
            get
            {
                return this.sgRefField;
            }
            set
            {
                Object objIdValueOld = sgRefField;
                this.sgRefField = value;
                change("SgRef", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Phase")]
        public GerBasicReference PhRef
        {
            get
            {
                return this.phRefField;
            }
            set
            {
                Object objIdValueOld = phRefField;
                this.phRefField = value;
                change("PhRef", objIdValueOld, value);
            }
        }

        /// <summary>
        /// Same lazy pattern as FreigabeZeitenElementList in Freigabebedarf: a null field becomes a
        /// new empty list on first read, and that creation is reported through change with a null
        /// old value.
        /// </summary>
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        public GerBasicList<FreigabebedarfStromElement> StromElementList
        {
            get
            {
                if ((stromElementListField == null))
                {
                    stromElementListField = new GerBasicList<FreigabebedarfStromElement>();
                    change("StromElementList", null, stromElementListField);
                }
                return this.stromElementListField;
            }
            // Setting null is allowed; the next read recreates an empty list.
            set
            {
                Object objIdValueOld = stromElementListField;
                this.stromElementListField = value;
                change("StromElementList", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public Double? TfErf_s
        {
            get
            {
                return this.tfErf_sField;
            }
            set
            {
                Object objIdValueOld = tfErf_sField;
                this.tfErf_sField = value;
                change("TfErf_s", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? TfGew_s
        {
            get
            {
                return this.tfGew_sField;
            }
            set
            {
                Object objIdValueOld = tfGew_sField;
                this.tfGew_sField = value;
                change("TfGew_s", objIdValueOld, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? TfMin_s
        {
            get
            {
                return this.tfMin_sField;
            }
            set
            {
                Object objIdValueOld = tfMin_sField;
                this.tfMin_sField = value;
                change("TfMin_s", objIdValueOld, value);
            }
        }

        /// <summary>
        /// Scalars and references are copied before the nested list, and the pRef check comes last,
        /// so the base copy and all fields are in place before pRef is replaced.
        /// </summary>
        public static void FastCopy(FreigabebedarfsElement source, FreigabebedarfsElement target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            // Nr, Beschreibung and the three int? values are copied by assignment; the string is
            // assigned as the same reference.
            target.Nr = source.Nr;
            target.Beschreibung = source.Beschreibung;
            target.AnzFS = source.AnzFS;
            target.MaxTFreiPh_s = source.MaxTFreiPh_s;
            target.MaxTFreiSg_s = source.MaxTFreiSg_s;
            // Each reference goes through its own FastCopy only when present; a null source
            // reference leaves the target's unassigned.
            if (source.SgRef != null)
            {
                target.SgRef = (GerConfigObjectReference)source.SgRef.FastCopy();
            }
            if (source.PhRef != null)
            {
                target.PhRef = (GerBasicReference)source.PhRef.FastCopy();
            }
            if (source.StromElementList != null)
            {
                // Reading the source list through its getter creates an empty list on a source
                // that had none, so the loop then simply does nothing.
                foreach (FreigabebedarfStromElement e in source.StromElementList)
                {
                    // Each nested element receives the same pRef argument, so its own pRef step
                    // follows the same condition as this element.
                    target.StromElementList.Add((FreigabebedarfStromElement)e.FastCopy(pRef));
                }
            }
            // The double? and the two int? values are assigned directly, null included.
            target.TfErf_s = source.TfErf_s;
            target.TfGew_s = source.TfGew_s;
            target.TfMin_s = source.TfMin_s;
            // The source's pRef is copied only when the argument and the source's own pRef are
            // both non-null.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passes this.pRef, so the copy and its nested elements use this element's own pRef as the
        /// condition.
        /// </summary>
        public override Object FastCopy()
        {
            FreigabebedarfsElement target = new FreigabebedarfsElement();
            FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// The caller's pRef is what every nested StromElementList entry receives as well.
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            FreigabebedarfsElement target = new FreigabebedarfsElement();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Nr starts at 1 after a reset; no code here checks it against other entries in the
            // same list.
            this.Nr = 1;
            this.Beschreibung = "";
            this.AnzFS = null;
            this.MaxTFreiPh_s = null;
            this.MaxTFreiSg_s = null;
            // All timing values are cleared to null, while the two references and the nested list
            // keep their contents.
            this.TfErf_s = null;
            this.TfGew_s = null;
            this.TfMin_s = null;
        }

        public override void initialize()
        {
            base.initialize();
        }
    }
}
