/*
 * Models a switching-time requirement that ties a KnotenVersion reference and a Signalgruppe
 * reference to a BeginnEnde choice and a list of SchaltzeitVorgabeTu entries, serialized to XML in
 * the ger namespace. Every stored property setter reports the property name with the old and new
 * value through change. The list getter creates its list on first read. FastCopy copies the base
 * state, the references and the list elements, passing pRef down to each element. The XmlIgnore
 * properties resolve names and objects through the owner in pRef and that owner's NetzVersion.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public class SchaltzeitVorgabe : GerConfigObject
    {
        private GerConfigElementReference knotenVersionRefField;

        private GerConfigObjectReference signalgruppeRefField;

        private BeginnEndeSzVorgabeType beginnEndeField;

        private GerBasicList<SchaltzeitVorgabeTu> schaltzeitVorgabeTuListField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="KnotenVersion")]
        public GerConfigElementReference KnotenVersionRef {
            get {
                return this.knotenVersionRefField;
            }
            set {
		        object oldValue = this.knotenVersionRefField;
                this.knotenVersionRefField = value;
                change("KnotenVersionRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SignalgruppeRef {
            get {
                return this.signalgruppeRefField;
            }
            set {
		        object oldValue = this.signalgruppeRefField;
                this.signalgruppeRefField = value;
                change("SignalgruppeRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BeginnEndeSzVorgabeType BeginnEnde {
            get {
                return this.beginnEndeField;
            }
            set {
		        object oldValue = this.beginnEndeField;
                this.beginnEndeField = value;
                change("BeginnEnde", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SchaltzeitVorgabeTu> SchaltzeitVorgabeTuList {
            get {
			    if (this.schaltzeitVorgabeTuListField == null) {
					this.schaltzeitVorgabeTuListField = new GerBasicList<SchaltzeitVorgabeTu>();
					// Creating the list counts as a change from null, so merely reading the
					// property on a fresh object already raises a notification.
					change("SchaltzeitVorgabeTuList", null, this.schaltzeitVorgabeTuListField);
			    }			
                return this.schaltzeitVorgabeTuListField;
            }
            set {
		        object oldValue = this.schaltzeitVorgabeTuListField;
                this.schaltzeitVorgabeTuListField = value;
                change("SchaltzeitVorgabeTuList", oldValue, value);
            }
        }
        
        /// <summary>
        /// References are duplicated through their own FastCopy rather than shared, and BeginnEnde
        /// is assigned directly. Null references on the source leave the target's references
        /// untouched.
        /// </summary>
        public static void FastCopy ( SchaltzeitVorgabe source, SchaltzeitVorgabe target, GerConfigElementReference pRef ) {
        	GerConfigObject.FastCopy( source, target, pRef ); 

			if (source.KnotenVersionRef != null) target.KnotenVersionRef = (GerConfigElementReference)source.KnotenVersionRef.FastCopy();
			if (source.SignalgruppeRef != null) target.SignalgruppeRef = (GerConfigObjectReference)source.SignalgruppeRef.FastCopy();
			target.BeginnEnde = source.BeginnEnde;
			// The null check reads the lazy getter, so an absent list is created on the source as
			// well. Copied elements are appended after any entries the target already holds.
			if (source.SchaltzeitVorgabeTuList != null)    
				foreach (SchaltzeitVorgabeTu listElement in source.SchaltzeitVorgabeTuList)
					target.SchaltzeitVorgabeTuList.Add( (SchaltzeitVorgabeTu)listElement.FastCopy(pRef));

			// The owner reference is replaced by a copy of the source's only when the caller
			// passed a pRef and the source has one.
			if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
		
		public override object FastCopy() {
			SchaltzeitVorgabe target = new SchaltzeitVorgabe();
			FastCopy( this, target, this.pRef );        
			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef) {
			SchaltzeitVorgabe target = new SchaltzeitVorgabe();
			// Lets the caller bind the copy and each of its SchaltzeitVorgabeTu elements to a
			// different owner.
			FastCopy( this, target, pRef );        
			return target;
		}

		public override void setDefaultAttributeValues() {
   			base.setDefaultAttributeValues();
   		   	BeginnEnde = BeginnEndeSzVorgabeType.Beginn_0; 
   		   	
		}
   		
   		public override void initialize() {
			base.initialize();
		}
		 
   	    public override string getPrefix() {
   		    return NlsTranslate( "Prefix_SchaltzeitVorgabe" );
   	    } 

   		/// <summary>
   		/// One number serves both Nr and GuiNr. Setting either one changes what both getters
   		/// return, and the getters ignore their argument. It reads -1 until one of the setters
   		/// runs.
   		/// </summary>
   		int commonNr = -1;
		protected override object OnSetGuiNr(int value) {
			commonNr = value;
			return commonNr;
		}
		
		protected override object OnSetNr(int value) {
			commonNr = value;
			return commonNr;
		}
		
		protected override object OnGetNr(int p) {
			return commonNr;
		}

		protected override object OnGetGuiNr(int p) {
			return commonNr;
		}
		
		
		#region properties
		/// <summary>
		/// Only a MotionVersion or Segment owner yields a NetzVersion reference; any other owner
		/// type gives null.
		/// </summary>
		[XmlIgnore()]
		public GerConfigElementReference NetzVersionRef  {
			get {
				if( pRef.Type.Equals( typeof(MotionVersion) ) ) return ((MotionVersion)pRef.HardReference).NetzVersionRef;
				else if( pRef.Type.Equals( typeof(Segment) ) ) return ((Segment)pRef.HardReference).NetzVersionRef;
				return null;
			}
		}
		
	    [XmlIgnore()]
   	    public string KnotenVersionName {
   		    // Returns the name only when KnotenVersionRef is set, appears among the references the
   		    // NetzVersion finds, and points to a KnotenVersion that is not deleted. Any exception
   		    // during the lookup yields null.
   		    get {
			    if(KnotenVersionRef != null) {
				    try {
							GerConfigElementReference netzVersionRef = NetzVersionRef;
							if(netzVersionRef != null && ( (NetzVersion)netzVersionRef.HardReference).FindKnotenVersionReferences().Contains(KnotenVersionRef))
						    {
							    KnotenVersion knotenVersion = (KnotenVersion)KnotenVersionRef.HardReference;
							    if(knotenVersion.Deleted == false)
								    return knotenVersion.VersionName;
						    }
				    } catch(Exception) {
					    return null;
				    }
			    }
			    return null;
		    }
		    // Every name match reassigns KnotenVersionRef, so with duplicate names the last match
		    // wins. With no match, or no NetzVersion, the reference stays unchanged.
		    set {
				GerConfigElementReference netzVersionRef = NetzVersionRef; 
				if(netzVersionRef != null) {
			    foreach(GerConfigElementReference kvRef in ((NetzVersion)netzVersionRef.HardReference).FindKnotenVersionReferences()) {
				    try {
					    if(((KnotenVersion)kvRef.HardReference).VersionName.Equals(value))
						    KnotenVersionRef = kvRef;
				    } catch(Exception) {
					    // falsches Objekt im Netz, am befesten nichts machen
				    }
			    }
				}
			}
   	    }

 		[XmlIgnore()]
		public Signalgruppe Signalgruppe {
		    // Looks the group up by objID in the KnotenGv that SignalgruppeRef points to. This
		    // happens only while KnotenVersionRef belongs to the NetzVersion and is not deleted.
		    // Exceptions from casts or lookups give null.
		    get {
			    if(SignalgruppeRef == null) 
				    return null;
			    try
			    {
					GerConfigElementReference netzVersionRef = NetzVersionRef;
					if( netzVersionRef != null && ((NetzVersion)netzVersionRef.HardReference).FindKnotenVersionReferences().Contains( KnotenVersionRef ) && !KnotenVersionRef.HardReference.Deleted ) {
				    	return ((KnotenGv)SignalgruppeRef.HardReference).SignalgruppeList.find(SignalgruppeRef.objID);
					}
			    }
			    catch(Exception)
			    {
			    }
		        return null;
	        }
	        set {
	            SignalgruppeRef = value.CreateGerConfigObjectReference();
	        }
		}

		[XmlIgnore()]
        public string SignalGruppeName {
            get {
                Signalgruppe sg = Signalgruppe;
                if(sg != null) 
                    return sg.Name;
                return null;
            }
            // Expects KnotenVersionRef to resolve to a KnotenVersion with a KnotenGv. Each group
            // whose Name equals value is assigned in turn, so the last match wins; with no match
            // the reference stays as it was.
            set {
            	// finde die entsprechend SignalgruppeRef auf Basis des Namens
                foreach(Signalgruppe sg in ((KnotenVersion)KnotenVersionRef.HardReference).KnotenGv.SignalgruppeList) {
                    if(sg.Name.Equals(value))
                        Signalgruppe = sg;
                }
            }
        }

		#endregion properties
    }
}
