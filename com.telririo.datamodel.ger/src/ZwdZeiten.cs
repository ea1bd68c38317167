/*
 * Groups one reference with a lazily created GerCoreList of ZwdGruenZeiten entries and reports
 * each replacement through change; the reference is written as an XML element and the list as an
 * XML array. The static FastCopy runs the GerBasicObject copy and copies the reference with its
 * parameterless FastCopy. It then appends a copy of every list entry made with the passed pRef,
 * and copies the source's pRef when that argument and the source's own pRef are both set. The
 * instance overloads create the target and supply either this.pRef or the caller's pRef.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [DesignerCategory("code")]
    [Serializable()]
    public class ZwdZeiten : global::com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// Serialized without IsNullable, so a null reference is left out of the XML rather than
        /// written as nil.
        /// </summary>
        private global::com.telririo.configfwk.datamodel.GerConfigObjectReference haltelinieRefField;
        
        private global::com.telririo.configfwk.datamodel.GerCoreList<global::com.telririo.datamodel.ger.ZwdGruenZeiten> gruenZeitenListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::com.telririo.configfwk.datamodel.ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public global::com.telririo.configfwk.datamodel.GerConfigObjectReference HaltelinieRef {
            get {
                return this.haltelinieRefField;
            }
            set {
                object oldObject = this.haltelinieRefField;
                this.haltelinieRefField = value;
                this.change("HaltelinieRef", oldObject, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerCoreList<global::com.telririo.datamodel.ger.ZwdGruenZeiten> GruenZeitenList {
            get {
                // The first read creates an empty list and reports it with null as the old value,
                // so callers can add to the list without checking for null.
                if ((this.gruenZeitenListField == null)) {
                    this.gruenZeitenListField = new global::com.telririo.configfwk.datamodel.GerCoreList<global::com.telririo.datamodel.ger.ZwdGruenZeiten>();
                    this.change("GruenZeitenList", null, this.gruenZeitenListField);
                }
                return this.gruenZeitenListField;
            }
            set {
                object oldObject = this.gruenZeitenListField;
                this.gruenZeitenListField = value;
                this.change("GruenZeitenList", oldObject, value);
            }
        }

        public static void FastCopy(ZwdZeiten source, ZwdZeiten target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            global::com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
    
            if (source.HaltelinieRef != null) {
                target.HaltelinieRef = (global::com.telririo.configfwk.datamodel.GerConfigObjectReference)source.HaltelinieRef.FastCopy();
            }

            // The getter on the source creates an empty list there if none existed, so a missing
            // source list adds nothing. Each copy keeps source order and is appended after any
            // entries already in the target.
            if (source.GruenZeitenList != null) {
                foreach (global::com.telririo.datamodel.ger.ZwdGruenZeiten element in source.GruenZeitenList) {
                    target.GruenZeitenList.Add((global::com.telririo.datamodel.ger.ZwdGruenZeiten)element.FastCopy(pRef));
                }
            }

            // Only the source's own pRef is copied into the target; the argument just decides
            // whether this happens.
            if (pRef != null && source.pRef != null) {
                target.pRef = (global::com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy() {
            ZwdZeiten copy = new ZwdZeiten();
            FastCopy(this, copy, this.pRef);
            return copy;
        }

        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            ZwdZeiten copy = new ZwdZeiten();
            FastCopy(this, copy, pRef);
            return copy;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
