/*
 * Holds a description and a list of StretchZeit entries, using GerCoreList rather than
 * GerBasicList. The setters report changes to the base class, the list is created on first read,
 * and FastCopy copies the description and every StretchZeit into a new instance.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Schema;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;
	using System.Xml.Serialization;

	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategory("code")]
	[Serializable()]
	public class StretchBereich : GerBasicObject
	{
	    private string beschreibungField;

	    private GerCoreList<StretchZeit> stretchZeitListField;


	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    public string Beschreibung
	    {
	        get
	        {
	            return this.beschreibungField;
	        }
	        set
	        {
	            object tempCast_value = this.beschreibungField;
	            this.beschreibungField = value;
	            base.change("Beschreibung", tempCast_value, value);
	        }
	    }

	    [XmlArray(Form=XmlSchemaForm.Unqualified)]
	    [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
	    public GerCoreList<StretchZeit> StretchZeitList
	    {
	        get
	        {
	            // The first read installs an empty list and reports it as a change from null, so
	            // the getter never returns null.
	            if (this.stretchZeitListField == null)
	            {
	                this.stretchZeitListField = new GerCoreList<StretchZeit>();
	                base.change("StretchZeitList", null, this.stretchZeitListField);
	            }
	            return this.stretchZeitListField;
	        }
	        set
	        {
	            object tempCast_value2 = this.stretchZeitListField;
	            this.stretchZeitListField = value;
	            base.change("StretchZeitList", tempCast_value2, value);
	        }
	    }
	    public static void FastCopy(StretchBereich source, StretchBereich target, GerConfigElementReference pRef)
	    {
	        // The GerBasicObject-level fields are copied first, and then the description is
	        // assigned through its setter.
	        FastCopy((GerBasicObject) source, (GerBasicObject) target, pRef);
	        target.Beschreibung = source.Beschreibung;
	        // Reading the source list here creates an empty one on the source if none existed.
	        if (source.StretchZeitList != null) {
	            foreach (StretchZeit tempLoopVar_item in source.StretchZeitList)
	            {
	                StretchZeit item = (StretchZeit) tempLoopVar_item;
	                // Each StretchZeit is copied with the given pRef and appended. A target passed
	                // in directly keeps its existing entries.
	                target.StretchZeitList.Add((StretchZeit) item.FastCopy(pRef));
	            }
	        }
	        // The source's pRef is copied only when both the argument and source.pRef are
	        // non-null.
	        if (pRef != null && source.pRef != null)
	        {
	            target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
	        }
	    }

	    public override object FastCopy()
	    {
	        StretchBereich target = new StretchBereich();
	        FastCopy(this, target, this.pRef);
	        return target;
	    }

	    public override object FastCopy(GerConfigElementReference pRef)
	    {
	        StretchBereich target = new StretchBereich();
	        FastCopy(this, target, pRef);
	        return target;
	    }

	    public override void setDefaultAttributeValues()
	    {
	        base.setDefaultAttributeValues();
	    }

	    public override void initialize()
	    {
	        base.initialize();
	    }
	}
}
