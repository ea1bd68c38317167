/*
 * Adds two optional values, Pos_m and Aufenthaltszeit_s, on top of GerCoreObject, and every setter
 * reports name, old value and new value through change. FastCopy lets the base copy first and then
 * assigns both nullable values, since there are no child objects to clone. A pRef is cloned only
 * when both the argument and the source's pRef are non-null.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class HaltestellenParameter : GerCoreObject {
        
        /// <summary>
        /// Nullable so an unset value differs from 0.0; setDefaultAttributeValues resets both
        /// fields to null.
        /// </summary>
        private System.Nullable<double> pos_mField;
        
        private System.Nullable<int> aufenthaltszeit_sField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Pos_m {
            get {
                return this.pos_mField;
            }
            set {
                object o = this.pos_mField;
                this.pos_mField = value;
                this.change("Pos_m", o, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> Aufenthaltszeit_s {
            get {
                return this.aufenthaltszeit_sField;
            }
            set {
                object o = this.aufenthaltszeit_sField;
                this.aufenthaltszeit_sField = value;
                this.change("Aufenthaltszeit_s", o, value);
            }
        }
        
        public static void FastCopy(HaltestellenParameter source, HaltestellenParameter target, GerConfigElementReference pRef) {
            // The base copy runs first, so the two assignments below take precedence over anything
            // it set for these properties.
            GerCoreObject.FastCopy(source, target, pRef);
            // copy value type and immutable attributes
            target.Pos_m = source.Pos_m;
            target.Aufenthaltszeit_s = source.Aufenthaltszeit_s;
            if (((null != pRef) 
                        && (null != source.pRef))) {
                target.pRef = ((GerConfigElementReference)(((com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// Uses the object's own pRef, so copying an object that has a pRef also gives the copy a
        /// cloned pRef.
        /// </summary>
        public override object FastCopy() {
            HaltestellenParameter target = new HaltestellenParameter();
            HaltestellenParameter.FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            HaltestellenParameter target = new HaltestellenParameter();
            HaltestellenParameter.FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Both properties go back to null through their setters, so each reset still raises
        /// change.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Pos_m = default(System.Nullable<double>);
            this.Aufenthaltszeit_s = default(System.Nullable<int>);
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
