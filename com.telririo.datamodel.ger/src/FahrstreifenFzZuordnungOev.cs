/*
 * Extends FahrstreifenFzZuordnung with two nullable distances, two Haltestelle references, a
 * nullable speed and a Typ value that starts at Bus_1. Every setter saves the old value before
 * assigning and then passes the property name, the old value and the new value to change, so every
 * edit goes through one notification call. The static FastCopy runs the base
 * FahrstreifenFzZuordnung copy first and then copies this type's values through the same setters.
 * The two instance FastCopy overloads create the new object and differ only in which pRef they
 * pass on. OnDeserializing and setDefaultAttributeValues both bring Typ back to Bus_1.
 */
using System;
using System.Xml;
using com.telririo.configfwk.datamodel;
using Telririo.Framework;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    ///A Fahrstreifen to Zuordnung - with OEV
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FahrstreifenFzZuordnungOev : FahrstreifenFzZuordnung
    {
        private double? abstandVonHl_mField;

        private double? abstandZurHl_mField;

        private GerBasicReference haltestelleHinterHlRefField;

        private GerBasicReference haltestelleVorHlRefField;

        private int? geschwindigkeit_km_hField;

        /// <summary>
        /// IsNullable=true makes XmlSerializer write a null value as an empty element marked
        /// xsi:nil instead of leaving the element out. AbstandZurHl_m and Geschwindigkeit_km_h are
        /// handled the same way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public double? AbstandVonHl_m {
            get {
                return this.abstandVonHl_mField;
            }
            set {
                // The old value is boxed before the field is overwritten. If it were read
                // afterwards, change would get the new value as both the old and the new value.
                object oldAbstandVonHl_mField = this.abstandVonHl_mField;
                this.abstandVonHl_mField = value;
                this.change("AbstandVonHl_m", oldAbstandVonHl_mField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public double? AbstandZurHl_m {
            get {
                return this.abstandZurHl_mField;
            }
            set {
                object oldAbstandZurHl_mField = this.abstandZurHl_mField;
                this.abstandZurHl_mField = value;
                this.change("AbstandZurHl_m", oldAbstandZurHl_mField, value);
            }
        }
        
        /// <summary>
        /// Unlike the nullable numbers, this reference has no IsNullable setting, so XmlSerializer
        /// leaves the element out when the reference is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Haltestelle")]
        public GerBasicReference HaltestelleHinterHlRef {
            get {
                return this.haltestelleHinterHlRefField;
            }
            set {
                object oldHaltestelleHinterHlRefField = this.haltestelleHinterHlRefField;
                this.haltestelleHinterHlRefField = value;
                this.change("HaltestelleHinterHlRef", oldHaltestelleHinterHlRefField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Haltestelle")]
        public GerBasicReference HaltestelleVorHlRef {
            get {
                return this.haltestelleVorHlRefField;
            }
            set {
                object oldHaltestelleVorHlRefField = this.haltestelleVorHlRefField;
                this.haltestelleVorHlRefField = value;
                this.change("HaltestelleVorHlRef", oldHaltestelleVorHlRefField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? Geschwindigkeit_km_h {
            get {
                return this.geschwindigkeit_km_hField;
            }
            set {
                object oldGeschwindigkeit_km_hField = this.geschwindigkeit_km_hField;
                this.geschwindigkeit_km_hField = value;
                this.change("Geschwindigkeit_km_h", oldGeschwindigkeit_km_hField, value);
            }
        }

        /// <summary>
        /// The initializer runs only for constructed instances. OnDeserializing restores the same
        /// value for objects that the runtime serializer creates.
        /// </summary>
        private OevTyp typField = OevTyp.Bus_1;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OevTyp Typ {
            get {
                return this.typField;
            }
            set {
                object oldTypField = this.typField;
                this.typField = value;
                this.change("Typ", oldTypField, value);
            }
        }
        
		
        /// <summary>
        /// FastCopy all attribute values of given FahrstreifenFzZuordnungOev source
        /// into FahrstreifenFzZuordnungOev target.
        /// </summary>        
        public static void FastCopy (FahrstreifenFzZuordnungOev source, FahrstreifenFzZuordnungOev target, GerConfigElementReference pRef)
        {
            // Base values are copied first, and this type's assignments follow them. Each
            // assignment goes through a setter, so it also calls change on the target.
            FastCopy((FahrstreifenFzZuordnung)source, (FahrstreifenFzZuordnung)target, pRef);
            target.AbstandVonHl_m = source.AbstandVonHl_m;
            target.AbstandZurHl_m = source.AbstandZurHl_m;
            // Stop references are copied with their own FastCopy, so the target gets separate
            // reference objects. A null source reference leaves whatever the target already holds,
            // which is null for a new instance.
            if(source.HaltestelleHinterHlRef != null){
                target.HaltestelleHinterHlRef = (GerBasicReference)source.HaltestelleHinterHlRef.FastCopy();
            }
            
            if(source.HaltestelleVorHlRef != null){
                target.HaltestelleVorHlRef = (GerBasicReference)source.HaltestelleVorHlRef.FastCopy();
            }
            target.Geschwindigkeit_km_h = source.Geschwindigkeit_km_h;
            target.Typ = source.Typ;

            // The pRef argument only works as a switch here. The target gets a copy of the
            // source's own pRef, not of the argument, and only when both are non-null.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }        
        }        


        /// <summary>
        /// Create a copy of "this".
        /// </summary>
        public override Object FastCopy()
        {
            FahrstreifenFzZuordnungOev ret = new FahrstreifenFzZuordnungOev();
            // Passing this.pRef means the check in the static FastCopy copies the source's pRef
            // whenever the source has one.
            FahrstreifenFzZuordnungOev.FastCopy(this, ret, this.pRef);
            return ret; 
        }        


        /// <summary>
        /// Create a copy of "this". If pRef != null the new copy will become this object as reference
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            FahrstreifenFzZuordnungOev ret = new FahrstreifenFzZuordnungOev();
            // A null pRef from the caller skips the pRef copy at the end of the static FastCopy.
            FahrstreifenFzZuordnungOev.FastCopy(this, ret, pRef);
            return ret; 
        }        
        
        /// <summary>
        /// The runtime serializer does not run field initializers or constructors. This callback
        /// therefore sets Typ to Bus_1 before the stored values are read in, and the setter also
        /// calls change.
        /// </summary>
        [System.Runtime.Serialization.OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
             Typ = OevTyp.Bus_1;
        }        
        
        /// <summary>
        /// Runs the base reset first, then clears the three nullable values to null and sets Typ to
        /// Bus_1. The two stop references are not touched.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            AbstandVonHl_m = default(double?);
            AbstandZurHl_m = default(double?);
            Geschwindigkeit_km_h = default(int?);
            Typ = OevTyp.Bus_1;
        }
		
        /// <summary>
        /// Adds no steps beyond the base initialization.
        /// </summary>
        public override void initialize()
        {
            base.initialize();        
        }    
    }
}
