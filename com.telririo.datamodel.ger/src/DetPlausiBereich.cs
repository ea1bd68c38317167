/*
 * Config object holding three integer plausibility thresholds, with copy and default routines
 * built around them. Each property setter stores the new value and then passes the property name,
 * old value and new value to change. Copying and defaulting go through these setters, so they pass
 * through change as well. The static FastCopy does the work for both instance overloads: base
 * state first, then the three values, then, optionally, the containing reference.
 * setDefaultAttributeValues(int) runs the parameterless reset and then numbers the object.
 */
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
                // The old value is boxed before the field is overwritten, because afterwards the
                // field already holds the new value; the setter does not compare old and new
                // before calling change.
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
        
        /// <summary>
        /// The pRef argument only decides whether the source's own pRef is cloned onto the target;
        /// the passed reference itself is never assigned. If either one is null, this method leaves
        /// target.pRef untouched.
        /// </summary>
        public static void FastCopy(DetPlausiBereich source, DetPlausiBereich target, GerConfigElementReference pRef  )
        {
           GerConfigObject.FastCopy(source, target,  pRef);
            
            target.FlatterSchwelle_10ms = source.FlatterSchwelle_10ms;
            target.MaxBelegung_min = source.MaxBelegung_min;
            target.MaxLuecke_min = source.MaxLuecke_min;
            
            if (pRef!=null && source.pRef!=null)
           target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            
        }   
        /// <summary>
        /// Passes this object's own pRef, so the clone gets a copy of it whenever this object has
        /// one.
        /// </summary>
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
            this.FlatterSchwelle_10ms = 0;
            this.MaxBelegung_min = 0;
            this.MaxLuecke_min = 0;
        }
        public override void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Defaults are reset first so they cannot overwrite the numbering that follows; for
        /// example, nr=3 gives Nr and GuiNr the value 3, and Name and ShortName the value "3".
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
