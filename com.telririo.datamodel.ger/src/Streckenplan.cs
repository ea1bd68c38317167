/*
 * Holds a list of Streckenelement entries and a list of LageplanObjekt entries, plus two obsolete
 * attributes. The search methods walk ElementList in order. For each element of the wanted type
 * they resolve RoutenRef against a NetzVersion's RouteList, then either match a given route's
 * waypoints against that route or ask it for a Teilstrecke. FastCopy copies both lists item by
 * item and still copies the obsolete values.
 */
using com.telririo.datamodel.ger.lexikon;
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
	public class Streckenplan : GerConfigObject
	{
	    private GerBasicList<Streckenelement> elementListField;

	    private int laengeZufahrt_mField;

	    private string nameDerVissimDateiField;

	    private GerBasicList<LageplanObjekt> objektLageListField;


	    [XmlArray(Form=XmlSchemaForm.Unqualified)]
	    [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
	    public GerBasicList<Streckenelement> ElementList
	    {
	        get
	        {
	            // The getter creates the list on first read and reports it as a change, so it
	            // never returns null. The search methods below rely on that.
	            if (this.elementListField == null)
	            {
	                this.elementListField = new GerBasicList<Streckenelement>();
	                base.change("ElementList", null, this.elementListField);
	            }
	            return this.elementListField;
	        }
	        set
	        {
	            object tempCast_value = this.elementListField;
	            this.elementListField = value;
	            base.change("ElementList", tempCast_value, value);
	        }
	    }

	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    [Obsolete()]
	    public int LaengeZufahrt_m
	    {
	        get
	        {
	            return this.laengeZufahrt_mField;
	        }
	        set
	        {
	            object tempCast_value2 = this.laengeZufahrt_mField;
	            this.laengeZufahrt_mField = value;
	            base.change("LaengeZufahrt_m", tempCast_value2, value);
	        }
	    }

	    [XmlElement(Form=XmlSchemaForm.Unqualified)]
	    [Obsolete()]
	    public string NameDerVissimDatei
	    {
	        get
	        {
	            return this.nameDerVissimDateiField;
	        }
	        set
	        {
	            object tempCast_value3 = this.nameDerVissimDateiField;
	            this.nameDerVissimDateiField = value;
	            base.change("NameDerVissimDatei", tempCast_value3, value);
	        }
	    }

	    [XmlArray(Form=XmlSchemaForm.Unqualified)]
	    [XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
	    public GerBasicList<LageplanObjekt> ObjektLageList
	    {
	        get
	        {
	            if (this.objektLageListField == null)
	            {
	                this.objektLageListField = new GerBasicList<LageplanObjekt>();
	                base.change("ObjektLageList", null, this.objektLageListField);
	            }
	            return this.objektLageListField;
	        }
	        set
	        {
	            object tempCast_value4 = this.objektLageListField;
	            this.objektLageListField = value;
	            base.change("ObjektLageList", tempCast_value4, value);
	        }
	    }
	    public static void FastCopy(Streckenplan source, Streckenplan target, GerConfigElementReference pRef)
	    {
	        FastCopy((GerConfigObject) source, (GerConfigObject) target, pRef);
	        if (source.ElementList != null) {
	            foreach (Streckenelement tempLoopVar_item in source.ElementList)
	            {
	                Streckenelement item = (Streckenelement) tempLoopVar_item;
	                target.ElementList.Add((Streckenelement) item.FastCopy(pRef));
	            }
	        }
	        // The obsolete values are still copied, so copies keep whatever they hold.
	        target.LaengeZufahrt_m = source.LaengeZufahrt_m;
	        target.NameDerVissimDatei = source.NameDerVissimDatei;
	        if (source.ObjektLageList != null) {
	            foreach (LageplanObjekt tempLoopVar_item2 in source.ObjektLageList)
	            {
	                LageplanObjekt item = (LageplanObjekt) tempLoopVar_item2;
	                target.ObjektLageList.Add((LageplanObjekt) item.FastCopy(pRef));
	            }
	        }
	        if (pRef != null && source.pRef != null)
	        {
	            target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
	        }
	    }

	    public override object FastCopy()
	    {
	        Streckenplan target = new Streckenplan();
	        FastCopy(this, target, this.pRef);
	        return target;
	    }

	    public override object FastCopy(GerConfigElementReference pRef)
	    {
	        Streckenplan target = new Streckenplan();
	        FastCopy(this, target, pRef);
	        return target;
	    }
	    public override string getPrefix()
		{
			return NlsTranslate("Prefix_Streckenplan");
		}

	    public override void setDefaultAttributeValues()
	    {
	        base.setDefaultAttributeValues();
	    }

	    public override void initialize()
	    {
	        base.initialize();
	    }
		
		/// <summary>
		/// Returns the first route referenced by a main-direction element that contains every
		/// waypoint of route in the same order; otherwise it returns null. A null netzVersion or
		/// route returns null at once.
		/// </summary>
		public Route findHauptRoute(NetzVersion netzVersion, Route route)
		{
			if (netzVersion == null || route == null)
			{
				return null;
			}
			Route hauptRoute = null;
			foreach (Streckenelement streckenelement in this.ElementList)
			{
				// An element qualifies only if it has a RoutenRef, its Ebene is not -1 (a null
				// Ebene passes) and its type is HAUPTRICHTUNG_1. The route is found by objID; if
				// that lookup returns null, the element is skipped.
				if (streckenelement.RoutenRef != null && streckenelement.Ebene != -1 && streckenelement.Type == StreckenelementTyp.HAUPTRICHTUNG_1 && (hauptRoute = netzVersion.RouteList.find(streckenelement.RoutenRef.objID)) != null)
				{
					int match = 0;
					// i is the index in the candidate route where the search for the next waypoint
					// starts, so matches must appear in order. Gaps between them are allowed.
					int i = 0;
					foreach (Wegpunkt wegpunkt in route.WegpunktList)
					{
						for (int j = i; j < hauptRoute.WegpunktList.Count; j++)
						{
							if (hauptRoute.WegpunktList[j].KnotenVersionRef.ID.Equals(wegpunkt.KnotenVersionRef.ID))
							{
								// Example: for candidate waypoints A B C D and a route of B D, B
								// is found at index 1, so i becomes 2; D is found at index 3, so
								// match is 2 and the candidate is returned. For a route of D B, D
								// is found at index 3, B is never found, and match stays at 1.
								i = j + 1;
								match++;
								break;
							}
						}
					}
					// A route with no waypoints gives match 0, which equals its count, so the
					// first qualifying candidate is returned.
					if (match == route.WegpunktList.Count)
					{
						return hauptRoute;
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// Works like findHauptRoute, but only elements of type EINBIEGER_3 or AUSBIEGER_4 are
		/// considered. The result is the first of them, in ElementList order, whose route contains
		/// the given waypoints in order.
		/// </summary>
		public Route findNebenRoute(NetzVersion netzVersion, Route route)
		{
			if (netzVersion == null || route == null)
			{
				return null;
			}
			Route nebenRoute = null;
			foreach (Streckenelement streckenelement in this.ElementList)
			{
				if (streckenelement.RoutenRef != null && streckenelement.Ebene != -1 && (streckenelement.Type == StreckenelementTyp.EINBIEGER_3 || streckenelement.Type == StreckenelementTyp.AUSBIEGER_4) && (nebenRoute = netzVersion.RouteList.find(streckenelement.RoutenRef.objID)) != null)
				{
					int match = 0;
					int i = 0;
					foreach (Wegpunkt wegpunkt in route.WegpunktList)
					{
						// The search resumes just after the last match, so the waypoints must keep
						// their order in the candidate route.
						for (int j = i; j < nebenRoute.WegpunktList.Count; j++)
						{
							if (nebenRoute.WegpunktList[j].KnotenVersionRef.ID.Equals(wegpunkt.KnotenVersionRef.ID))
							{
								i = j + 1;
								match++;
								break;
							}
						}
					}
					if (match == route.WegpunktList.Count)
					{
						return nebenRoute;
					}
				}
			}
			return null;
		}
		
		/// <summary>
		/// Asks each main-direction route, in ElementList order, for the Teilstrecke between the
		/// two waypoints and returns the first non-null answer, or null.
		/// </summary>
		public Teilstrecke findTeilstreckeInHauptRouten(NetzVersion netzVersion, Wegpunkt wegpunkt1, Wegpunkt wegpunkt2)
		{
			if (netzVersion == null || wegpunkt1 == null || wegpunkt2 == null)
			{
				return null;
			}
			Teilstrecke teilstrecke = null;
			foreach (Streckenelement streckenelement in this.ElementList)
			{
				// Once a Teilstrecke has been found, the loop still runs to the end, but this
				// check skips every later element.
				if (teilstrecke == null && streckenelement.RoutenRef != null && streckenelement.Ebene != -1 && streckenelement.Type == StreckenelementTyp.HAUPTRICHTUNG_1)
				{
					Route hauptRoute = netzVersion.RouteList.find(streckenelement.RoutenRef.objID);
					if (hauptRoute != null)
					{
						teilstrecke = hauptRoute.findTeilstrecke(netzVersion, wegpunkt1, wegpunkt2);
					}
				}
			}
			return teilstrecke;
		}
	}
}
