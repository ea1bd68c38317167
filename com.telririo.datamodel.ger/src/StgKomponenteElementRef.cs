/*
 * Holds a reference to a StgKomponente together with a Verfahrensname and a Verfahrensversion
 * string, as an XML-serializable element of the ger data model. Every setter hands the old and the
 * new value to base.change, so all edits go through the base class's change tracking. FastCopy
 * builds a new instance and copies the base fields, the reference and both strings into it.
 * SetStgKomponente fills all three values from a SteuergeraeteKomponente. IsExternalTaComponentRef
 * then tells whether only the name is present and the reference is missing.
 */
using com.telririo.datamodel.ger.lexikon;
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Xml.Serialization;
	using System.Xml.Schema;
	using System.ComponentModel;
	using com.telririo.configfwk.datamodel;

	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategory("code")]
	[Serializable()]
	[Identifier("Verfahrensname")]
	public class StgKomponenteElementRef : GerBasicObject
	{
	    private GerConfigObjectReference stgKomponenteRefField;

	    private string verfahrensnameField;

	    private string verfahrensversionField;


	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    [ReferenceTargetType(TypeName=@"ProjektAllgemeines", ObjectTypeName=@"StgKomponente")]
	    public GerConfigObjectReference StgKomponenteRef
	    {
	        get
	        {
	            return this.stgKomponenteRefField;
	        }
	        set
	        {
	            // The old value is read before the field is overwritten, so that base.change
	            // receives both the previous and the new value; the other setters follow the same
	            // order.
	            object tempCast_value = this.stgKomponenteRefField;
	            this.stgKomponenteRefField = value;
	            base.change("StgKomponenteRef", tempCast_value, value);
	        }
	    }

	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    public string Verfahrensname
	    {
	        get
	        {
	            return this.verfahrensnameField;
	        }
	        set
	        {
	            object tempCast_value2 = this.verfahrensnameField;
	            this.verfahrensnameField = value;
	            base.change("Verfahrensname", tempCast_value2, value);
	        }
	    }

	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    public string Verfahrensversion
	    {
	        get
	        {
	            return this.verfahrensversionField;
	        }
	        set
	        {
	            object tempCast_value3 = this.verfahrensversionField;
	            this.verfahrensversionField = value;
	            base.change("Verfahrensversion", tempCast_value3, value);
	        }
	    }
	    public static void FastCopy(StgKomponenteElementRef source, StgKomponenteElementRef target, GerConfigElementReference pRef)
	    {
	        // The base-class fields are copied first through the GerBasicObject overload, and only
	        // then the fields declared here.
	        FastCopy((GerBasicObject) source, (GerBasicObject) target, pRef);
	        if (source.StgKomponenteRef != null)
	        {
	            // The reference is replaced by the result of its own FastCopy, not assigned
	            // directly. If the source reference is null, the target keeps whatever reference
	            // it already had.
	            target.StgKomponenteRef = (GerConfigObjectReference) source.StgKomponenteRef.FastCopy();
	        }
	        target.Verfahrensname = source.Verfahrensname;
	        target.Verfahrensversion = source.Verfahrensversion;
	        // The source's pRef is copied only when the caller passed a non-null pRef and the
	        // source has one. The pRef argument itself is not stored here.
	        if (pRef != null && source.pRef != null)
	        {
	            target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
	        }
	    }

	    public override object FastCopy()
	    {
	        StgKomponenteElementRef target = new StgKomponenteElementRef();
	        // Passing this.pRef lets the copy carry over a copy of this object's own pRef, if it
	        // has one.
	        FastCopy(this, target, this.pRef);
	        return target;
	    }

	    public override object FastCopy(GerConfigElementReference pRef)
	    {
	        StgKomponenteElementRef target = new StgKomponenteElementRef();
	        FastCopy(this, target, pRef);
	        return target;
	    }

	    public override void setDefaultAttributeValues()
	    {
	        base.setDefaultAttributeValues();
	        // Both strings start out empty rather than null, so IsExternalTaComponentRef returns
	        // false for a freshly defaulted object.
	        this.Verfahrensname = "";
	        this.Verfahrensversion = "";
	    }

	    public override void initialize()
	    {
	        base.initialize();
	    }
		
		
		
		
		/// <summary>
		/// Setzt die Referenz auf die StgKomponente.
		/// </summary>
		public void SetStkKomponenteRef(string komponenteId)
		{
			GerConfigObjectReference stgKomponenteRef = new GerConfigObjectReference();
			// Every reference built here gets this same fixed ID and the same Type. Only objID
			// differs from one component to the next.
			stgKomponenteRef.ID = "d82563e8-a6c9-45a0-894e-e10e25af0159";
			stgKomponenteRef.Type = typeof (OfficeSystemBibliothek);
			stgKomponenteRef.objID = komponenteId;
			stgKomponenteRef.ConfigObjectType = typeof (StgKomponente);
			this.StgKomponenteRef = stgKomponenteRef;
			
		}
		/// <summary>
		/// Setzt die Referenzdaten und das Literal anhand der StgKomponente.
		/// </summary>
		public void SetStgKomponente(SteuergeraeteKomponente stgKomponente)
		{
			// A null stgKomponente throws here, before any field changes. The reference is set
			// before the name and the version, and each assignment raises its own change.
			this.SetStkKomponenteRef(stgKomponente.Id.ToString());
			this.Verfahrensname = stgKomponente.Name;
			this.Verfahrensversion = stgKomponente.getVersionAsFmtString();
		}
		
		/// <summary>
		/// Bestimmt ob es sich um ein externe TA ohne direkte TA Komponenten-Referenz handelt.
		/// </summary>
		public bool IsExternalTaComponentRef(){
			// Example: with a null reference and the name "X" the result is true. With a null
			// reference and the name "" it is false. With any reference set it is false, whatever
			// the name.
			return (this.StgKomponenteRef == null && !String.IsNullOrEmpty(this.Verfahrensname));
		}
	}
}
