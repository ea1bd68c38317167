/*
 * Groups five child objects, one each for FahrzeugtypRad, FahrzeugtypBus, FahrzeugtypStrab,
 * FahrzeugtypFg and FahrzeugtypKfz. Bus and Strab share the type FahrzeugtypBusStrab but are held
 * as separate instances. initialize builds the whole set, giving each child its own copy of this
 * object's pRef before initializing it. FastCopy rebuilds the set from a source by copying every
 * non-null child. Assigning a child runs change, just as the scalar setters elsewhere do, with the
 * child object as the value.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class Fahrzeugtypen : GerBasicObject {

        /// <summary>
        /// Bus and Strab below share a type, so it is the property, not the type, that tells which
        /// role a child plays.
        /// </summary>
        private FahrzeugtypRad fahrzeugtypRadField;

        private FahrzeugtypBusStrab fahrzeugtypBusField;

        private FahrzeugtypBusStrab fahrzeugtypStrabField;

        private FahrzeugtypFg fahrzeugtypFgField;

        private FahrzeugtypKfz fahrzeugtypKfzField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypRad FahrzeugtypRad {
            get {
                return this.fahrzeugtypRadField;
            }
            set {
                object lastval = this.fahrzeugtypRadField;
                this.fahrzeugtypRadField = value;
                this.change("FahrzeugtypRad", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypBusStrab FahrzeugtypBus {
            get {
                return this.fahrzeugtypBusField;
            }
            set {
                object lastval = this.fahrzeugtypBusField;
                this.fahrzeugtypBusField = value;
                this.change("FahrzeugtypBus", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypBusStrab FahrzeugtypStrab {
            get {
                return this.fahrzeugtypStrabField;
            }
            set {
                object lastval = this.fahrzeugtypStrabField;
                this.fahrzeugtypStrabField = value;
                this.change("FahrzeugtypStrab", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypFg FahrzeugtypFg {
            get {
                return this.fahrzeugtypFgField;
            }
            set {
                object lastval = this.fahrzeugtypFgField;
                this.fahrzeugtypFgField = value;
                this.change("FahrzeugtypFg", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypKfz FahrzeugtypKfz {
            get {
                return this.fahrzeugtypKfzField;
            }
            set {
                object lastval = this.fahrzeugtypKfzField;
                this.fahrzeugtypKfzField = value;
                this.change("FahrzeugtypKfz", lastval, value);
            }
        }

        /// <summary>
        /// Each non-null child is copied through its own FastCopy with the same pRef argument and
        /// cast back to the declared type. A null child in the source is skipped, so the target
        /// keeps whatever that property already held.
        /// </summary>
        public static new void FastCopy(Fahrzeugtypen source, Fahrzeugtypen target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            if ((source.FahrzeugtypRad != null)) {
                target.FahrzeugtypRad = ((FahrzeugtypRad)(source.FahrzeugtypRad.FastCopy(pRef)));
            }
            if ((source.FahrzeugtypBus != null)) {
                target.FahrzeugtypBus = ((FahrzeugtypBusStrab)(source.FahrzeugtypBus.FastCopy(pRef)));
            }
            if ((source.FahrzeugtypStrab != null)) {
                target.FahrzeugtypStrab = ((FahrzeugtypBusStrab)(source.FahrzeugtypStrab.FastCopy(pRef)));
            }
            if ((source.FahrzeugtypFg != null)) {
                target.FahrzeugtypFg = ((FahrzeugtypFg)(source.FahrzeugtypFg.FastCopy(pRef)));
            }
            if ((source.FahrzeugtypKfz != null)) {
                target.FahrzeugtypKfz = ((FahrzeugtypKfz)(source.FahrzeugtypKfz.FastCopy(pRef)));
            }
            // This reference copy comes after GerBasicObject.FastCopy and after the children, so
            // it is the last value set on target.pRef.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        /// <summary>
        /// Passes this object's own pRef, so the children are copied with it. The clone also gets a
        /// fresh copy of it when it is non-null.
        /// </summary>
        public override object FastCopy() {
            Fahrzeugtypen cln = new Fahrzeugtypen();
            FastCopy(this, cln, this.pRef);
            return cln;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            Fahrzeugtypen cln = new Fahrzeugtypen();
            FastCopy(this, cln, pRef);
            return cln;
        }

        /// <summary>
        /// Only the GerBasicObject defaults are applied. The five children are neither reset nor
        /// created here.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Reads this.pRef for every child, so pRef needs to be set before this call. Each child is
        /// assigned through its setter before its pRef and initialize run, so change sees the child
        /// while it is still uninitialized. Strab is created last, after Kfz, even though it is
        /// declared third.
        /// </summary>
        public override void initialize() {
            base.initialize();
            this.FahrzeugtypRad = new FahrzeugtypRad();
            this.FahrzeugtypRad.pRef = this.pRef.Copy();
            this.FahrzeugtypRad.initialize();
            this.FahrzeugtypBus = new FahrzeugtypBusStrab();
            this.FahrzeugtypBus.pRef = this.pRef.Copy();
            this.FahrzeugtypBus.initialize();
            this.FahrzeugtypFg = new FahrzeugtypFg();
            this.FahrzeugtypFg.pRef = this.pRef.Copy();
            this.FahrzeugtypFg.initialize();
            this.FahrzeugtypKfz = new FahrzeugtypKfz();
            this.FahrzeugtypKfz.pRef = this.pRef.Copy();
            this.FahrzeugtypKfz.initialize();
            this.FahrzeugtypStrab = new FahrzeugtypBusStrab();
            this.FahrzeugtypStrab.pRef = this.pRef.Copy();
            this.FahrzeugtypStrab.initialize();
        }
    }
}
