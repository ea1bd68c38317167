/*
 * Holds a screen rectangle of four unsigned values (Heigt, Left, Top, Width) on a GerCoreObject,
 * serialized as unqualified XML elements. Every setter stores the new value and then reports the
 * old and new values through change without comparing them first, so even an unchanged assignment
 * is reported. FastCopy builds a copy through those same setters. setDefaultAttributeValues zeroes
 * the rectangle. SetDefaultSize and SetDefaultPosition fill in size and position separately, so a
 * caller that wants both must call both.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using System.ComponentModel;
using System.Xml.Schema;
using Telririo.Translation;

namespace com.telririo.datamodel.ger
{
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [Serializable]
    [DesignerCategory("code")]
    public class OfficeMetaWindowScreenPos : GerCoreObject
    {

        /// <summary>
        /// Backing field for Heigt; the property keeps this spelling, which is also the XML element
        /// name, while ToString prints it as Height.
        /// </summary>
        private uint heigtField;
        private uint leftField;
        private uint topField;
        private uint widthField;

        /// <summary>
        /// Layout offsets in the same units as Left and Top; of these, SetDefaultPosition uses
        /// AUTOLAYOUT_FIRST_LEFT and AUTOLAYOUT_TOP.
        /// </summary>
        internal const uint AUTOLAYOUT_FIRST_LEFT = 10;
        internal const uint AUTOLAYOUT_SECOND_LEFT = 225;

        internal const uint AUTOLAYOUT_TOP = 25;
        internal const uint AUTOLAYOUT_LINE_SKIP = 47;

        /// <summary>
        /// Default size written by SetDefaultSize: width 80 and height 25.
        /// </summary>
        internal const uint DEFAULT_HEIGHT = 25;
        private const uint DEFAULT_WIDTH = 80;

        [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public uint Heigt
        {
            get
            {
                return this.heigtField;
            }
            set
            {
                // The old value is captured before the assignment so change receives both values.
                var oldValue = this.heigtField;
                this.heigtField = value;

                change("Heigt", oldValue, value);
            }
        }

        [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public uint Left
        {
            get
            {
                return this.leftField;
            }
            set
            {
                var oldValue = this.leftField;
                this.leftField = value;

                change("Left", oldValue, value);
            }
        }

        [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public uint Top
        {
            get
            {
                return this.topField;
            }
            set
            {
                var oldValue = this.topField;
                this.topField = value;

                change("Top", oldValue, value);
            }
        }

        [OfficePropertyEditorAtribute(Occurrence = "AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence = "AWPTDAEditor", Visible = true)]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public uint Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                var oldValue = this.widthField;
                this.widthField = value;

                change("Width", oldValue, value);
            }
        }

        public static void FastCopy(OfficeMetaWindowScreenPos source, OfficeMetaWindowScreenPos target, GerConfigElementReference pRef)
        {
            // The base copy runs first; the four values then go through the target's setters, so
            // the target reports a change for each one.
            GerCoreObject.FastCopy(source, target, pRef);

            target.Heigt = source.Heigt;
            target.Left = source.Left;
            target.Top = source.Top;
            target.Width = source.Width;
            // The pRef argument itself is never stored; it only acts as a switch, and when both it
            // and the source's pRef are non-null the target gets its own copy of the source's
            // parent reference.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            OfficeMetaWindowScreenPos target = new OfficeMetaWindowScreenPos();
            // Passing this object's own pRef means the parent reference is copied whenever the
            // source has one.
            FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            OfficeMetaWindowScreenPos target = new OfficeMetaWindowScreenPos();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();

            // After the base defaults, all four values are set to zero, giving an empty rectangle
            // at the origin.
            Heigt = 0;
            Left = 0;
            Top = 0;
            Width = 0;
        }

        public void SetDefaultSize()
        {
            Width = DEFAULT_WIDTH;
            Heigt = DEFAULT_HEIGHT;
        }

        public void SetDefaultPosition()
        {
            // Places the window at Top 25, Left 10; the size is left unchanged.
            Top = AUTOLAYOUT_TOP;
            Left = AUTOLAYOUT_FIRST_LEFT;
        }

        public override string ToString()
        {
            // After SetDefaultPosition and SetDefaultSize this gives
            // ScreenPos:Top=25,Left=10,Height=25,Width=80.
            return ("ScreenPos:Top=" + Top.ToString() + ",Left=" + Left.ToString() + ",Height=" + Heigt.ToString() +
                ",Width=" + Width.ToString());
        }
    }
}
