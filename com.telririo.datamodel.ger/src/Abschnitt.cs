/*
 * Abschnitt is the base for a link's sections: it holds a length in metres, a polygon and a list
 * of lines, and reports each change through change with old and new values. Subclasses supply the
 * lanes through getFahrstreifenList and the owning link through ParentLink; the base versions
 * return null, and the maximum-lane-number helpers and the PrevAbschnitt and NextAbschnitt lookups
 * build on those overrides. FastCopy copies base object data, then length, polygon and lines,
 * passing the given pRef down. compareFahrtrichtung defines a fixed order of lane markings.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbschnittZufahrt))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbschnittTs))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbschnittAusfahrt))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbschnittAbb))]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	public class Abschnitt : GerConfigObject {
		
		private float length_mField;
		
		private Polygon polygonField;
		
		private GerConfigObjectList<Linie> linienListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float Length_m {
			get {
				return this.length_mField;
			}
			set {
				object oldValue = this.length_mField;
				this.length_mField = value;
                change("Length_m", oldValue, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public Polygon Polygon {
			get {
				return this.polygonField;
			}
			set {
				object oldValue = this.polygonField;
				this.polygonField = value;
                change("Polygon", oldValue, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<Linie> LinienList {
			get {
				// As in the other list getters, the first read on a fresh instance creates the
				// list and raises a change from null.
				if ((this.linienListField == null)) {
					this.linienListField = new GerConfigObjectList<Linie>();
                    change("LinienList", null, linienListField);
				}
				return this.linienListField;
			}
			set {
				object oldValue = this.linienListField;
				this.linienListField = value;
                change("LinienList", oldValue, value);
			}
		}

		/// <summary>
		/// Copies a abschnitt instance from src to dest.
		/// </summary>
		public static void FastCopy(Abschnitt source, Abschnitt target, GerConfigElementReference pRef) {
			// Base object data goes first; the polygon and each line are duplicated with the pRef
			// passed in, while Length_m is a plain value copy.
			GerConfigObject.FastCopy(source, target, pRef);
			target.Length_m = source.Length_m;
			if(source.Polygon != null) {
				target.Polygon = (Polygon)source.Polygon.FastCopy(pRef);
			}
			if(source.LinienList != null) {
				foreach(Linie linie in source.LinienList) {
					target.LinienList.Add((Linie)linie.FastCopy(pRef));
				}
			}
			// Only with a non-null pRef and a source pRef does the target receive its own copy of
			// the source's pRef, after the base copy has run.
			if(pRef != null) {
				if(source.pRef != null) {
					target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
				}
			}
		}

		/// <summary> 
		/// Creates a copy of this instance.
		/// </summary>
		public override object FastCopy() {
			Abschnitt newInstance = new Abschnitt();
			Abschnitt.FastCopy(this, newInstance, this.pRef);
			return newInstance;
		}

		/// <summary> 
		/// Creates a copy of this instance.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef) {
			Abschnitt newInstance = new Abschnitt();
			Abschnitt.FastCopy(this, newInstance, pRef);
			return newInstance;
		}
		
		public override string getPrefix() {
			return GerCoreObject.NlsTranslate( "Prefix_Abschnitt" );
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			// Resetting to 0 goes through the setter, so it raises a change.
			this.Length_m = 0;
		}

		/// <summary>
		/// Initializes a new abschnitt instance.
		/// </summary>
		public override void initialize() {
			base.initialize();
			// Any existing polygon is replaced by a new, initialized one.
			this.Polygon = new Polygon();
			this.Polygon.initialize();
		}
		
		/// <summary>
		/// Returns the maximum FsSpurNrStart off all fahrstreifen.
		/// </summary>
		/// <returns>Maximum Spurnr.</returns>
		public int getMaxFsSpurNrStart() {
			// Starts at 0, so an empty lane list or only lower numbers give 0; lanes numbered 1, 3
			// and 2 give 3. Needs a subclass override of getFahrstreifenList, since the base
			// returns null and iterating null throws NullReferenceException.
			int result=0;
			foreach(Fahrstreifen fahrstreifen in this.getFahrstreifenList()) {
				if(fahrstreifen.SpurNrStart > result) {
					result=fahrstreifen.SpurNrStart;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the maximum FsSpurNrZiel off all fahrstreifen.
		/// </summary>
		/// <returns>Maximum Spurnr.</returns>
		public int getMaxFsSpurNrZiel() {
			int result=0;
			foreach(Fahrstreifen fahrstreifen in this.getFahrstreifenList()) {
				// Same scan over SpurNrZiel; lanes with 2, 1 and 4 give 4.
				if(fahrstreifen.SpurNrZiel > result) {
					result=fahrstreifen.SpurNrZiel;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Base sections hold no lanes and return null; AbschnittAbb overrides this with a fresh
		/// list.
		/// </summary>
		public virtual System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList() {
			return null;
		}
		
		/// <summary>
		/// Empty hooks; subclasses that order their lanes override them.
		/// </summary>
		public virtual void sortFs(KnotenGv kgv) {
		}
		
		public virtual void sortFsAccordingToFsMarkierung(KnotenGv kgv) {
		}
		
		public virtual void sortFsAccordingToLageplanPos(KnotenGv kgv) {
		}

		/// <summary>
		/// True when value1 comes strictly before value2 in this order: KeineMarkierung_255,
		/// Wender_75, Links_65, GeradeLinks_67, LinksGeradeRechts_74, LinksRechts_72, Gerade_68,
		/// GeradeRechts_69, Rechts_71. Equal values give false; Links_65 against Rechts_71 gives
		/// true, the reverse false. For the first four, any value2 not earlier or equal counts as
		/// later; from LinksGeradeRechts_74 on, only the listed later values do.
		/// </summary>
		public bool compareFahrtrichtung(Fahrtrichtung value1, Fahrtrichtung value2) {
			if(value1.Equals(Fahrtrichtung.KeineMarkierung_255) && !value2.Equals(Fahrtrichtung.KeineMarkierung_255)) { return true; }
			if(value1.Equals(Fahrtrichtung.Wender_75) && !value2.Equals(Fahrtrichtung.KeineMarkierung_255) && !value2.Equals(Fahrtrichtung.Wender_75)) { return true; }
			if(value1.Equals(Fahrtrichtung.Links_65) && !value2.Equals(Fahrtrichtung.KeineMarkierung_255) && !value2.Equals(Fahrtrichtung.Wender_75) && !value2.Equals(Fahrtrichtung.Links_65)) { return true; }
			if(value1.Equals(Fahrtrichtung.GeradeLinks_67) && !value2.Equals(Fahrtrichtung.KeineMarkierung_255) && !value2.Equals(Fahrtrichtung.Wender_75) && !value2.Equals(Fahrtrichtung.Links_65) && !value2.Equals(Fahrtrichtung.GeradeLinks_67)) { return true; }
			if(value1.Equals(Fahrtrichtung.LinksGeradeRechts_74) && (value2.Equals(Fahrtrichtung.LinksRechts_72) || value2.Equals(Fahrtrichtung.Gerade_68) || value2.Equals(Fahrtrichtung.GeradeRechts_69) || value2.Equals(Fahrtrichtung.Rechts_71))) { return true; }
			if(value1.Equals(Fahrtrichtung.LinksRechts_72) && (value2.Equals(Fahrtrichtung.Gerade_68) || value2.Equals(Fahrtrichtung.GeradeRechts_69) || value2.Equals(Fahrtrichtung.Rechts_71))) { return true; }
			if(value1.Equals(Fahrtrichtung.Gerade_68) && (value2.Equals(Fahrtrichtung.GeradeRechts_69) || value2.Equals(Fahrtrichtung.Rechts_71))) { return true; }
			if(value1.Equals(Fahrtrichtung.GeradeRechts_69) && value2.Equals(Fahrtrichtung.Rechts_71)) { return true; }
			return false;
		}

		/// <summary>
		/// null, wenn es kein parentLink zu diesem Abschnitt gibt
		/// </summary>
		[XmlIgnore()]
		public virtual Link ParentLink {
			// Base sections have no owning link; subclasses override this to find theirs.
			get { return null; }
		}

		/// <summary>
		/// Gibt den vorhergehenden Abschnitt des Links zurueck.
		/// </summary>
		/// <returns>Den vorhergehenden Abschnitt.</returns>
		[XmlIgnore()]
		public Abschnitt PrevAbschnitt {
			get {
				Link parentLink = this.ParentLink;
				if(parentLink != null) {
					// Looks up the sibling whose Nr is one lower, so section 3 asks for 2; without
					// a parent link the result is null.
					return parentLink.getAbschnittList().FindByNr(this.Nr-1);
				}
				return null;
			}
		}

		/// <summary>
		/// Gibt den nachfolgenden Abschnitt des Links zurueck.
		/// </summary>
		/// <returns>Den nachfolgenden Abschnitt.</returns>
		[XmlIgnore()]
		public Abschnitt NextAbschnitt {
			get {
				Link parentLink = this.ParentLink;
				if(parentLink != null) {
					// Section 3 asks for 4 here; without a parent link the result is null.
					return parentLink.getAbschnittList().FindByNr(this.Nr+1);
				}
				return null;
			}
		}
	}
}
