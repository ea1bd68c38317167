/*
 * Fahrzeugtyp subclass holding a lazily created list of FahrzeugtypFallRad entries, serialized as
 * an unqualified XML array. FastCopy copies the Fahrzeugtyp fields, then appends a pRef-based copy
 * of each entry to the target's list. Defaults come from Fahrzeugtyp.setDefaultAttributeValues,
 * which this class doesn't override, so FallList is not reset there.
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
    public partial class FahrzeugtypRad: Fahrzeugtyp {

        /// <summary>
        /// Null until FallList is read or assigned; the getter replaces null with an empty list.
        /// </summary>
        private GerConfigObjectList<FahrzeugtypFallRad> fallListField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<FahrzeugtypFallRad> FallList {
            get {
                // Creating the list on first read raises change with a null old value, so reading
                // the list can register a change.
                if ((fallListField == null)) {
                    fallListField = new GerConfigObjectList<FahrzeugtypFallRad>();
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

        public static void FastCopy(FahrzeugtypRad source, 
                                    FahrzeugtypRad target, 
                                    GerConfigElementReference pRef) {
			Fahrzeugtyp.FastCopy(source, target, pRef);
            // Reading source.FallList creates an empty list on the source when it has none, so
            // this branch always runs; entries are appended to target's existing list.
            if (source.FallList != null)
            {
                foreach (FahrzeugtypFallRad item in source.FallList)
                {
                    // Each entry is cloned with the caller's pRef; the cast requires every clone
                    // to be a FahrzeugtypFallRad.
                    target.FallList.Add((FahrzeugtypFallRad)item.FastCopy(pRef));
                }

            }

            // Target gets a copy of source.pRef only when the argument and source.pRef are both
            // non-null.
            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
		}

        /// <summary>
        /// Builds a FahrzeugtypRad so the clone keeps this subclass type and its list.
        /// </summary>
        public override object FastCopy() 
        {
            FahrzeugtypRad target = new FahrzeugtypRad();
            FastCopy(this, target, this.pRef);
			return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) 
        {
            FahrzeugtypRad target = new FahrzeugtypRad();
            FastCopy(this, target, pRef);
			return target;
        }

    	/// <summary>
    	/// Do non default explicit initializations here
    	/// </summary>
    	public override void initialize() {
			base.initialize();
		}
	}
}
