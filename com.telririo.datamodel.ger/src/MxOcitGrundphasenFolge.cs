/*
 * Stores a sequence of MxTkPhasenfolgenElement items together with an integer PhasenIndexSy, as
 * one entry of Mx.MxOcitGrundphasenFolgeList. It follows the same pattern as Mx: setters report
 * old and new values through change, and the list getter creates its list on first read. FastCopy
 * copies the integer by value and each list item through the item's own FastCopy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using com.telririo.configfwk;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class MxOcitGrundphasenFolge : GerConfigObject {
        /// <summary>
        /// Set to 1 by setDefaultAttributeValues; before that runs it holds the C# default of 0.
        /// </summary>
        private int phasenIndexSyField;
        private GerBasicList<MxTkPhasenfolgenElement> phasenfolgeListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PhasenIndexSy {
            get {
                return this.phasenIndexSyField;
            }
            set {
                // The int is boxed into object so that it can go to change alongside the new
                // value.
                object oldValue = this.phasenIndexSyField;
                this.phasenIndexSyField = value;
                this.change("PhasenIndexSy", oldValue, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<MxTkPhasenfolgenElement> PhasenfolgeList {
            get {
                // A missing list is created here and its creation is reported with null as the old
                // value, so callers can add items without a null check.
                if (this.phasenfolgeListField == null) {
                    this.phasenfolgeListField = new GerBasicList<MxTkPhasenfolgenElement>();
                    this.change("PhasenfolgeList", null, this.phasenfolgeListField);
                }
                return this.phasenfolgeListField;
            }
            set {
                object oldValue = this.phasenfolgeListField;
                this.phasenfolgeListField = value;
                this.change("PhasenfolgeList", oldValue, value);
            }
        }
        
        
        /// <summary>
        /// PhasenIndexSy is copied by value. List items are appended, so a target that already has
        /// items keeps them and gains the copies after them.
        /// </summary>
        public static void FastCopy(MxOcitGrundphasenFolge source, MxOcitGrundphasenFolge target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.PhasenIndexSy = source.PhasenIndexSy;
            if ((source.PhasenfolgeList != null)) {
                foreach (MxTkPhasenfolgenElement it in source.PhasenfolgeList) {
                    target.PhasenfolgeList.Add(((MxTkPhasenfolgenElement)(it.FastCopy(pRef))));
                }
            }
            // As in Mx, the target's pRef becomes a copy of source.pRef only when both reference
            // values are non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        public override object FastCopy() {
            MxOcitGrundphasenFolge newObject = new MxOcitGrundphasenFolge();
            MxOcitGrundphasenFolge.FastCopy(this, newObject, this.pRef);
            return newObject;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            MxOcitGrundphasenFolge newObject = new MxOcitGrundphasenFolge();
            MxOcitGrundphasenFolge.FastCopy(this, newObject, pRef);
            return newObject;
        }
        
        /// <summary>
        /// Returns the localized text for the key Prefix_MxOcitGrundphasenFolge through
        /// NlsTranslate.
        /// </summary>
        public override string getPrefix() {
            return GerCoreObject.NlsTranslate("Prefix_MxOcitGrundphasenFolge");
        }
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // Assigned through the property, so the default is also reported via change.
            this.PhasenIndexSy = 1;
        }
        
        public override void initialize() {
            base.initialize();
        }
    }
}
#pragma warning restore 1591
