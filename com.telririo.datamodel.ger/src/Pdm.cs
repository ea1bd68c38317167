/*
 * Groups the data of one Pdm: a single PdmGrunddaten, several single SL* objects and seven object
 * lists, each with change-reporting setters. FastCopy builds a deep copy by copying each non-null
 * single object and every list item through their own FastCopy(pRef). initialize seeds the
 * ZuordnungList with one prepared PdmZuordnung. The create...IfNotExists methods lazily add the SL
 * children. The remaining helpers reach the owning KnotenVa, KnotenVersion and further parents by
 * following pRef.HardReference casts. Each of them quietly returns 0, null or does nothing when a
 * link in that chain is missing or of another type.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Class definition for class Pdm.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger",IsNullable=true)]
    
    public class Pdm : GerBasicObject
    {
    
        private PdmGrunddaten pdmGrunddatenField;
    
        /// <summary>
        /// The list fields start as null and are created on first read by their getters; the
        /// single-object fields stay null until assigned.
        /// </summary>
        private GerConfigObjectList<PdmAnforderung> anforderungListField;
    
        private GerConfigObjectList<PdmBemessung> bemessungListField;

        private GerConfigObjectList<SLAnfoLogikBlock> slAnfoLogikListField;

        private GerConfigObjectList<SLBemessungLogikBlock> slBemessungLogikListField;

        private SLDetektorStoerung slDetektorStoerungField;

        private SLFestzeitDetStoerung slFestzeitDetStoerungField;

        private GerConfigObjectList<SLPhasenparameter> slPhasenparameterListField;

        private SLPhasenparameterZuordnung slPhasenparameterZuordnungField;

        private GerConfigObjectList<PdmZentralenDaten> zentralenDatenListField;
    
        private GerConfigObjectList<PdmZuordnung> zuordnungListField;
    
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdmGrunddaten PdmGrunddaten
        {
            get
            {
                return this.pdmGrunddatenField;
            }
            set
            {
                // The previous value is captured before the field is overwritten, so change
                // receives the old and new values as a pair.
                object oldValue = this.pdmGrunddatenField;
                this.pdmGrunddatenField = value;
                change("PdmGrunddaten", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<PdmAnforderung> AnforderungList
        {
            get
            {
                // Lazy creation: the first read of the property creates an empty list and reports
                // it through change with a null old value. A read therefore never returns null,
                // even after the setter was given null.
                if (anforderungListField == null)
                {
                    anforderungListField = new GerConfigObjectList<PdmAnforderung>();
                    // Reporting the creation means a read can itself raise a change notification.
                    change("AnforderungList", null, anforderungListField);
                }
                return this.anforderungListField;
            }
            set
            {
                object oldValue = this.anforderungListField;
                this.anforderungListField = value;
                change("AnforderungList", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<PdmBemessung> BemessungList
        {
            get
            {
                if (bemessungListField == null)
                {
                    bemessungListField = new GerConfigObjectList<PdmBemessung>();
                    change("BemessungList", null, bemessungListField);
                }
                return this.bemessungListField;
            }
            set
            {
                object oldValue = this.bemessungListField;
                this.bemessungListField = value;
                change("BemessungList", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<SLAnfoLogikBlock> SlAnfoLogikList
        {
            get
            {
                if (slAnfoLogikListField == null)
                {
                    slAnfoLogikListField = new GerConfigObjectList<SLAnfoLogikBlock>();
                    change("SlAnfoLogikList", null, slAnfoLogikListField);
                }
                return this.slAnfoLogikListField;
            }
            set
            {
                object oldValue = this.slAnfoLogikListField;
                this.slAnfoLogikListField = value;
                change("SlAnfoLogikList", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<SLBemessungLogikBlock> SlBemessungLogikList
        {
            get
            {
                if (slBemessungLogikListField == null)
                {
                    slBemessungLogikListField = new GerConfigObjectList<SLBemessungLogikBlock>();
                    change("SlBemessungLogikList", null, slBemessungLogikListField);
                }
                return this.slBemessungLogikListField;
            }
            set
            {
                object oldValue = this.slBemessungLogikListField;
                this.slBemessungLogikListField = value;
                change("SlBemessungLogikList", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SLDetektorStoerung SlDetektorStoerung
        {
            get
            {
                return this.slDetektorStoerungField;
            }
            set
            {
                object oldValue = this.slDetektorStoerungField;
                this.slDetektorStoerungField = value;
                change("SlDetektorStoerung", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SLFestzeitDetStoerung SlFestzeitDetStoerung
        {
            get
            {
                return this.slFestzeitDetStoerungField;
            }
            set
            {
                object oldValue = this.slFestzeitDetStoerungField;
                this.slFestzeitDetStoerungField = value;
                change("SlFestzeitDetStoerung", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<SLPhasenparameter> SlPhasenparameterList
        {
            get
            {
                if (slPhasenparameterListField == null)
                {
                    slPhasenparameterListField = new GerConfigObjectList<SLPhasenparameter>();
                    change("SlPhasenparameterList", null, slPhasenparameterListField);
                }
                return this.slPhasenparameterListField;
            }
            set
            {
                object oldValue = this.slPhasenparameterListField;
                this.slPhasenparameterListField = value;
                change("SlPhasenparameterList", oldValue, value);
            }
        }
        /// <remarks/>
         [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SLPhasenparameterZuordnung SlPhasenparameterZuordnung
        {
            get
            {
                return this.slPhasenparameterZuordnungField;
            }
            set
            {
                object oldValue = this.slPhasenparameterZuordnungField;
                this.slPhasenparameterZuordnungField = value;
                change("SlPhasenparameterZuordnung", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<PdmZentralenDaten> ZentralenDatenList
        {
            get
            {
                if (zentralenDatenListField == null)
                {
                    zentralenDatenListField = new GerConfigObjectList<PdmZentralenDaten>();
                    change("ZentralenDatenList", null, zentralenDatenListField);
                }
                return this.zentralenDatenListField;
            }
            set
            {
                object oldValue = this.zentralenDatenListField;
                this.zentralenDatenListField = value;
                change("ZentralenDatenList", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlArrayAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Xml.Serialization.XmlArrayItemAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<PdmZuordnung> ZuordnungList
        {
            get
            {
                if (zuordnungListField == null)
                {
                    zuordnungListField = new GerConfigObjectList<PdmZuordnung>();
                    change("ZuordnungList", null, zuordnungListField);
                }
                return this.zuordnungListField;
            }
            set
            {
                object oldValue = this.zuordnungListField;
                this.zuordnungListField = value;
                change("ZuordnungList", oldValue, value);
            }
        }

        /// <summary>
        /// Copies onto an existing target: single objects are replaced only when the source has
        /// one, and list items are appended, so entries already in the target stay.
        /// </summary>
        public static void FastCopy(Pdm source, Pdm target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef );
            // When the source has no PdmGrunddaten, the target keeps whatever it held before,
            // which is null for a newly created Pdm.
            if(source.PdmGrunddaten != null)
            {
                target.PdmGrunddaten = (global::com.telririo.datamodel.ger.PdmGrunddaten)(source.PdmGrunddaten.FastCopy(pRef));
            }
            // The getter never returns null, so this test always passes; reading it creates an
            // empty list on the source if none existed.
            if(source.AnforderungList != null)
            {
                foreach(global::com.telririo.datamodel.ger.PdmAnforderung anforderungListItem in source.AnforderungList)
                {
                    // Each item is copied with the same pRef argument, so the whole subtree
                    // follows one rule for reference copying.
                    target.AnforderungList.Add((global::com.telririo.datamodel.ger.PdmAnforderung)(anforderungListItem.FastCopy(pRef)));
                }
            }
            if(source.BemessungList != null)
            {
                foreach(global::com.telririo.datamodel.ger.PdmBemessung bemessungListItem in source.BemessungList)
                {
                    target.BemessungList.Add((global::com.telririo.datamodel.ger.PdmBemessung)(bemessungListItem.FastCopy(pRef)));
                }
            }
            if(source.SlAnfoLogikList != null)
            {
                foreach(SLAnfoLogikBlock slAnfoLogikListItem in source.SlAnfoLogikList)
                {
                    target.SlAnfoLogikList.Add((SLAnfoLogikBlock)(slAnfoLogikListItem.FastCopy(pRef)));
                }
            }
            if(source.SlBemessungLogikList != null)
            {
                foreach(SLBemessungLogikBlock slBemessungLogikListItem in source.SlBemessungLogikList)
                {
                    target.SlBemessungLogikList.Add((SLBemessungLogikBlock)(slBemessungLogikListItem.FastCopy(pRef)));
                }
            }
            // The single SL objects are copied the same way as PdmGrunddaten, each only when
            // present in the source.
            if(source.SlDetektorStoerung != null)
            {
                target.SlDetektorStoerung = (global::com.telririo.datamodel.ger.SLDetektorStoerung)(source.SlDetektorStoerung.FastCopy(pRef));
            }
            if(source.SlFestzeitDetStoerung != null)
            {
                target.SlFestzeitDetStoerung = (global::com.telririo.datamodel.ger.SLFestzeitDetStoerung)(source.SlFestzeitDetStoerung.FastCopy(pRef));
            }
            if(source.SlPhasenparameterList != null)
            {
            foreach(SLPhasenparameter slPhasenparameterListItem in source.SlPhasenparameterList)
            {
                target.SlPhasenparameterList.Add((SLPhasenparameter)(slPhasenparameterListItem.FastCopy(pRef)));
            }
            }
            if(source.SlPhasenparameterZuordnung != null)
            {
                target.SlPhasenparameterZuordnung = (global::com.telririo.datamodel.ger.SLPhasenparameterZuordnung)(source.SlPhasenparameterZuordnung.FastCopy(pRef));
            }
            if(source.ZentralenDatenList != null)
            {
            foreach(global::com.telririo.datamodel.ger.PdmZentralenDaten zentralenDatenListItem in source.ZentralenDatenList)
            {
                target.ZentralenDatenList.Add((global::com.telririo.datamodel.ger.PdmZentralenDaten)(zentralenDatenListItem.FastCopy(pRef)));
            }
            }
            if(source.ZuordnungList != null)
            {
            foreach(global::com.telririo.datamodel.ger.PdmZuordnung zuordnungListItem in source.ZuordnungList)
            {
                target.ZuordnungList.Add((global::com.telririo.datamodel.ger.PdmZuordnung)(zuordnungListItem.FastCopy(pRef)));
            }
            }

            // As in the other data-model classes, the argument only gates the step; the target
            // gets a copy of the source's own pRef.
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
	        // A new Pdm has no lists yet; the copy creates them through the getters as items are
	        // added.
	        Pdm returnObject = new Pdm();
	        FastCopy(this, returnObject, pRef);
	        return returnObject;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
	        Pdm returnObject = new Pdm();
	        FastCopy(this, returnObject, pRef);
	        return returnObject;
        }

        /// <summary>
        /// Setzt die Standardwerten der Attributen auf ihre Defaultwerte.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // Adds no defaults of its own beyond the base class.
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Initialisierung des Objekts.
        /// </summary>
        public override void initialize()
        {
            // The base part is initialized first, before the child PdmZuordnung is created.
            base.initialize();

            // Every call appends a further entry, so calling initialize twice leaves two entries
            // in ZuordnungList.
            PdmZuordnung z = new PdmZuordnung();
            // this.pRef must be set before initialize is called, because Copy is called on it
            // here. The child gets its own copy rather than sharing the reference.
            z.pRef = this.pRef.Copy();
            // The child's pRef is assigned before its initialize runs, so the child's initialize
            // can already use it.
            z.initialize();
            // Called with 0 before the entry is added to the list.
            z.setUniqueNumbersAndNames(0);
            this.ZuordnungList.Add(z);
        }

        /// <summary>
        /// 
        /// 	Erzeugt ein SlDetektorStoerung-Objekt falls noch nicht vorhanden.
        /// </summary>
        public void createSlDetektorStoerungIfNotExists(bool isConfigured)
        {
            // An existing object is kept with all its data; only IsConfigured below is updated for
            // it.
            if(this.SlDetektorStoerung == null)
            {
                this. SlDetektorStoerung = new global::com.telririo.datamodel.ger.SLDetektorStoerung();
                // As in initialize, the child receives a copy of this object's pRef before its own
                // initialize.
                this.SlDetektorStoerung.pRef = this.pRef.Copy();
                this.SlDetektorStoerung.initialize();
            }
            // Runs in both cases. For example, calling with false on an existing object keeps its
            // data but clears the flag.
            this.SlDetektorStoerung.IsConfigured = isConfigured;
        }

        /// <summary>
        /// 
        /// 	Erzeugt ein SlPhasenparameterZuordnung-Objekt falls noch nicht vorhanden.
        /// </summary>
        public void createSlPhasenParameterZuordnungIfNotExists(bool isConfigured)
        {
            // Same pattern as createSlDetektorStoerungIfNotExists: create and initialize only when
            // missing, then set the flag.
            if(this.SlPhasenparameterZuordnung == null)
            {
                this. SlPhasenparameterZuordnung = new SLPhasenparameterZuordnung();
                this.SlPhasenparameterZuordnung.pRef = this.pRef.Copy();
                this.SlPhasenparameterZuordnung.initialize();
            }
            this.SlPhasenparameterZuordnung.IsConfigured = isConfigured;
        }

        /// <summary>
        /// Liefert die aktuelle Versionsnummer der Steuerung.
        /// </summary>
        /// <param name="kva">Referenz auf die Knoten VA.</param>
        /// <returns>Versionsnummer 0 wenn keine verwendet wird oder der Kompnentenname nicht passt.</returns>
        public int getStgKomponentVersion(KnotenVa kva)
        {
            // Stays 0 unless the chain KnotenVa, KnotenVersion, Knoten, Projekt resolves
            // completely and a matching component is found.
            int ret = 0;
            if(kva != null)
            {
                // Each level is found through pRef.HardReference of the level below; a wrong type
                // yields null through the as cast and ends the search.
                KnotenVersion kv = kva.pRef.HardReference as KnotenVersion;
                if(kv != null)
                {
                    Knoten kn = kv.pRef.HardReference as Knoten;
                    if(kn != null)
                    {
                        // The Projekt is not used further; it only has to exist for the search to
                        // run.
                        Projekt p = kn.pRef.HardReference as Projekt;
                        if(p != null)
                        {
                            // The loop does not stop at a match, so the last matching component in
                            // list order decides. For example, a PDM_12 component with version 3
                            // followed by an SL_52 component with version 5 returns 5.
                            foreach(OfficeGenericComponent comp in kv.KnotenStg.ComponentList)
                            {
                                // Components whose ConfigID is not found in the lexicon are
                                // skipped.
                                lexikon.SteuergeraeteKomponente skomp = lexikon.KomponentenLexikon.FindStgKomponente(comp.ConfigID);
                                if(skomp != null)
                                {
                                    // Only the two StvType values PDM_12 and SL_52 count; all
                                    // other component types leave ret unchanged.
                                    if((skomp.StvType == lexikon.SteuergeraeteKomponente.StvType_PDM_12) || (skomp.StvType == lexikon.SteuergeraeteKomponente.StvType_SL_52))
                                        ret = skomp.getVersionAsInt();
                                }
                            }
                        }
                    }
                }
            }
            return ret;
        }
        
        /// <summary>
        /// 
        /// 	Erzeugt für jede PDMZuordnung einen Rahmenplan wenn noch nicht vorhanden.
        /// </summary>
        public void iniZuordnungRahmenplaene()
        {
            // This Pdm's own pRef must point to a KnotenVa; otherwise the method does nothing.
            KnotenVa kva = this.pRef.HardReference as KnotenVa;
            if(kva != null)
            {
                KnotenVersion kv = kva.pRef.HardReference as KnotenVersion;
                if(kv != null)
                {
                    // Each entry receives the same KnotenVv of the resolved KnotenVersion.
                    foreach(PdmZuordnung z in ZuordnungList)
                    {
                        z.iniRahmenplanZuordnung(kv.KnotenVv);
                    }
                }
            }
        }
        
        /// <summary>
        /// 
        /// 	Liefert eine Pdm-Zuordnung ohne Referenz auf ein Signalprogramm zurueck.
        /// </summary>
        public PdmZuordnung findZuordnungWithoutSpRef()
        {
            // Returns the first entry in list order whose SpRef is null, or null when every entry
            // has one or the list is empty.
            foreach(PdmZuordnung z in ZuordnungList)
            {
                if(z.SpRef == null)
                    return z;
            }
            return null;
        }

        /// <summary>
        /// 
        /// 	Sucht nach der Pdm-Zuordnung mit übergebener Signalprogrammnummer.
        /// </summary>
        public PdmZuordnung findZuordnungWithSpNr(int spNr)
        {
            // Same parent chain as iniZuordnungRahmenplaene; a missing link returns null.
            KnotenVa kva = this.pRef.HardReference as KnotenVa;
            if(kva != null)
            {
                KnotenVersion kv = kva.pRef.HardReference as KnotenVersion;
                if(kv != null)
                {
                    // The number is first resolved to a Signalprogramm, and entries are then
                    // matched by its ConfigID, not by the number itself.
                    Signalprogramm sp = kv.KnotenVv.SignalprogrammList.findByNr(spNr);
                    if(sp != null)
                    {
                        foreach(PdmZuordnung z in ZuordnungList)
                        {
                            // Entries without SpRef are skipped, and the first match in list order
                            // wins if several refer to the same program.
                            if((z.SpRef != null) && (z.SpRef.objID.Equals(sp.ConfigID)))
                                return z;
                        }
                    }
                }
            }
            // Reached when the parent chain breaks, no program has that number, or no entry refers
            // to it.
            return null;
        }

        /// <summary>
        /// 
        /// 	Weist allen Pdm-Zuordnungen die zugehörenden FSNummern sowie den TL-Parameter- und MAX-Parameter-Satz zu.
        /// </summary>
        public void setPdmZuordnungenToDefault()
        {
            // Delegates to each entry; an empty list leaves nothing to change.
            foreach(PdmZuordnung z in ZuordnungList)
            {
                z.setBetriebsartAndParaSaetzeToDefault();
            }
        }
        
        /// <summary>
        /// 
        /// 	Weist allen TL Parameter Saetze zu.
        /// </summary>
        public void setTlZuordnungenToDefault()
        {
            // Delegates to each entry in the same way, but resets only the TL parameter sets.
            foreach(PdmZuordnung z in ZuordnungList)
            {
                z.setTlParaSaetzeToDefault();
            }
        }

    }
}
