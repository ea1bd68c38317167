/*
 * Defines an abstract, XML-serializable program base that holds four references to matrix objects:
 * ZzRef and three Vz references. Each assignment to one of them is reported to change with the
 * property name, the old value and the new value. FastCopy first copies the inherited state
 * through the GerConfigObject overload, then copies whichever references are set, and copies the
 * parent reference last.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// XmlInclude lists the derived types so XmlSerializer accepts and writes them wherever an
    /// AbstractProgramm is declared; a new subclass needs its own entry here.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(Phasendaten))]
    [XmlInclude(typeof(EAProgramm))]
    [XmlInclude(typeof(Einschaltprogramm))]
    [XmlInclude(typeof(Ausschaltprogramm))]
    [XmlInclude(typeof(BasicProgramm))]
    [XmlInclude(typeof(Signalprogramm))]
    [XmlInclude(typeof(FeuerwehrSignalprogramm))]
    [XmlInclude(typeof(BuestraSignalprogramm))]
    [XmlInclude(typeof(AlternativSignalprogramm))]
    [XmlInclude(typeof(Phasenuebergang))]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public abstract class AbstractProgramm : GerConfigObject
    {
        private GerConfigObjectReference zzRefField;
        private GerConfigObjectReference vzSonstRefField;
        private GerConfigObjectReference vzEERefField;
        private GerConfigObjectReference vzBBRefField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "ZZMatrix")]
        public GerConfigObjectReference ZzRef
        {
            get { return zzRefField; }
            set
            {
                // The old value is read before the field is overwritten so change receives both;
                // change is called on every set, even when the new reference is the same as the
                // old one.
                Object oldValue = zzRefField;
                zzRefField = value;
                change("ZzRef", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "VZMatrix")]
        public GerConfigObjectReference VzSonstRef
        {
            get { return vzSonstRefField; }
            set
            {
                Object oldValue = vzSonstRefField;
                vzSonstRefField = value;
                change("VzSonstRef", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "VZMatrix")]
        public GerConfigObjectReference VzEERef
        {
            get { return vzEERefField; }
            set
            {
                Object oldValue = vzEERefField;
                vzEERefField = value;
                change("VzEERef", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "VZMatrix")]
        public GerConfigObjectReference VzBBRef
        {
            get { return vzBBRefField; }
            set
            {
                Object oldValue = vzBBRefField;
                vzBBRefField = value;
                change("VzBBRef", oldValue, value);
            }
        }

        public static void FastCopy(AbstractProgramm source, AbstractProgramm target,
            GerConfigElementReference pRef)
        {
            // The cast to GerConfigObject makes overload resolution pick the base-class FastCopy;
            // with AbstractProgramm arguments the call would bind to this method itself and
            // recurse without end.
            FastCopy(source, (GerConfigObject) target, pRef);

            // A null reference in source is skipped, so the target keeps whatever it held before
            // rather than being cleared; each non-null reference is replaced by the result of its
            // own FastCopy.
            if (source.ZzRef != null)
            {
                target.ZzRef = (GerConfigObjectReference) source.ZzRef.FastCopy();
            }

            if (source.VzSonstRef != null)
            {
                target.VzSonstRef = (GerConfigObjectReference) source.VzSonstRef.FastCopy();
            }

            if (source.VzEERef != null)
            {
                target.VzEERef = (GerConfigObjectReference) source.VzEERef.FastCopy();
            }

            if (source.VzBBRef != null)
            {
                target.VzBBRef = (GerConfigObjectReference) source.VzBBRef.FastCopy();
            }

            // The pRef argument is never stored; it only acts as a switch, and what gets copied is
            // source's own pRef, so passing null leaves target.pRef as it was.
            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }
    }
}
