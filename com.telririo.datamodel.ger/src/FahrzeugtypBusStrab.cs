/*
 * Fahrzeugtyp subclass holding a list of FahrzeugtypFallBusStrab entries, serialized as an
 * unqualified XML array. The list is created lazily on first read, so FallList never returns null.
 * FastCopy copies the Fahrzeugtyp fields first and then fills the target's list with a copy of
 * each entry made with the caller's pRef.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using com.telririo.configfwk.datamodel.extensions;
    using System.Xml.Serialization;
    using System;
    using System.Xml;
    using System.ComponentModel;
    using Telririo.Translation;
    using Telririo.Annotations;
    

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FahrzeugtypBusStrab: Fahrzeugtyp {
        
        /// <summary>
        /// Null until FallList is first read or assigned; assigning null makes the next read create
        /// a new empty list.
        /// </summary>
        private GerConfigObjectList<FahrzeugtypFallBusStrab> fallListField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<FahrzeugtypFallBusStrab> FallList {
            get {
                // The first read creates an empty list and reports it through change with null as
                // the old value, so even a read can register a change.
                if(this.fallListField == null) {
                    this.fallListField = new GerConfigObjectList<FahrzeugtypFallBusStrab>();
                    this.change("FallList", null, this.fallListField);
                }
                return this.fallListField;
            }
            set {
                object xsdLocalVar = this.fallListField;
                this.fallListField = value;
                this.change("FallList", xsdLocalVar, value);
            }
        }

        public static void FastCopy(FahrzeugtypBusStrab source,
                                    FahrzeugtypBusStrab target, 
                                    GerConfigElementReference pRef) 
        {
            Fahrzeugtyp.FastCopy(source, target, pRef);
            
            // Reading source.FallList creates an empty list on the source if it had none, so this
            // check always passes; entries are appended, so any items target already holds are
            // kept.
            if (source.FallList != null) 
            {
                foreach(FahrzeugtypFallBusStrab value in source.FallList) 
                {
                    // Each entry is cloned with pRef, so the source and the copy share no list
                    // items; the cast requires each clone to be a FahrzeugtypFallBusStrab.
                    target.FallList.Add((FahrzeugtypFallBusStrab)value.FastCopy(pRef));
                }
            }
            
            // Target gets a copy of source.pRef only when both the argument and source.pRef are
            // non-null.
            if (pRef != null && source.pRef != null) { 
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy() 
        {
            FahrzeugtypBusStrab target = new FahrzeugtypBusStrab();

            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) 
        {
            FahrzeugtypBusStrab target = new FahrzeugtypBusStrab();

            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Only the Fahrzeugtyp defaults apply; the list is not reset here.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }
        
        /// <summary>
        /// Do non default explicit initializations here
        /// </summary>
        public override void initialize() {
            base.initialize();
        }
    }
}
