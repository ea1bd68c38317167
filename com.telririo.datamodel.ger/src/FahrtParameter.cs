/*
 * Holds an optional length, maximum speed and Tu_100ms value plus two ZwdGruenZeiten objects, each
 * serialized as an unqualified XML element and reported through change when set.
 * setDefaultAttributeValues resets the three numeric values to null and does not touch Anwurf1 or
 * Anwurf2. FastCopy copies the base fields through GerBasicObject.FastCopy, assigns the numbers by
 * value, and clones the two ZwdGruenZeiten objects with their own FastCopy, so the copy and the
 * source don't share them.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.ComponentModel;
    using Telririo.Translation;
    using Telririo.Annotations;
    
    
    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    public class FahrtParameter: GerBasicObject
    {
        /// <summary>
        /// Nullable so an unset length can be told apart from 0; because the property sets
        /// IsNullable, null is written as an xsi:nil element rather than left out.
        /// </summary>
        private Nullable<float> length_mField;

        private Nullable<int> geschwindigkeitMax_km_hField;

        private Nullable<int> tu_100msField;

        /// <summary>
        /// Anwurf1 and Anwurf2 are reference types and may be null; FastCopy deep-copies them using
        /// the caller's pRef.
        /// </summary>
        private ZwdGruenZeiten anwurf1Field;
        
        private ZwdGruenZeiten anwurf2Field;

        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<float> Length_m
        {
            get
            {
                return this.length_mField;
            }
            set
            {
                // The old value is boxed before the overwrite so change gets both values; change
                // is called even when the value is unchanged.
                object oldValue = this.length_mField;
                this.length_mField = value;
                this.change("Length_m", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> GeschwindigkeitMax_km_h
        {
            get
            {
                return this.geschwindigkeitMax_km_hField;
            }
            set
            {
                object oldValue = this.geschwindigkeitMax_km_hField;
                this.geschwindigkeitMax_km_hField = value;
                this.change("GeschwindigkeitMax_km_h", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> Tu_100ms
        {
            get
            {
                return this.tu_100msField;
            }
            set
            {
                object oldValue = this.tu_100msField;
                this.tu_100msField = value;
                this.change("Tu_100ms", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZwdGruenZeiten Anwurf1
        {
            get
            {
                return this.anwurf1Field;
            }
            set
            {
                object oldValue = this.anwurf1Field;
                this.anwurf1Field = value;
                this.change("Anwurf1", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZwdGruenZeiten Anwurf2
        {
            get
            {
                return this.anwurf2Field;
            }
            set
            {
                object oldValue = this.anwurf2Field;
                this.anwurf2Field = value;
                this.change("Anwurf2", oldValue, value);
            }
        }

        /// <summary>
        /// Order matters for change notifications on target: base fields first, then the three
        /// scalars, then the nested objects, then pRef.
        /// </summary>
        public static void FastCopy(FahrtParameter source, 
                                    FahrtParameter target, 
                                    GerConfigElementReference pRef) 
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Length_m = source.Length_m;
            target.GeschwindigkeitMax_km_h = source.GeschwindigkeitMax_km_h;
            target.Tu_100ms = source.Tu_100ms;
            // A null Anwurf1 on source leaves target's value as it was rather than clearing it,
            // which for a new target means null.
            if (source.Anwurf1 != null) 
            {
                // Unlike the scalar copies, the nested object is cloned with the passed pRef, so
                // it shares the copy context given to the base fields.
                target.Anwurf1 = (ZwdGruenZeiten) source.Anwurf1.FastCopy(pRef);
            }
            
            if (source.Anwurf2 != null) 
            {
                target.Anwurf2 = (ZwdGruenZeiten) source.Anwurf2.FastCopy(pRef);
            }
            
            // Target gets a copy of source.pRef only when both the argument and source.pRef are
            // non-null; the argument's own value is never stored.
            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }
    
        public override object FastCopy() 
        {
            FahrtParameter target = new FahrtParameter();

            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) 
        {
            FahrtParameter target = new FahrtParameter();

            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// default(float?) and default(int?) are both null, so the defaults clear these three
        /// values, and each assignment still raises change.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Length_m = default(float?);
            GeschwindigkeitMax_km_h = default(int?);
            Tu_100ms = default(int?);
        }
    
        /// <summary>
        /// Do non default explicit initializations here
        /// </summary>
        public override void initialize() {
            base.initialize();
        }
    
    }
}
