using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.Linq;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Ordered list of integer points. The XML writes it as a wrapper element with one unqualified
    /// item per point.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Polygon : GerBasicObject {
        
        private GerCoreList<PointInt> polygonPunkteField;

        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<PointInt> PolygonPunkte {
            get {
                // Reading the property never returns null. The first read creates an empty list
                // and reports a change from null to that list, so even a read can raise a change
                // report.
                if ( this.polygonPunkteField == null ) {
                    this.polygonPunkteField = new GerCoreList<PointInt>();
                    this.change ( "PolygonPunkte", null, this.polygonPunkteField );
                }
                return this.polygonPunkteField;
                }
            set {
                // A null assigned here is stored, but the next read replaces it with a new empty
                // list.
                object old_val = this.polygonPunkteField;
                this.polygonPunkteField = value;
                this.change ( "PolygonPunkte", old_val, value );
            }
        }

        /**
         * performs a field by field copy from the source to the target object for all known object fields.
         * This method is faster than any other method if the object content has to be copied.
         *
         * @param source the source object to copy from
         * @param target the target which will hold the copied values
         * @param pRef the element reference to use
         */
        public static void FastCopy(Polygon source, Polygon target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);

            // Because the getter never yields null, this check always passes. Reading the source
            // creates an empty list on the source if it had none.
            if (source.PolygonPunkte != null) {
                // Points are appended to the target's existing list, not put in place of it, so a
                // target that already holds points ends up with both sets. Point order follows the
                // source.
                foreach (PointInt value_ in source.PolygonPunkte) {
                    // Each point is copied with the pRef argument, so the points share the
                    // reference passed into this copy rather than their own.
                    target.PolygonPunkte.Add((PointInt)value_.FastCopy(pRef));
                }
            }

            // Only a copy of the source's reference is taken, and only when both it and the
            // argument are non-null.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /**
         * returns a copy of this.
         * You should use the fastcopy methods instead, which are much faster!
         * 
         * For your convenience, this method performs a fast copy aswell.
         * 
         * @return a copy of this
         */
        override public object FastCopy() {
            Polygon ret = new Polygon();
            FastCopy(this, ret, this.pRef);
            return ret;
        }
        
        /**
         * returns a copy of this with the given pRef.
         * 
         * You should use the fastcopy methods instead, which are much faster!
         * 
         * For your convenience, this method performs a fast copy aswell.
         * 
         * @return a copy of this
         */
        override public object FastCopy(GerConfigElementReference pRef) {
            Polygon ret = new Polygon();
            FastCopy(this, ret, pRef);
            return ret;
        }
        
        /**
         * sets the default values für all attributes (non references) of this object.
         */
        public override void setDefaultAttributeValues() {
            // Only the base reset runs; the point list is kept as it is.
            base.setDefaultAttributeValues();
        }
    
        public override void initialize() {
            base.initialize();
        }
    }
}
