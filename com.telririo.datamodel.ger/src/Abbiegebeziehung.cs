/*
 * Models a turn relation between a start arm and a target arm of a node, with references to those
 * arms, a list of reference lines and a list of AbschnittAbb sections that in turn hold the lanes.
 * Every setter reports old and new values through change, and the list getters create their lists
 * on first read. Copying runs through the static FastCopy, which chains to Link.FastCopy and then
 * duplicates references and sections; the instance FastCopy overloads only create the new object
 * and call it. initialize adds a first section, generateLogicName derives names from the arms
 * found in the owning KnotenGv, and Richtung reads or writes lane markings across all sections.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	public class Abbiegebeziehung : Link {
		
		private GerBasicReference startArmRefField;
		
		private GerBasicReference zielArmRefField;
		
		private GerBasicReferenceList<GerBasicReference> bezugslinieRefListField;
		
		/// <summary>
		/// Sections of this relation in order; initialize adds the first with Nr 1, and Richtung,
		/// generateLogicName and the length sum all read from this list.
		/// </summary>
		private GerConfigObjectList<AbschnittAbb> abschnittListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName= "Arm")]
        public com.telririo.configfwk.datamodel.GerBasicReference StartArmRef {
			get {
				return this.startArmRefField;
			}
			set {
				// The previous value is captured before assignment so change can report both old
				// and new values; every setter here follows this pattern.
				object oldValue = this.startArmRefField;
				this.startArmRefField = value;
                change("StartArmRef", oldValue, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName= "Arm")]
		public com.telririo.configfwk.datamodel.GerBasicReference ZielArmRef {
			get {
				return this.zielArmRefField;
			}
			set {
				object oldValue = this.zielArmRefField;
				this.zielArmRefField = value;
                change("ZielArmRef", oldValue, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName= "Bezugslinie")]
        public GerBasicReferenceList<GerBasicReference> BezugslinieRefList {
			get {
				// Created lazily, so the getter never returns null; the first read on a fresh
				// instance raises a change from null to the new empty list, so merely reading can
				// mark the object as changed.
				if ((this.bezugslinieRefListField == null)) {
					this.bezugslinieRefListField = new GerBasicReferenceList<GerBasicReference>();
                    change("BezugslinieRefList", null, bezugslinieRefListField);
				}
				return this.bezugslinieRefListField;
			}
			set {
				object oldValue = this.bezugslinieRefListField;
				this.bezugslinieRefListField = value;
                change("BezugslinieRefList", oldValue, value);
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Abschnitt", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<AbschnittAbb> AbschnittList {
			get {
				if ((this.abschnittListField == null)) {
					this.abschnittListField = new GerConfigObjectList<AbschnittAbb>();
                    change("AbschnittList", null, abschnittListField);
				}
				return this.abschnittListField;
			}
			set {
				object oldValue = this.abschnittListField;
				this.abschnittListField = value;
                change("AbschnittList", oldValue, value);
			}
		}

		/// <summary>
		/// Copies a abbiegebeziehung instance from src to dest.
		/// </summary>
		public static void FastCopy(Abbiegebeziehung source, Abbiegebeziehung target, GerConfigElementReference pRef) {
			// Base link data is copied first; the arm references and each reference in the list
			// are duplicated through their own FastCopy, so the target shares no reference objects
			// with the source.
			Link.FastCopy(source, target, pRef);
			if(source.StartArmRef != null) {
				target.StartArmRef = (GerBasicReference)source.StartArmRef.FastCopy();
			}
			if(source.ZielArmRef != null) {
				target.ZielArmRef = (GerBasicReference)source.ZielArmRef.FastCopy();
			}
			if(source.BezugslinieRefList != null) {
				foreach(GerBasicReference a in source.BezugslinieRefList) {
					target.BezugslinieRefList.Add((GerBasicReference)a.FastCopy());
				}
			}
			if(source.AbschnittList != null) {
				foreach(AbschnittAbb a in source.AbschnittList) {
					// Sections are copied with the pRef passed in rather than with the source's
					// own pRef.
					target.AbschnittList.Add((AbschnittAbb)a.FastCopy(pRef));
				}
			}
			// Only when a pRef was passed and the source has one does the target get its own copy
			// of the source's pRef; with a null pRef this step is skipped.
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
			Abbiegebeziehung newInstance = new Abbiegebeziehung();
			// Passes this instance's own pRef, so sections are copied against the same parent
			// reference.
			Abbiegebeziehung.FastCopy(this, newInstance, this.pRef);
			return newInstance;
		}

		/// <summary> 
		/// Creates a copy of this instance.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef) {
			Abbiegebeziehung newInstance = new Abbiegebeziehung();
			Abbiegebeziehung.FastCopy(this, newInstance, pRef);
			return newInstance;
		}
		
		public override string getPrefix() {
			return GerCoreObject.NlsTranslate( "Prefix_Abbiegebeziehung" );
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
		}
		
		/// <summary>
		/// Initializes a new abbiegebeziehung instance.
		/// </summary>
		public override void initialize() {
			base.initialize();
			AbschnittAbb newAbschnitt = new AbschnittAbb();
			// Expects pRef to be set: the new section gets its own copy of it, is initialized, and
			// is numbered 1 in both Nr and GuiNr before being added.
			newAbschnitt.pRef = this.pRef.Copy();
			newAbschnitt.initialize();
			newAbschnitt.Nr = 1;
			newAbschnitt.GuiNr = 1;
			AbschnittList.Add(newAbschnitt);  
		}

		public void generateLogicName() {
			// Names are derived only when the parent reference resolves to a KnotenGv and both arm
			// IDs are found in its ArmList; otherwise nothing changes. Example: arms named "A 1"
			// and "B" give Name "A1B", a ShortName from shortenNameToShortName, and the first
			// section's name becomes its prefix followed by "A1B".
			if((this.pRef != null) && (this.StartArmRef != null) && (this.ZielArmRef != null)) {
				KnotenGv knoten = this.pRef.HardReference as KnotenGv;
				if(knoten != null) {
					GerConfigObject armStart = knoten.ArmList.find(this.StartArmRef.ID);
					GerConfigObject armZiel = knoten.ArmList.find(this.ZielArmRef.ID);
					if((armStart != null) && (armZiel != null)) {
						this.Name = armStart.Name + armZiel.Name;
						this.Name = this.Name.Replace(" ", "");
						this.ShortName = shortenNameToShortName(this.Name);
						if(this.AbschnittList.Count > 0) {
							AbschnittAbb abschnitt = AbschnittList[0];
							abschnitt.Name = abschnitt.getPrefix()+this.Name;
						}
					}
				}
			}
		}

		public override float getLinkLength_m() {
			// Sums Length_m over all sections; sections of 12.5 and 7.5 give 20, and an empty list
			// gives 0.
			float result=0;
			foreach(Abschnitt abschnitt in this.AbschnittList) {
				result+=abschnitt.Length_m;
			}
			return result;
		}
		
		public override System.Collections.Generic.IList<Abschnitt> getAbschnittList() {
			// Builds a fresh list typed as the base Abschnitt, so adding to the result does not
			// change AbschnittList.
			System.Collections.Generic.IList<Abschnitt> result = new System.Collections.Generic.List<Abschnitt>();
			foreach(AbschnittAbb abschnitt in this.AbschnittList) {
				result.Add(abschnitt);
			}
			return result;
		}
		
		public override void addFahrstreifen(Fahrstreifen fahrstreifen, int abschnittIndex) {
			// An out-of-range index is silently ignored; the lane is cast to FahrstreifenAbb, so
			// passing another Fahrstreifen subtype throws InvalidCastException.
			if((abschnittIndex >= 0) && (abschnittIndex < this.AbschnittList.Count)) {
				this.AbschnittList[abschnittIndex].FahrstreifenList.Add((FahrstreifenAbb)fahrstreifen);
			}
		}
		
		public override System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList() {
			System.Collections.Generic.IList<Fahrstreifen> result = new System.Collections.Generic.List<Fahrstreifen>();
			foreach(AbschnittAbb abschnitt in this.AbschnittList) {
				foreach(Fahrstreifen fahrstreifen in abschnitt.getFahrstreifenList()) {
					result.Add(fahrstreifen);
				}
			}
			return result;
		}
		
		public override System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList(int indexAbschnitt) {
			System.Collections.Generic.IList<Fahrstreifen> result = new System.Collections.Generic.List<Fahrstreifen>();
			// An out-of-range index yields an empty list rather than an exception.
			if((indexAbschnitt >= 0) && indexAbschnitt < this.AbschnittList.Count) {
				foreach(Fahrstreifen fahrstreifen in this.AbschnittList[indexAbschnitt].getFahrstreifenList()) {
					result.Add(fahrstreifen);
				}
			}
			return result;
		}

		[XmlIgnore]
		public Fahrtrichtung Richtung {
			get
			{
				// The direction is read from the first lane of the first section only; with no
				// section or no lane it reports KeineMarkierung_255.
				if((this.AbschnittList.Count > 0) && this.AbschnittList[0].FahrstreifenList.Count > 0) {
					return this.AbschnittList[0].FahrstreifenList[0].FahrstreifenMarkierung;
				}
				return Fahrtrichtung.KeineMarkierung_255;
			}
			set
			{
				// Writes the marking to every lane of every section. Gerade_68 clears
				// AufstellFlaeche_Fz to null; any other value keeps an existing count and only
				// fills a null one with 0.
				foreach(AbschnittAbb abschnitt in this.AbschnittList) {
					foreach(FahrstreifenAbb fahrstreifen in abschnitt.FahrstreifenList) {
						fahrstreifen.FahrstreifenMarkierung = value;
						if(fahrstreifen.FahrstreifenMarkierung.Equals(Fahrtrichtung.Gerade_68)) {
							fahrstreifen.AufstellFlaeche_Fz = null;
						} else if(fahrstreifen.AufstellFlaeche_Fz == null) {
							fahrstreifen.AufstellFlaeche_Fz = 0;
						}
					}
				}
			}
		}
		
	}
}
