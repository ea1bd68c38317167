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
    public partial class FahrzeugtypKfz: Fahrzeugtyp {
        /// <summary>
        /// Vehicle type with no fields of its own, so the copy is only the base copy plus the
        /// reference rule.
        /// </summary>
        public static void FastCopy(FahrzeugtypKfz source, 
                                    FahrzeugtypKfz target, 
                                    GerConfigElementReference pRef) {

            Fahrzeugtyp.FastCopy(source, target, pRef);

            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        /// <summary>
        /// Unlike the sibling types, this passes null, so a copy made this way never gets its own
        /// clone of pRef from this class.
        /// </summary>
        public override object FastCopy() 
        {
            return this.FastCopy(null);

        }

        public override object FastCopy(GerConfigElementReference pRef) 
        {
            FahrzeugtypKfz target = new FahrzeugtypKfz();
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
    	public override void initialize() 
        {
			base.initialize();
    	}
    }
}
