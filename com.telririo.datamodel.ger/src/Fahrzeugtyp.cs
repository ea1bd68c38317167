/*
 * Base of the Fahrzeugtyp family: it stores the nullable FzLaenge_m, supplies a translated prefix
 * and starts the FastCopy chain that every subclass calls before copying its own fields.
 * XmlInclude names the six subclasses so XmlSerializer can write and read an instance of any of
 * them where a Fahrzeugtyp is declared.
 */
namespace com.telririo.datamodel.ger
{
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using Telririo.Annotations;
    using Telririo.Translation;

    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypRad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypKfz))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypFg))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypCh))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypChRad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrzeugtypBusStrab))]
    [System.Serializable()]
    public class Fahrzeugtyp: GerConfigObject 
    {
        /// <summary>
        /// Null means unset; IsNullable on the property writes it as an xsi:nil element.
        /// </summary>
        private Nullable<double> fzLaenge_mField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> FzLaenge_m {
            get {
                return this.fzLaenge_mField;
            }
            set {
                object oldValue = this.fzLaenge_mField;
                this.fzLaenge_mField = value;
                this.change("FzLaenge_m", oldValue, value);
            }
        }

    	/// <summary>
    	/// GerConfigObject.FastCopy copies the inherited fields before FzLaenge_m; each subclass's
    	/// static FastCopy calls this one before copying its own values.
    	/// </summary>
    	public static void FastCopy(Fahrzeugtyp source, 
                                    Fahrzeugtyp target,
                                    GerConfigElementReference pRef) 
        {
            GerConfigObject.FastCopy(source, target, pRef);
            target.FzLaenge_m = source.FzLaenge_m;

            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
    	}

    	/// <summary>
    	/// Creates a plain Fahrzeugtyp; each subclass overrides both FastCopy methods so a clone
    	/// keeps the runtime type of its source.
    	/// </summary>
    	public override object FastCopy() 
        {
    		Fahrzeugtyp target = new Fahrzeugtyp();

    		FastCopy(this, target, this.pRef);
    		return target;
        }

    	public override object FastCopy(GerConfigElementReference pRef) 
        {
    		Fahrzeugtyp target = new Fahrzeugtyp();

    		FastCopy(this, target, pRef);
    		return target;
        }

        /// <summary>
        /// The prefix is the translated text for the key Prefix_Fahrzeugtyp, looked up through
        /// NlsTranslate.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_Fahrzeugtyp");
        }

        /// <summary>
        /// Clears FzLaenge_m to null after the base defaults; subclasses run this before applying
        /// their own defaults.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.FzLaenge_m = default(Nullable<double>);
    	}
    
    	/// <summary>
    	/// Do non default explicit initializations here
    	/// </summary>
    	public override void initialize() {
			base.initialize();
    	}
    }
}
