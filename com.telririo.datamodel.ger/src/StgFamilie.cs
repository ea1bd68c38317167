/*
 * Describes a controller family by a manufacturer name, a SteuergeraeteFamilie value and a list of
 * basic references whose ReferenceTargetType attribute names Steuergeraet as the referenced type.
 * Setters report through the inherited change method, and the reference list is created empty on
 * first read. FastCopy copies the inherited state, each reference and the scalar fields into a
 * target. Equals compares families only by their inherited Nr.
 */
using System;
using SysCompMod = System.ComponentModel;
using SysSer = System.Runtime.Serialization;
using SysXSchem = System.Xml.Schema;
using SysXSer = System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    [Serializable()]
    [SysCompMod.DesignerCategoryAttribute("code")]
    [SysXSer.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [SysXSer.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class StgFamilie : GerConfigObject
    {

        private GerBasicReferenceList<GerBasicReference> controllersRefListField;

        private string herstellerNameField;

        private SteuergeraeteFamilie familieField;

        /// <summary>
        /// The ReferenceTargetType attribute records that the entries of this list point at objects
        /// of type Steuergeraet; the list itself only holds GerBasicReference values.
        /// </summary>
        [SysXSer.XmlArrayAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [SysXSer.XmlArrayItemAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName = "Steuergeraet")]
        public GerBasicReferenceList<GerBasicReference> ControllersRefList
        {
            get
            {
                // A missing list is created empty on read and reported to change with null as the
                // old value, so this getter never returns null.
                if (this.controllersRefListField == null)
                {
                    this.controllersRefListField = new GerBasicReferenceList<GerBasicReference>();
                    change("ControllersRefList", null, this.controllersRefListField);
                }
                return this.controllersRefListField;
            }
            set
            {
                Object oldVal = this.controllersRefListField;
                this.controllersRefListField = value;
                change("ControllersRefList", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public string HerstellerName
        {
            get { return this.herstellerNameField; }
            set
            {
                Object oldVal = this.herstellerNameField;
                this.herstellerNameField = value;
                change("HerstellerName", oldVal, value);
            }
        }

        [SysXSer.XmlElementAttribute(Form = SysXSchem.XmlSchemaForm.Unqualified)]
        public SteuergeraeteFamilie Familie
        {
            get { return this.familieField; }
            set
            {
                Object oldVal = this.familieField;
                this.familieField = value;
                change("Familie", oldVal, value);
            }
        }

        /// <summary>
        /// References are copied with the parameterless FastCopy and are not passed pRef. Copies
        /// are appended to the target's existing list.
        /// </summary>
        public static void FastCopy(StgFamilie source, StgFamilie target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // Reading the source property creates an empty list there if none existed, so this
            // branch is always entered.
            if (source.ControllersRefList != null)
            {
                foreach (GerBasicReference i in source.ControllersRefList)
                {
                    target.ControllersRefList.Add((GerBasicReference)i.FastCopy());
                }
            }
            target.HerstellerName = source.HerstellerName;
            target.Familie = source.Familie;
            // The target gets a copy of the source's own pRef only when both the argument and
            // source.pRef are non-null.
            if ((pRef != null) && (source.pRef != null))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            StgFamilie res = new StgFamilie();
            StgFamilie.FastCopy(this, res, this.pRef);
            return res;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            StgFamilie res = new StgFamilie();
            StgFamilie.FastCopy(this, res, pRef);
            return res;
        }

        /// <summary>
        /// Two families are equal when their Nr values match, whatever their name, family value or
        /// references; null and objects of other types give false because the is test fails.
        /// </summary>
        public override bool Equals(Object o)
        {
            if (o is StgFamilie)
            {
                return base.Nr == ((StgFamilie)o).Nr;
            }
            return false;
        }

        /// <summary>
        /// Delegates to the base hash code and does not look at Nr itself.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }
}
