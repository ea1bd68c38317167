namespace com.telririo.datamodel.ger
{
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
    public partial class FahrzeugtypRad: Fahrzeugtyp {
        /// <summary>
        /// Vehicle type with no fields of its own. It has no setDefaultAttributeValues override, so
        /// it inherits the Fahrzeugtyp defaults.
        /// </summary>
        public static void FastCopy(FahrzeugtypRad source, 
                                    FahrzeugtypRad target, 
                                    GerConfigElementReference pRef) {
			Fahrzeugtyp.FastCopy(source, target, pRef);

            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
		}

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
