/*
 * Keeps a static registry of object metadata entries, each pairing a name with a component type,
 * an StvType and an integer ID, and looks entries up by name. Each public static field below is
 * initialized with a new ObjectMetaInfo whose constructor appends that instance to
 * ObjectMetaInfoList. The list is therefore filled as a side effect of this class's static field
 * initialization, in declaration order. GetObjectInfosByName scans that shared list and returns
 * every entry whose name matches exactly.
 */
using System;
using System.Collections.Generic;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    ///    <p>
    ///       Die Klasse ObjectLexikon fasst die Daten zusammen, welche für das Abbilden
    ///       der im TIS-Web angelegten Objekte benötigt werden.
    ///       Wichtige Attribute dieser Objekte sind
    ///       - Typ der Komponente (GV_1, SIMULATION_5, ...) zu der das Objekt gehört
    ///       - StvTyp
    ///       - Name des Objekts
    ///       - ID des Objekts
    ///    </p>
    ///    <i>Date of last change: 05.12.2017</i>
    /// </summary>
    public static class ObjectLexikon
    {
            #region Members 
        /// <summary>
        /// Must stay above all entry fields. Static initializers run in textual order, so this null
        /// assignment happens first and the getter then creates the list at the first registration.
        /// Placed below the entries, it would reset the filled list to null and drop every
        /// registration.
        /// </summary>
        private static List<ObjectMetaInfo> objectMetaInfoList = null;
        #endregion Members

        #region Properties 
        /// <summary>
        /// Shared by every ObjectMetaInfo instance, each of which adds itself here in its
        /// constructor. The list keeps insertion order, so the field entries appear with GV_1
        /// first, then SIMULATION_5, then VA_1_2.
        /// </summary>
        public static List<ObjectMetaInfo> ObjectMetaInfoList
        {
            get
            {
                // The list is created on first read rather than at declaration, so the first entry
                // constructor, running during static initialization, finds a list to add to. A
                // null stored through the setter also becomes a fresh empty list on the next read.
                if(objectMetaInfoList==null)
                {
                    objectMetaInfoList = new List<ObjectMetaInfo>();
                }
                // Returns the live list, not a copy, so callers that add or remove items change
                // what GetObjectInfosByName sees.
                return objectMetaInfoList; 
            } 
            set 
            { 
                // Replacing the list removes every registered entry from lookups. The static
                // fields still hold their objects but are not re-added, and ObjectMetaInfo
                // instances created afterwards go into the new list.
                objectMetaInfoList = value; 
            } 
        }
        #endregion Properties 

        #region Operations 
        /// <summary>
        /// Scans the whole registry linearly on each call, with no index. The result is a new list
        /// in registration order and is empty when nothing matches. Names are not unique: for
        /// "Mindestzeiten" the result holds gvObjekt_10 (ID 7), gvObjekt_11 (ID 8), simObjekt_10
        /// (ID 7) and simObjekt_11 (ID 8). Callers must tell such entries apart by CompType,
        /// StvType or ObjID.
        /// </summary>
        public static List<ObjectMetaInfo> GetObjectInfosByName(String objName)
        {
            // A fresh list is built per call, so the caller may change the result without touching
            // the registry.
            List<ObjectMetaInfo> retList = new List<ObjectMetaInfo>();

            // Reading through the property covers the case where the setter stored null: the loop
            // then runs over a new empty list and returns no matches.
            foreach (ObjectMetaInfo objMetaInfo in ObjectMetaInfoList)
            {
                // String.Equals here is ordinal and case-sensitive, so "detektor" matches nothing,
                // and "Detektor" matches gvObjekt_3 and simObjekt_3 but not "DetektorDetails". A
                // null objName matches nothing. An entry whose ObjName was set to null throws
                // NullReferenceException here, because the call is made on the entry's name.
                if (objMetaInfo.ObjName.Equals(objName))
                {
                    // Duplicates are kept: an object added to the registry twice is returned
                    // twice.
                    retList.Add(objMetaInfo);
                }
            }
            return retList;
        }
        #endregion Operations 

        // GV_1 *******************************************************************

        public static ObjectMetaInfo gvObjekt_1 = new ObjectMetaInfo("Ausschaltprogramm", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 18);

        /// <summary>
        /// Every GV_1 entry uses StvType.BASIS_KOMPONENTE_0. Each field exists for its
        /// constructor's side effect of registering in ObjectMetaInfoList, and it also gives code
        /// direct access to that one entry.
        /// </summary>
        public static ObjectMetaInfo gvObjekt_2 = new ObjectMetaInfo("BuestraSignalprogramm", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 29);

        public static ObjectMetaInfo gvObjekt_3 = new ObjectMetaInfo("Detektor", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 25);

        public static ObjectMetaInfo gvObjekt_4 = new ObjectMetaInfo("DetPlausiBereich", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 40);

        public static ObjectMetaInfo gvObjekt_5 = new ObjectMetaInfo("EinAusBild", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 16);

        public static ObjectMetaInfo gvObjekt_6 = new ObjectMetaInfo("Einschaltprogramm", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 17);

        public static ObjectMetaInfo gvObjekt_7 = new ObjectMetaInfo("Farbe", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 9);

        public static ObjectMetaInfo gvObjekt_8 = new ObjectMetaInfo("FeuerwehrSignalprogramm", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 14);

        public static ObjectMetaInfo gvObjekt_9 = new ObjectMetaInfo("Kalender", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 26);

        public static ObjectMetaInfo gvObjekt_10 = new ObjectMetaInfo("Mindestzeiten", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 7);

        /// <summary>
        /// Same name as gvObjekt_10 with a different ID, so a name lookup returns both, and only
        /// ObjID separates the pair.
        /// </summary>
        public static ObjectMetaInfo gvObjekt_11 = new ObjectMetaInfo("Mindestzeiten", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 8);

        public static ObjectMetaInfo gvObjekt_12 = new ObjectMetaInfo("MWautGrunddaten", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 205);

        public static ObjectMetaInfo gvObjekt_13 = new ObjectMetaInfo("Oev4PunktSignal", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 51);

        public static ObjectMetaInfo gvObjekt_14 = new ObjectMetaInfo("PermissivSignalgruppe", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 32);

        public static ObjectMetaInfo gvObjekt_15 = new ObjectMetaInfo("PhaseGV", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 19);

        public static ObjectMetaInfo gvObjekt_16 = new ObjectMetaInfo("Phasendaten", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 22);

        public static ObjectMetaInfo gvObjekt_17 = new ObjectMetaInfo("PhasenuebergangGV", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 21);

        public static ObjectMetaInfo gvObjekt_18 = new ObjectMetaInfo("PhasenwechselMatrixGV", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 20);

        public static ObjectMetaInfo gvObjekt_19 = new ObjectMetaInfo("Signalgruppe", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 24);

        public static ObjectMetaInfo gvObjekt_20 = new ObjectMetaInfo("Signalprogramm", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 15);

        public static ObjectMetaInfo gvObjekt_21 = new ObjectMetaInfo("Tagesplan", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 28);

        public static ObjectMetaInfo gvObjekt_22 = new ObjectMetaInfo("Uebergangssequenz", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 11);

        /// <summary>
        /// "Uebergangssequenz" appears twice, with IDs 11 and 10. The entry with ID 10 is
        /// registered second, so it comes second in lookup results.
        /// </summary>
        public static ObjectMetaInfo gvObjekt_23 = new ObjectMetaInfo("Uebergangssequenz", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 10);

        public static ObjectMetaInfo gvObjekt_24 = new ObjectMetaInfo("Uebergangszuordnung", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 13);

        /// <summary>
        /// Same pattern as "Uebergangssequenz": ID 13 is registered before ID 12.
        /// </summary>
        public static ObjectMetaInfo gvObjekt_25 = new ObjectMetaInfo("Uebergangszuordnung", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 12);

        public static ObjectMetaInfo gvObjekt_26 = new ObjectMetaInfo("VZMatrixBB", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 5);

        public static ObjectMetaInfo gvObjekt_27 = new ObjectMetaInfo("VZMatrixEE", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 6);

        public static ObjectMetaInfo gvObjekt_28 = new ObjectMetaInfo("ZZMatrixGV", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 4);

        /// <summary>
        /// No two GV_1 entries share an ID, so CompType plus ObjID identifies one GV_1 entry even
        /// where names repeat.
        /// </summary>
        public static ObjectMetaInfo gvObjekt_29 = new ObjectMetaInfo("Teilknoten", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 100);

        public static ObjectMetaInfo gvObjekt_30 = new ObjectMetaInfo("SignalgruppenDetails", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 110);

        public static ObjectMetaInfo gvObjekt_31 = new ObjectMetaInfo("Signalfolgen", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 111);

        public static ObjectMetaInfo gvObjekt_32 = new ObjectMetaInfo("SignalfolgenDetails", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 112);

        public static ObjectMetaInfo gvObjekt_33 = new ObjectMetaInfo("VZMatrixSonst", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 113);

        public static ObjectMetaInfo gvObjekt_34 = new ObjectMetaInfo("DetektorDetails", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 120);

        public static ObjectMetaInfo gvObjekt_35 = new ObjectMetaInfo("DetektorPlausiTypen", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 121);

        public static ObjectMetaInfo gvObjekt_36 = new ObjectMetaInfo("DetektorPlausiMetaDaten", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 122);

        public static ObjectMetaInfo gvObjekt_37 = new ObjectMetaInfo("Ausgaenge", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 123);

        public static ObjectMetaInfo gvObjekt_38 = new ObjectMetaInfo("Signalprogrammdetails", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 130);

        public static ObjectMetaInfo gvObjekt_39 = new ObjectMetaInfo("PhasensX", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 131);

        public static ObjectMetaInfo gvObjekt_40 = new ObjectMetaInfo("Kanalzuordnung", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 140);

        public static ObjectMetaInfo gvObjekt_41 = new ObjectMetaInfo("Lampenueberwachung", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 141);

        public static ObjectMetaInfo gvObjekt_42 = new ObjectMetaInfo("Summenstromueberwachung", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 142);

        public static ObjectMetaInfo gvObjekt_43 = new ObjectMetaInfo("Ueberlappungsliste", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 143);

        public static ObjectMetaInfo gvObjekt_44 = new ObjectMetaInfo("Abhaengigkeiten", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 144);

        public static ObjectMetaInfo gvObjekt_45 = new ObjectMetaInfo("Farbfolgedefinitionen", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 145);

        public static ObjectMetaInfo gvObjekt_46 = new ObjectMetaInfo("ErweiterteFeindlichkeiten", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 146);

        public static ObjectMetaInfo gvObjekt_47 = new ObjectMetaInfo("LampenFlags", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 147);

        public static ObjectMetaInfo gvObjekt_48 = new ObjectMetaInfo("Alarmeingaenge", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 150);

        /// <summary>
        /// Last GV_1 entry. The SIMULATION_5 block that follows repeats only the first 28 GV_1
        /// entries, with the same names, StvType and IDs in the same order.
        /// </summary>
        public static ObjectMetaInfo gvObjekt_49 = new ObjectMetaInfo("Sensoren", StgKomponenteType.GV_1, StvType.BASIS_KOMPONENTE_0, 151);
        // SIMULATION_5 *******************************************************************

        public static ObjectMetaInfo simObjekt_1 = new ObjectMetaInfo("Ausschaltprogramm", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 18);

        /// <summary>
        /// Mirror of gvObjekt_2 with CompType SIMULATION_5. Because the name repeats across
        /// components, GetObjectInfosByName("BuestraSignalprogramm") returns gvObjekt_2 first and
        /// this entry second.
        /// </summary>
        public static ObjectMetaInfo simObjekt_2 = new ObjectMetaInfo("BuestraSignalprogramm", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 29);

        public static ObjectMetaInfo simObjekt_3 = new ObjectMetaInfo("Detektor", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 25);

        public static ObjectMetaInfo simObjekt_4 = new ObjectMetaInfo("DetPlausiBereich", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 40);

        public static ObjectMetaInfo simObjekt_5 = new ObjectMetaInfo("EinAusBild", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 16);

        public static ObjectMetaInfo simObjekt_6 = new ObjectMetaInfo("Einschaltprogramm", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 17);

        public static ObjectMetaInfo simObjekt_7 = new ObjectMetaInfo("Farbe", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 9);

        public static ObjectMetaInfo simObjekt_8 = new ObjectMetaInfo("FeuerwehrSignalprogramm", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 14);

        public static ObjectMetaInfo simObjekt_9 = new ObjectMetaInfo("Kalender", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 26);

        public static ObjectMetaInfo simObjekt_10 = new ObjectMetaInfo("Mindestzeiten", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 7);

        /// <summary>
        /// Same name and ID as gvObjekt_11, differing only in CompType. A "Mindestzeiten" lookup
        /// therefore yields four entries.
        /// </summary>
        public static ObjectMetaInfo simObjekt_11 = new ObjectMetaInfo("Mindestzeiten", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 8);

        public static ObjectMetaInfo simObjekt_12 = new ObjectMetaInfo("MWautGrunddaten", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 205);

        public static ObjectMetaInfo simObjekt_13 = new ObjectMetaInfo("Oev4PunktSignal", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 51);

        public static ObjectMetaInfo simObjekt_14 = new ObjectMetaInfo("PermissivSignalgruppe", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 32);

        public static ObjectMetaInfo simObjekt_15 = new ObjectMetaInfo("PhaseGV", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 19);

        public static ObjectMetaInfo simObjekt_16 = new ObjectMetaInfo("Phasendaten", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 22);

        public static ObjectMetaInfo simObjekt_17 = new ObjectMetaInfo("PhasenuebergangGV", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 21);

        public static ObjectMetaInfo simObjekt_18 = new ObjectMetaInfo("PhasenwechselMatrixGV", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 20);

        public static ObjectMetaInfo simObjekt_19 = new ObjectMetaInfo("Signalgruppe", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 24);

        public static ObjectMetaInfo simObjekt_20 = new ObjectMetaInfo("Signalprogramm", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 15);

        public static ObjectMetaInfo simObjekt_21 = new ObjectMetaInfo("Tagesplan", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 28);

        public static ObjectMetaInfo simObjekt_22 = new ObjectMetaInfo("Uebergangssequenz", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 11);

        /// <summary>
        /// As in GV_1, the repeated name is registered with ID 11 before ID 10.
        /// </summary>
        public static ObjectMetaInfo simObjekt_23 = new ObjectMetaInfo("Uebergangssequenz", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 10);

        public static ObjectMetaInfo simObjekt_24 = new ObjectMetaInfo("Uebergangszuordnung", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 13);

        public static ObjectMetaInfo simObjekt_25 = new ObjectMetaInfo("Uebergangszuordnung", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 12);

        public static ObjectMetaInfo simObjekt_26 = new ObjectMetaInfo("VZMatrixBB", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 5);

        public static ObjectMetaInfo simObjekt_27 = new ObjectMetaInfo("VZMatrixEE", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 6);

        /// <summary>
        /// Last SIMULATION_5 entry. GV_1 names from "Teilknoten" onward have no SIMULATION_5
        /// counterpart, so lookups for them return a single GV_1 entry.
        /// </summary>
        public static ObjectMetaInfo simObjekt_28 = new ObjectMetaInfo("ZZMatrixGV", StgKomponenteType.SIMULATION_5, StvType.BASIS_KOMPONENTE_0, 4);
        // VA_1_2 *******************************************************************

        public static ObjectMetaInfo vaObjekt_1 = new ObjectMetaInfo("Anwenderparameter", StgKomponenteType.VA_1_2, StvType.TL_PARAMETER_2, 2);

        /// <summary>
        /// From here StvType varies, and an ID alone identifies nothing. ID 20 is used here under
        /// MX_53, by PdmBemessung under three other types, and by PhasenwechselMatrixGV in GV_1.
        /// Within one StvType of VA_1_2 no ID repeats, so CompType, StvType and ObjID together pick
        /// one entry.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_2 = new ObjectMetaInfo("GrundphasenFolge", StgKomponenteType.VA_1_2, StvType.MX_53, 20);

        public static ObjectMetaInfo vaObjekt_3 = new ObjectMetaInfo("MxOcitGrundphasenFolge", StgKomponenteType.VA_1_2, StvType.MX_53, 30);

        public static ObjectMetaInfo vaObjekt_4 = new ObjectMetaInfo("MxPhasenParameter", StgKomponenteType.VA_1_2, StvType.MX_53, 40);

        public static ObjectMetaInfo vaObjekt_5 = new ObjectMetaInfo("MxZuordnung", StgKomponenteType.VA_1_2, StvType.MX_53, 1);

        /// <summary>
        /// "OevSpeicherInstanz" is registered under PDM_12, SDM_14 and SL_52, all with ID 30. A
        /// name lookup returns vaObjekt_6, vaObjekt_7 and vaObjekt_8 in that order, and StvType is
        /// the only field that separates them.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_6 = new ObjectMetaInfo("OevSpeicherInstanz", StgKomponenteType.VA_1_2, StvType.PDM_12, 30);

        public static ObjectMetaInfo vaObjekt_7 = new ObjectMetaInfo("OevSpeicherInstanz", StgKomponenteType.VA_1_2, StvType.SDM_14, 30);

        public static ObjectMetaInfo vaObjekt_8 = new ObjectMetaInfo("OevSpeicherInstanz", StgKomponenteType.VA_1_2, StvType.SL_52, 30);

        /// <summary>
        /// Same three-way pattern as "OevSpeicherInstanz", with every "PdmAnforderung" entry using
        /// ID 10.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_9 = new ObjectMetaInfo("PdmAnforderung", StgKomponenteType.VA_1_2, StvType.PDM_12, 10);

        public static ObjectMetaInfo vaObjekt_10 = new ObjectMetaInfo("PdmAnforderung", StgKomponenteType.VA_1_2, StvType.SDM_14, 10);

        public static ObjectMetaInfo vaObjekt_11 = new ObjectMetaInfo("PdmAnforderung", StgKomponenteType.VA_1_2, StvType.SL_52, 10);

        /// <summary>
        /// Same three-way pattern again, with ID 20 for every "PdmBemessung" entry.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_12 = new ObjectMetaInfo("PdmBemessung", StgKomponenteType.VA_1_2, StvType.PDM_12, 20);

        public static ObjectMetaInfo vaObjekt_13 = new ObjectMetaInfo("PdmBemessung", StgKomponenteType.VA_1_2, StvType.SDM_14, 20);

        public static ObjectMetaInfo vaObjekt_14 = new ObjectMetaInfo("PdmBemessung", StgKomponenteType.VA_1_2, StvType.SL_52, 20);

        /// <summary>
        /// "PdmGrunddaten" has no SDM_14 entry, so its lookup yields two results, PDM_12 first and
        /// SL_52 second.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_15 = new ObjectMetaInfo("PdmGrunddaten", StgKomponenteType.VA_1_2, StvType.PDM_12, 2);

        public static ObjectMetaInfo vaObjekt_16 = new ObjectMetaInfo("PdmGrunddaten", StgKomponenteType.VA_1_2, StvType.SL_52, 2);

        public static ObjectMetaInfo vaObjekt_19 = new ObjectMetaInfo("PhaseVA", StgKomponenteType.VA_1_2, StvType.PDM_12, 6);

        public static ObjectMetaInfo vaObjekt_20 = new ObjectMetaInfo("PhaseVA", StgKomponenteType.VA_1_2, StvType.SL_52, 6);

        /// <summary>
        /// "PhasenuebergangVA" keeps the same name under PDM_12 and SL_52 but with IDs 47 and 43,
        /// so an ID found for one StvType cannot be used for the other.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_21 = new ObjectMetaInfo("PhasenuebergangVA", StgKomponenteType.VA_1_2, StvType.PDM_12, 47);

        public static ObjectMetaInfo vaObjekt_22 = new ObjectMetaInfo("PhasenuebergangVA", StgKomponenteType.VA_1_2, StvType.SL_52, 43);

        /// <summary>
        /// Same split as "PhasenuebergangVA": ID 5 under PDM_12 and ID 45 under SL_52.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_23 = new ObjectMetaInfo("PhasenwechselMatrixVA", StgKomponenteType.VA_1_2, StvType.PDM_12, 5);

        public static ObjectMetaInfo vaObjekt_24 = new ObjectMetaInfo("PhasenwechselMatrixVA", StgKomponenteType.VA_1_2, StvType.SL_52, 45);

        /// <summary>
        /// "Rahmenplan" uses ID 4 under PDM_12 and ID 48 under SL_52.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_25 = new ObjectMetaInfo("Rahmenplan", StgKomponenteType.VA_1_2, StvType.PDM_12, 4);

        public static ObjectMetaInfo vaObjekt_26 = new ObjectMetaInfo("Rahmenplan", StgKomponenteType.VA_1_2, StvType.SL_52, 48);

        /// <summary>
        /// "SdmRahmenplan" is a separate name, so a lookup for "Rahmenplan" returns only
        /// vaObjekt_25 and vaObjekt_26, not this SDM_14 entry.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_27 = new ObjectMetaInfo("SdmRahmenplan", StgKomponenteType.VA_1_2, StvType.SDM_14, 7);

        /// <summary>
        /// The entries from here on are registered under one StvType each, so a lookup by any of
        /// their names returns exactly one entry.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_28 = new ObjectMetaInfo("SLAnfoLogikBlock", StgKomponenteType.VA_1_2, StvType.SL_52, 23);

        public static ObjectMetaInfo vaObjekt_29 = new ObjectMetaInfo("SLBemessungLogikBlock", StgKomponenteType.VA_1_2, StvType.SL_52, 33);

        public static ObjectMetaInfo vaObjekt_30 = new ObjectMetaInfo("SLDetektorStoerung", StgKomponenteType.VA_1_2, StvType.SL_52, 5);

        /// <summary>
        /// ID 4 under SL_52 belongs to this entry only; vaObjekt_25 shares the ID but sits under
        /// PDM_12.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_31 = new ObjectMetaInfo("SLFestzeitDetStoerung", StgKomponenteType.VA_1_2, StvType.SL_52, 4);

        public static ObjectMetaInfo vaObjekt_32 = new ObjectMetaInfo("SLPhasenparameter", StgKomponenteType.VA_1_2, StvType.SL_52, 3);

        public static ObjectMetaInfo vaObjekt_33 = new ObjectMetaInfo("SLPhasenparameterZuordnung", StgKomponenteType.VA_1_2, StvType.SL_52, 44);

        /// <summary>
        /// Last initializer. After it runs, the field initializers have added 49 GV_1, 28
        /// SIMULATION_5 and 32 VA_1_2 entries, 109 in total, unless the setter or other
        /// constructors have changed the list since.
        /// </summary>
        public static ObjectMetaInfo vaObjekt_34 = new ObjectMetaInfo("ZZMatrixVA", StgKomponenteType.VA_1_2, StvType.SDM_14, 6);
    }
} // end of package
