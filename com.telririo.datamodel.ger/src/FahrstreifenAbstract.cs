/*
 * Abstract lane base that adds a lane marking (Fahrtrichtung) to Fahrstreifen and is the parent of
 * the lane types listed for XML inclusion. Its static FastCopy runs the Fahrstreifen copy and then
 * adds the marking. Its prefix is a fixed string rather than a translated one.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenZufahrt))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenAbstractLink))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenTs))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(FahrstreifenAbb))]
[System.Xml.Serialization.XmlRootAttribute("FahrstreifenAbstract", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public abstract class FahrstreifenAbstract : Fahrstreifen
{
    
    /// <summary>
    /// New objects and formatter-deserialized objects start at Links_65, while
    /// setDefaultAttributeValues sets KeineMarkierung_255. The marking therefore depends on whether
    /// defaults were applied.
    /// </summary>
    private Fahrtrichtung fahrstreifenMarkierungField =  Fahrtrichtung.Links_65;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Fahrtrichtung FahrstreifenMarkierung 
    {
        get 
        {
            return this.fahrstreifenMarkierungField;
        }
        set 
        {
            object oldValue = this.fahrstreifenMarkierungField;
            this.fahrstreifenMarkierungField = value;
			this.change("FahrstreifenMarkierung",oldValue,value);
        }
    }
    
    /// <summary>
    /// Static only, since the abstract class cannot be instantiated as a copy target. It runs the
    /// Fahrstreifen copy first, then copies the marking; a passed pRef again replaces target's pRef
    /// with a copy of source's.
    /// </summary>
    public static void FastCopy(FahrstreifenAbstract source, FahrstreifenAbstract target, GerConfigElementReference pRef)
    {
		Fahrstreifen.FastCopy(source,target,pRef);
		target.FahrstreifenMarkierung = source.FahrstreifenMarkierung; 
        if (pRef != null)
		{
			if (source.pRef != null)
				target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
		}
    }
	/// <summary>
	/// This method is called before the object is deserialized.
	/// It has
	/// a preset attribute values
	/// </summary>
	[System.Runtime.Serialization.OnDeserializing]
	private void OnDeserializing (System.Runtime.Serialization.StreamingContext c) {
		// Mirrors the field initializer, which formatter deserialization skips. The value goes
		// through the setter, so change is called here too.
		this.FahrstreifenMarkierung = (Fahrtrichtung) System.Enum.Parse (typeof (Fahrtrichtung), "Links_65");
	}
	
	/// <summary>
	/// Returns a literal instead of the translated prefix used by Fahrstreifen; FahrstreifenAbb
	/// overrides it again.
	/// </summary>
	public override string getPrefix ()
	{
		return "FS";
	}
	
	public override void setDefaultAttributeValues()
	{
		base.setDefaultAttributeValues();
		FahrstreifenMarkierung = Fahrtrichtung.KeineMarkierung_255;
	}
	
	public override void initialize()
	{
		base.initialize();
	}
}
}
