/*
 * Models a route as an ordered list of waypoints plus a list of object positions, with an active
 * flag, all persisted as XML. The list getters create an empty list on first read and report it
 * through change, so callers and the search helpers never see null lists. The find helpers scan
 * these lists linearly. Waypoints are matched through the node version each one hard-references,
 * segments through adjacent waypoint pairs, and object positions through type and both reference
 * IDs. FastCopy rebuilds a route by copying every waypoint and object position into a new
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class Route : GerConfigObject {

        private bool activeField = false;

        private GerBasicList<Wegpunkt> wegpunktListField;

        private GerBasicList<Objektlage> objektlageListField;

        /// <remarks/>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                Object @__tempObject = this.activeField;
                this.activeField = value;
                change("Active", @__tempObject, value);
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Wegpunkt> WegpunktList {
            get {
                // Because creation is lazy, any read can allocate the list and call change with
                // null as the old value. This includes the checks in FastCopy and the find
                // helpers.
                if ((this.wegpunktListField == null)) {
                    this.wegpunktListField = new GerBasicList<Wegpunkt>();
                    this.change("WegpunktList", null, this.wegpunktListField);
                }
                return this.wegpunktListField;
            }
            set {
                Object @__tempObject = this.wegpunktListField;
                this.wegpunktListField = value;
                change("WegpunktList", @__tempObject, value);
            }
        }

        /// <remarks/>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Objektlage> ObjektlageList {
            get {
                if ((this.objektlageListField == null)) {
                    this.objektlageListField = new GerBasicList<Objektlage>();
                    this.change("ObjektlageList", null, this.objektlageListField);
                }
                return this.objektlageListField;
            }
            set {
                Object @__tempObject = this.objektlageListField;
                this.objektlageListField = value;
                change("ObjektlageList", @__tempObject, value);
            }
        }


        public static void FastCopy(Route source, Route target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Active = source.Active;

            // Reading source.WegpunktList here creates an empty list on the source if it had none.
            // Each waypoint is copied with the same pRef and appended in order, and
            // findTeilstrecke depends on that order.
            if (source.WegpunktList != null)
                foreach (Wegpunkt prog in source.WegpunktList)
                {
                    target.WegpunktList.Add((Wegpunkt)prog.FastCopy(pRef));
                }
            if (source.ObjektlageList != null)
                foreach (Objektlage objl in source.ObjektlageList)
                {
                    target.ObjektlageList.Add((Objektlage)objl.FastCopy(pRef));
                }

            // Only the source's own reference is duplicated, and only when a pRef was passed in.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy() {
            Route me = new Route();
            FastCopy(this, me, this.pRef);
            return me;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            Route me = new Route();
            FastCopy(this, me, pRef);
            return me;
        }

        public override string getPrefix() {
            return NlsTranslate("Prefix_Route");
        }

        #region Standard-Werte

        /// <summary>
        /// Goes through the setter, so resetting defaults calls change even when Active was already
        /// false.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Active = false; 
        }

        public override void initialize() {
            base.initialize();
        }

        /// <summary>
        /// Hilfsmethode zur Suche des Wegpunktes für einen Knotennamen
        /// </summary>
        /// <param name="knotenID">KonfigID des Knotens</param>
        /// <returns>Wegpunkt oder null</returns>
        public Wegpunkt findWegpunkt(string knotenID)
        {
            // Returns the first match in list order. Waypoints without a reference, or whose hard
            // reference is unresolved, are skipped. A resolved hard reference must be a
            // KnotenVersion, or the cast throws.
            foreach (Wegpunkt wegpunkt in (this.WegpunktList))
            {                                                       
                if (wegpunkt.KnotenVersionRef != null && wegpunkt.KnotenVersionRef.HardReference != null
                   && knotenID == ((KnotenVersion)wegpunkt.KnotenVersionRef.HardReference).ConfigID)
                    return wegpunkt;
            }
            return null;
        }

        /// <summary>
        /// Hilfsmethode zur Suche der Wegpunkte für einen Knotennamen
        /// Wichtig vor allem bei der Evaluierung
        /// </summary>
        /// <param name="knotenID">KonfigID des Knotens</param>
        /// <returns>Liste der Wegpunkte</returns>
        public List<Wegpunkt> findWegpunkte(string knotenID)
        {
            // Unlike findWegpunkt, this collects every match in list order, since a route can pass
            // the same node more than once. It returns an empty list, never null, when nothing
            // matches.
            List<Wegpunkt> wegpunkte = new List<Wegpunkt>();
            foreach (Wegpunkt wegpunkt in this.WegpunktList)
            {
                if (wegpunkt.KnotenVersionRef != null && wegpunkt.KnotenVersionRef.HardReference != null
                   && knotenID == ((KnotenVersion)wegpunkt.KnotenVersionRef.HardReference).ConfigID)
                    wegpunkte.Add(wegpunkt);
            }
            return wegpunkte;
        }

        /// <summary>
        /// Hilfsmethode zur Suche des Wegpunktes für einen Knotennamen
        /// </summary>
        /// <param name="kv">Knotenversion</param>
        /// <param name="tk">Teilknoten</param>
        /// <returns>Wegpunkt oder null</returns>
        public Wegpunkt findWegpunkt(KnotenVersion kv, Teilknoten tk)
        {
            foreach (Wegpunkt wegpunkt in this.WegpunktList)
            {
                // ConfigID is read from kv without a null check, so kv must not be null.
                if (wegpunkt.KnotenVersionRef != null && wegpunkt.KnotenVersionRef.HardReference != null
                   && kv.ConfigID.Equals(((KnotenVersion)wegpunkt.KnotenVersionRef.HardReference).ConfigID))
                {
                    // For a node with several sub-nodes and a given tk, a waypoint only counts
                    // when its exit arm or entry arm lies on tk; otherwise the first waypoint at
                    // the node is returned. Example: sub-nodes A and B, the first waypoint exits
                    // on A and the second enters on B; tk = B skips the first and returns the
                    // second. A waypoint that does not match lets the loop go on.
                    if (kv.KnotenGv.TeilknotenList.Count > 1 && tk != null)
                    {
                        // kann durch mehrere Teilknoten gegangen werden.
                        Arm arm = null;
                        KnotenVersion kvHard = ((KnotenVersion)wegpunkt.KnotenVersionRef.HardReference);
                        if (wegpunkt.Ausfahrt != null && wegpunkt.Ausfahrt.StartArmRef != null)
                        {
                            // Arms are looked up by object ID in the node the waypoint references
                            // (kvHard), not in kv. The exit arm is tested before the entry arm.
                            arm = kvHard.KnotenGv.ArmList.find(wegpunkt.Ausfahrt.StartArmRef.objID);
                            if (arm != null && arm.TeilknotenRef.ID.Equals(tk.ConfigID))
                                return wegpunkt;
                        }
                        if (wegpunkt.Einfahrt != null && wegpunkt.Einfahrt.ZielArmRef != null)
                        {
                            arm = kvHard.KnotenGv.ArmList.find(wegpunkt.Einfahrt.ZielArmRef.objID);
                            if (arm != null && arm.TeilknotenRef.ID.Equals(tk.ConfigID))
                                return wegpunkt;
                        }
                    }
                    else
                        return wegpunkt;
                }
            }
            return null;
        }

        /// <summary>
        /// Hilfsmethode zur Suche einer TS auf der Route 
        /// </summary>
        /// <param name="netzVersion">aktuelle Netzversion</param>
        /// <param name="wegpunkt1">erster Wegpunkt</param>
        /// <param name="wegpunkt2">zweiter Wegpunkt</param>
        /// <returns>Teilstrecke oder null</returns>
        public Teilstrecke findTeilstrecke(NetzVersion netzVersion, Wegpunkt wegpunkt1, Wegpunkt wegpunkt2) {
         
            // Null inputs yield null. wegpunkt1 and wegpunkt2 must still carry a KnotenVersionRef,
            // because their IDs are read without a check.
            if (netzVersion == null || wegpunkt1 == null || wegpunkt2 == null)
                return null;

            Teilstrecke ts = null;

            // Walks adjacent pairs up to index Count-2, so routes with fewer than two waypoints
            // return null. Example: waypoints A, B, C with wegpunkt1 at B and wegpunkt2 at C match
            // at i = 1; the reversed pair C, B never matches.
            for (int i = 0; i < WegpunktList.Count-1; i++) {                
                Wegpunkt w1 = WegpunktList[i];
                Wegpunkt w2 = WegpunktList[i+1];
                if (w1.KnotenVersionRef != null && w1.KnotenVersionRef.ID.Equals(wegpunkt1.KnotenVersionRef.ID)
                  &&  w2.KnotenVersionRef != null && w2.KnotenVersionRef.ID.Equals(wegpunkt2.KnotenVersionRef.ID))
                {
                    // The exit of the first waypoint is preferred; the entry of the second is
                    // consulted only when that exit reference is null. An object reference is
                    // resolved by its objID, and any other reference by its ID.
                    if (w1.AusfahrtRef != null)
                    {
                        if (w1.AusfahrtRef is GerConfigObjectReference)
                        {
                            ts = netzVersion.TeilStreckeList.find(((GerConfigObjectReference)w1.AusfahrtRef).objID);
                        }
                        else
                        {
                            if (w1.AusfahrtRef != null) {
                                ts = netzVersion.TeilStreckeList.find(w1.AusfahrtRef.ID);
                            }
                        }                   
                    }
                    else {
                        if (w2.EinfahrtRef != null)
                        {
                            if (w2.EinfahrtRef is GerConfigObjectReference) {
                                ts = netzVersion.TeilStreckeList.find(((GerConfigObjectReference)w2.EinfahrtRef).objID);
                            }
                            else {
                                if (w2.EinfahrtRef != null) {
                                    ts = netzVersion.TeilStreckeList.find(w2.EinfahrtRef.ID);
                                }
                            }
                        }                    
                    }
                    // Stops at the first matching pair even when no segment was found, so a later
                    // pair with the same nodes is never tried.
                    break;
                }
            }
            return ts;
        }

        /// <summary>
        /// Hilfsmethode zur Suche der Objektlage dieser Route
        /// </summary>
        /// <param name="typ">Typ</param>
        /// <param name="objekt">Objekt</param>
        /// <returns>Objektlage oder null</returns>
        public Objektlage findObjektlage(ObjektlagenType typ, GerConfigObjectReference objekt) {
         
            if (objekt == null)
                return null;

            // The entry's type must equal typ, and its reference ID and objID must both equal
            // those of objekt. The first such entry in list order is returned.
            foreach (Objektlage objl in ObjektlageList) {
                if (objl.Typ == typ && objl.Objekt != null && objl.Objekt.ID.Equals(objekt.ID) && objl.Objekt.objID.Equals(objekt.objID))                         
                    return objl;        
            }
            return null;
        }

        /// <summary>
        /// Hilfsmethode zur Suche der OevRichtung auf Strassenbahnstrecken
        /// </summary>
        /// <param name="kv">Knotenversion</param>
        /// <returns>Liste der OevRichtungen</returns>
        public IList<OevRichtung> findOevRichtungen(KnotenVersion kv) {    
            
            List<OevRichtung> list = new List<OevRichtung>();
            foreach(Objektlage objl in ObjektlageList){
                // Only Meldepunkt_1 entries on this node's KnotenGv count. Such entries need an
                // Objekt whose objID names a Meldepunkt of that node, because both are
                // dereferenced without a check.
                if (objl.Typ == ObjektlagenType.Meldepunkt_1 && objl.Objekt.ID.Equals(kv.KnotenGv.ConfigID)) {                    
                    Meldepunkt mp = kv.KnotenGv.MeldepunktList.find(objl.Objekt.objID);                    
                    foreach (OevRichtung richtung in kv.KnotenVv.OevRichtungList) {
                       // The break adds a direction at most once per Meldepunkt. A direction can
                       // still be added again for another matching entry, so the result may hold
                       // duplicates.
                       foreach(MPFolgenElement m in richtung.MpFolgeList){
                           if (m.MpNr == mp.Nr) {
                               list.Add(richtung);
                               break;
                           }
                       }
                    
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Hilfsproperty zur Konvertierung des Startknotens ID
        /// </summary>
        [XmlIgnore()]
        public string StartKnotenVersionName {
            // Not serialized. The getter reads the first waypoint's name, or returns null for an
            // empty route; the setter does nothing on an empty route. Either access creates the
            // list when it is missing.
            get {
                if (WegpunktList.Count > 0)
                    return WegpunktList[0].KnotenVersionName;
                else
                    return null;
            }
            set {
                if (WegpunktList.Count > 0)
                    WegpunktList[0].KnotenVersionName = value;
            }
        }
        #endregion Standar-Werte
    }
}
