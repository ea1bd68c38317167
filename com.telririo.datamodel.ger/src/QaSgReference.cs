/*
 * Holds a serializable sub-object that links a reference, tagged for ObjectTypeName Signalgruppe
 * inside KnotenGv, to a SignalgruppenZustand value and a list of ints named Farbe. Every setter
 * stores the value and then reports the name, old value and new value to the inherited change
 * method. The Farbe list is created on first read, so callers never receive null from it. FastCopy
 * copies base state first, then this class's members, duplicating the reference and copying the
 * ints one by one.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System;
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class QaSgReference : com.telririo.configfwk.datamodel.GerBasicObject {
        
        private com.telririo.configfwk.datamodel.GerConfigObjectReference sgRefField;
        
        private SignalgruppenZustand zustandField;
        
        /// <summary>
        /// Stays null until the Farbe getter first runs or a value is assigned through the setter.
        /// </summary>
        private com.telririo.configfwk.datamodel.CoreList<int> farbeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                object oldValue = this.sgRefField;
                this.sgRefField = value;
                change("SgRef", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SignalgruppenZustand Zustand {
            get {
                return this.zustandField;
            }
            set {
                object oldValue = this.zustandField;
                this.zustandField = value;
                change("Zustand", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public com.telririo.configfwk.datamodel.CoreList<int> Farbe {
            get {
                // Lazy creation means reading Farbe can itself raise a change notification, with
                // null as the old value.
                if ((this.farbeField == null)) {
                    this.farbeField = new com.telririo.configfwk.datamodel.CoreList<int>();
                    change("Farbe", null, this.farbeField);
                }
                return this.farbeField;
            }
            set {
                object oldValue = this.farbeField;
                this.farbeField = value;
                change("Farbe", oldValue, value);
            }
        }
        public static void FastCopy(QaSgReference source, QaSgReference target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            // A null SgRef on the source leaves the target's SgRef untouched. Otherwise the target
            // gets its own copy of the reference.
            if (source.SgRef != null) target.SgRef = ( (com.telririo.configfwk.datamodel.GerConfigObjectReference) source.SgRef.FastCopy());
target.Zustand = source.Zustand ;
            // The Farbe getter never returns null, so this test always passes. Reading
            // source.Farbe creates an empty list on the source and calls change there if the list
            // did not exist yet.
            if (source.Farbe != null)
                foreach (int x in source.Farbe)
                    target.Farbe.Add(x);
            // Only when both the parameter and the source's pRef are non-null does the target get
            // a copy of source.pRef.
            if (pRef != null && source.pRef != null)
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference) source.pRef.FastCopy();
        }

        public override object FastCopy()
        {
            QaSgReference target = new QaSgReference();
            FastCopy(this, target, pRef);
            return target;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            QaSgReference target = new QaSgReference();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
