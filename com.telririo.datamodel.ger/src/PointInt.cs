using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.Linq;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Integer point with three optional coordinates. Each coordinate may be null, and the XML
    /// writes a null one as an element marked nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(com.telririo.datamodel.ger.SchnittpunktOrt))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class PointInt : GerCoreObject {
        
        private System.Nullable<int> xField;
        
        private System.Nullable<int> yField;
        
        private System.Nullable<int> zField;

        [System.Xml.Serialization.XmlElement(IsNullable=true,Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int? X {
            get {
                return this.xField;
            }
            set {
                // The old value is boxed before the assignment so the change report gets both
                // values. There is no equality check, so assigning the same value still reports a
                // change.
                object old_val = this.xField;
                this.xField = value;
                this.change ( "X", old_val, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true,Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int? Y {
            get {
                return this.yField;
            }
            set {
                object old_val = this.yField;
                this.yField = value;
                this.change ( "Y", old_val, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true,Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int? Z {
            get {
                return this.zField;
            }
            set {
                object old_val = this.zField;
                this.zField = value;
                this.change ( "Z", old_val, value );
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
        public static void FastCopy(PointInt source, PointInt target, GerConfigElementReference pRef) {
            // The base copy runs first, so the fields copied below overwrite anything it set with
            // the same names.
            GerCoreObject.FastCopy(source, target, pRef);

            // Nullable values are copied as they are, so a null coordinate stays null on the
            // target rather than becoming 0.
            target.X = source.X;

            target.Y = source.Y;

            target.Z = source.Z;

            // The target gets a copy of the source's own reference, not the pRef argument. This
            // happens only when both are non-null; otherwise the target keeps whatever the base
            // copy left.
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
            PointInt ret = new PointInt();
            // Passes this object's own pRef, so the copy carries a copy of it whenever one is set.
            FastCopy(this, ret, pRef);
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
            PointInt ret = new PointInt();
            FastCopy(this, ret, pRef);
            return ret;
        }

        override public string ToString(){
        // A null coordinate prints as 0 here, so the text cannot tell null from 0. For example,
        // X=null, Y=5 prints "X=0 Y=5 Z=0".
        return $"{GetType().Name}: X={getX()} Y={getY()} Z={getZ()} [base: {BaseType.Name} ID: {ConfigID} pRef: {pRef}]";
        }
        /**
         * sets the default values für all attributes (non references) of this object.
         */
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Each reset goes through the property setter, so three change reports follow the base
            // reset, even if the values were already null.
            this.X = default(int?);
            this.Y = default(int?);
            this.Z = default(int?);
        }
    
        public override void initialize() {
            base.initialize();
        }
    
        /// <summary>
        /// Maps null to 0 for display only; the stored value stays null.
        /// </summary>
        private int getX() {
            if (X == null)
                return 0;
            return (int) X;
        }
    
        private int getY() {
            if (Y == null)
                return 0;
            return (int) Y;
        }
    
        private int getZ() {
            if (Z == null)
                return 0;
            return (int) Z;
        }
    }
}
