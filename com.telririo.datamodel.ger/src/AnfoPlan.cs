/*
 * Holds one plan entry: plain integer settings, a reference to a signal program and two child
 * lists of Schaltzeit and Zentralenrastpunkt entries. Scalar setters report writes through change.
 * Both list getters create an empty list the first time they are read and report that as well, so
 * callers never get null from them. FastCopy copies the base, then the values, then a separate
 * copy of the signal program reference. Last, it appends a copy of every list item, passing the
 * same pRef down to each item's copy.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public partial class AnfoPlan : GerConfigObject {
        
        private int aafField;
        
        private int anfoDetektorNrField;
        
        private GerConfigObjectReference signalprogrammRefField;
        
        private int eafField;
        
        private int rafField;
        
        /// <summary>
        /// Stays null until the getter or the setter runs. The getter replaces null with a new
        /// empty list.
        /// </summary>
        private GerBasicList<SGSchaltzeiten> schaltzeitListField;
        
        private GerCoreList<SPRastpunkt> zentralenrastpunktListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Aaf
        {
            get
            {
                return this.aafField;
            }
            set
            {
                object oldVal = this.aafField;
                this.aafField = value;
                this.change("Aaf", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int AnfoDetektorNr
        {
            get
            {
                return this.anfoDetektorNrField;
            }
            set
            {
                object oldVal = this.anfoDetektorNrField;
                this.anfoDetektorNrField = value;
                this.change("AnfoDetektorNr", oldVal, value);
            }
        }
        
        /// <summary>
        /// ReferenceTargetType gives both a container type, KnotenVv, and an object type,
        /// Signalprogramm, for this reference.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [com.telririo.configfwk.datamodel.ReferenceTargetTypeAttribute(TypeName="KnotenVv", ObjectTypeName="Signalprogramm")]
        public GerConfigObjectReference SignalprogrammRef
        {
            get
            {
                return this.signalprogrammRefField;
            }
            set
            {
                object oldVal = this.signalprogrammRefField;
                this.signalprogrammRefField = value;
                this.change("SignalprogrammRef", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Eaf
        {
            get
            {
                return this.eafField;
            }
            set
            {
                object oldVal = this.eafField;
                this.eafField = value;
                this.change("Eaf", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Raf
        {
            get
            {
                return this.rafField;
            }
            set
            {
                object oldVal = this.rafField;
                this.rafField = value;
                this.change("Raf", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SGSchaltzeiten> SchaltzeitList
        {
            get
            {
                // A null field, whether it was never set or was cleared through the setter,
                // becomes a new empty list on this read, and change is told old value null and the
                // new list. So any read, even one made only for copying, can modify the object.
                if ((null == this.schaltzeitListField)) {
                    this.schaltzeitListField = new GerBasicList<SGSchaltzeiten>();
                    this.change("SchaltzeitList", null, this.schaltzeitListField);
                }
                return this.schaltzeitListField;
            }
            set
            {
                // Null is accepted here. The next read of the property then replaces it with an
                // empty list.
                object oldVal = this.schaltzeitListField;
                this.schaltzeitListField = value;
                this.change("SchaltzeitList", oldVal, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<SPRastpunkt> ZentralenrastpunktList
        {
            get
            {
                if ((null == this.zentralenrastpunktListField)) {
                    this.zentralenrastpunktListField = new GerCoreList<SPRastpunkt>();
                    this.change("ZentralenrastpunktList", null, this.zentralenrastpunktListField);
                }
                return this.zentralenrastpunktListField;
            }
            set
            {
                object oldVal = this.zentralenrastpunktListField;
                this.zentralenrastpunktListField = value;
                this.change("ZentralenrastpunktList", oldVal, value);
            }
        }
        
        /// <summary>
        /// Copies into an existing target that may already hold list items. Item copies are
        /// appended after those items rather than replacing them.
        /// </summary>
        public static void FastCopy(AnfoPlan source, AnfoPlan target, GerConfigElementReference pRef) {
            GerConfigObject.FastCopy(source, target, pRef);
            target.Aaf = source.Aaf;
            target.AnfoDetektorNr = source.AnfoDetektorNr;
            // A null source reference leaves target's reference as it was. Otherwise a separate
            // copy is made through GerBasicReference.FastCopy and cast back to
            // GerConfigObjectReference.
            if ((source.SignalprogrammRef != null)) {
                target.SignalprogrammRef = ((GerConfigObjectReference)(((GerBasicReference)(source.SignalprogrammRef)).FastCopy()));
            }
            target.Eaf = source.Eaf;
            target.Raf = source.Raf;
            // Because the getter replaces null with an empty list, this test holds on every call.
            // Reading it can create an empty list on source, and reading target.SchaltzeitList in
            // the loop does the same for target.
            if ((source.SchaltzeitList != null)) {
                // Each item is copied with FastCopy(pRef), so the items get the caller's pRef, not
                // this plan's, and the copies are appended in source order. If source has 3
                // entries and target already holds 1, target ends with 4.
                foreach (SGSchaltzeiten itemSchaltzeitList in ((CoreList<SGSchaltzeiten>)(source.SchaltzeitList))) {
                    ((CoreList<SGSchaltzeiten>)(target.SchaltzeitList)).Add(((SGSchaltzeiten)(((GerCoreObject)(itemSchaltzeitList)).FastCopy(pRef))));
                }
            }
            if ((source.ZentralenrastpunktList != null)) {
                // Same pattern for the Zentralenrastpunkt entries, each copied with the same pRef
                // and appended in source order.
                foreach (SPRastpunkt itemZentralenrastpunktList in ((CoreList<SPRastpunkt>)(source.ZentralenrastpunktList))) {
                    ((CoreList<SPRastpunkt>)(target.ZentralenrastpunktList)).Add(((SPRastpunkt)(itemZentralenrastpunktList.FastCopy(pRef))));
                }
            }
            // Runs last, after the items were already copied with the caller's pRef. Target
            // receives a copy of source.pRef, and only when pRef is non-null.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// Creates a new AnfoPlan and passes this object's own pRef to every list item. The
        /// overload below passes the caller's pRef instead.
        /// </summary>
        public override object FastCopy() {
            AnfoPlan target = new AnfoPlan();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            AnfoPlan target = new AnfoPlan();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
