namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetektorFsReferenz : GerBasicObject
    {
        
        private GerBasicReference fahrstreifenRefField;
        
        private System.Nullable<double> abstandHaltelinie_mField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Fahrstreifen")]
        public GerBasicReference FahrstreifenRef
        {
            get
            {
                return this.fahrstreifenRefField;
            }
            set
            {
                object oldValue = this.fahrstreifenRefField;
                this.fahrstreifenRefField = value;
                this.change("FahrstreifenRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> AbstandHaltelinie_m
        {
            get
            {
                return this.abstandHaltelinie_mField;
            }
            set
            {
                object oldValue = this.abstandHaltelinie_mField;
                this.abstandHaltelinie_mField = value;
                this.change("AbstandHaltelinie_m", oldValue, value);
            }
        }

        public static void FastCopy(DetektorFsReferenz source, DetektorFsReferenz target, GerConfigElementReference pRef )
        {
        GerBasicObject.FastCopy(source, target, pRef );
            // With a null source reference the target's FahrstreifenRef is left untouched rather
            // than cleared. Copy into a new object to get an exact copy.
            if (source.FahrstreifenRef!=null) 
            {
                // The reference is copied so source and target never share one GerBasicReference
                // instance.
                target.FahrstreifenRef = (GerBasicReference)source.FahrstreifenRef.FastCopy();
            }
            target.AbstandHaltelinie_m = source.AbstandHaltelinie_m;
            // The pRef argument only acts as a switch. When it is set, the copy gets its own copy
            // of the source's pRef, not the reference passed in.
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            
        }   
        public override object FastCopy()
        {
            DetektorFsReferenz newTarget = new DetektorFsReferenz();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetektorFsReferenz newTarget = new DetektorFsReferenz();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	
       
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // This resets the nullable distance to null, meaning no distance is set, rather than
            // zero metres.
            AbstandHaltelinie_m = default(System.Nullable<double>);
        }
        public override void initialize()
        {
            base.initialize();
        }
    }


}
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetektorMesswertTypen : GerCoreObject
    {
        
        private bool belegungsgradField;
        
        private bool fahrzeugartField;
        
        private bool fahrzeuglaengeField;
        
        private bool flankeField;
        
        private bool geschwindigkeitField;
        
        private bool zaehlungField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Belegungsgrad
        {
            get
            {
                return this.belegungsgradField;
            }
            set
            {
                object oldValue = this.belegungsgradField;
                this.belegungsgradField = value;
                this.change("Belegungsgrad", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Fahrzeugart
        {
            get
            {
                return this.fahrzeugartField;
            }
            set
            {
                object oldValue = this.fahrzeugartField;
                this.fahrzeugartField = value;
                this.change("Fahrzeugart", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Fahrzeuglaenge
        {
            get
            {
                return this.fahrzeuglaengeField;
            }
            set
            {
                object oldValue = this.fahrzeuglaengeField;
                this.fahrzeuglaengeField = value;
                this.change("Fahrzeuglaenge", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Flanke
        {
            get
            {
                return this.flankeField;
            }
            set
            {
                object oldValue = this.flankeField;
                this.flankeField = value;
                this.change("Flanke", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Geschwindigkeit
        {
            get
            {
                return this.geschwindigkeitField;
            }
            set
            {
                object oldValue = this.geschwindigkeitField;
                this.geschwindigkeitField = value;
                this.change("Geschwindigkeit", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Zaehlung
        {
            get
            {
                return this.zaehlungField;
            }
            set
            {
                object oldValue = this.zaehlungField;
                this.zaehlungField = value;
                this.change("Zaehlung", oldValue, value);
            }
        }

        public static void FastCopy(DetektorMesswertTypen source, DetektorMesswertTypen target, GerConfigElementReference pRef )
        {
            // The base copy runs first. Because of that, the pRef assignment below overrides
            // whatever the base set.
            GerCoreObject.FastCopy(source, target, pRef ); 
        target.Belegungsgrad = source.Belegungsgrad;
        target.Fahrzeugart = source.Fahrzeugart;
        target.Fahrzeuglaenge = source.Fahrzeuglaenge;
        target.Flanke = source.Flanke;
        target.Geschwindigkeit = source.Geschwindigkeit;
        target.Zaehlung = source.Zaehlung;
            
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }
        public override object FastCopy()
        {
            DetektorMesswertTypen newTarget = new DetektorMesswertTypen();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetektorMesswertTypen newTarget = new DetektorMesswertTypen();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	
       

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // All measured value types start switched off. Each one must be enabled explicitly.
            Belegungsgrad = false;
            Fahrzeugart = false;
            Fahrzeuglaenge = false;
            Flanke = false;
            Geschwindigkeit = false;
            Zaehlung = false;
        }
        public override void initialize()
        {
            base.initialize();
        }
    }


}
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetektorStoerungFestzeit : GerConfigObject
    {
        
        private GerConfigObjectReferenceList<GerConfigObjectReference> detektorRefListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Detektor")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> DetektorRefList
        {
            get
            {
                // The list is created lazily and the creation is reported as a change from null.
                // Reading the property can therefore record a change on an object that was never
                // edited.
                if ((this.detektorRefListField==null))
                {
                    this.detektorRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    this.change("DetektorRefList", null, this.detektorRefListField);
                }
                return this.detektorRefListField;
            }
            set
            {
                object oldValue = this.detektorRefListField;
                this.detektorRefListField = value;
                this.change("DetektorRefList", oldValue, value);
            }
        }

        public static void FastCopy(DetektorStoerungFestzeit source, DetektorStoerungFestzeit target, GerConfigElementReference pRef )
        {
            GerConfigObject.FastCopy(source, target, pRef );;
             // This check is always true, because the getter creates the list. Reading it on the
             // source may also record a change there.
             if (source.DetektorRefList!=null) 
            {
                foreach (GerConfigObjectReference t_refs in source.DetektorRefList)
                {
                    // Items are appended, so a target that already holds references ends up with
                    // both sets. Each reference is copied without a parent.
                    target.DetektorRefList.Add((GerConfigObjectReference)t_refs.FastCopy());
                }
            } 
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }
        public override object FastCopy()
        {
            DetektorStoerungFestzeit newTarget = new DetektorStoerungFestzeit();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetektorStoerungFestzeit newTarget = new DetektorStoerungFestzeit();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	

        public override string getPrefix()
        {
            return NlsTranslate("Prefix_DetektorStoerungFestzeit");
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize()
        {
            base.initialize();
        }
    }

}
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetektorVorbelegung : DetPlausiType
    {
        
        private DetektorBauart bauartField;
        
        private string abbreviationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DetektorBauart Bauart
        {
            get
            {
                return this.OnGetBauart(this.bauartField);
            }
            set
            {
                object oldValue = this.bauartField;
                // OnSetBauart may write detectorModelTypeField as a side effect. The change report
                // covers only Bauart, so the DetectorModelType update is not tracked.
                this.bauartField = this.OnSetBauart(value);
                this.change("Bauart", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int DetectorModelType
        {
            get
            {
                return this.OnGetDetectorModelType(this.detectorModelTypeField);
            }
            set
            {
                object oldValue = this.detectorModelTypeField;
                // OnSetDetectorModelType may reset bauartField to UNKNOWN_9999 as a side effect.
                // Only DetectorModelType is reported as changed.
                this.detectorModelTypeField = this.OnSetDetectorModelType(value);
                this.change("DetectorModelType", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Abbreviation
        {
            get
            {
                return this.abbreviationField;
            }
            set
            {
                object oldValue = this.abbreviationField;
                this.abbreviationField = value;
                this.change("Abbreviation", oldValue, value);
            }
        }

        public static void FastCopy(DetektorVorbelegung source, DetektorVorbelegung target, GerConfigElementReference pRef )
        {
            // The base copy runs first. It copies the plausibility ranges and the jitter threshold
            // before the Bauart and model type fields are set.
            DetPlausiType.FastCopy(source, target, pRef ); 
        // Bauart is copied before DetectorModelType. The Bauart setter writes the model type for a
        // known Bauart, then the next line writes the source's own model type. This keeps a number
        // that has no enum member when Bauart is UNKNOWN_9999.
        target.Bauart = source.Bauart;
        // When this number is not defined in DetektorBauart, the setter resets target.Bauart to
        // UNKNOWN_9999, which matches the source in that case.
        target.DetectorModelType = source.DetectorModelType;
        target.Abbreviation = source.Abbreviation;
            
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }
        public override object FastCopy()
        {
            DetektorVorbelegung newTarget = new DetektorVorbelegung();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetektorVorbelegung newTarget = new DetektorVorbelegung();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	
       
       /// <summary>
       /// Runs before fields are filled from a formatter stream. The 9999 start value is routed
       /// through the setter, so Bauart starts as whatever 9999 maps to rather than as the enum's
       /// zero value.
       /// </summary>
       [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializing(StreamingContext c)
        {
            this.DetectorModelType = 9999;
        }
        
        /// <summary>
        /// The initializer covers construction by new and XmlSerializer. OnDeserializing covers
        /// formatter deserialization, which skips field initializers.
        /// </summary>
        private int detectorModelTypeField = 9999;
        
        private DetektorBauart OnGetBauart(DetektorBauart detektorBauart)
        {
            return detektorBauart;
        }
        
        /// <summary>
        /// Setting a known Bauart also overwrites detectorModelTypeField with its numeric value, so
        /// the two stay in step. UNKNOWN_9999 leaves the raw number as it was, which lets a model
        /// type with no enum member keep its value while Bauart shows unknown.
        /// </summary>
        private DetektorBauart OnSetBauart(DetektorBauart detektorBauart)
        {
            if (((detektorBauart!=DetektorBauart.UNKNOWN_9999) 
                        == true))
            {
                this.detectorModelTypeField = ((int)(detektorBauart));
            }
            return detektorBauart;
        }
        
        private int OnGetDetectorModelType(int detectorModelType)
        {
            return detectorModelType;
        }
        
        /// <summary>
        /// A model type number with no DetektorBauart member forces bauartField to UNKNOWN_9999
        /// without going through the Bauart setter, so no change is reported for Bauart. A defined
        /// number leaves Bauart as it is and does not update it to match.
        /// </summary>
        private int OnSetDetectorModelType(int detectorModelType)
        {
            if ((System.Enum.IsDefined(typeof(DetektorBauart), detectorModelType) == false))
            {
                this.bauartField = DetektorBauart.UNKNOWN_9999;
            }
            return detectorModelType;
        }

    }


}
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetPlausiBereich : GerConfigObject
    {
        
        private int flatterSchwelle_10msField;
        
        private int maxBelegung_minField;
        
        private int maxLuecke_minField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FlatterSchwelle_10ms
        {
            get
            {
                return this.flatterSchwelle_10msField;
            }
            set
            {
                object oldValue = this.flatterSchwelle_10msField;
                this.flatterSchwelle_10msField = value;
                this.change("FlatterSchwelle_10ms", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxBelegung_min
        {
            get
            {
                return this.maxBelegung_minField;
            }
            set
            {
                object oldValue = this.maxBelegung_minField;
                this.maxBelegung_minField = value;
                this.change("MaxBelegung_min", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxLuecke_min
        {
            get
            {
                return this.maxLuecke_minField;
            }
            set
            {
                object oldValue = this.maxLuecke_minField;
                this.maxLuecke_minField = value;
                this.change("MaxLuecke_min", oldValue, value);
            }
        }
        
        public static void FastCopy(DetPlausiBereich source, DetPlausiBereich target, GerConfigElementReference pRef  )
        {
           GerConfigObject.FastCopy(source, target,  pRef);
            
            target.FlatterSchwelle_10ms = source.FlatterSchwelle_10ms;
            target.MaxBelegung_min = source.MaxBelegung_min;
            target.MaxLuecke_min = source.MaxLuecke_min;
            
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            
        }   
        public override object FastCopy()
        {
            DetPlausiBereich newTarget = new DetPlausiBereich();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }    
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetPlausiBereich newTarget = new DetPlausiBereich();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	
	
         public override string getPrefix()
        {
            return "";
        }
         
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // A zero threshold and zero maximum times are the neutral start values. Set real
            // limits afterwards if they are needed.
            this.FlatterSchwelle_10ms = 0;
            this.MaxBelegung_min = 0;
            this.MaxLuecke_min = 0;
        }
        public override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Sets defaults and then uses nr for the number, GUI number, name and short name. For
        /// example, nr 3 gives Nr 3, GuiNr 3, Name "3" and ShortName "3".
        /// </summary>
        public void setDefaultAttributeValues(int nr){
            setDefaultAttributeValues();
            GuiNr=nr;
            Nr=nr;
            Name=nr.ToString();
            ShortName=nr.ToString();
          }
    
    }


}
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetPlausiRange : GerCoreObject
    {
        
        private GerBasicReference metaDataRefField;
        
        private int maxOccupancy_sField;
        
        private int maxTimeGap_sField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicReference MetaDataRef
        {
            get
            {
                return this.metaDataRefField;
            }
            set
            {
                object oldValue = this.metaDataRefField;
                this.metaDataRefField = value;
                this.change("MetaDataRef", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxOccupancy_s
        {
            get
            {
                return this.maxOccupancy_sField;
            }
            set
            {
                object oldValue = this.maxOccupancy_sField;
                this.maxOccupancy_sField = value;
                this.change("MaxOccupancy_s", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxTimeGap_s
        {
            get
            {
                return this.maxTimeGap_sField;
            }
            set
            {
                object oldValue = this.maxTimeGap_sField;
                this.maxTimeGap_sField = value;
                this.change("MaxTimeGap_s", oldValue, value);
            }
        }

        public static void FastCopy(DetPlausiRange source, DetPlausiRange target, GerConfigElementReference pRef )
        {
           GerCoreObject.FastCopy(source, target, pRef );
            
            // With a null source reference the target's MetaDataRef is left untouched rather than
            // cleared.
            if (source.MetaDataRef!=null)
            {
                target.MetaDataRef = (GerBasicReference)source.MetaDataRef.FastCopy();
            }
            target.MaxOccupancy_s = source.MaxOccupancy_s;
            target.MaxTimeGap_s = source.MaxTimeGap_s;
            
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            
        }   
        public override object FastCopy()
        {
            DetPlausiRange newTarget = new DetPlausiRange();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }    
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetPlausiRange newTarget = new DetPlausiRange();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }
        
    }


}
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DetektorVorbelegung))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DetPlausiType : GerConfigObject
    {
        
        private GerCoreList<DetPlausiRange> plausiRangeField;
        
        private int jitterThresholdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PlausiRange", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<DetPlausiRange> PlausiRange
        {
            get
            {
                // The list is created lazily and reported as a change. Both getter reads in
                // FastCopy can record a change on source and target.
                if ((this.plausiRangeField==null))
                {
                    this.plausiRangeField = new GerCoreList<DetPlausiRange>();
                    this.change("PlausiRange", null, this.plausiRangeField);
                }
                return this.plausiRangeField;
            }
            set
            {
                object oldValue = this.plausiRangeField;
                this.plausiRangeField = value;
                this.change("PlausiRange", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JitterThreshold
        {
            get
            {
                return this.jitterThresholdField;
            }
            set
            {
                object oldValue = this.jitterThresholdField;
                this.jitterThresholdField = value;
                this.change("JitterThreshold", oldValue, value);
            }
        }

        public static void FastCopy(DetPlausiType source, DetPlausiType target, GerConfigElementReference pRef )
        {
           GerConfigObject.FastCopy(source, target, pRef );;
             if (source.PlausiRange!=null) 
            {
                foreach (DetPlausiRange t_refs in source.PlausiRange)
                {
                    // Ranges get the caller's pRef, unlike the detector references in
                    // DetektorStoerungFestzeit, which are copied without one. Items are appended
                    // to any the target already has.
                    target.PlausiRange.Add((DetPlausiRange)t_refs.FastCopy(pRef));
                }
            } 
            target.JitterThreshold = source.JitterThreshold;
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }   
        public override object FastCopy()
        {
            DetPlausiType newTarget = new DetPlausiType();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }    
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DetPlausiType newTarget = new DetPlausiType();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }
        
    }
}
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnaInp))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class DigInp : GerConfigObject
    {
        
        private int noField;
        
        private Alarmtype alarmTypeField;
        
        private LogLevel typeField;
        
        /// <summary>
        /// NOT_EXISTING_255 is the start value rather than the enum's zero member. OnDeserializing
        /// sets it again for formatter deserialization.
        /// </summary>
        private PartIntAssignment partIntField = PartIntAssignment.NOT_EXISTING_255;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int No
        {
            get
            {
                return this.noField;
            }
            set
            {
                object oldValue = this.noField;
                this.noField = value;
                this.change("No", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Alarmtype AlarmType
        {
            get
            {
                return this.alarmTypeField;
            }
            set
            {
                object oldValue = this.alarmTypeField;
                this.alarmTypeField = value;
                this.change("AlarmType", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LogLevel Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                object oldValue = this.typeField;
                this.typeField = value;
                this.change("Type", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PartIntAssignment PartInt
        {
            get
            {
                return this.partIntField;
            }
            set
            {
                object oldValue = this.partIntField;
                this.partIntField = value;
                this.change("PartInt", oldValue, value);
            }
        }

        public static void FastCopy(DigInp source, DigInp target, GerConfigElementReference pRef )
        {
            GerConfigObject.FastCopy(source, target, pRef ); 
        target.No = source.No;
        target.AlarmType = source.AlarmType;
        target.Type = source.Type;
        target.PartInt = source.PartInt;
            
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
        }
        public override object FastCopy()
        {
            DigInp newTarget = new DigInp();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }  
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DigInp newTarget = new DigInp();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }	
    
    
    
        /// <summary>
        /// Formatter deserialization skips field initializers, so the defaults are set here again.
        /// Without this, PartInt would come back as the enum's zero value instead of
        /// NOT_EXISTING_255 when the stream lacks it.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializing(StreamingContext c)
        {
            this.AlarmType = Alarmtype.NO_ALARM_0;
            this.Type = LogLevel.LOW_ACTIVE_0;
            this.PartInt = PartIntAssignment.NOT_EXISTING_255;
        }
    
    
    }
    
    
}
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    [ParentTargetType(ElementTypeName="DruckVorlagenSystem")]
    public partial class DruckVorlage : GerConfigElement
    {
        
        private GerBasicList<DruckVorlageObjekt> druckVorlageObjektListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<DruckVorlageObjekt> DruckVorlageObjektList
        {
            get
            {
                if ((this.druckVorlageObjektListField==null))
                {
                    // The list is created on first read and the creation is reported, so reading
                    // it counts as a change.
                    this.druckVorlageObjektListField = new GerBasicList<DruckVorlageObjekt>();
                    this.change("DruckVorlageObjektList", null, this.druckVorlageObjektListField);
                }
                return this.druckVorlageObjektListField;
            }
            set
            {
                object oldValue = this.druckVorlageObjektListField;
                this.druckVorlageObjektListField = value;
                this.change("DruckVorlageObjektList", oldValue, value);
            }
        }

        public static void FastCopy(DruckVorlage source, DruckVorlage target, GerConfigElementReference pRef )
        {
            // A non-null pRef is replaced by the source's own pRef. Every child template object is
            // then copied against the source's parent reference rather than the one passed in. A
            // null pRef stays null, so children are copied without a parent.
            if (pRef!=null) 
            {
                pRef = ((GerCoreObject)source).pRef;
            }
            GerConfigElement.FastCopy(source, target, pRef );;
             if (source.DruckVorlageObjektList!=null) 
            {
                foreach (DruckVorlageObjekt t_refs in source.DruckVorlageObjektList)
                {
                    // Items are appended, so copying into a target that is already filled
                    // duplicates the template objects.
                    target.DruckVorlageObjektList.Add((DruckVorlageObjekt)t_refs.FastCopy(pRef));
                }
            } 
            // The parent reference is copied only when a parent was requested and the source has
            // one. Otherwise target.pRef keeps whatever the base copy left.
            if (pRef!=null && ((GerCoreObject)source).pRef!=null)
           ((GerCoreObject)target).pRef = (GerConfigElementReference)((GerBasicReference)((GerCoreObject)source).pRef).FastCopy();
        }   
        public override object FastCopy()
        {
            DruckVorlage newTarget = new DruckVorlage();
            // This passes the source's own pRef, so a plain copy keeps the parent reference. The
            // other DruckVorlage overload takes the caller's pRef instead.
            FastCopy(this, newTarget,  ((GerCoreObject)this).pRef );
            return newTarget;
        }    
        
        public override object FastCopy( GerConfigElementReference pRef )
        {
            DruckVorlage newTarget = new DruckVorlage();
            FastCopy(this, newTarget,  pRef );
            return newTarget;
        }
        
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_DruckVorlage");
        }
        public override void initialize()
        {
            base.initialize();
        }
        
        public DruckVorlagenSystem getParentDruckVorlagenSystem()
        {
            // This needs pRef to be set. Call setParentDruckVorlagenSystem first, or a null pRef
            // throws here. The cast fails if the reference points to a different type.
            return ((DruckVorlagenSystem)(this.pRef.HardReference));
        }
        
        public void setParentDruckVorlagenSystem(DruckVorlagenSystem dvs)
        {
            // Sets pRef to a new reference created by dvs. dvs must not be null.
            pRef = dvs.CreateGerConfigElementReference();
        }

    }


}
