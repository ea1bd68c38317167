/*
 * FMatrix extends BaseMatrix with one string property, Gegenzeichnung, whose setter reports every
 * assignment through change with the old and new value. The static FastCopy runs
 * BaseMatrix.FastCopy first and then copies Gegenzeichnung, and both instance FastCopy overloads
 * build an empty FMatrix and fill it through that static method. setDefaultAttributeValues applies
 * the base defaults before setting Gegenzeichnung to an empty string.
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
    public class FMatrix : BaseMatrix
    {
        private String gegenzeichnungField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        [NotRelevantForMap]
        [NotRelevantForRiss]
        public String Gegenzeichnung
        {
            get
            {
                return this.gegenzeichnungField;
            }
            set
            {
                // The previous string is captured before the assignment so that change receives
                // both the old and the new value.
                Object objIdValueOld = gegenzeichnungField;
                this.gegenzeichnungField = value;
                change("Gegenzeichnung", objIdValueOld, value);
            }
        }

        /// <summary>
        /// Base state is copied first, then Gegenzeichnung; the source's pRef is copied only when a
        /// pRef argument is given and the source has one.
        /// </summary>
        public static void FastCopy(FMatrix source, FMatrix target, GerConfigElementReference pRef)
        {
            BaseMatrix.FastCopy(source, target, pRef);
            target.Gegenzeichnung = source.Gegenzeichnung;
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Passing this.pRef as the argument means the pRef step in the static copy runs whenever
        /// this object has a pRef of its own.
        /// </summary>
        public override Object FastCopy()
        {
            FMatrix target = new FMatrix();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            FMatrix target = new FMatrix();
            FastCopy(this, target, pRef);
            return target;
        }

        public override String getPrefix()
        {
            return NlsTranslate("Prefix_FMatrix");
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Runs after the base defaults, so this value is not overwritten by them.
            this.Gegenzeichnung = "";
        }

        public override void initialize()
        {
            base.initialize();
        }
    }
}
