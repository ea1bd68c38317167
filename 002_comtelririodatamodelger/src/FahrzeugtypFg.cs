namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using com.telririo.configfwk.datamodel.util;
    using Telririo.Translation;
    using Telririo.Annotations;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Serializable()]
    public partial class FahrzeugtypFg: Fahrzeugtyp {
        /// <summary>
        /// Vehicle type with no fields of its own, so the copy is only the base copy plus the
        /// reference rule.
        /// </summary>
        public static void FastCopy(FahrzeugtypFg source, 
                                    FahrzeugtypFg target, 
                                    GerConfigElementReference pRef)
        {
            Fahrzeugtyp.FastCopy(source, target, pRef);

            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }

		}
        /// <summary>
        /// Passes this.pRef, so the copy clones the source's reference when one exists.
        /// </summary>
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
    	/// Overridden with an empty body, so the base defaults, including FzLaenge_m, are not
    	/// applied for this type.
    	/// </summary>
    	public override void setDefaultAttributeValues() {
		}

    	/// <summary>
    	/// Do non default explicit initializations here
    	/// </summary>
    	public override void initialize() {
			base.initialize();
    	}
    }
}
