/*
 * Links one SignalgruppeRef to a list of further Signalgruppe references, an optional
 * FiktiveZz_100ms value and three lists of FahrstreifenFzZuordnung entries; one of these lists
 * holds the FahrstreifenFzZuordnungOev subtype. The four list getters create an empty list on
 * first read and report it to change with null as the old value, so callers can add items without
 * checking for null. The static FastCopy copies the base object, then the single reference, then
 * the reference list, then the three assignment lists item by item. It passes pRef down to the
 * assignment items but not to the references. setDefaultAttributeValues resets only the nullable
 * number.
 */
using System;
using System.Xml;
using com.telririo.configfwk.datamodel;
using Telririo.Framework;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    ///A Fahrstreifen-Information-Signalgruppe
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FahrstreifenSgReferenz : GerBasicObject
    {
        private GerConfigObjectReference signalgruppeRefField;

        /// <summary>
        /// Stays null until the first read through BevorrechtigteSgRefList. Any read through that
        /// getter, including one by a serializer, replaces null with an empty list.
        /// </summary>
        private GerConfigObjectReferenceList<GerConfigObjectReference> bevorrechtigteSgRefListField;

        private Nullable<int> fiktiveZz_100msField;

        private GerBasicList<FahrstreifenFzZuordnung> fzZuordnungKfzListField;

        private GerBasicList<FahrstreifenFzZuordnungOev> fzZuordnungOevListField;

        private GerBasicList<FahrstreifenFzZuordnung> fzZuordnungRadListField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReference SignalgruppeRef {
            get {
                return this.signalgruppeRefField;
            }
            set {
                object oldSignalgruppeRefField = this.signalgruppeRefField;
                this.signalgruppeRefField = value;
                this.change("SignalgruppeRef", oldSignalgruppeRefField, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public GerConfigObjectReferenceList<GerConfigObjectReference> BevorrechtigteSgRefList {
            get {
                // On the first read the getter creates the list and calls change with null as the
                // old value, so merely reading the property is reported as a change.
                if(bevorrechtigteSgRefListField == null){
                    bevorrechtigteSgRefListField = new GerConfigObjectReferenceList<GerConfigObjectReference>();
                    this.change("BevorrechtigteSgRefList", null, bevorrechtigteSgRefListField);
                }
                return this.bevorrechtigteSgRefListField;
            }
            set {
                object oldBevorrechtigteSgRefListField = this.bevorrechtigteSgRefListField;
                // The setter accepts null. The next read through the getter then creates a new
                // empty list.
                this.bevorrechtigteSgRefListField = value;
                this.change("BevorrechtigteSgRefList", oldBevorrechtigteSgRefListField, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> FiktiveZz_100ms {
            get {
                return this.fiktiveZz_100msField;
            }
            set {
                object oldFiktiveZz_100msField = this.fiktiveZz_100msField;
                this.fiktiveZz_100msField = value;
                this.change("FiktiveZz_100ms", oldFiktiveZz_100msField, value);
            }
        }
        
        /// <summary>
        /// XmlArray and XmlArrayItem make XmlSerializer write one wrapper element with one child
        /// element for each item.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<FahrstreifenFzZuordnung> FzZuordnungKfzList {
            get {
                if(fzZuordnungKfzListField == null){
                    fzZuordnungKfzListField = new GerBasicList<FahrstreifenFzZuordnung>();
                    this.change("FzZuordnungKfzList", null, fzZuordnungKfzListField);
                }
                return this.fzZuordnungKfzListField;
            }
            set {
                object oldFzZuordnungKfzListField = this.fzZuordnungKfzListField;
                this.fzZuordnungKfzListField = value;
                this.change("FzZuordnungKfzList", oldFzZuordnungKfzListField, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<FahrstreifenFzZuordnungOev> FzZuordnungOevList {
            get {
                if(fzZuordnungOevListField == null){
                    fzZuordnungOevListField = new GerBasicList<FahrstreifenFzZuordnungOev>();
                    this.change("FzZuordnungOevList", null, fzZuordnungOevListField);
                }
                return this.fzZuordnungOevListField;
            }
            set {
                object oldFzZuordnungOevListField = this.fzZuordnungOevListField;
                this.fzZuordnungOevListField = value;
                this.change("FzZuordnungOevList", oldFzZuordnungOevListField, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<FahrstreifenFzZuordnung> FzZuordnungRadList {
            get {
                if(fzZuordnungRadListField == null){
                    fzZuordnungRadListField = new GerBasicList<FahrstreifenFzZuordnung>();
                    this.change("FzZuordnungRadList", null, fzZuordnungRadListField);
                }
                return this.fzZuordnungRadListField;
            }
            set {
                object oldFzZuordnungRadListField = this.fzZuordnungRadListField;
                this.fzZuordnungRadListField = value;
                this.change("FzZuordnungRadList", oldFzZuordnungRadListField, value);
            }
        }
        
		
        /// <summary>
        /// FastCopy all attribute values of given FahrstreifenSgReferenz source
        /// into FahrstreifenSgReferenz target.
        /// </summary>        
        public static void FastCopy (FahrstreifenSgReferenz source, FahrstreifenSgReferenz target, GerConfigElementReference pRef)
        {
            // The GerBasicObject copy runs before any of this type's values are copied.
            GerBasicObject.FastCopy(source, target, pRef);
            // A null SignalgruppeRef on the source leaves the target's reference as it is; a
            // non-null one is copied with its parameterless FastCopy.
            if(source.SignalgruppeRef != null){
                target.SignalgruppeRef = (GerConfigObjectReference)source.SignalgruppeRef.FastCopy();
            }
            
            // Reading source.BevorrechtigteSgRefList through the getter creates an empty list on
            // the source when it has none. This test therefore never fails, and the source itself
            // may get a change call for the new list. The same holds for the three list checks
            // below.
            if(source.BevorrechtigteSgRefList != null){
                foreach(GerConfigObjectReference item in source.BevorrechtigteSgRefList)
                {
                    // Copies are appended to the target's list, which its getter creates if
                    // needed. A target that already holds items keeps them. References are copied
                    // with the parameterless FastCopy, so pRef does not reach them.
                    target.BevorrechtigteSgRefList.Add((GerConfigObjectReference)item.FastCopy());
                }
            }
            target.FiktiveZz_100ms = source.FiktiveZz_100ms;
            if(source.FzZuordnungKfzList != null){
                foreach(FahrstreifenFzZuordnung item in source.FzZuordnungKfzList)
                {
                    // FastCopy(pRef) is virtual, so an item whose runtime type is a subclass, such
                    // as FahrstreifenFzZuordnungOev, is copied as that subclass.
                    target.FzZuordnungKfzList.Add((FahrstreifenFzZuordnung)item.FastCopy(pRef));
                }
            }
            
            if(source.FzZuordnungOevList != null){
                foreach(FahrstreifenFzZuordnungOev item in source.FzZuordnungOevList)
                {
                    // Each copy runs FahrstreifenFzZuordnungOev.FastCopy(pRef), which also copies
                    // the item's Haltestelle references and Typ.
                    target.FzZuordnungOevList.Add((FahrstreifenFzZuordnungOev)item.FastCopy(pRef));
                }
            }
            
            if(source.FzZuordnungRadList != null){
                foreach(FahrstreifenFzZuordnung item in source.FzZuordnungRadList)
                {
                    target.FzZuordnungRadList.Add((FahrstreifenFzZuordnung)item.FastCopy(pRef));
                }
            }

            // Only when both the argument and source.pRef are non-null does the target get its own
            // copy of the source's pRef.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }        
        }        


        /// <summary>
        /// Create a copy of "this".
        /// </summary>
        public override Object FastCopy()
        {
            FahrstreifenSgReferenz ret = new FahrstreifenSgReferenz();
            // Passing this.pRef makes the pRef check succeed whenever the source has a pRef, and
            // the same value is passed to every assignment item.
            FahrstreifenSgReferenz.FastCopy(this, ret, this.pRef);
            return ret; 
        }        


        /// <summary>
        /// Create a copy of "this". If pRef != null the new copy will become this object as reference
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            FahrstreifenSgReferenz ret = new FahrstreifenSgReferenz();
            // The caller's pRef is passed unchanged to every copied FahrstreifenFzZuordnung item
            // as well as to the final pRef check.
            FahrstreifenSgReferenz.FastCopy(this, ret, pRef);
            return ret; 
        }        
        
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Only FiktiveZz_100ms is reset to null. SignalgruppeRef and the four lists keep their
            // contents.
            FiktiveZz_100ms = default(int?);
        }
		
        public override void initialize()
        {
            // Adds no steps beyond the base initialization.
            base.initialize();        
        }    
    }
}
