/*
 * Describes one element of a Streckenplan. It holds an active flag, an optional level (Ebene), a
 * list of Objektlage entries, a reference to a Route, a reverse-direction flag and an element
 * type. Every setter reports its change to the base class, and the list is created on first read.
 * FastCopy copies the scalar values directly, copies each list item with pRef, and copies the
 * route reference through its own FastCopy.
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
	public class Streckenelement : GerBasicObject
	{
	    private bool aktivField;

	    /// <summary>
	    /// Ebene may be null. Streckenplan's route searches skip only elements whose Ebene equals
	    /// -1, so an element whose Ebene is null still takes part.
	    /// </summary>
	    private Nullable<int> ebeneField;

	    private GerBasicList<Objektlage> objektlageListField;

	    private GerConfigObjectReference routenRefField;

	    private bool rueckrichtungField;

	    private StreckenelementTyp typeField;


	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    public bool Aktiv
	    {
	        get
	        {
	            return this.aktivField;
	        }
	        set
	        {
	            // The bool is boxed into an object so it can go to base.change together with the
	            // new value.
	            object tempCast_value = this.aktivField;
	            this.aktivField = value;
	            base.change("Aktiv", tempCast_value, value);
	        }
	    }

	    [XmlElement(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
	    public Nullable<int> Ebene
	    {
	        get
	        {
	            return this.ebeneField;
	        }
	        set
	        {
	            object tempCast_value2 = this.ebeneField;
	            this.ebeneField = value;
	            base.change("Ebene", tempCast_value2, value);
	        }
	    }

	    [XmlArray(Form=XmlSchemaForm.Unqualified)]
	    [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
	    public GerBasicList<Objektlage> ObjektlageList
	    {
	        get
	        {
	            // Lazy creation: the first read installs an empty list and reports it as a change
	            // from null, so the getter never returns null.
	            if (this.objektlageListField == null)
	            {
	                this.objektlageListField = new GerBasicList<Objektlage>();
	                base.change("ObjektlageList", null, this.objektlageListField);
	            }
	            return this.objektlageListField;
	        }
	        set
	        {
	            object tempCast_value3 = this.objektlageListField;
	            this.objektlageListField = value;
	            base.change("ObjektlageList", tempCast_value3, value);
	        }
	    }

	    /// <summary>
	    /// The attribute marks this as a reference to a Route inside a NetzVersion. Streckenplan
	    /// resolves it by objID in NetzVersion.RouteList.
	    /// </summary>
	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    [ReferenceTargetType(TypeName=@"NetzVersion", ObjectTypeName=@"Route")]
	    public GerConfigObjectReference RoutenRef
	    {
	        get
	        {
	            return this.routenRefField;
	        }
	        set
	        {
	            object tempCast_value4 = this.routenRefField;
	            this.routenRefField = value;
	            base.change("RoutenRef", tempCast_value4, value);
	        }
	    }

	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    public bool Rueckrichtung
	    {
	        get
	        {
	            return this.rueckrichtungField;
	        }
	        set
	        {
	            object tempCast_value5 = this.rueckrichtungField;
	            this.rueckrichtungField = value;
	            base.change("Rueckrichtung", tempCast_value5, value);
	        }
	    }

	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    public StreckenelementTyp Type
	    {
	        get
	        {
	            return this.typeField;
	        }
	        set
	        {
	            object tempCast_value6 = this.typeField;
	            this.typeField = value;
	            base.change("Type", tempCast_value6, value);
	        }
	    }
	    public static void FastCopy(Streckenelement source, Streckenelement target, GerConfigElementReference pRef)
	    {
	        // The GerBasicObject-level fields are copied first, and then the fields declared here.
	        FastCopy((GerBasicObject) source, (GerBasicObject) target, pRef);
	        target.Aktiv = source.Aktiv;
	        target.Ebene = source.Ebene;
	        if (source.ObjektlageList != null) {
	            foreach (Objektlage tempLoopVar_item in source.ObjektlageList)
	            {
	                Objektlage item = (Objektlage) tempLoopVar_item;
	                // Each Objektlage is copied with the given pRef and appended. A target passed
	                // in directly keeps the entries it already had.
	                target.ObjektlageList.Add((Objektlage) item.FastCopy(pRef));
	            }
	        }
	        // When the source has no route reference, the target's current RoutenRef is left
	        // unchanged rather than cleared.
	        if (source.RoutenRef != null)
	        {
	            target.RoutenRef = (GerConfigObjectReference) source.RoutenRef.FastCopy();
	        }
	        target.Rueckrichtung = source.Rueckrichtung;
	        target.Type = source.Type;
	        // The source's pRef is copied only when both the argument and source.pRef are
	        // non-null.
	        if (pRef != null && source.pRef != null)
	        {
	            target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
	        }
	    }

	    public override object FastCopy()
	    {
	        Streckenelement target = new Streckenelement();
	        FastCopy(this, target, this.pRef);
	        return target;
	    }

	    public override object FastCopy(GerConfigElementReference pRef)
	    {
	        Streckenelement target = new Streckenelement();
	        FastCopy(this, target, pRef);
	        return target;
	    }

	    public override void setDefaultAttributeValues()
	    {
	        base.setDefaultAttributeValues();
	        this.Aktiv = false;
	        this.Rueckrichtung = false;
	        // By default an element is inactive, runs in the main direction and has no level.
	        // HAUPTRICHTUNG_1 is the type that findHauptRoute and findTeilstreckeInHauptRouten
	        // look for.
	        this.Type = StreckenelementTyp.HAUPTRICHTUNG_1;
	        // default(Nullable<int>) is null, so Ebene starts out unset.
	        this.Ebene = default(Nullable<int>);
	    }

	    public override void initialize()
	    {
	        base.initialize();
	    }
	}
}
