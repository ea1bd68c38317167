/*
 * Fahrzeugtyp subclass holding a lazily created list of FahrzeugtypFallKfz entries, serialized as
 * an unqualified XML array. FastCopy runs Fahrzeugtyp.FastCopy, appends a per-item FastCopy of
 * each source entry to the target's list, and then copies pRef.
 */
namespace com.telririo.datamodel.ger
{
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using Telririo.Translation;
    using Telririo.Annotations;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FahrzeugtypKfz: Fahrzeugtyp {

        /// <summary>
        /// Null until FallList is read or assigned; the getter never returns null.
        /// </summary>
        private GerConfigObjectList<FahrzeugtypFallKfz> fallListField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<FahrzeugtypFallKfz> FallList {
            get {
                // The list is created on first read and reported through change with null as the
                // old value, so reading an untouched object still produces a change.
                if ((fallListField == null)) {
                    fallListField = new GerConfigObjectList<FahrzeugtypFallKfz>();
                    this.change("FallList", null, fallListField);
                }
                return fallListField;
            }
            set {
                object oldValue = fallListField;
                fallListField = value;
                this.change("FallList", oldValue, value);
            }
        }

        public static void FastCopy(FahrzeugtypKfz source, 
                                    FahrzeugtypKfz target, 
                                    GerConfigElementReference pRef) {

            Fahrzeugtyp.FastCopy(source, target, pRef);
            // Reading source.FallList creates an empty list on the source if needed, so this check
            // always passes; copies are appended to whatever target's list already contains.
            if (source.FallList != null)
            {
                foreach (FahrzeugtypFallKfz item in source.FallList)
                {
                    // Each entry is cloned with the caller's pRef, so the copied list shares no
                    // entries with the source.
                    target.FallList.Add((FahrzeugtypFallKfz)item.FastCopy(pRef));
                }

            }

            // Target gets a copy of source.pRef only when both the argument and source.pRef are
            // non-null.
            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override object FastCopy() 
        {
            FahrzeugtypKfz target = new FahrzeugtypKfz();
            FastCopy(this, target, this.pRef);
			return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) 
        {
            FahrzeugtypKfz target = new FahrzeugtypKfz();
            FastCopy(this, target, pRef);
			return target;
        }


    	/// <summary>
    	/// Only the Fahrzeugtyp defaults apply; FallList is not cleared.
    	/// </summary>
    	public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
		}

    	/// <summary>
    	/// Do non default explicit initializations here
    	/// </summary>
    	public override void initialize() 
        {
			base.initialize();
    	}
    }
}
