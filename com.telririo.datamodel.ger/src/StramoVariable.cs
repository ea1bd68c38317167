/*
 * Holds two string attributes, OmRollenname and MesswertKategorie, on a GerConfigObject. Each
 * setter reports its change to the base class, and FastCopy creates a new instance holding the
 * same values.
 */
using System;

namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;

    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    public class StramoVariable : GerConfigObject
    {
        private string omRollennameField;

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string OmRollenname {
            get {
                return this.omRollennameField;
            }
            set {
                // The previous value is captured before the assignment, so that base.change gets
                // the old and the new value.
                object om_rollenname = this.omRollennameField;
                this.omRollennameField = value;
                base.change("OmRollenname", om_rollenname, value);
            }
        }

        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string MesswertKategorie {
            get {
                return this.messwertKategorieField;
            }
            set {
                object messwert_kat = this.messwertKategorieField;
                this.messwertKategorieField = value;
                base.change("MesswertKategorie", messwert_kat, value);
            }
        }
        private string messwertKategorieField;
        
        public static void FastCopy(StramoVariable source, StramoVariable target, GerConfigElementReference pRef)
        {
            // The GerConfigObject-level fields are copied first, and then the two strings are
            // assigned through their setters, which raises a change for each.
            FastCopy((GerConfigObject) source, (GerConfigObject) target, pRef);

            target.OmRollenname = source.OmRollenname;
            target.MesswertKategorie = source.MesswertKategorie;
            // The source's pRef is copied only when both the pRef argument and source.pRef are
            // non-null.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy()
        {
            StramoVariable target = new StramoVariable();
            FastCopy(this, target, this.pRef);
            return target;
        }

        

        public override object FastCopy(GerConfigElementReference pRef)
        {
            StramoVariable target = new StramoVariable();
            FastCopy(this, target, pRef);
            return target;
        }

        
        
    }
}
