/*
 * FgProgTypElement holds a reference, SgRef, and a nullable integer, TMin_ms, and each setter
 * reports old and new values through change. The static FastCopy copies the GerBasicObject state
 * first, then SgRef through the reference's own FastCopy, then TMin_ms by value. Both instance
 * FastCopy overloads create a blank instance and delegate to it, differing only in which pRef they
 * pass. setDefaultAttributeValues clears TMin_ms after the base defaults, and initialize adds
 * nothing to the base.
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
    public class FgProgTypElement : GerBasicObject
    {
        private GerBasicReference sgRefField;

        /// <summary>
        /// The explicit null matches the default of an int?, so a new instance starts with no
        /// TMin_ms value.
        /// </summary>
        private int? tMin_msField = null;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Signalgruppe")]
        public GerBasicReference SgRef
        {
            get
            {
                return this.sgRefField;
            }
            set
            {
                // The old reference is read before the field is overwritten so change gets the
                // value being replaced.
                Object objIdValueOld = sgRefField;
                this.sgRefField = value;
                change("SgRef", objIdValueOld, value);
            }
        }


        /// <summary>
        /// With IsNullable true, XmlSerializer writes a null TMin_ms as an element marked xsi:nil
        /// instead of leaving it out.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public int? TMin_ms
        {
            get
            {
                return this.tMin_msField;
            }
            set
            {
                Object objIdValueOld = tMin_msField;
                this.tMin_msField = value;
                change("TMin_ms", objIdValueOld, value);
            }
        }

        public static void FastCopy(FgProgTypElement source, FgProgTypElement target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            // A null SgRef on the source is skipped, leaving the target's SgRef unassigned by this
            // method.
            if (source.SgRef != null)
            {
                target.SgRef = (GerBasicReference)source.SgRef.FastCopy();
            }
            // An int? is a value type, so plain assignment carries over both a number and null.
            target.TMin_ms = source.TMin_ms;
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override Object FastCopy()
        {
            FgProgTypElement target = new FgProgTypElement();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            FgProgTypElement target = new FgProgTypElement();
            FastCopy(this, target, pRef);
            return target;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.TMin_ms = null;
        }

        public override void initialize()
        {
            base.initialize();
        }
    }
}
