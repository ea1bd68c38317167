/*
 * Builds the component setup of a node version from the component lexicon. FindNewestComponents
 * picks lexicon lookups by controller family and control method and returns a
 * NewestComponentVersions. SetComponents then writes each component into the two injected objects:
 * an element reference into the node version's list, a generic component into the node
 * controller's list, and a version stamp into the node version's stamp list. When the search asked
 * for it, SetComponents also adds a placeholder reference named other_ta. Both injected objects
 * are changed in place; Clear empties their reference and component lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.telririo.datamodel.ger.lexikon;

namespace com.telririo.datamodel.ger.logic
{
	public class KnotenKomponenten
	{
		/// <summary>
		/// Receives the generic components; its CreateGerConfigElementReference supplies their
		/// pRef.
		/// </summary>
		private readonly KnotenStg _knotenStg;
		/// <summary>
		/// Receives the element references and version stamps; it also supplies the build number,
		/// version number and workflow state copied into each stamp.
		/// </summary>
		private readonly KnotenVersion _knotenVersion;

		/// <summary>
		/// Name given to the placeholder reference that stands in when no known control method was
		/// chosen for FAM_C10_9.
		/// </summary>
		public const string OTHER_TA_NAME = "other_ta";

		public KnotenKomponenten(KnotenVersion knotenVersion, KnotenStg knotenStg)
		{
			_knotenStg = knotenStg;
			_knotenVersion = knotenVersion;
		}

		/// <summary>
		/// Components are added in list order, and the other_ta placeholder comes after them.
		/// Existing entries are not removed, so calling this twice on the same objects appends
		/// everything again.
		/// </summary>
		public void SetComponents(NewestComponentVersions components, string user)
		{
			foreach (SteuergeraeteKomponente stgKomponente in components.Components)
			{
				AddNewComponentToKnotenVersion(stgKomponente, user);
			}
		    if (components.SxOtherTa)
		    {
                CreateOtherComponentRef(OTHER_TA_NAME);
		    }
		}

		/// <summary>
		/// Each component produces three linked entries: an element reference in the node version,
		/// an OfficeGenericComponent in the node controller, and a version stamp whose
		/// KomponenteRef points at that component. The VA logic version is assigned before
		/// CreateObjects runs.
		/// </summary>
		public void AddNewComponentToKnotenVersion(SteuergeraeteKomponente stgKomponente, string user)
		{
            var stgRef = new StgKomponenteElementRef { pRef = _knotenVersion.CreateGerConfigElementReference() };
		    stgRef.initialize();
            stgRef.SetStgKomponente(stgKomponente);
			_knotenVersion.StgKomponenteElementRefList.Add(stgRef);

			var newComp = CreateGenericComponent(stgKomponente, user);
			AssignMaxVa(stgKomponente, newComp);
			newComp.CreateObjects();
			_knotenStg.ComponentList.Add(newComp);
			AddVersionStampToComponent(newComp);
		}
		/// <summary>
		/// Adds only a reference with the given name and version "0.0.0". No generic component or
		/// version stamp is created for it.
		/// </summary>
		public void CreateOtherComponentRef(string taControlMethod)
		{
            var stgRef = new StgKomponenteElementRef { pRef = _knotenVersion.CreateGerConfigElementReference() };
            stgRef.initialize();
            stgRef.Verfahrensname = taControlMethod;
            stgRef.Verfahrensversion = "0.0.0";
            _knotenVersion.StgKomponenteElementRefList.Add(stgRef);
        }
		/// <summary>
		/// Only the reference and component lists are emptied; stamps already in
		/// VersionStampKnotenStg.KomponentenList remain.
		/// </summary>
		public void Clear()
		{
			_knotenVersion.StgKomponenteElementRefList.Clear();
			_knotenStg.ComponentList.Clear();
		}

		/// <summary>
		/// Each listed family maps to one fixed default type; for example, FAM_OCIT_2 gives
		/// GT_OCIT_20. Any unlisted family is stored as FAM_Sonstige_6 with GT_UNKNOWN_m1.
		/// </summary>
		public void SetGeraeteTypAndFamilie(SteuergeraeteFamilie neueFamilie)
		{
			switch (neueFamilie)
			{
				case SteuergeraeteFamilie.FAM_C800_0:
					_knotenVersion.SteuergeraeteFamilie = SteuergeraeteFamilie.FAM_C800_0;
					_knotenVersion.Steuergeraetetyp = SteuergeraeteTyp.GT_C800V_0;
					break;
				case SteuergeraeteFamilie.FAM_C10_9:
					_knotenVersion.SteuergeraeteFamilie = SteuergeraeteFamilie.FAM_C10_9;
					_knotenVersion.Steuergeraetetyp = SteuergeraeteTyp.GT_C10H_62;
					break;
				case SteuergeraeteFamilie.FAM_Alpha_5:
					_knotenVersion.SteuergeraeteFamilie = SteuergeraeteFamilie.FAM_Alpha_5;
					_knotenVersion.Steuergeraetetyp = SteuergeraeteTyp.GT_ALPHA_10001;
					break;
				case SteuergeraeteFamilie.FAM_MGeraet_1:
					_knotenVersion.SteuergeraeteFamilie = SteuergeraeteFamilie.FAM_MGeraet_1;
					_knotenVersion.Steuergeraetetyp = SteuergeraeteTyp.GT_MS_11;
					break;
				case SteuergeraeteFamilie.FAM_CANTO_7:
					_knotenVersion.SteuergeraeteFamilie = SteuergeraeteFamilie.FAM_CANTO_7;
					_knotenVersion.Steuergeraetetyp = SteuergeraeteTyp.GT_CANTO_40;
					break;
				case SteuergeraeteFamilie.FAM_OCIT_2:
					_knotenVersion.SteuergeraeteFamilie = SteuergeraeteFamilie.FAM_OCIT_2;
					_knotenVersion.Steuergeraetetyp = SteuergeraeteTyp.GT_OCIT_20;
					break;
				case SteuergeraeteFamilie.FAM_VMK_8:
					_knotenVersion.SteuergeraeteFamilie = SteuergeraeteFamilie.FAM_VMK_8;
					_knotenVersion.Steuergeraetetyp = SteuergeraeteTyp.GT_VMK_50;
					break;
				case SteuergeraeteFamilie.FAM_C900_4:
					_knotenVersion.SteuergeraeteFamilie = SteuergeraeteFamilie.FAM_C900_4;
					_knotenVersion.Steuergeraetetyp = SteuergeraeteTyp.GT_C900V_30;
					break;
				default:
					_knotenVersion.SteuergeraeteFamilie = SteuergeraeteFamilie.FAM_Sonstige_6;
					_knotenVersion.Steuergeraetetyp = SteuergeraeteTyp.GT_UNKNOWN_m1;
					break;
			}
		}

		/// <summary>
		/// Only the FAM_C10_9 path reads isAdvanced. FAM_Alpha_5 and FAM_VMK_8 get an empty result.
		/// Families without a case, such as FAM_OCIT_2 or FAM_CANTO_7, go to FindComponentsForSonst
		/// with their own family.
		/// </summary>
		public NewestComponentVersions FindNewestComponents(SteuergeraeteFamilie controllerFamily, StvType taMethodType, bool isAdvanced = false)
		{
			switch (controllerFamily)
			{
				case SteuergeraeteFamilie.FAM_C800_0:
				case SteuergeraeteFamilie.FAM_C900_4:
					return FindComponentsForC800C900(controllerFamily, taMethodType);
				case SteuergeraeteFamilie.FAM_C10_9:
					return FindComponentsForSx(taMethodType, isAdvanced);
				case SteuergeraeteFamilie.FAM_Alpha_5:
				case SteuergeraeteFamilie.FAM_VMK_8:
					return new NewestComponentVersions();
				case SteuergeraeteFamilie.FAM_MGeraet_1:
					return FindComponentsForM();
				default:
					return FindComponentsForSonst(controllerFamily, taMethodType);
			}
		}

		/// <summary>
		/// Lookups that return null are skipped, so the result can hold fewer entries. Example:
		/// FAM_C900_4 with PDM_12 gives up to four components in the order GV base, simulation, PDM
		/// VA, KERN VA. UNKNOWN_9999 stops after the two base components.
		/// </summary>
		private NewestComponentVersions FindComponentsForC800C900(SteuergeraeteFamilie neueFamilie, StvType neuesSteuerverfahren)
		{
			var newestComponentVersions = new NewestComponentVersions();
			var kern = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)neueFamilie, (int)StvType.BASIS_KOMPONENTE_0, (int)StgKomponenteType.GV_1);
			if (kern != null)
			{
				newestComponentVersions.Components.Add(kern);
			}

			var gv = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)neueFamilie, (int)StvType.BASIS_KOMPONENTE_0, (int)StgKomponenteType.SIMULATION_5);
			if (gv != null)
			{
				newestComponentVersions.Components.Add(gv);
			}

			if (neuesSteuerverfahren != StvType.UNKNOWN_9999)
			{
				var param = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)neueFamilie, (int)neuesSteuerverfahren, (int)StgKomponenteType.VA_1_2);
				if (param != null)
				{
					newestComponentVersions.Components.Add(param);
				}

				// These three methods also need the family's KERN VA component in addition to
				// their own VA component.
				if (neuesSteuerverfahren == StvType.PDM_12 || neuesSteuerverfahren == StvType.SL_52 || neuesSteuerverfahren == StvType.SDM_14)
				{
					var va = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)neueFamilie, (int)StvType.KERN_1, (int)StgKomponenteType.VA_1_2);
					if (va != null)
					{
						newestComponentVersions.Components.Add(va);
					}
				}
			}

			return newestComponentVersions;
		}

		/// <summary>
		/// For SL_52, all three lookups use FAM_C800_0 whatever family was passed. Otherwise the
		/// family's simulation component is looked up, and only PDM_12 adds its VA and the KERN VA;
		/// any other method yields at most the simulation component.
		/// </summary>
		private NewestComponentVersions FindComponentsForSonst(SteuergeraeteFamilie neueFamilie, StvType neuesSteuerverfahren)
		{
			var newestComponentVersions = new NewestComponentVersions();

			if (neuesSteuerverfahren == StvType.SL_52)
			{
				var kern = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)SteuergeraeteFamilie.FAM_C800_0, 0, (int)StgKomponenteType.SIMULATION_5);
				if (kern != null)
				{
					newestComponentVersions.Components.Add(kern);
				}

				var param = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)SteuergeraeteFamilie.FAM_C800_0, (int)StvType.SL_52, (int)StgKomponenteType.VA_1_2);
				if (param != null)
				{
					newestComponentVersions.Components.Add(param);
				}

				var va = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)SteuergeraeteFamilie.FAM_C800_0, (int)StvType.KERN_1, (int)StgKomponenteType.VA_1_2);
				if (va != null)
				{
					newestComponentVersions.Components.Add(va);
				}
			}
			else
			{
				var kern = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)neueFamilie, (int)StvType.BASIS_KOMPONENTE_0, (int)StgKomponenteType.SIMULATION_5);
				if (kern != null)
				{
					newestComponentVersions.Components.Add(kern);
				}

				if (neuesSteuerverfahren == StvType.PDM_12)
				{
					var param = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)neueFamilie, (int)StvType.PDM_12, (int)StgKomponenteType.VA_1_2);
					if (param != null)
					{
						newestComponentVersions.Components.Add(param);
					}

					var va = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)neueFamilie, (int)StvType.KERN_1, (int)StgKomponenteType.VA_1_2);
					if (va != null)
					{
						newestComponentVersions.Components.Add(va);
					}
				}
			}

			return newestComponentVersions;
		}

	    /// <summary>
	    /// Yields at most one component: the newest GV component of FAM_MGeraet_1 with control
	    /// method 0.
	    /// </summary>
	    private static NewestComponentVersions FindComponentsForM()
	    {
	        var newestComponentVersions = new NewestComponentVersions();

	        var komponente = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)SteuergeraeteFamilie.FAM_MGeraet_1, 0, (int)StgKomponenteType.GV_1);
	        if (komponente != null)
	        {
	            newestComponentVersions.Components.Add(komponente);
	        }

	        return newestComponentVersions;
	    }

		/// <summary>
		/// Copies lexicon data into a fresh component. The lexicon Nr fills both Nr and GuiNr, the
		/// integer KompType and StvType are cast to their enums, and the Id becomes the ConfigID
		/// string. pRef comes from the node controller, unlike the references created from the node
		/// version.
		/// </summary>
		private OfficeGenericComponent CreateGenericComponent(SteuergeraeteKomponente stgKomponente, string user)
		{
			var newComp = new OfficeGenericComponent();
			newComp.initialize();
			newComp.pRef = _knotenStg.CreateGerConfigElementReference();
			newComp.ConfigID = stgKomponente.Id.ToString();
			newComp.LastUserWhoChanged = user;
			newComp.Nr = stgKomponente.Nr;
			newComp.GuiNr = stgKomponente.Nr;
			newComp.Name = stgKomponente.Name;
			newComp.Typ = (StgKomponenteType)stgKomponente.KompType;
			newComp.StvType = (StvType)stgKomponente.StvType;
			newComp.Filename = stgKomponente.WttFilename;
			newComp.HauptDatenversion = stgKomponente.MajorVersion;
			newComp.UnterDatenversion = stgKomponente.Version;
			return newComp;
		}

		/// <summary>
		/// Takes the highest VA library by Version3, then Version4. Example: (2,5), (3,1), (3,4)
		/// gives 3 and 4. Since the sort is stable, Last returns the later of equal entries. An
		/// empty VaBibList leaves both VA fields untouched.
		/// </summary>
		private void AssignMaxVa(SteuergeraeteKomponente stgKomponente, OfficeGenericComponent newComp)
		{
			if (stgKomponente.VaBibList.Any())
			{
				var va = stgKomponente.VaBibList.OrderBy(v => v.Version3).ThenBy(v => v.Version4).Last();
				newComp.VALogikVersion = va.Version3;
				newComp.VALogikSubVersion = va.Version4;
			}
		}

		/// <summary>
		/// Reads VersionStampKnotenStg several times, so the node version must already have one.
		/// ConfigDate and TransferDate get the same local DateTime.Now value.
		/// </summary>
		private void AddVersionStampToComponent(OfficeGenericComponent newComp)
		{
			var newVersionStamp = new VersionStampKomponente
			{
				pRef = _knotenVersion.CreateGerConfigElementReference()
			};
		    newVersionStamp.initialize();
			newVersionStamp.BuildNr = _knotenVersion.VersionStampKnotenStg.BuildNr;
			newVersionStamp.VersionNr = _knotenVersion.VersionStampKnotenStg.VersionNr;
			newVersionStamp.ConfigDate = DateTime.Now;
			newVersionStamp.TransferDate = newVersionStamp.ConfigDate;
			newVersionStamp.KomponenteRef = newComp.CreateGerConfigObjectReference();
			newVersionStamp.WorkflowState = _knotenVersion.WorkflowState;
			_knotenVersion.VersionStampKnotenStg.KomponentenList.Add(newVersionStamp);
		}

		/// <summary>
		/// UNKNOWN_9999 sets SxOtherTa; SetComponents reads that flag and adds the other_ta
		/// placeholder reference.
		/// </summary>
		private static NewestComponentVersions FindComponentsForSx(StvType taMethodType, bool isAdvanced)
		{
			var newComps = new NewestComponentVersions();

			// AddRange enumerates the lazily built sequence, so the lexicon lookups run here.
			newComps.Components.AddRange(FindSxComponents(taMethodType, isAdvanced));
            if (taMethodType == StvType.UNKNOWN_9999)
            {
                newComps.SxOtherTa = true;
            }
			return newComps;
		}

		/// <summary>
		/// The advanced setup uses ALX_21 as its base and adds the simulation component only when
		/// the method is known. The smart setup uses the BASIS_KOMPONENTE_0 GV component and has no
		/// simulation component. The TA components come last in every case.
		/// </summary>
		private static IEnumerable<SteuergeraeteKomponente> FindSxComponents(StvType taMethodType, bool isAdvanced)
		{
			if (isAdvanced)
			{
			    if (taMethodType == StvType.UNKNOWN_9999)
			    {
			        return FindSxAdvancedBaseComponent().Concat(FindSxTaComponents(taMethodType));
			    }
				return FindSxAdvancedBaseComponent().Concat(FindSxSimulationComponent()).Concat(FindSxTaComponents(taMethodType));
			}
			return FindSxSmartBaseComponent().Concat(FindSxTaComponents(taMethodType));
		}

		private static IEnumerable<SteuergeraeteKomponente> FindSxTaComponents(StvType taMethodType)
		{
		    // Only these five methods have TA components; every other method, UNKNOWN_9999
		    // included, yields an empty sequence.
		    if (taMethodType != StvType.SLC_20 && taMethodType != StvType.PDM_12 && taMethodType != StvType.SL_52 &&
		        taMethodType != StvType.TL_PARAMETER_2 && taMethodType != StvType.TL_PARAMETER_3)
		    {
                return Enumerable.Empty<SteuergeraeteKomponente>();
            }
			// This is an iterator, so every enumeration (Any, First and the returned Concat)
			// repeats its lexicon lookup.
			var taComponents = FindSxTaComponent(taMethodType);
			if (taMethodType == StvType.PDM_12 || taMethodType == StvType.SL_52)
			{
				// When a TA VA exists, the KERN VA is chosen to be compatible with that first TA
				// component. Without one, the newest KERN VA is used.
				if (taComponents.Any())
				{
					return taComponents.Concat(FindCompatibleSxKernComponent(taComponents.First()));
				}
				return taComponents.Concat(FindSxKernComponent());
			}
			return taComponents;
		}

		private static IEnumerable<SteuergeraeteKomponente> FindSxAdvancedBaseComponent()
		{
			return FindSxComponent(StvType.ALX_21, StgKomponenteType.GV_1);
		}

		private static IEnumerable<SteuergeraeteKomponente> FindSxSimulationComponent()
		{
			return FindSxComponent(StvType.ALX_21, StgKomponenteType.SIMULATION_5);
		}

		private static IEnumerable<SteuergeraeteKomponente> FindSxTaComponent(StvType taMethodType)
		{
			return FindSxComponent(taMethodType, StgKomponenteType.VA_1_2);
		}

		/// <summary>
		/// Yields zero or one element, so a missing compatible KERN component simply drops out of
		/// the concatenation.
		/// </summary>
		private static IEnumerable<SteuergeraeteKomponente> FindCompatibleSxKernComponent(SteuergeraeteKomponente taComponent)
		{
			var kernComponent = KomponentenLexikon.FindCompatibleStgKomponenteWithNewestVersion((int)SteuergeraeteFamilie.FAM_C10_9, (int)StvType.KERN_1, (int)StgKomponenteType.VA_1_2, taComponent);
			if (kernComponent != null)
			{
				yield return kernComponent;
			}
		}

		private static IEnumerable<SteuergeraeteKomponente> FindSxKernComponent()
		{
			return FindSxComponent(StvType.KERN_1, StgKomponenteType.VA_1_2);
		}

		private static IEnumerable<SteuergeraeteKomponente> FindSxSmartBaseComponent()
		{
			return FindSxComponent(StvType.BASIS_KOMPONENTE_0, StgKomponenteType.GV_1);
		}

		/// <summary>
		/// Every Sx lookup is fixed to FAM_C10_9. Zero or one element is yielded, so a lexicon miss
		/// leaves no null in the combined sequences.
		/// </summary>
		private static IEnumerable<SteuergeraeteKomponente> FindSxComponent(StvType stvType, StgKomponenteType stgType)
		{
			var component = KomponentenLexikon.FindStgKomponenteWithNewestVersion((int)SteuergeraeteFamilie.FAM_C10_9, (int)stvType, (int)stgType);
			if (component != null)
			{
				yield return component;
			}
		}
	}
}
