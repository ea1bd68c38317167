using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.Linq;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Signal program request: three flags and a program number. All four are plain values, so each
    /// is always written to XML and cannot be nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Programmwunsch : GerCoreObject {
        
        /// <summary>
        /// Defaults to false until set; a missing XML element also leaves it false.
        /// </summary>
        private bool ivField;
        
        private bool oepnvField;
        
        /// <summary>
        /// Defaults to 0; the full int range is accepted, including negatives.
        /// </summary>
        private int spNrField;
        
        private bool vaField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Iv {
            get {
                return this.ivField;
            }
            set {
                // The old value is boxed before the assignment so the change report gets both
                // values. The same value assigned again still reports a change.
                object old_val = this.ivField;
                this.ivField = value;
                this.change ( "Iv", old_val, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Oepnv {
            get {
                return this.oepnvField;
            }
            set {
                object old_val = this.oepnvField;
                this.oepnvField = value;
                this.change ( "Oepnv", old_val, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SpNr {
            get {
                return this.spNrField;
            }
            set {
                object old_val = this.spNrField;
                this.spNrField = value;
                this.change ( "SpNr", old_val, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Va {
            get {
                return this.vaField;
            }
            set {
                object old_val = this.vaField;
                this.vaField = value;
                this.change ( "Va", old_val, value );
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
        public static void FastCopy(Programmwunsch source, Programmwunsch target, GerConfigElementReference pRef) {
            // The base copy runs first; the four values below then overwrite the target's, each
            // with one change report.
            GerCoreObject.FastCopy(source, target, pRef);

            target.Iv = source.Iv;

            target.Oepnv = source.Oepnv;

            target.SpNr = source.SpNr;

            target.Va = source.Va;

            // The target gets a copy of the source's own reference only when both it and the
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
            Programmwunsch ret = new Programmwunsch();
            // Passes this object's own pRef, so the copy keeps a copy of it when one is set.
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
            Programmwunsch ret = new Programmwunsch();
            FastCopy(this, ret, pRef);
            return ret;
        }
        
        /**
         * sets the default values für all attributes (non references) of this object.
         */
        public override void setDefaultAttributeValues() {
            // Only the base reset runs. Iv, Oepnv, SpNr and Va keep their current values.
            base.setDefaultAttributeValues();
        }
    
        public override void initialize() {
            base.initialize();
        }
    }
}
