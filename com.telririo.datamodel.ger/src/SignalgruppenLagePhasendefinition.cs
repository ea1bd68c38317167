/*
 * Holds four optional values, a start and end radius and a start and end angle, each as a nullable
 * double so that "not set" can be told apart from zero. Setters report name, old and new value to
 * change, and FastCopy copies the four values directly and then applies the pRef rule shared by
 * the other classes. setDefaultAttributeValues clears all four, which is exactly the state that
 * OnlyDefaultValues tests for.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SignalgruppenLagePhasendefinition : GerCoreObject {
        
        /// <summary>
        /// Null means not set; IsNullable=true on XmlElement makes XmlSerializer write a null value
        /// as an element marked xsi:nil instead of leaving it out.
        /// </summary>
        private System.Nullable<double> radiusAnfField;
        
        private System.Nullable<double> radiusEndField;
        
        private System.Nullable<double> winkelAnfField;
        
        private System.Nullable<double> winkelEndField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RadiusAnf {
            get {
                return this.radiusAnfField;
            }
            set {
                // Boxing a nullable that has no value yields null, so change receives null as the
                // old value rather than an empty wrapper.
                object old = this.radiusAnfField;
                this.radiusAnfField = value;
                change("RadiusAnf", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> RadiusEnd {
            get {
                return this.radiusEndField;
            }
            set {
                object old = this.radiusEndField;
                this.radiusEndField = value;
                change("RadiusEnd", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> WinkelAnf {
            get {
                return this.winkelAnfField;
            }
            set {
                object old = this.winkelAnfField;
                this.winkelAnfField = value;
                change("WinkelAnf", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> WinkelEnd {
            get {
                return this.winkelEndField;
            }
            set {
                object old = this.winkelEndField;
                this.winkelEndField = value;
                change("WinkelEnd", old, value);
            }
        }

        [XmlIgnore]
        public bool OnlyDefaultValues
        {
            // True only when all four are null. Any value that is set, even 0.0, makes it false:
            // RadiusAnf = 0.0 on its own gives false.
            get { return !RadiusAnf.HasValue && !RadiusEnd.HasValue && !WinkelAnf.HasValue && !WinkelEnd.HasValue; }
        }

        public static void FastCopy(SignalgruppenLagePhasendefinition source, SignalgruppenLagePhasendefinition target, GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            // Nullable doubles are value types, so assignment copies the value, including the null
            // state.
            target.RadiusAnf = source.RadiusAnf;
            target.RadiusEnd = source.RadiusEnd;
            target.WinkelAnf = source.WinkelAnf;
            target.WinkelEnd = source.WinkelEnd;
            // The target gets a copy of the source's own pRef only when both it and the argument
            // are non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy() {
            SignalgruppenLagePhasendefinition result = new SignalgruppenLagePhasendefinition();
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            SignalgruppenLagePhasendefinition result = new SignalgruppenLagePhasendefinition();
            FastCopy(this, result, pRef);
            return result;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // new Nullable<double>() is the null state, so after these four lines
            // OnlyDefaultValues is true.
            this.RadiusAnf = new Nullable<double>();
            this.RadiusEnd = new Nullable<double>();
            this.WinkelAnf = new Nullable<double>();
            this.WinkelEnd = new Nullable<double>();
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
