/*
 * Holds five positions of a configuration object. Mittelpunkt and Referenzpunkt are PointInt,
 * while GeoMittelpunkt, GeoReferenzpunkt and PosKnotenplan are PointDouble. The XmlInclude
 * attribute lets XmlSerializer handle Teilknoten objects where a Kreuzungspunkt is declared. Each
 * setter hands the old and new point to the inherited change method, and FastCopy replaces every
 * non-null point with the result of that point's own FastCopy. This class creates none of the
 * points itself, so they stay as assigned by others.
 */
using com.telririo.configfwk.datamodel;
using System;
namespace com.telririo.datamodel.ger {
    
    
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(global::com.telririo.datamodel.ger.Teilknoten))]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Kreuzungspunkt : global::com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Two points use PointInt and three use PointDouble. The casts in FastCopy match each
        /// field's type, so changing a field's type means changing its cast too.
        /// </summary>
        private global::com.telririo.datamodel.ger.PointInt mittelpunktField;
        
        private global::com.telririo.datamodel.ger.PointInt referenzpunktField;
        
        private global::com.telririo.datamodel.ger.PointDouble geoMittelpunktField;
        
        private global::com.telririo.datamodel.ger.PointDouble geoReferenzpunktField;
        
        private global::com.telririo.datamodel.ger.PointDouble posKnotenplanField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.datamodel.ger.PointInt Mittelpunkt {
            get {
                return this.mittelpunktField;
            }
            set {
                // The old point is captured before assignment so change receives both the previous
                // and the new reference.
                object oldObj = this.mittelpunktField;
                this.mittelpunktField = value;
                this.change("Mittelpunkt", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.datamodel.ger.PointInt Referenzpunkt {
            get {
                return this.referenzpunktField;
            }
            set {
                object oldObj = this.referenzpunktField;
                this.referenzpunktField = value;
                this.change("Referenzpunkt", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.datamodel.ger.PointDouble GeoMittelpunkt {
            get {
                return this.geoMittelpunktField;
            }
            set {
                object oldObj = this.geoMittelpunktField;
                this.geoMittelpunktField = value;
                this.change("GeoMittelpunkt", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.datamodel.ger.PointDouble GeoReferenzpunkt {
            get {
                return this.geoReferenzpunktField;
            }
            set {
                object oldObj = this.geoReferenzpunktField;
                this.geoReferenzpunktField = value;
                this.change("GeoReferenzpunkt", oldObj, value);
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.datamodel.ger.PointDouble PosKnotenplan {
            get {
                return this.posKnotenplanField;
            }
            set {
                object oldObj = this.posKnotenplanField;
                this.posKnotenplanField = value;
                this.change("PosKnotenplan", oldObj, value);
            }
        }
        
        /// <summary>
        /// Each point is duplicated with FastCopy(pRef) and cast back to its field type, so the
        /// same pRef switch reaches every point.
        /// </summary>
        public static void FastCopy(Kreuzungspunkt source, Kreuzungspunkt target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            // A null point in the source leaves the target's point unchanged, which for a new
            // target means null. The same rule applies to the four points below.
            if ((source.Mittelpunkt != null)) {
                target.Mittelpunkt = ((global::com.telririo.datamodel.ger.PointInt)(source.Mittelpunkt.FastCopy(pRef)));
            }

            if ((source.Referenzpunkt != null)) {
                target.Referenzpunkt = ((global::com.telririo.datamodel.ger.PointInt)(source.Referenzpunkt.FastCopy(pRef)));
            }

            if ((source.GeoMittelpunkt != null)) {
                target.GeoMittelpunkt = ((global::com.telririo.datamodel.ger.PointDouble)(source.GeoMittelpunkt.FastCopy(pRef)));
            }

            if ((source.GeoReferenzpunkt != null)) {
                target.GeoReferenzpunkt = ((global::com.telririo.datamodel.ger.PointDouble)(source.GeoReferenzpunkt.FastCopy(pRef)));
            }

            if ((source.PosKnotenplan != null)) {
                target.PosKnotenplan = ((global::com.telririo.datamodel.ger.PointDouble)(source.PosKnotenplan.FastCopy(pRef)));
            }

            // The argument only gates this step; what gets copied is the source's own pRef.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            global::com.telririo.datamodel.ger.Kreuzungspunkt newobj = new global::com.telririo.datamodel.ger.Kreuzungspunkt();
            // Passing this.pRef means the copy gets a copied pRef exactly when this object has
            // one.
            Kreuzungspunkt.FastCopy(this, newobj, this.pRef);
            return newobj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            global::com.telririo.datamodel.ger.Kreuzungspunkt newobj = new global::com.telririo.datamodel.ger.Kreuzungspunkt();
            // A null argument skips the pRef step at the end of the static FastCopy, although the
            // points still receive the null pRef.
            Kreuzungspunkt.FastCopy(this, newobj, pRef);
            return newobj;
        }
    }
}
