/*
 * Base class for the frame elements that adds a single integer Nr on top of GerCoreObject. Its
 * setter reports the old and new value through change, the static FastCopy copies base state and
 * then Nr, and setDefaultAttributeValues resets Nr to 0 after the base defaults.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using com.telririo.configfwk.datamodel;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VSRahmenbereich))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SGBereich))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Rahmenbereich))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OevRahmenbereich))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IVRahmenbereich))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    public class Rahmenelement : GerCoreObject {
        #region Fields
        private int nrField;
        #endregion
        
        #region Properties
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr {
            get {
                return this.nrField;
            }
            set {
                Object oldObject = this.nrField;
                this.nrField = value;
                change("Nr", (Object)oldObject, (Object)value);
            }
        }
        #endregion
        
        #region Methods
        #region Value semantics for this element
        
        /// <summary>
        /// Derived classes such as Rahmenbereich call this first from their own static FastCopy, so
        /// the base state and Nr are in place before their own members are copied.
        /// </summary>
        public static void FastCopy(Rahmenelement source, Rahmenelement target, GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            // This copies the source's own pRef, and only when both the parameter and the source's
            // pRef are non-null.
            if ((pRef != null && source.pRef != null)) {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }
        
        // create and copy a new Element value type 
        public override System.Object FastCopy() {
            // Rahmenbereich overrides both overloads, so a Rahmenbereich copy is not cut down to a
            // plain Rahmenelement.
            Rahmenelement target = new Rahmenelement();
            FastCopy(this, target, pRef);
            return target;
        }
        
        // create and copy a new element and adjust references accordant to the given parent reference
        public override System.Object FastCopy(GerConfigElementReference pRef) {
            Rahmenelement target = new Rahmenelement();
            FastCopy(this, target, pRef);
            return target;
        }
        #endregion
        #endregion
        
        #region Constructor
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            Nr = 0;
        }
        
        /// <summary>
        /// Adds no setup of its own; Nr gets its starting value from setDefaultAttributeValues.
        /// </summary>
        public override void initialize() {
            base.initialize();
        }
        #endregion
    }
}
