/*
 * Serialisable configuration element holding two checksum strings, two version strings, an integer
 * AnschlussBaugruppe and three lists: components, firmware entries and plausibility entries. Each
 * setter stores the new value first and then reports the old and new value through change, and
 * each list getter creates an empty list on its first read. FastCopy builds a deep copy by copying
 * the scalar values and asking each list element for its own FastCopy. The remaining methods query
 * and reorder ComponentList by Typ and StvType, and turn a variable reference into a list of named
 * constants. They also store per-instance checksums in FreeParam under keys beginning with
 * C_freeparamPrefix, and lookups accept both the current key format and the V1 format.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using com.telririo.configfwk.datamodel;
using System.Xml;
using System.Xml.Schema;
using com.telririo.datamodel.ger.lexikon;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// generiert von Version 2 des CDE Generators
    /// Schnittstelle "KnotenStg" zwischen xsd2GerClass Generator und Config Framework
    /// </summary>
	[Serializable()]
	[System.ComponentModel.DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[ParentTargetType(ElementTypeName="KnotenVersion")]
	public class KnotenStg:GerConfigElement
	{
		#region private fieldvariables

		private int anschlussBaugruppeField;
		private String checksummeBestandField;
		private String checksummeTestField;
		private GerConfigObjectList<OfficeGenericComponent> componentListField;
		private String controlVersionField;
		private String datenVersionField;
		private GerCoreList<OfficeGenericHardwareVersion> firmwareListField;
		private GerCoreList<OfficeGenericPlausiMeldung> plausiListField;

		/// <summary>
		/// Shared start of every FreeParam checksum key built below, so
		/// DeleteAllActiveChecksumEntriesFromFreeparam can remove them all with one prefix test.
		/// </summary>
		public const string C_freeparamPrefix = "GEN_INST_DEL";

		#endregion
		#region public properties

		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public int AnschlussBaugruppe 
		{
			get
			{
				return this.anschlussBaugruppeField;
			}
			set
			{
				// The old value is captured before assignment so change receives both sides of the
				// edit; the int is boxed because change takes objects.
				Object oldValue=this.anschlussBaugruppeField;
		    	this.anschlussBaugruppeField=value;
				this.change("AnschlussBaugruppe",oldValue,value);
			}
		}





		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public String ChecksummeBestand 
		{
			get
			{
				return this.checksummeBestandField;
			}
			set
			{
				Object oldValue=this.checksummeBestandField;
		    	this.checksummeBestandField=value;
				this.change("ChecksummeBestand",oldValue,value);
			}
		}





		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public String ChecksummeTest 
		{
			get
			{
				return this.checksummeTestField;
			}
			set
			{
				Object oldValue=this.checksummeTestField;
		    	this.checksummeTestField=value;
				this.change("ChecksummeTest",oldValue,value);
			}
		}





		/// <remarks/>
		[XmlArray(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        [MergeAtomic]
		public GerConfigObjectList<OfficeGenericComponent> ComponentList 
		{
			get
			{
                // Lazy creation means a plain read can register a change with a null old value, so
                // reading an unset list is not free of side effects.
                if (this.componentListField == null)
                {
                    this.componentListField = new GerConfigObjectList<OfficeGenericComponent>();
                    this.change("ComponentList", null, this.componentListField);
                }
				return this.componentListField;
			}
			set
			{
				Object oldValue=this.componentListField;
		    	this.componentListField=value;
				this.change("ComponentList",oldValue,value);
			}
		}





		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public String ControlVersion 
		{
			get
			{
				return this.controlVersionField;
			}
			set
			{
				Object oldValue=this.controlVersionField;
		    	this.controlVersionField=value;
				this.change("ControlVersion",oldValue,value);
			}
		}





		[XmlElement(Form=XmlSchemaForm.Unqualified)]
		public String DatenVersion 
		{
			get
			{
				return this.datenVersionField;
			}
			set
			{
				Object oldValue=this.datenVersionField;
		    	this.datenVersionField=value;
				this.change("DatenVersion",oldValue,value);
			}
		}





		[XmlArray(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
        [MergeAtomic]
		public GerCoreList<OfficeGenericHardwareVersion> FirmwareList 
		{
			get
			{
                // Same lazy pattern as ComponentList: the first read creates the list and reports
                // it through change.
                if (this.firmwareListField == null)
                {
                    this.firmwareListField = new GerCoreList<OfficeGenericHardwareVersion>();
                    this.change("FirmwareList", null, this.firmwareListField);
                }
				return this.firmwareListField;
			}
			set
			{
				GerCoreList<OfficeGenericHardwareVersion> oldValue=this.firmwareListField;
		    	this.firmwareListField=value;
				this.change("FirmwareList",oldValue,value);
			}
		}





		[XmlArray(Form=XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form=XmlSchemaForm.Unqualified)]
		public GerCoreList<OfficeGenericPlausiMeldung> PlausiList 
		{
			get
			{
                // Same lazy pattern as ComponentList: the first read creates the list and reports
                // it through change.
                if (this.plausiListField == null)
                {
                    this.plausiListField = new GerCoreList<OfficeGenericPlausiMeldung>();
                    this.change("PlausiList", null, this.plausiListField);
                }
				return this.plausiListField;
			}
			set
			{
				GerCoreList<OfficeGenericPlausiMeldung> oldValue=this.plausiListField;
		    	this.plausiListField=value;
				this.change("PlausiList",oldValue,value);
			}
		}






		#endregion
		#region copy

		/// <summary>
		/// Copies source into target: first the base element, then the scalar properties, then each
		/// list element through its own FastCopy. Elements are appended, so a target that already
		/// holds entries keeps them.
		/// </summary>
		public static void FastCopy(KnotenStg source, KnotenStg target, GerConfigElementReference pRef)
		{
			// A non-null pRef is replaced by the source's own reference before being passed to the
			// base copy and to every element copy; a null pRef stays null.
			if(pRef != null) { pRef = source.pRef; }
			FastCopy((GerConfigElement)source, (GerConfigElement)target, pRef);
			target.AnschlussBaugruppe = source.AnschlussBaugruppe;
			target.ChecksummeBestand = source.ChecksummeBestand;
			target.ChecksummeTest = source.ChecksummeTest;
			// Reading source.ComponentList here, and the other lists below, creates an empty list
			// on the source if it had none, and reports that creation through change on the
			// source.
			if(source.ComponentList != null)
			{
				foreach(OfficeGenericComponent g in source.ComponentList) { target.ComponentList.Add((OfficeGenericComponent)g.FastCopy(pRef)); }
			}
			target.ControlVersion = source.ControlVersion;
			target.DatenVersion = source.DatenVersion;
			if(source.FirmwareList != null)
			{
				foreach(OfficeGenericHardwareVersion g in source.FirmwareList) { target.FirmwareList.Add((OfficeGenericHardwareVersion)g.FastCopy(pRef)); }
			}
			if(source.PlausiList != null)
			{
				foreach(OfficeGenericPlausiMeldung g in source.PlausiList) { target.PlausiList.Add((OfficeGenericPlausiMeldung)g.FastCopy(pRef)); }
			}
			// After the swap above, this runs only when the caller passed a non-null pRef and the
			// source has one; the target then gets its own copy of the source reference.
			if(pRef!=null && source.pRef!=null) { target.pRef = (GerConfigElementReference)source.pRef.FastCopy(); }
		}

		/// <summary>
		/// Copies using this element's own parent reference, so a non-null pRef is forwarded to the
		/// element copies.
		/// </summary>
		public override object FastCopy()
		{
			KnotenStg target = new KnotenStg();
			KnotenStg.FastCopy(this, (KnotenStg)target, this.pRef);
			return target;
		}
		/// <summary>
		/// Variant for callers that supply the reference; passing null means neither the base copy
		/// nor the element copies receive a reference.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef)
		{
			KnotenStg target = new KnotenStg();
			KnotenStg.FastCopy(this, (KnotenStg)target, pRef);
			return target;
		}
		#endregion

		#region code

	    /// <summary>
	    /// True for an empty list. Otherwise it is false as soon as any component has no metadata
	    /// or metadata whose MetaDataExist is false.
	    /// </summary>
	    [XmlIgnore]
	    public bool ComponentsMetaDataExist
	    {
	        get
	        {
	            foreach (OfficeGenericComponent component in this.ComponentList)
	            {
	                OfficeMetaComponentVersion metaData = component.GetMetaData(null);
	                if (metaData == null || !metaData.MetaDataExist)
	                    return false;
	            }
	            return true;
	        }
        }
        
		[XmlIgnore]
		public SxBaseComponentType SxBaseComponentType
		{
			get
			{
				// Advanced is checked first, so a list holding both base-component kinds reports
				// Advanced.
				if (this.IsAdvanced) return SxBaseComponentType.Advanced;
				if (this.IsSmart) return SxBaseComponentType.Smart;
				return SxBaseComponentType.None;
			}
		}
		
		[XmlIgnore]
		public bool IsAdvanced
		{
			get { return ContainsBaseComponentOfType(StvType.ALX_21); }
		}

	    [XmlIgnore]
		private bool IsSmart
		{
			get { return ContainsBaseComponentOfType(StvType.BASIS_KOMPONENTE_0); }
		}

		private bool ContainsBaseComponentOfType(StvType stvType)
		{
			// Only components whose Typ is GV_1 count; a matching StvType under another Typ is
			// ignored.
			return ComponentList.Any(c => c.Typ == StgKomponenteType.GV_1 && c.StvType == stvType);
		}

		public override string getPrefix()
		{
			return NlsTranslate("Prefix_KnotenStg");
		}

		/// <summary>
		/// Each assignment goes through its setter, so every default value is also reported through
		/// change.
		/// </summary>
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			this.AnschlussBaugruppe = 0;
			this.ChecksummeBestand = "0000";
			this.ChecksummeTest = "0000";
			this.ControlVersion = "5.5.0.0";
			this.DatenVersion = "";
		}

		public override void initialize()
		{
			base.initialize();
		}

        /// <summary>
        /// Pass one pulls GV_1, then SISI_6, then SIMULATION_5 components to the front in that
        /// group order, keeping their relative order; all other components follow unchanged. Pass
        /// two orders entries of the same Typ by StvType.
        /// </summary>
        public void SortComponentsByTypAndStvType()
        {
            int sortedSIndex = 0;
            sortedSIndex = this.SortComponentTyp(sortedSIndex, StgKomponenteType.GV_1);
            sortedSIndex = this.SortComponentTyp(sortedSIndex, StgKomponenteType.SISI_6);
            sortedSIndex = this.SortComponentTyp(sortedSIndex, StgKomponenteType.SIMULATION_5);

            // For each position i, any later entry of the same Typ with a smaller StvType is moved
            // to i and becomes the new comparison value, so position i ends up holding the
            // smallest StvType among the remaining entries of that Typ. Example: GV_1 entries [B,
            // A] with A < B become [A, B].
            for (int i = 0; i < this.ComponentList.Count - 1; ++i)
            {
                OfficeGenericComponent beforeComp = this.ComponentList[i];
                for (int j = i + 1; j < this.ComponentList.Count; ++j)
                {
                    OfficeGenericComponent afterComp = this.ComponentList[j];
                    if (beforeComp.Typ == afterComp.Typ)
                        if (beforeComp.StvType > afterComp.StvType)
                        {
                            OfficeGenericComponent tauchComp = afterComp;
                            // Removing at j and inserting at i shifts entries i..j-1 one place
                            // right but leaves the entry after j where it was, so incrementing j
                            // still visits every remaining entry.
                            this.ComponentList.RemoveAt(j);
                            this.ComponentList.Insert(i, tauchComp);
                            beforeComp = tauchComp;
                        }
                    
                }
            }
        }

        /// <summary>
        /// Moves each component of compTyp at or after index to the next free slot starting at
        /// index, and returns the slot after the last moved entry. Example with index 0 and GV_1 on
        /// [S, G, X, G]: this yields [G, G, S, X] and returns 2.
        /// </summary>
        private int SortComponentTyp(int index, StgKomponenteType compTyp)
        {
            for (int findCompTypIndex = index; findCompTypIndex < ComponentList.Count; ++findCompTypIndex)
            {
                OfficeGenericComponent searchComponent = ComponentList[findCompTypIndex];
                if (searchComponent.Typ == compTyp)
                {
                    if (findCompTypIndex > index)
                    {
                        ComponentList.RemoveAt(findCompTypIndex);
                        ComponentList.Insert(index, searchComponent);
                    }
                    ++index;
                }
            }
            return index;
        }

		/// <summary>
		/// Builds one constant for each value from min to max inclusive. Each is named after the
		/// referenced object's instance with the matching number, or else labelled from the
		/// variable's prefix and the number plus autoLabelOffset. If the reference, its metadata or
		/// the variable cannot be found, plain numbered labels are used instead.
		/// </summary>
		public List<OfficeMetaConstant> GetMetaConstantsForReference(OfficeGenericComponent originComp, OfficeMetaVariableReference varRef, int min, uint max, int autoLabelOffset)
		{
			List<OfficeMetaConstant> metaConstants = null;

			var referencedObject = this.ResolveReference(originComp, varRef);
			if (referencedObject != null)
			{
				var metaDataComponent = referencedObject.GetParentComponent().GetMetaData(null);
				if (metaDataComponent != null)
				{
					var referencedVariable = metaDataComponent.VarList.findByNr(varRef.VarId);

					if (referencedVariable != null)
					{
						metaConstants = new List<OfficeMetaConstant>();

						// nr runs from 1 to max - min + 1. Because max is uint and i is int, max +
						// i is evaluated as long. Example: min 0, max 3 gives i = 1, nr = 1..4 and
						// values 0, 1, 2, 3.
						for (int i = 1 - min, nr = 1; nr <= max + i; ++nr)
						{
							var generischeInstanz = referencedObject.InstanceList.findByNr(nr);
							var constant = new OfficeMetaConstant();
							constant.Value = min;
							min++;
							if (generischeInstanz != null)
							{
								constant.Name = generischeInstanz.Name;
							}
							else
							{
								constant.Name = String.Format("({0} {1})", referencedVariable.Prefix, (nr + autoLabelOffset).ToString()).Trim();
							}
							metaConstants.Add(constant);
						}
					}
				}
			}

			// The fallback runs only when the first loop never started, so min still holds its
			// original value here.
			if (metaConstants == null)
			{
				metaConstants = new List<OfficeMetaConstant>();
				for (int i = 1 - min, nr = 1; nr <= max + i; ++nr)
				{
					var constant = new OfficeMetaConstant();
					constant.Value = min;
					min++;
					// Example: autoLabelOffset 0 with nr 1 gives the name "(1)".
					constant.Name = String.Format("({0})", (nr + autoLabelOffset).ToString());
					metaConstants.Add(constant);
				}
			}

			return metaConstants;
		}

		/// <summary>
		/// Returns null when varRef is null, when no component matches, or when the component has
		/// no object with VarId as its number.
		/// </summary>
		public OfficeGenericObject ResolveReference(OfficeGenericComponent originComp, OfficeMetaVariableReference varRef)
		{

			if (varRef != null)
			{
			    // A component type of UNKNOWN_0 means the reference points into the originating
			    // component itself. Otherwise the target is looked up by type and StvNr.
			    var referencedComponent = (varRef.CmpType == StgKomponenteType.UNKNOWN_0)
			        ? originComp
			        : GetComponentByTypesWithFallbackToSim(varRef.CmpType, (StvType) varRef.StvNr);

			    // The object is looked up by varRef.VarId in the component's ObjectList; its
			    // metadata variable is looked up separately by the caller.
			    if (referencedComponent != null)
                    return referencedComponent.ObjectList.findByNr(varRef.VarId);
            }

			return null;
		}

		public OfficeGenericComponent GetComponentByTypes(StgKomponenteType compType, StvType stvType)
		{
			return OfficeGenericComponent.FindComponentByTypAndStvType(this.ComponentList, compType, stvType);
		}

        public List<OfficeGenericComponent> GetComponentsByType(StgKomponenteType compType)
        {
            return OfficeGenericComponent.FindComponentsByTyp(this.ComponentList, compType);
        }

		/// <summary>
		/// The fallback applies only to GV_1 requests. It first tries GV_1 with ALX_21 regardless
		/// of the requested stvType, then SIMULATION_5 with the requested stvType. Other types
		/// return the exact match or null.
		/// </summary>
		public OfficeGenericComponent GetComponentByTypesWithFallbackToSim(StgKomponenteType compType, StvType stvType)
		{
            var comp = OfficeGenericComponent.FindComponentByTypAndStvType(this.ComponentList, compType, stvType);
            if (comp == null && compType == StgKomponenteType.GV_1)
            {
                comp = OfficeGenericComponent.FindComponentByTypAndStvType(this.ComponentList, StgKomponenteType.GV_1, StvType.ALX_21);
                if (comp == null)
                {
                    comp = OfficeGenericComponent.FindComponentByTypAndStvType(this.ComponentList, StgKomponenteType.SIMULATION_5, stvType);
                }
            }
		    return comp;
        }


	    public OfficeGenericComponent GetGvOrSimComponent()
	    {
	        // Order of search: GV_1 with BASIS_KOMPONENTE_0, then GV_1 with ALX_21, then
	        // SIMULATION_5 with BASIS_KOMPONENTE_0.
	        return this.GetComponentByTypesWithFallbackToSim(StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0);
	    }

        public OfficeGenericComponent GetTlCodeComponent()
        {
            // Returns the first match in list order, or null when no component has IsTlCodeStvType
            // set.
            return ComponentList.Where(candidate => candidate.IsTlCodeStvType).FirstOrDefault();
        }

        public bool HasRelevantVaComponentForReMerge()
        {
            foreach (OfficeGenericComponent component in ComponentList)
            {
                // Only VA_1_2 components with StvType PDM_12 or SL_52 make this true.
                if (component.Typ == StgKomponenteType.VA_1_2)
                {
                    if (component.StvType == StvType.PDM_12 || component.StvType == StvType.SL_52)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public bool AllComponentsAreIntegrated()
        {
            // Passes the ConfigIDs of all components in list order to the lexicon check.
            return KomponentenLexikon.CheckIfComponentsAreIntegrated(GetComponentIDs());
        }

        public List<string> GetComponentIDs()
        {
            return this.ComponentList.Select(comp => comp.ConfigID).ToList();
        }

        public void DeleteStgComponents()
        {
            // Iterates backwards because entries are removed during the loop. Only components of
            // type UNKNOWN_0 are kept.
            for (int compIndex = this.ComponentList.Count - 1; 0 <= compIndex; compIndex--)
            {
                OfficeGenericComponent genComponent = this.ComponentList[compIndex];
                if (genComponent.Typ != StgKomponenteType.UNKNOWN_0)
                {
                    this.ComponentList.Remove(genComponent);
                }
            }
        }

        /// <summary>
        /// Returns null for every family other than FAM_C900_4. Otherwise it returns the first
        /// VA_1_2 component in list order whose StvType is one of the four listed and whose
        /// VersionAsInt is at least 30100.
        /// </summary>
        public OfficeGenericComponent GetVaComponentForOcitExport(SteuergeraeteFamilie stgFamilie)
        {
            if (stgFamilie != SteuergeraeteFamilie.FAM_C900_4)
            {
                return null;
            }

            foreach (OfficeGenericComponent component in ComponentList)
            {
                if (component.Typ == StgKomponenteType.VA_1_2)
                {
                    if (component.StvType == StvType.PDM_12 || component.StvType == StvType.SL_52 ||
                        component.StvType == StvType.SDM_14 || component.StvType == StvType.OML_30)
                    {
                        if (component.VersionAsInt >= 30100)
                        {
                            return component;
                        }
                    }
                }
            }

            return null;
        }

        public StvType GetStvType()
        {
            // Precedence is fixed by these checks, not by list order: PDM_12 beats SL_52, which
            // beats VSP_11, all only under Typ VA_1_2. With none present the result is
            // UNKNOWN_9999.
            if (ComponentList.Any(c => c.Typ.Equals(StgKomponenteType.VA_1_2) && c.StvType.Equals(StvType.PDM_12)))
            {
                return StvType.PDM_12;
            }
            else if (ComponentList.Any(c => c.Typ.Equals(StgKomponenteType.VA_1_2) && c.StvType.Equals(StvType.SL_52)))
            {
                return StvType.SL_52;
            }
            else if (ComponentList.Any(c => c.Typ.Equals(StgKomponenteType.VA_1_2) && c.StvType.Equals(StvType.VSP_11)))
            {
                return StvType.VSP_11;
            }
            return StvType.UNKNOWN_9999;
        }

        /// <summary>
        /// Older key format using the object's ConfigID; it is still read by
        /// FindKeyForFreeparamActiveCheckumEntry so that existing entries are found.
        /// </summary>
        private string BuildKeyForFreeparamActiveCheckumEntryV1(OfficeGenericComponent genComp, OfficeGenericObject genObj, int instanceNo)
        {
            return C_freeparamPrefix + "_" + genComp.ConfigID + "_" + genObj.ConfigID + "_" + instanceNo.ToString();
        }

        private string BuildKeyForFreeparamActiveCheckumEntry(OfficeGenericComponent genComp, OfficeGenericObject genObj, int instanceNo)
        {
            // Current key format: prefix, component ConfigID, object Nr and instance number joined
            // with underscores. Invariant formatting keeps the digits independent of the thread
            // culture.
            return C_freeparamPrefix + "_" + genComp.ConfigID + "_" + genObj.Nr.ToString(NumberFormatInfo.InvariantInfo) + "_" + instanceNo.ToString(NumberFormatInfo.InvariantInfo);
        }

        /// <summary>
        /// Returns null when neither key format exists, when the stored value is null, or when it
        /// is not a string.
        /// </summary>
        public string GetActiveChecksumForDeletedGenericInstance(OfficeGenericComponent genComp, OfficeGenericObject genObj, int instanceNo)
        {
            string freeParamKey = FindKeyForFreeparamActiveCheckumEntry(genComp, genObj, instanceNo);
            if (!string.IsNullOrEmpty(freeParamKey))
            {
                object freeparamValue = FreeParam.GetValue(freeParamKey);
                if (freeparamValue != null)
                {
                    return freeparamValue as string;
                }
            }
            return null;
        }	

		public void DeleteAllActiveChecksumEntriesFromFreeparam()
		{
			// Walks backwards so RemoveAt does not shift entries that have not been checked yet.
			// Keys of both formats share the prefix and are removed together.
			for (int index = FreeParam.Count - 1; index >= 0; index--)
			{
				if (FreeParam[index].Key.StartsWith(KnotenStg.C_freeparamPrefix))
				{
					FreeParam.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// Leaves genObjInst.ChecksummeTest unchanged when no key in either format is found.
		/// </summary>
		public void RestoreActiveChecksumFromFreeparam(OfficeGenericComponent genComp, OfficeGenericObject genObj, OfficeGenericObjectInstance genObjInst)
		{
			string freeParamKey = FindKeyForFreeparamActiveCheckumEntry(genComp, genObj, genObjInst.Nr);
			if (!String.IsNullOrEmpty(freeParamKey))
			{
				genObjInst.ChecksummeTest = (string) FreeParam.GetValue(freeParamKey);
			}
		}

		public void AddActiveChecksumForDeletedGenericInstance(OfficeGenericComponent genComp, OfficeGenericObject genObj, int instanceNo, string activeChecksum)
		{
            // Only the current format is written. An existing V1 entry for the same instance
            // stays, but lookups try the current key first, so the new value wins.
            string freeParamKey = BuildKeyForFreeparamActiveCheckumEntry(genComp, genObj, instanceNo); // STTD: Konfiguration muss immer mit aktuellem Format gespeichert werden
			if (FreeParam.ContainsKey(freeParamKey))
				FreeParam.SetValue(freeParamKey, activeChecksum);
			else
				FreeParam.Add(freeParamKey, activeChecksum);
		}

		/// <summary>
		/// Returns an empty string when neither format is present; callers test it with
		/// IsNullOrEmpty.
		/// </summary>
		private string FindKeyForFreeparamActiveCheckumEntry(OfficeGenericComponent genComp, OfficeGenericObject genObj, int instanceNo)
		{
			string freeParamKey = "";

			string newKey = BuildKeyForFreeparamActiveCheckumEntry(genComp, genObj, instanceNo);
			if (FreeParam.ContainsKey(newKey))
			{
				freeParamKey = newKey;
			}
			else
			{
				string oldKey = BuildKeyForFreeparamActiveCheckumEntryV1(genComp, genObj, instanceNo);
				if (FreeParam.ContainsKey(oldKey))
				{
					freeParamKey = oldKey;
				}
			}

			return freeParamKey;
		}

		public KnotenVersion GetParentKnotenVersion()
		{
			// Assumes pRef was set, as setParentKnotenVersion does, and that its HardReference is
			// a KnotenVersion; the cast fails for any other type.
			return (KnotenVersion)this.pRef.HardReference;
		}

		public void setParentKnotenVersion(KnotenVersion knotenVersion)
		{
			// Replaces any previous parent reference with a new one created by the given
			// KnotenVersion.
			this.pRef = knotenVersion.CreateGerConfigElementReference();
		}
		#endregion
	}
}
