/*
 * Holds a list of SLZuordnung entries, each of which may refer to a signal program and to an
 * SLPhasenparameter, and offers lookup, find-or-create and pruning over that list. A lookup by
 * signal program number walks from this object's pRef up to the owning KnotenVa and KnotenVersion,
 * resolves the number to a Signalprogramm there, and matches entries by ConfigID. The get methods
 * fall back to createAndAddNewSlZuordnung, which appends a new entry carrying a copy of this
 * object's pRef, so pRef must be set before they are called.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using Telririo.Translation;

using com.telririo.configfwk.datamodel;
using System.Xml.Schema;

namespace com.telririo.datamodel.ger
{
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
	[XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
	[Serializable]
	public class SLPhasenparameterZuordnung : GerConfigObject
	{
		#region Attribute: ZuordnungList

		private GerBasicList<SLZuordnung> zuordnungListField;

		[XmlArrayAttribute(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItemAttribute(Form = XmlSchemaForm.Unqualified)]
		public GerBasicList<SLZuordnung> ZuordnungList
		{
			get {
				if ((this.zuordnungListField == null)) {
					this.zuordnungListField = new GerBasicList<SLZuordnung>();
					this.change("ZuordnungList", null, this.zuordnungListField);
				}
				return this.zuordnungListField;
			}
			set {
				object objRef = this.zuordnungListField;
				this.zuordnungListField = value;
				this.change("ZuordnungList", objRef, value);
			}
		}

		#endregion

		public static void FastCopy(SLPhasenparameterZuordnung source, SLPhasenparameterZuordnung target, GerConfigElementReference pRef)
		{
			FastCopy((GerConfigObject)source, (GerConfigObject)target, pRef);
			
			if (source.ZuordnungList != null) {
				foreach (SLZuordnung iter0 in source.ZuordnungList) {
					target.ZuordnungList.Add((SLZuordnung)iter0.FastCopy(pRef));	
				}
			}
			
			if ((pRef != null) && (source.pRef != null)) {
				target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}
		}

		public override object FastCopy()
		{
			SLPhasenparameterZuordnung target = new SLPhasenparameterZuordnung();

			FastCopy(this, target, this.pRef);

			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			SLPhasenparameterZuordnung target = new SLPhasenparameterZuordnung();

			FastCopy(this, target, pRef);

			return target;
		}

		public override string getPrefix()
		{
			return GerCoreObject.NlsTranslate("Prefix_SLPhasenparameterZuordnung");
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
		/// Returns the first entry without a signal program reference, or null; when several
		/// qualify, list order decides.
		/// </summary>
		public SLZuordnung findZuordnungWithoutSpRef() {
			foreach (SLZuordnung slZuord in this.ZuordnungList) {
				if (slZuord.SignalprogrammRef == null) {
					return slZuord;
				}
			}
			return null;
		}

		public SLZuordnung findZuordnungWithSpNr(int spNr)
		{
			// Each step of the chain must resolve: if the owner is not a KnotenVa, its owner is
			// not a KnotenVersion, or no program has spNr, the result is null. For example, spNr 3
			// resolves to a program whose ConfigID is compared with each entry's objID, and the
			// first match is returned.
			KnotenVa knotenVa = this.pRef.HardReference as KnotenVa;
			if (knotenVa != null) {
				KnotenVersion knotenVv = knotenVa.pRef.HardReference as KnotenVersion;
				if (knotenVv != null) {
					Signalprogramm sp = knotenVv.KnotenVv.SignalprogrammList.findByNr(spNr);
					if (sp != null) {
						//find Zuordnung with SpRef
						foreach (SLZuordnung slZuord in this.ZuordnungList) {
							if (slZuord.SignalprogrammRef != null && slZuord.SignalprogrammRef.objID.Equals(sp.ConfigID)) {
								return slZuord;
							}
						}
					}
				}
			}
			return null;
		}
		
		public SLZuordnung getZuordnungWithoutSpRef()
		{
			// Find-or-create: a new entry is appended only when no entry lacks a signal program
			// reference.
			SLZuordnung slZuord = this.findZuordnungWithoutSpRef();
			if (slZuord == null) {
				slZuord = createAndAddNewSlZuordnung(slZuord);
			}
			return slZuord;
		}

		public SLZuordnung getZuordnungWithSpRef(Signalprogramm sp)
		{
			// On a match or on a new entry alike, SignalprogrammRef is then replaced by a fresh
			// reference created from sp.
			SLZuordnung slZuord = this.findZuordnungWithSpNr(sp.Nr);
			if (slZuord == null) {
				slZuord = createAndAddNewSlZuordnung(slZuord);
			}
			
			//set SpRef
			slZuord.SignalprogrammRef = sp.CreateGerConfigObjectReference();
			
			return slZuord;
		}

		private SLZuordnung createAndAddNewSlZuordnung(SLZuordnung slZuord)
		{
			slZuord = new SLZuordnung();
			// The new entry takes a copy of this object's pRef, then is initialized, then is
			// appended last. A null pRef would throw a NullReferenceException at Copy.
			slZuord.pRef = this.pRef.Copy();
			slZuord.initialize();
			this.ZuordnungList.Add(slZuord);
			return slZuord;
		}

		public void cleanZuordnungenExceptPhaParaNrIs1(Pdm pdmParameter)
		{
			// Iterates from the end, so removing an entry does not shift the indices still to be
			// visited.
			for (int ii = this.ZuordnungList.Count - 1; ii >= 0; ii--) {
				SLZuordnung iter = this.ZuordnungList[ii];
				// An entry with no phase parameter reference is removed.
				if (iter.SlPhasenparameterRef == null) {
					this.ZuordnungList.Remove(iter);
					continue;
				}
				SLPhasenparameter sPhPara = pdmParameter.SlPhasenparameterList.find(iter.SlPhasenparameterRef.ID);
				// Only an entry whose reference resolves to a parameter with Nr other than 1 is
				// removed; an unresolved reference is kept. For example, entries pointing to Nr 1,
				// to nothing and to Nr 2 leave only the first.
				if ((sPhPara != null) && (sPhPara.Nr != 1)) {
					this.ZuordnungList.Remove(iter);
				}
			}
		}
	}
}
