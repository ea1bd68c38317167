/*
 * Fahrzeugtyp subclass holding a lazily created list of FahrzeugtypFallBase entries, serialized as
 * an unqualified XML array. FastCopy copies the Fahrzeugtyp fields, then appends a FastCopy of
 * each source entry to the target's list, then copies pRef.
 */
namespace com.telririo.datamodel.ger {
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
    public partial class FahrzeugtypFg: Fahrzeugtyp {

        /// <summary>
        /// Null until FallList is read or assigned; the getter replaces null with a new empty list.
        /// </summary>
        private GerConfigObjectList<FahrzeugtypFallBase> fallListField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<FahrzeugtypFallBase> FallList {
            get {
                // Creating the list raises change with null as the old value, so the first read of
                // the list counts as a change.
                if ((fallListField == null)) {
                    fallListField = new GerConfigObjectList<FahrzeugtypFallBase>();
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

        public static void FastCopy(FahrzeugtypFg source, 
                                    FahrzeugtypFg target, 
                                    GerConfigElementReference pRef)
        {
            Fahrzeugtyp.FastCopy(source, target, pRef);
            // Reading source.FallList creates an empty list on the source when it has none, so
            // this branch always runs; entries are appended to target's list rather than replacing
            // what it holds.
            if (source.FallList != null)
            {
                foreach (FahrzeugtypFallBase item in source.FallList)
                {
                    // Each entry is cloned with the caller's pRef; the cast requires every clone
                    // to be a FahrzeugtypFallBase.
                    target.FallList.Add((FahrzeugtypFallBase)item.FastCopy(pRef));
                }

            }

            // Target gets a copy of source.pRef only when the argument and source.pRef are both
            // non-null.
            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }

		}
        public override object FastCopy() 
        {
            FahrzeugtypFg target = new FahrzeugtypFg();
            FastCopy(this, target, this.pRef);
			return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) 
        {
            FahrzeugtypFg target = new FahrzeugtypFg();
            FastCopy(this, target, pRef);
			return target;
        }

    	/// <summary>
    	/// Only the Fahrzeugtyp defaults apply; the list is left as it is.
    	/// </summary>
    	public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
		}

    	/// <summary>
    	/// Do non default explicit initializations here
    	/// </summary>
    	public override void initialize() {
			base.initialize();
    	}
    }
}
