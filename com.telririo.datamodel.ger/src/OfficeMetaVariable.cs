/*
 * Holds the settings of one variable as an XML-serializable object, and every property setter
 * reports the old and new value through change. Copying goes through the static FastCopy, which
 * both instance overloads call on a fresh object. CreateObjectDefinition builds a numbered default
 * instance for a component. UpdateVariable pulls data from a matching OfficeMetaWindow: it
 * rebuilds the address list, takes the default data and byte size from the window, and pushes that
 * size to the component's object with the same number. The nine VD flags can also be read and
 * written as one packed integer.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml;
using com.telririo.configfwk.datamodel;
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class OfficeMetaVariable : GerConfigObject {
        
        /// <summary>
        /// The properties below write these backing fields, with two exceptions: ResetDefaultData
        /// sets defaultDataField directly, and the AdressenList getter creates adressenListField on
        /// its first read.
        /// </summary>
        private uint anzBytesField;
        
        private uint datenTypIdField;
        
        private uint oVersionField;
        
        private int instanzNrOffsetField;
        
        private bool versorgenField;
        
        private uint vDDatensatznummerField;
        
        private bool vDAusZustandField;
        
        private bool vDFernversorgbarField;
        
        private bool vDReadOnlyField;
        
        private bool vDResetNoetigField;
        
        private bool vDVersorgenField;
        
        private bool vDChecksumPruefungField;
        
        private bool vDDatenVersorgtField;
        
        private bool vDBefaNichtLesbarField;
        
        private bool vDBefaUnbekanntField;
        
        private bool vDNachversorgbarField;
        
        private string prefixField;
        
        private uint anzAttributeField;
        
        private uint oNummerField;
        
        private uint varNamePrefixLaengeField;
        
        private uint oGruppeField;
        
        private string defaultDataField;
        
        private bool pruefsummeField;
        
        private uint maxInstanzenField;
        
        private GerCoreList<MAddressStartingPoint> adressenListField;
        
        private bool isInOfficeModellField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint AnzBytes {
            get {
                return this.anzBytesField;
            }
            set {
                // This setter pattern is used by every plain property in this class. The old value
                // is boxed into oldVal before the field is overwritten, and then change receives
                // the property name with both values. change is called even when the new value
                // equals the old one.
                object oldVal = this.anzBytesField;
                this.anzBytesField = value;
                this.change("AnzBytes",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint DatenTypId {
            get {
                return this.datenTypIdField;
            }
            set {
                object oldVal = this.datenTypIdField;
                this.datenTypIdField = value;
                this.change("DatenTypId",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint OVersion {
            get {
                return this.oVersionField;
            }
            set {
                object oldVal = this.oVersionField;
                this.oVersionField = value;
                this.change("OVersion",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int InstanzNrOffset {
            get {
                return this.instanzNrOffsetField;
            }
            set {
                object oldVal = this.instanzNrOffsetField;
                this.instanzNrOffsetField = value;
                this.change("InstanzNrOffset",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Versorgen {
            get {
                return this.versorgenField;
            }
            set {
                object oldVal = this.versorgenField;
                this.versorgenField = value;
                this.change("Versorgen",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint VDDatensatznummer {
            get {
                return this.vDDatensatznummerField;
            }
            set {
                object oldVal = this.vDDatensatznummerField;
                this.vDDatensatznummerField = value;
                this.change("VDDatensatznummer",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDAusZustand {
            get {
                return this.vDAusZustandField;
            }
            set {
                object oldVal = this.vDAusZustandField;
                this.vDAusZustandField = value;
                this.change("VDAusZustand",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDFernversorgbar {
            get {
                return this.vDFernversorgbarField;
            }
            set {
                object oldVal = this.vDFernversorgbarField;
                this.vDFernversorgbarField = value;
                this.change("VDFernversorgbar",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDReadOnly {
            get {
                return this.vDReadOnlyField;
            }
            set {
                object oldVal = this.vDReadOnlyField;
                this.vDReadOnlyField = value;
                this.change("VDReadOnly",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDResetNoetig {
            get {
                return this.vDResetNoetigField;
            }
            set {
                object oldVal = this.vDResetNoetigField;
                this.vDResetNoetigField = value;
                this.change("VDResetNoetig",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDVersorgen {
            get {
                return this.vDVersorgenField;
            }
            set {
                object oldVal = this.vDVersorgenField;
                this.vDVersorgenField = value;
                this.change("VDVersorgen",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDChecksumPruefung {
            get {
                return this.vDChecksumPruefungField;
            }
            set {
                object oldVal = this.vDChecksumPruefungField;
                this.vDChecksumPruefungField = value;
                this.change("VDChecksumPruefung",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDDatenVersorgt {
            get {
                return this.vDDatenVersorgtField;
            }
            set {
                object oldVal = this.vDDatenVersorgtField;
                this.vDDatenVersorgtField = value;
                this.change("VDDatenVersorgt",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDBefaNichtLesbar {
            get {
                return this.vDBefaNichtLesbarField;
            }
            set {
                object oldVal = this.vDBefaNichtLesbarField;
                this.vDBefaNichtLesbarField = value;
                this.change("VDBefaNichtLesbar",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDBefaUnbekannt {
            get {
                return this.vDBefaUnbekanntField;
            }
            set {
                object oldVal = this.vDBefaUnbekanntField;
                this.vDBefaUnbekanntField = value;
                this.change("VDBefaUnbekannt",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool VDNachversorgbar {
            get {
                return this.vDNachversorgbarField;
            }
            set {
                object oldVal = this.vDNachversorgbarField;
                this.vDNachversorgbarField = value;
                this.change("VDNachversorgbar",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Prefix {
            get {
                return this.prefixField;
            }
            set {
                object oldVal = this.prefixField;
                this.prefixField = value;
                this.change("Prefix",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint AnzAttribute {
            get {
                return this.anzAttributeField;
            }
            set {
                object oldVal = this.anzAttributeField;
                this.anzAttributeField = value;
                this.change("AnzAttribute",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint ONummer {
            get {
                return this.oNummerField;
            }
            set {
                object oldVal = this.oNummerField;
                this.oNummerField = value;
                this.change("ONummer",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint VarNamePrefixLaenge {
            get {
                return this.varNamePrefixLaengeField;
            }
            set {
                object oldVal = this.varNamePrefixLaengeField;
                this.varNamePrefixLaengeField = value;
                this.change("VarNamePrefixLaenge",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint OGruppe {
            get {
                return this.oGruppeField;
            }
            set {
                object oldVal = this.oGruppeField;
                this.oGruppeField = value;
                this.change("OGruppe",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DefaultData {
            get {
                return this.defaultDataField;
            }
            set {
                object oldVal = this.defaultDataField;
                this.defaultDataField = value;
                this.change("DefaultData",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Pruefsumme {
            get {
                return this.pruefsummeField;
            }
            set {
                object oldVal = this.pruefsummeField;
                this.pruefsummeField = value;
                this.change("Pruefsumme",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint MaxInstanzen {
            get {
                return this.maxInstanzenField;
            }
            set {
                object oldVal = this.maxInstanzenField;
                this.maxInstanzenField = value;
                this.change("MaxInstanzen",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<MAddressStartingPoint> AdressenList {
            get {
                // The list is created lazily, so reading AdressenList never returns null. The
                // first read of an unset list calls change from null to the new empty list, so a
                // plain getter call can produce a change record.
                if (this.adressenListField == null) {
                    this.adressenListField = new GerCoreList<MAddressStartingPoint>();
                    change(nameof(this.AdressenList),null,this.adressenListField);
                }
                return this.adressenListField;
            }
            set {
                object oldVal = this.adressenListField;
                this.adressenListField = value;
                this.change("AdressenList",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsInOfficeModell {
            get {
                return this.isInOfficeModellField;
            }
            set {
                object oldVal = this.isInOfficeModellField;
                this.isInOfficeModellField = value;
                this.change("IsInOfficeModell",oldVal,value);
            }
        }
        
        /// <summary>
        /// The base class copies its part first, and then this class copies its own data into
        /// target. Address entries are appended to whatever target.AdressenList already holds, so
        /// target should be a fresh object or it ends up with extra entries.
        /// </summary>
        public static void FastCopy(OfficeMetaVariable source, OfficeMetaVariable target, 
                GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            if (source.AdressenList != null) {
                foreach (MAddressStartingPoint item in source.AdressenList) {
                    // Each entry is copied through its own FastCopy with the pRef argument, and
                    // the result is cast back to MAddressStartingPoint.
                    target.AdressenList.Add((MAddressStartingPoint) item.FastCopy(pRef));
                }
            }
            // Scalars are assigned through target's setters, so each of the following lines also
            // calls change on target.
            target.AnzAttribute = source.AnzAttribute;
            target.AnzBytes = source.AnzBytes;
            target.DatenTypId = source.DatenTypId;
            target.DefaultData = source.DefaultData;
            target.InstanzNrOffset = source.InstanzNrOffset;
            target.IsInOfficeModell = source.IsInOfficeModell;
            target.MaxInstanzen = source.MaxInstanzen;
            target.OGruppe = source.OGruppe;
            target.ONummer = source.ONummer;
            target.OVersion = source.OVersion;
            target.Prefix = source.Prefix;
            target.Pruefsumme = source.Pruefsumme;
            target.VarNamePrefixLaenge = source.VarNamePrefixLaenge;
            target.VDAusZustand = source.VDAusZustand;
            target.VDBefaNichtLesbar = source.VDBefaNichtLesbar;
            target.VDBefaUnbekannt = source.VDBefaUnbekannt;
            target.VDChecksumPruefung = source.VDChecksumPruefung;
            target.VDDatenVersorgt = source.VDDatenVersorgt;
            target.VDDatensatznummer = source.VDDatensatznummer;
            target.VDFernversorgbar = source.VDFernversorgbar;
            target.VDNachversorgbar = source.VDNachversorgbar;
            target.VDReadOnly = source.VDReadOnly;
            target.VDResetNoetig = source.VDResetNoetig;
            target.VDVersorgen = source.VDVersorgen;
            target.Versorgen = source.Versorgen;
            // This only happens when both the argument and source.pRef are non-null. Target then
            // receives a copy made by source.pRef's own FastCopy, not the argument itself. The
            // argument acts only as a switch here; the base copy and the address entries are what
            // actually received it.
            if (pRef != null && source.pRef!=null) {
                target.pRef = (GerConfigElementReference)((GerBasicReference) source.pRef).FastCopy();
            }
        }

        /// <summary>
        /// Copies using this object's own pRef as the reference argument.
        /// </summary>
        public override object FastCopy() {
            OfficeMetaVariable result = new OfficeMetaVariable();
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <summary>
        /// Copies using a caller-supplied reference, which FastCopy passes to the base copy and to
        /// every address entry.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
             OfficeMetaVariable result = new OfficeMetaVariable();
            FastCopy(this, result, pRef);
            return result;
        }
        
        
        /// <remarks/>
        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVariable Einstellung der Werte der Variable auf Default
         */
        public static OfficeMetaVariable CreateObjectDefinition(OfficeGenericComponent comp, int nr) {
            // The component's reference is set in the initializer, before initialize runs. Nr,
            // GuiNr and Name are assigned afterwards, so they override anything initialize may set
            // for them. For example, nr 5 gives Nr 5, GuiNr 5 and the name that getDefaultName(5)
            // returns.
            OfficeMetaVariable metaVarible=  new OfficeMetaVariable() {
                pRef = comp.pRef,
            };
            metaVarible.initialize();
            metaVarible.Nr = nr;
            metaVarible.GuiNr = nr;
            metaVarible.Name = metaVarible.getDefaultName(nr);
            return metaVarible;
        }

        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVariable Einstellung der Werte der Variable und Pruefung ob Daten Valid sind
         */
        public void UpdateVariable(OfficeGenericComponent comp, OfficeMetaWindow win) {
            // This only acts when win.VarId equals Nr. A null window, or a window for another
            // variable, changes nothing, and comp is used only inside this branch.
            if (win != null && win.VarId == Nr) {
                // Each helper runs its own check against the window. UpdateAddressList compares
                // window.VarId with window.Nr, and ResetDefaultData compares window.VarNr with
                // window.Nr, so passing the check above does not mean either helper changes
                // anything.
                UpdateAddressList(win);
                ResetDefaultData(win, comp.GetSystemTaktMs());   
                // This runs after ResetDefaultData, so the matching object in comp.ObjectList gets
                // the byte size just taken from the window. If no object has this Nr, the size
                // stays on the variable only.
                OfficeGenericObject genObj = comp.ObjectList.findByNr(Nr);
                if(genObj!=null) {
                    genObj.AnzBytes= AnzBytes; 
                }
            }
        }

        /// <remarks/>
        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVariable Einstellung der Werte der Variable auf Default
         */
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Every value is reset through its setter, so each reset calls change. AdressenList
            // and DependendVariableList are not touched.
            this.AnzAttribute = ((uint)(0));
            this.AnzBytes = ((uint)(0));
            this.DatenTypId = ((uint)(0));
            this.DefaultData = ((string)(""));
            this.InstanzNrOffset = ((int)(0));
            this.IsInOfficeModell = ((bool)(false));
            // MaxInstanzen is the only value here that does not default to zero, false or an empty
            // string.
            this.MaxInstanzen = ((uint)(1));
            this.OGruppe = ((uint)(0));
            this.ONummer = ((uint)(0));
            this.OVersion = ((uint)(0));
            this.Prefix = ((string)(""));
            this.Pruefsumme = ((bool)(false));
            this.VarNamePrefixLaenge = ((uint)(0));
            this.VDAusZustand = ((bool)(false));
            this.VDBefaNichtLesbar = ((bool)(false));
            this.VDBefaUnbekannt = ((bool)(false));
            this.VDChecksumPruefung = ((bool)(false));
            this.VDDatenVersorgt = ((bool)(false));
            this.VDDatensatznummer = ((uint)(0));
            this.VDFernversorgbar = ((bool)(false));
            this.VDNachversorgbar = ((bool)(false));
            this.VDReadOnly = ((bool)(false));
            this.VDResetNoetig = ((bool)(false));
            this.VDVersorgen = ((bool)(false));
            this.Versorgen = ((bool)(false));
        }
        
        /// <remarks/>
        public override void initialize() {
            base.initialize();
        }

        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVariable aus den Bools die VD Werte machen
         */
        public int GetVDFlagsAsInt() {
            // Packs nine flags into bits 0 to 8 in this order: ChecksumPruefung, DatenVersorgt,
            // AusZustand, ResetNoetig, Nachversorgbar, Fernversorgbar, VDVersorgen, ReadOnly,
            // BefaNichtLesbar. The result ranges from 0 to 511. VDBefaUnbekannt is not part of the
            // packed value. For example, if only VDChecksumPruefung and VDReadOnly are true, the
            // result is 1 + 128 = 129.
            int result = 0; // variable verdeckung
            result += Convert.ToInt32(this.VDChecksumPruefung);
            result += Convert.ToInt32(this.VDDatenVersorgt) * 2 ;
            result += Convert.ToInt32(this.VDAusZustand) *  4;
            result += Convert.ToInt32(this.VDResetNoetig) * 8;
            result += Convert.ToInt32(this.VDNachversorgbar) * 16;
            result += Convert.ToInt32(this.VDFernversorgbar) * 32;
            result += Convert.ToInt32(this.VDVersorgen) * 64;
            result += Convert.ToInt32(this.VDReadOnly) * 128;
            result += Convert.ToInt32(this.VDBefaNichtLesbar) * 256;
            return result;            
        }

        /* 
        * Neu function eingefügt nach dem Codegen 
        * Bool's aus VD Werten machen
        */

        public void SetVDFlagsAsInt(int flags) {
            // This is the inverse of GetVDFlagsAsInt, using the same bit positions.
            // Convert.ToBoolean maps each nonzero masked bit to true and each zero to false. Bits
            // above 8 are ignored, and VDBefaUnbekannt keeps its value. For example, 129 sets
            // VDChecksumPruefung and VDReadOnly to true and the other seven to false. All nine
            // setters run, so change is called nine times.
            VDChecksumPruefung = Convert.ToBoolean(flags & 1);
            VDDatenVersorgt = Convert.ToBoolean(flags & 2);
            VDAusZustand = Convert.ToBoolean(flags & 4);
            VDResetNoetig = Convert.ToBoolean(flags & 8);
            VDNachversorgbar = Convert.ToBoolean(flags & 16);
            VDFernversorgbar = Convert.ToBoolean(flags & 32);
            VDVersorgen = Convert.ToBoolean(flags & 64);
            VDReadOnly = Convert.ToBoolean(flags & 128);
            VDBefaNichtLesbar = Convert.ToBoolean(flags & 256);
        }

        /// <remarks/>
        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVariable die Default-Daten und die Grösse aus dem Fenster übernehmen
         */
        public void ResetDefaultData(OfficeMetaWindow window, int systemTakt) {
            // This only applies when window.VarNr equals window.Nr. Otherwise, including when
            // window is null, the default data and the size stay as they are.
            if(window != null && window.VarNr == window.Nr) {
                // This writes the backing field directly, so no change is recorded for
                // DefaultData, unlike AnzBytes on the next line. The window builds the string from
                // systemTakt, which UpdateVariable takes from the component's GetSystemTaktMs.
                defaultDataField = window.GetDefaultDataString(systemTakt);
                AnzBytes = window.VarInstanceSize;   // wichtig bei der Grössenänderung,evt falsche Alloc Variable
            }    
        }

        /// <remarks/>
        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVariable die Adresse setzen
         */        
        public void UpdateAddressList(OfficeMetaWindow window) {
            // The list is rebuilt from scratch only when window.VarId equals window.Nr. The old
            // entries are cleared first, so entries for editors no longer in the window disappear.
            if(window != null && window.VarId == window.Nr) {
                AdressenList.Clear();
                List<OfficeMetaEditorDescription> editorlist  = window.GetAllEditors();
                foreach(OfficeMetaEditorDescription medd in editorlist) {
                    // Editors without an address starting point contribute nothing, so the list
                    // can end up shorter than the editor list, or empty.
                    if(medd.MAddressStartingPoint != null) {    
                        // ByteCount and Instance are set on the object that deepCopy returns.
                        // ByteCount takes the editor's DataSize, and Instance is set to 1 for
                        // every entry.
                        MAddressStartingPoint adrSP = (MAddressStartingPoint) medd.MAddressStartingPoint.deepCopy();
                        adrSP.ByteCount = medd.DataSize;
                        adrSP.Instance = 1;
                        AdressenList.Add(adrSP);
                    }
                }
            }
        }

        // Alle abhängigen Objekte der Variable in einer Liste zusammenfassen
        [NonSerialized]
        [XmlIgnore]
        private List<OfficeMetaDependencyPair> abhaengigeObjekteList;  // ist die Liste der abhängigen Variablen
        /// <summary>
        /// This list is excluded from XML and binary serialization and is never created in this
        /// class, so it is null until a caller assigns one.
        /// </summary>
        [XmlIgnore]
        public List<OfficeMetaDependencyPair> DependendVariableList {
            get { return this.abhaengigeObjekteList; }
            set { this.abhaengigeObjekteList = value; }
        }

        /// <remarks/>
        [XmlIgnore]
        public string NameId {
            get {
                // Cuts the first VarNamePrefixLaenge characters off Name. For example, Name
                // "PRE_x" with a length of 4 gives "x". A length equal to Name.Length gives an
                // empty string, and a larger length returns Name unchanged.
                if (VarNamePrefixLaenge <= Name.Length) {
                    return Name.Substring((int)VarNamePrefixLaenge);
                }
                return Name;
            }
        }
    }
}
