/*
 * Provides the abstract, XML-serializable base for threshold types, holding an active flag, an
 * internal number, two further flags, a report strategy and a reference to a program object. Each
 * setter passes the property name with the old and new value to change. FastCopy copies the
 * inherited state, the scalar values and SpRef. setDefaultAttributeValues resets the five scalar
 * values and leaves SpRef alone.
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
    /// Each XmlInclude names a concrete threshold subclass so XmlSerializer can read and write it
    /// through this abstract type; the list has to grow with every new subclass.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(SchwellwertSgZustandsdauer))]
    [XmlInclude(typeof(SchwellwertMeldepunkt))]
    [XmlInclude(typeof(SchwellwertMaxDauer))]
    [XmlInclude(typeof(SchwellwertGruenzeitVarianz))]
    [XmlInclude(typeof(SchwellwertFreigabezeit))]
    [XmlInclude(typeof(SchwellwertDetektor))]
    [XmlInclude(typeof(SchwellwertAnfoWartezeit))]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public abstract class AbstractSchwellwert : GerBasicObject
    {
        private bool aktivField;
        private int interneSwNrField;
        private bool manuallyEditField;
        private bool motionSpField;
        private int reportstrategieField;
        private GerConfigObjectReference spRefField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool Aktiv
        {
            get { return aktivField; }
            set
            {
                // The previous value is saved first so change gets both values; all setters here
                // follow this order and call change on every set, even for an equal value.
                bool oldValue = aktivField;
                aktivField = value;
                change("Aktiv", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int InterneSwNr
        {
            get { return interneSwNrField; }
            set
            {
                int oldValue = interneSwNrField;
                interneSwNrField = value;
                change("InterneSwNr", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool ManuallyEdit
        {
            get { return manuallyEditField; }
            set
            {
                bool oldValue = manuallyEditField;
                manuallyEditField = value;
                change("ManuallyEdit", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool MotionSp
        {
            get { return motionSpField; }
            set
            {
                bool oldValue = motionSpField;
                motionSpField = value;
                change("MotionSp", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Reportstrategie
        {
            get { return reportstrategieField; }
            set
            {
                int oldValue = reportstrategieField;
                reportstrategieField = value;
                change("Reportstrategie", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenVv", ObjectTypeName = "Signalprogramm")]
        public GerConfigObjectReference SpRef
        {
            get { return spRefField; }
            set
            {
                Object oldValue = spRefField;
                spRefField = value;
                change("SpRef", oldValue, value);
            }
        }

        public static void FastCopy(AbstractSchwellwert source, AbstractSchwellwert target,
            GerConfigElementReference pRef)
        {
            // The cast selects the GerBasicObject overload; with AbstractSchwellwert arguments the
            // call would bind back to this method.
            FastCopy(source, (GerBasicObject) target, pRef);

            // The values are assigned through the public setters, so each copy also triggers
            // change on the target, five calls here.
            target.Aktiv = source.Aktiv;
            target.InterneSwNr = source.InterneSwNr;
            target.ManuallyEdit = source.ManuallyEdit;
            target.MotionSp = source.MotionSp;
            target.Reportstrategie = source.Reportstrategie;

            // A null SpRef in source leaves target.SpRef untouched instead of clearing it.
            if (source.SpRef != null)
            {
                target.SpRef = (GerConfigObjectReference) source.SpRef.FastCopy();
            }

            // This copies source.pRef, not the argument; the argument only decides whether the
            // copy happens.
            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override void setDefaultAttributeValues()
        {
            // Base defaults are applied first, then the five scalars are set back to false or
            // zero; SpRef keeps its current value.
            base.setDefaultAttributeValues();
            Aktiv = false;
            InterneSwNr = 0;
            ManuallyEdit = false;
            MotionSp = false;
            Reportstrategie = 0;
        }

        public override void initialize()
        {
            // Only delegates to the base; no field of this class is set during initialize.
            base.initialize();
        }
    }
}
