/*
 * Holds the settings of a Messstelle as a serializable configuration object, and each setter
 * passes the old and new value to change. FastCopy builds a copy that does not share references
 * with the source: plain values are assigned, while the detector reference and every lane
 * assignment are copied through their own FastCopy. DetektorName turns the detector reference into
 * a display text. It handles three cases, depending on whether the reference resolves to a
 * KnotenGv, a NetzVersion or a MeldDetektorVersion. The first two cases read the MotionVersion
 * behind this object's pRef, so that parent must already be set before the name is read.
 */
namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.Linq;
    using com.telririo.configfwk.datamodel;
    using Telririo.Annotations;
    using Telririo.Common.Attribute;
    using Telririo.Common.Logging;
    using Telririo.Base.Serializer;
    
    /// <summary>
    /// Definition einer Messstelle
    /// </summary>
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategoryAttribute("code")]
    [Serializable]
    public class Messstelle : GerConfigObject {
        
        private bool kapazitaetsSchaetzungField;
        
        private MessstellenType messstellenTypField;
        
        private bool sonderMessstelleField;
        
        private GerBasicReference detektorRefField;
        
        /// <summary>
        /// Stays null until the getter first reads it or a value is assigned.
        /// </summary>
        private GerBasicList<FahrstreifenZuordnung> fahrstreifenZuordnungListField;
        
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool KapazitaetsSchaetzung {
            get {
                return this.kapazitaetsSchaetzungField;
            }
            set {
                Object oldValue = this.kapazitaetsSchaetzungField;
                this.kapazitaetsSchaetzungField = value;				
				// change is called even when the new value equals the old one, since the setter
				// does no equality check.
				change("KapazitaetsSchaetzung", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MessstellenType MessstellenTyp {
            get {
                return this.messstellenTypField;
            }
            set {
                Object oldValue = this.messstellenTypField;
                this.messstellenTypField = value;				
				change("MessstellenTyp", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SonderMessstelle {
            get {
                return this.sonderMessstelleField;
            }
            set {
                Object oldValue = this.sonderMessstelleField;
                this.sonderMessstelleField = value;				
				change("SonderMessstelle", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetTypeAttribute(TypeName="KnotenGv", ObjectTypeName="Detektor")]
        [ReferenceTargetTypeAttribute(TypeName="NetzVersion", ObjectTypeName="NetzDetektor")]
        [ReferenceTargetTypeAttribute(TypeName="MeldDetektorVersion")]
        public GerBasicReference DetektorRef {
            get {
                return this.detektorRefField;
            }
            set {
                Object oldValue = this.detektorRefField;
                this.detektorRefField = value;				
				change("DetektorRef", oldValue, value);
            }
        }
 		
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<FahrstreifenZuordnung> FahrstreifenZuordnungList {
            get {
                // Creates the list on first read and reports it with an old value of null, so
                // merely reading the property can raise a change notification. After any null
                // assignment the next read creates a fresh list again.
                if ((this.fahrstreifenZuordnungListField == null)) {
                    fahrstreifenZuordnungListField = new GerBasicList<FahrstreifenZuordnung>();
					change("FahrstreifenZuordnungList", null, fahrstreifenZuordnungListField);
                }
                return this.fahrstreifenZuordnungListField;
            }
            set {
                Object oldValue = this.fahrstreifenZuordnungListField;
                this.fahrstreifenZuordnungListField = value;				
				change("FahrstreifenZuordnungList", oldValue, value);
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="source">
        /// 	Source object
        /// </param>
        /// <param name="target">
        /// 	Target object
        /// </param>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        public static void FastCopy(Messstelle source, Messstelle target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.KapazitaetsSchaetzung = source.KapazitaetsSchaetzung;
            target.MessstellenTyp = source.MessstellenTyp;
            target.SonderMessstelle = source.SonderMessstelle;
            // When the source has no detector reference, the target's existing reference is left
            // as it is rather than cleared.
            if ((source.DetektorRef != null)) {
                target.DetektorRef = ((GerBasicReference)(source.DetektorRef.FastCopy()));
            }
            // Items are appended to the target's list, so entries already present in the target
            // are kept. Each item is copied with the caller's pRef.
            if ((source.FahrstreifenZuordnungList != null)) {
                foreach (FahrstreifenZuordnung item in source.FahrstreifenZuordnungList) {
                    target.FahrstreifenZuordnungList.Add(((FahrstreifenZuordnung)(item.FastCopy(pRef))));
                }
            }
            // The parent copied here is the source's own parent, not the pRef argument. It is
            // copied only when the caller supplies a pRef and the source has a parent.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy() {
            Messstelle copy = new Messstelle();
            // Passes this object's own parent as pRef, so the copy receives a copy of the parent
            // whenever the source has one.
            FastCopy(this, copy, this.pRef);
            return copy;
        }
 		
        /// <summary>
        /// 	Fast copy of the element, this copy must not be dependent from the source object
        /// </summary>
        /// <param name="pRef">
        /// 	Parent/Domain to copy into, may be used to avoid constraint exceptions when parent ref is needed for the first time. if null nothing to do
        /// </param>
        /// <returns>
        /// 	Copy of the element
        /// </returns>
        public override object FastCopy(GerConfigElementReference pRef) {
            Messstelle copy = new Messstelle();
            FastCopy(this, copy, pRef);
            return copy;
        }
 		
        /// <summary>
        /// Defaults are capacity estimation switched on, type Undefiniert_0 and not a special
        /// Messstelle.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
			KapazitaetsSchaetzung = true;
			MessstellenTyp = MessstellenType.Undefiniert_0;
			SonderMessstelle = false;
        }
 		
        public override void initialize() {
            base.initialize();
        }
 		
        public override string getPrefix() {
            // The prefix is the translated text for the key Prefix_Messstelle.
            return GerCoreObject.NlsTranslate("Prefix_Messstelle");
        }
 		
        /// <summary>
        /// 	Der Name des angehängten GLOSA-/Netz-/Hok-Detektors einer Messstelle
        /// </summary>
        [XmlIgnore()]
        public String DetektorName {
			get {
					if ((DetektorRef != null))
					{
						GerConfigElement refCfg = null;
						// Any exception while resolving the reference is swallowed. refCfg then
						// stays null and the property returns null.
						try {
						    if (DetektorRef is GerConfigObjectReference)
						    {
						        refCfg = ((GerConfigObjectReference) DetektorRef).HardReference;
						    }
						    else if (DetektorRef is GerConfigElementReference)
						    {
						        refCfg = ((GerConfigElementReference) DetektorRef).HardReference;
						    }
						} catch (Exception) {
							// ignore
						}
                        // A reference that is unresolved, or that points to a deleted element,
                        // yields no name.
                        if ((refCfg == null) || refCfg.Deleted)
                        {
                            return null;
						}
						if (refCfg is KnotenGv)
						{
							KnotenGv knoten = (KnotenGv)refCfg;
							// Requires the parent reference to resolve to a MotionVersion, because
							// the cast is unchecked.
							MotionVersion motionVersion = (MotionVersion) pRef.HardReference;
							NetzVersion netzVersion = null;
							if (motionVersion.NetzVersionRef == null)
							{
								return null;
							}
							
							try {
								netzVersion = (NetzVersion) motionVersion.NetzVersionRef.HardReference;
							} catch (Exception) {
								// ignore
							}
							if ((netzVersion == null) || netzVersion.Deleted)
							{
								return null;
							}
							
							KnotenVersion kv = knoten.getParentKnotenVersion();
							// The KnotenVersion owning this node must be referenced by the
							// MotionVersion's net version. For example, if the net version
							// references IDs A and B and kv.ConfigID is C, All returns true and
							// the result is null.
							if (netzVersion.FindKnotenVersionReferences().All(r => r.ID != kv.ConfigID)) {
								return null;
							}

							// The detector is looked up by the reference's objID in the node's
							// detector list. The result reads as VersionShortName/DetectorName.
							Detektor d = knoten.DetektorList.find(((GerConfigObjectReference) DetektorRef).objID);
							if (d != null)
							{
								return kv.VersionShortName + "/" + d.Name;
							}
							return null;
						}
						else if (refCfg is NetzVersion)
						{
							MotionVersion motionVersion = (MotionVersion) pRef.HardReference;
							// A net detector counts only when its NetzVersion is the same one the
							// parent MotionVersion points to. A reference to any other net version
							// gives null.
							if ((motionVersion.NetzVersionRef == null) ||
									!motionVersion.NetzVersionRef.ID.Equals(refCfg.ConfigID))
							{
								return null;
							}
							NetzVersion netzVersion = (NetzVersion)refCfg;
							NetzDetektor nd = netzVersion.NetzDetektorList.find(((GerConfigObjectReference) DetektorRef).objID);
							if (nd != null)
							{
								return netzVersion.VersionShortName + "/" + nd.Name;
							}
							return null;
						}
						else if (refCfg is MeldDetektorVersion)
						{
							// For a MeldDetektorVersion only its short version name is returned,
							// with no detector part.
							return ((MeldDetektorVersion) refCfg).VersionShortName;
						}
					}
					// This is reached when the reference is null or when the resolved element is
					// none of the three handled types.
					return null;
			}
			// The assigned value is discarded. Because the property is also XmlIgnore, it is
			// neither stored nor serialized.
			set {
			}
        }
    }
}
