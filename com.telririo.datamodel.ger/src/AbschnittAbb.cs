/*
 * AbschnittAbb is the section type held by a turn relation: on top of the base section data it
 * keeps its own FahrstreifenAbb lanes, copies them in FastCopy and exposes them through
 * getFahrstreifenList. ParentLink finds the owning Abbiegebeziehung by searching the KnotenGv that
 * pRef resolves to, which lets the base PrevAbschnitt and NextAbschnitt reach sibling sections.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;

namespace com.telririo.datamodel.ger
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	public class AbschnittAbb : Abschnitt {
		
		private GerConfigObjectList<FahrstreifenAbb> fahrstreifenListField;

		/// <remarks/>
		[System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[System.Xml.Serialization.XmlArrayItemAttribute("Fahrstreifen", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerConfigObjectList<FahrstreifenAbb> FahrstreifenList {
			get {
				// Created lazily, raising a change from null on the first read.
				if ((this.fahrstreifenListField == null)) {
					this.fahrstreifenListField = new GerConfigObjectList<FahrstreifenAbb>();
                    change("FahrstreifenList", null, fahrstreifenListField);
				}
				return this.fahrstreifenListField;
			}
			set {
				object oldValue = this.fahrstreifenListField;
				this.fahrstreifenListField = value;
                change("FahrstreifenList", oldValue, value);
			}
		}

		/// <summary>
		/// Copies a abschnittabb instance from src to dest.
		/// </summary>
		public static void FastCopy(AbschnittAbb source, AbschnittAbb target, GerConfigElementReference pRef) {
			// Base section data is copied first, then each lane is duplicated with the pRef passed
			// in.
			Abschnitt.FastCopy(source, target, pRef);
			if(source.FahrstreifenList != null) {
				foreach(FahrstreifenAbb fahrstreifen in source.FahrstreifenList) {
					target.FahrstreifenList.Add((FahrstreifenAbb)fahrstreifen.FastCopy(pRef));
				}
			}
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
			AbschnittAbb newInstance = new AbschnittAbb();
			AbschnittAbb.FastCopy(this, newInstance, this.pRef);
			return newInstance;
		}

		/// <summary> 
		/// Creates a copy of this instance.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef) {
			AbschnittAbb newInstance = new AbschnittAbb();
			AbschnittAbb.FastCopy(this, newInstance, pRef);
			return newInstance;
		}
		
		public override string getPrefix() {
			return GerCoreObject.NlsTranslate( "Prefix_AbschnittAbb" );
		}
		
		public override void setDefaultAttributeValues() {
			base.setDefaultAttributeValues();
			this.Length_m = 0;
		}

		/// <summary>
		/// Initializes a new abschnittabb instance.
		/// </summary>
		public override void initialize() {
			base.initialize();
			this.Polygon = new Polygon();
			this.Polygon.initialize();
		}

		public override System.Collections.Generic.IList<Fahrstreifen> getFahrstreifenList() {
			// Copies the lanes into a new list of the base type, so changes to the result do not
			// reach FahrstreifenList.
			System.Collections.Generic.List<Fahrstreifen> result = new System.Collections.Generic.List<Fahrstreifen>();
			foreach(FahrstreifenAbb fahrstreifen in this.FahrstreifenList) {
				result.Add((Fahrstreifen)fahrstreifen);
			}
			return result;
		}

		[XmlIgnore()]
		public override Link ParentLink {
			get {
				// Returns null when pRef is missing or does not resolve to a KnotenGv. Otherwise
				// scans every Abbiegebeziehung of that node, building each one's section list, and
				// returns the first whose list gives an index of 0 or more for this ConfigID.
				if(this.pRef != null) {
					KnotenGv gvKnoten = this.pRef.HardReference as KnotenGv;
					if(gvKnoten != null) {
						foreach(Abbiegebeziehung link in gvKnoten.AbbiegebeziehungList) {
							if(link.getAbschnittList().IndexOf(this.ConfigID)>=0) return link;
						}
					}
				}
				return null;
			}
		}
	}
}
