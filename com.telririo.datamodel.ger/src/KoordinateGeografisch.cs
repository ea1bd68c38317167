/*
 * Holds a geographic coordinate as two child objects, a LaengenGrad and a BreitenGrad, each
 * serialized as its own element. initialize creates and initializes both children. FastCopy copies
 * each non-null child through the child's own FastCopy and passes pRef down. The setters report
 * the old and new child object to the inherited change method.
 */
using System;
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger {
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class KoordinateGeografisch : global::com.telririo.configfwk.datamodel.GerBasicObject {
        /// <summary>
        /// Null until initialize or the setter assigns a value. FastCopy skips a null child.
        /// </summary>
        private LaengenGrad geoLaengeField;
        
        private BreitenGrad geoBreiteField;

        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LaengenGrad GeoLaenge {
            get {
                return this.geoLaengeField;
            }
            set {
                object oldObj = this.geoLaengeField;
                this.geoLaengeField = value;
                this.change("GeoLaenge", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BreitenGrad GeoBreite {
            get {
                return this.geoBreiteField;
            }
            set {
                object oldObj = this.geoBreiteField;
                this.geoBreiteField = value;
                this.change("GeoBreite", oldObj, value);
            }
        }
        
        /// <summary>
        /// Each child is copied with FastCopy(pRef), so the same switch reaches the children. A
        /// null child in the source leaves the target's property untouched.
        /// </summary>
        public static void FastCopy(KoordinateGeografisch source, KoordinateGeografisch target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            if ((source.GeoLaenge != null)) {
                target.GeoLaenge = ((LaengenGrad)(source.GeoLaenge.FastCopy(pRef)));
            }

            if ((source.GeoBreite != null)) {
                target.GeoBreite = ((BreitenGrad)(source.GeoBreite.FastCopy(pRef)));
            }

            // The target gets a copy of the source's own pRef only when the pRef argument is
            // non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.KoordinateGeografisch newobj = new global::com.telririo.datamodel.ger.KoordinateGeografisch();
            KoordinateGeografisch.FastCopy(this, newobj, this.pRef);
            return newobj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.KoordinateGeografisch newobj = new global::com.telririo.datamodel.ger.KoordinateGeografisch();
            KoordinateGeografisch.FastCopy(this, newobj, pRef);
            return newobj;
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
            // Each child is assigned before its initialize runs, so change sees the new object.
            // Calling initialize again replaces both children with new ones.
            this.GeoLaenge = new LaengenGrad();
            this.GeoLaenge.initialize();
            this.GeoBreite = new BreitenGrad();
            this.GeoBreite.initialize();
        }
    }
}
