/*
 * Models a network as a versioned element that owns three lists: references to its segments,
 * obsolete node-to-parameter assignments, and network parameter sets. Each list property creates
 * an empty list on first read and reports every creation or replacement through change, so a
 * caller never gets null from it. FastCopy copies the base versioned state and then clones every
 * list entry into the target. The custom methods keep two-way links: addSegment and addVersion
 * store a reference here and then point the added object back at this network, while the parent
 * project is reached through pRef.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    
    
    /// <summary remarks="still_generated_by_generatevisitorclasses">Liste der als ein Netz zusammengefaßten Segmente.</summary>
    /// <remarks>still_generated_by_generatevisitorclasses</remarks>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    [ParentTargetType(ElementTypeName="Projekt")]
    public class Netz: GerVersionedElement {

        // containments
        private GerBasicReferenceList<GerConfigElementReference> segmentRefListField;
        
        private GerBasicList<SimParameterKnotenZuordnung> simParameterKnotenZuordnungListField;
        
        private GerConfigObjectList<SimParameterNetz> simParameterListField;

        #region ContainmentProperties

        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Segment")]
        public GerBasicReferenceList<GerConfigElementReference> SegmentRefList {
            get {
                // A plain read is enough to create the list, so a getter call can raise a change
                // with old value null even when nothing else is edited.
                if((this.segmentRefListField == null)) {
                    this.segmentRefListField = new GerBasicReferenceList<GerConfigElementReference>();
                    this.change("SegmentRefList", null, this.segmentRefListField);
                }
                return this.segmentRefListField;
            }
            set {
                // The old value is kept so change can report both sides; null may be assigned, and
                // the next read then replaces it with a fresh empty list.
                object oldValue = this.segmentRefListField;
                this.segmentRefListField = value;
                this.change("SegmentRefList", oldValue, value);
            }
        }
        
        /// <summary remarks="still_generated_by_generatevisitorclasses">Diese Liste der Zuordnungen des Parametrierungsdatensatzes zu Netzknoten definiert den für das Netz eines Projektes gültigen Parametrierungsdatensatz mit Bezug auf die Netzknoten. Z. B. kann hier definiert werden, dass für einen Knoten ein alternativer Parametrierungsdatensatz gültig ist.&lt;br /&gt;
        /// &lt;b&gt;Änderung für 7.1.0, §12.0:&lt;/b&gt; Die bisher zum Netz gehörende Liste der Parametrierungszuordnungen wird in die Projektparameter verschoben.</summary>
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlArrayAttribute(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("ParameterKnotenZuordnung", Form=XmlSchemaForm.Unqualified)]
        [Obsolete()]
        public GerBasicList<SimParameterKnotenZuordnung> SimParameterKnotenZuordnungList {
            // Marked obsolete, but still serialized under the item name ParameterKnotenZuordnung
            // and still copied by FastCopy.
            get {
                if((this.simParameterKnotenZuordnungListField == null)) {
                    this.simParameterKnotenZuordnungListField = new GerBasicList<SimParameterKnotenZuordnung>();
                    this.change("SimParameterKnotenZuordnungList", null, this.simParameterKnotenZuordnungListField);
                }
                return this.simParameterKnotenZuordnungListField;
            }
            set {
                object oldValue = this.simParameterKnotenZuordnungListField;
                this.simParameterKnotenZuordnungListField = value;
                this.change("SimParameterKnotenZuordnungList", oldValue, value);
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        [XmlArray(Form=XmlSchemaForm.Unqualified)]
        [XmlArrayItem("ParameterNetz", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public GerConfigObjectList<SimParameterNetz> SimParameterList {
            get {
                if((this.simParameterListField == null)) {
                    this.simParameterListField = new GerConfigObjectList<SimParameterNetz>();
                    this.change("SimParameterList", null, this.simParameterListField);
                }
                return this.simParameterListField;
            }
            set {
                object oldValue = this.simParameterListField;
                this.simParameterListField = value;
                this.change("SimParameterList", oldValue, value);
            }
        }
        #endregion

        #region Fast Copy
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public static void FastCopy(Netz source, Netz target, GerConfigElementReference pRef)
        {
            // A non-null argument is swapped for the source's own pRef, which then reaches the
            // base copy and the nested parameter copies; a null argument stays null and skips the
            // pRef clone at the end, so through FastCopy(pRef) only whether the argument is null
            // affects the result.
            if ((pRef != null))
            {
                pRef = source.pRef;
            }
            GerVersionedElement.FastCopy(source, target, pRef);
            // The getter never returns null, so this check passes for every source; reading it may
            // create an empty list on the source, and the loop then runs zero times.
            if ((source.SegmentRefList != null))
            {
                foreach (GerConfigElementReference attribute in source.SegmentRefList)
                {
                    // Segment references are cloned without pRef and appended after any entries
                    // the target already holds.
                    target.SegmentRefList.Add(((GerConfigElementReference)(attribute.FastCopy())));
                }
            }
            if ((source.SimParameterKnotenZuordnungList != null))
            {
                foreach (SimParameterKnotenZuordnung attribute in source.SimParameterKnotenZuordnungList)
                {
                    target.SimParameterKnotenZuordnungList.Add(((SimParameterKnotenZuordnung)(((GerCoreObject)(attribute)).FastCopy(pRef))));
                }
            }
            if ((source.SimParameterList != null))
            {
                foreach (SimParameterNetz attribute in source.SimParameterList)
                {
                    target.SimParameterList.Add(((SimParameterNetz)(((GerCoreObject)(attribute)).FastCopy(pRef))));
                }
            }
            // The target gets its own clone of the parent reference only when both the argument
            // and source.pRef are non-null; otherwise target.pRef stays as the base copy left it.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy()
        {
            // Passing this.pRef means a network with a parent reference yields a copy holding a
            // clone of it, and one without yields a copy without.
            Netz result = new Netz();
            Netz.FastCopy(this, result, this.pRef);
            return result;
        }
        
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Netz result = new Netz();
            Netz.FastCopy(this, result, pRef);
            return result;
        }
        #endregion

        #region nlsutil
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_Netz");
        }
        #endregion

        #region CustomCode

        public Projekt getParentProjekt()
        {
            // The parent is the hard reference in pRef: a null pRef throws, and a hard reference
            // of another type fails the cast.
            return (Projekt)(pRef.HardReference);
        }
        public void setParentProject(Projekt projekt)
        {
            // Writes into the existing pRef, so pRef must already be set.
            this.pRef.HardReference = (GerConfigElement)projekt;
        }
        public NetzVersion getVersion(int versionNr)
        {
            return (NetzVersion)(GetVersion(versionNr));
        }
        public void addVersion(NetzVersion netzVersion)
        {
            // The version is stored by reference first and then given its back-link, so both sides
            // point at each other after the call.
            GerConfigElementReference versionRef = netzVersion.CreateGerConfigElementReference();
            AddVersion(versionRef);
            netzVersion.setParentNetz(this);
        }
        public void removeVersion(NetzVersion nv)
        {
            // Removal depends on Versions matching a newly created reference to the stored one;
            // the version's link back to this network is left unchanged.
            Versions.Remove(nv.CreateGerConfigElementReference());
        }
        #region Segmentliste

        public Segment getSegment(int index)
        {
            // The index follows SegmentRefList order, from 0 to getSegmentCount() minus 1.
            return (Segment)(SegmentRefList[index].HardReference);
        }
        public int getSegmentCount()
        {
            return SegmentRefList.Count;
        }
        public void addSegment(Segment segment)
        {
            // The reference carries both the ConfigID and the object; there is no duplicate check,
            // so adding one segment twice stores two references.
            GerConfigElementReference segRef = new GerConfigElementReference();
            segRef.ID = segment.ConfigID;
            segRef.HardReference = (GerConfigElement)segment;
            SegmentRefList.Add(segRef);
            segment.setParentNetz(this);
        }
        public void removeSegment(Segment segment)
        {
            // Deletes by ConfigID; the segment's parent link is left as it was.
            SegmentRefList.DeleteByRefId(segment.ConfigID);
        }
        #endregion
        #endregion
        /// <remarks>still_generated_by_generatevisitorclasses</remarks>
        public Netz() {
        }
    }
}
