/*
 * Describes a versioned component by StvType, SteuergeraeteFamilie, CmpType and a traffic
 * actuation number, and manages the links to its version objects. The private OnSet hooks keep
 * StvType and TrafficActuationType in step by writing each other's backing field directly. A
 * StvType other than UNKNOWN_9999 copies its integer into the actuation number. An actuation
 * number that is not a defined StvType value resets StvType to UNKNOWN_9999. Versions are linked
 * in both directions by addVersion and found through the workspace version index or the Versions
 * reference list.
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
    [ParentTargetType(ElementTypeName="OfficeSystemBibliothek")]
    public class OfficeMetaVersionedComponent : GerVersionedElement {
        
        private StvType stvTypeField;
        
        private SteuergeraeteFamilie steuergeraeteFamilieField;
        
        private StgKomponenteType cmpTypeField;
        
        private bool tLComponentField;

        
        /// <summary>
        /// Formatters that honour serialization callbacks call this before member data is read;
        /// XmlSerializer does not call it. It sets the actuation number to 9999 through the setter,
        /// so OnSetTrafficActuationType runs and resets stvTypeField to UNKNOWN_9999 if 9999 is not
        /// a defined StvType value.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c) {
            this.TrafficActuationType = 9999;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StvType StvType {
            get {
                // Reads pass through OnGetStvType, which returns the stored value unchanged.
                return OnGetStvType(this.stvTypeField);
            }
            set {
                object oldVal = this.stvTypeField;
                // OnSetStvType may overwrite trafficActuationTypeField before this field is
                // stored. change is reported only for StvType, not for the actuation number that
                // was rewritten.
                this.stvTypeField = OnSetStvType(value);
                this.change("StvType",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SteuergeraeteFamilie SteuergeraeteFamilie {
            get {
                return this.steuergeraeteFamilieField;
            }
            set {
                object oldVal = this.steuergeraeteFamilieField;
                this.steuergeraeteFamilieField = value;
                this.change("SteuergeraeteFamilie",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StgKomponenteType CmpType {
            get {
                return this.cmpTypeField;
            }
            set {
                object oldVal = this.cmpTypeField;
                this.cmpTypeField = value;
                this.change("CmpType",oldVal,value);
            }
        }

        /// <summary>
        /// New objects start at 9999, the same value that OnDeserializing sets.
        /// </summary>
        private int trafficActuationTypeField = 9999;

        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TrafficActuationType {
            get {
                return OnGetTrafficActuationType(this.trafficActuationTypeField);
            }
            set {
                object oldVal = this.trafficActuationTypeField;
                // A value that is not a defined StvType resets stvTypeField to UNKNOWN_9999
                // without a change record for StvType. A defined value leaves StvType as it is.
                this.trafficActuationTypeField = OnSetTrafficActuationType(value);
                this.change("TrafficActuationType",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool TLComponent {
            get {
                return this.tLComponentField;
            }
            set {
                object oldVal = this.tLComponentField;
                this.tLComponentField = value;
                this.change("TLComponent",oldVal,value);
            }
        }
        
        
        /// <remarks/>
        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVersionedComponent den pRef auf die CoreComponent setzen
         */
        public static void FastCopy(OfficeMetaVersionedComponent source, 
                OfficeMetaVersionedComponent target, GerConfigElementReference pRef) {
            // A non-null argument is replaced by source's own reference before the base copy, so
            // the base class receives source.pRef. A null argument stays null.
            if(pRef != null) { pRef = source.pRef; }
            GerVersionedElement.FastCopy(source, target, pRef);
            target.CmpType = source.CmpType;
            target.SteuergeraeteFamilie = source.SteuergeraeteFamilie;
            // StvType is set before TrafficActuationType, because setting a StvType other than
            // UNKNOWN_9999 rewrites the actuation number and the next line then restores source's
            // own number. For example, if source's StvType maps to 3 and its TrafficActuationType
            // is a defined 7, target ends with 7; in the reverse order target would end with 3.
            target.StvType = source.StvType;
            target.TrafficActuationType = source.TrafficActuationType;
            target.TLComponent = source.TLComponent;
            if (pRef != null && source.pRef!=null) {
                target.pRef = (GerConfigElementReference)((GerBasicReference) source.pRef).FastCopy();
            }
        }

        public override object FastCopy() {
            OfficeMetaVersionedComponent result = new OfficeMetaVersionedComponent();
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
             OfficeMetaVersionedComponent result = new OfficeMetaVersionedComponent();
            FastCopy(this, result, pRef);
            return result;
        }

        /// <remarks/>
        public override void setDefaultAttributeValues() {
            // TrafficActuationType is not reset here, and setting StvType to UNKNOWN_9999 leaves
            // the actuation number unchanged too.
            base.setDefaultAttributeValues();
            this.CmpType = StgKomponenteType.UNKNOWN_0;
            this.SteuergeraeteFamilie = SteuergeraeteFamilie.UNKNOWN_9999;
            this.StvType = StvType.UNKNOWN_9999;
            this.TLComponent = ((bool)(false));
        }
        
        /// <remarks/>
        public override void initialize() {
            base.initialize();
        }

        /// <remarks/>
        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVersionedComponent holt die Metaversion zur Component
         */
        public OfficeMetaComponentVersion GetComponentVersion(int cmpVersion) {
            // Returns the first entry in the version index for ConfigID that is an
            // OfficeMetaComponentVersion with a matching integer version. Entries of other types
            // are skipped, and the method returns null when nothing matches.
            foreach (GerIndexEntry entry in Workspace.getVersionIndex(ConfigID)) {
                OfficeMetaComponentVersion ver = entry.HardReference as OfficeMetaComponentVersion;
                if (ver != null) {
                    if (ver.GetVersionAsInt() == cmpVersion) {
                        return ver;
                    }
                }
            }
            return null;
        }
        
        /// <remarks/>
        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVersionedComponent setzt den pRef von der Version und der Component 
         */
        public void addVersion(OfficeMetaComponentVersion cmpVersion) {
            // Links both ways: this component's version list gets a reference to cmpVersion, and
            // then cmpVersion.pRef is set to a new reference to this component.
            GerConfigElementReference cref = cmpVersion.CreateGerConfigElementReference();
            AddVersion(cref);
            cmpVersion.pRef = CreateGerConfigElementReference();
        }
        
        /// <remarks/>
        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVersionedComponent löst den Verweis der Inhalte auf
         */
        public void removeVersion(OfficeMetaComponentVersion cmpVersion) {
            // Removes by a freshly created reference, so the entry is only removed if
            // Versions.Remove treats it as equal to the stored one. cmpVersion.pRef keeps pointing
            // at this component.
            this.Versions.Remove(cmpVersion.CreateGerConfigElementReference());
        }
        
        
        /// <remarks/>
        /* 
         * Neu function eingefügt nach dem Codegen 
         * OfficeMetaVersionedComponent baut zur Liste der Versions
         */
        [XmlIgnore]
        public List<OfficeMetaComponentVersion> ComponentVersions {
            get {
                // Builds a new list on every read, in the order of Versions. References whose ID
                // is not in the workspace, or whose target is not an OfficeMetaComponentVersion,
                // are left out, so the count can be lower than the count of Versions.
                List<OfficeMetaComponentVersion> result = new List<OfficeMetaComponentVersion>();
                foreach(GerConfigElementReference element in Versions) {
                    if(Workspace.elementExists(element.ID)) {
                        OfficeMetaComponentVersion comVersion = element.HardReference as OfficeMetaComponentVersion;
                        if(comVersion!= null) {result.Add(comVersion);}
                    }
                }
                return result;
            }
        }

        [XmlIgnore]
        public bool IsFamilyC900 {
            get { return this.SteuergeraeteFamilie == SteuergeraeteFamilie.FAM_C900_4; }
        }
        
        [XmlIgnore]
        public bool IsFamilyC800 {
            get { return this.SteuergeraeteFamilie == SteuergeraeteFamilie.FAM_C800_0; }
        }

        [XmlIgnore]
        public bool IsTemplate {
            // A null Name counts as not a template, and the prefix check is case-sensitive.
            get { return Name != null && Name.StartsWith("Template_"); }
        }

        private StvType OnGetStvType(StvType stvType) {
            return stvType;
        }

        private StvType OnSetStvType(StvType newStvType) {
            // UNKNOWN_9999 is the only value that leaves the actuation number alone; any other
            // value, defined or not, is cast into trafficActuationTypeField.
            if (newStvType != StvType.UNKNOWN_9999) {
                this.trafficActuationTypeField = (int)newStvType;
            }
            return newStvType;
        }

        private int OnGetTrafficActuationType(int trafficActuationType) {
            return trafficActuationType;
        }

        private int OnSetTrafficActuationType(int newTrafficActuationType) {
            // Enum.IsDefined checks the integer against the values of the StvType members.
            if (!Enum.IsDefined(typeof(StvType), newTrafficActuationType)) {
                this.stvTypeField = StvType.UNKNOWN_9999;
            }            
            return newTrafficActuationType;
        }
    }
}
#pragma warning restore 1591
