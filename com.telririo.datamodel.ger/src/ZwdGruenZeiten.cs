/*
 * Holds a green start and a green end, both nullable ints where null means no value. Setters
 * report changes, the defaults reset both values to null, and FastCopy copies the two values.
 */
namespace com.telririo.datamodel.ger
{
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    using Telririo.Translation;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute("ZwdGruenZeiten", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ZwdGruenZeiten : GerCoreObject {
        
        private System.Nullable<int> gruenBeginn_100msField;
        
        private System.Nullable<int> gruenEnde_100msField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> GruenBeginn_100ms {
            // IsNullable = true makes XmlSerializer write a null value as an element marked
            // xsi:nil instead of leaving it out.
            get {
                return gruenBeginn_100msField;
            }
            set {
				// A null Nullable<int> boxes to a null object, so change receives null as the old
				// value when none was set.
				object oldValue = gruenBeginn_100msField;
                gruenBeginn_100msField = value;
                change("GruenBeginn_100ms", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public System.Nullable<int> GruenEnde_100ms {
            get {
                return gruenEnde_100msField;
            }
            set {
				object oldValue = gruenEnde_100msField;
                gruenEnde_100msField = value;
                change("GruenEnde_100ms", oldValue, value);
            }
        }
        
        /// <summary>
        /// Besides the GerCoreObject part, only the two nullable values are copied, by assignment.
        /// </summary>
        public static void FastCopy(ZwdGruenZeiten source, ZwdGruenZeiten target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);

            target.GruenBeginn_100ms = source.GruenBeginn_100ms;

            target.GruenEnde_100ms = source.GruenEnde_100ms;
            
			// With a pRef given and source.pRef present, target ends up with its own copy of
			// source.pRef.
			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
        }

        /// <summary>
        /// Uses this object's own pRef as the parent reference for the copy.
        /// </summary>
        public override object FastCopy()
        {
            ZwdGruenZeiten target = new ZwdGruenZeiten();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef)
        {
            ZwdGruenZeiten target = new ZwdGruenZeiten();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// Resets both times to null, meaning that no green start or end is set.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            GruenBeginn_100ms = null;
            GruenEnde_100ms = null;
        }

        public override void initialize()
        {
			base.initialize();
        }
    }
}
