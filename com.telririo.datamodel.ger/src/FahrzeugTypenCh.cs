/*
 * Groups five child objects. FahrzeugtypChRad has its own type, while Bus, Strab, Fg and Kfz all
 * use FahrzeugtypCh and are told apart only by the property that holds them. initialize creates
 * all five in declaration order, each with a copy of this object's pRef. FastCopy reproduces them
 * from a source child by child, so a child added to one of these two methods is not handled by the
 * other. Assigning a child calls change with the old and new child object.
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
    public class FahrzeugtypenCh : GerBasicObject {

        /// <summary>
        /// Only this field has its own type. The other four hold FahrzeugtypCh, so their FastCopy
        /// results are cast to that shared type.
        /// </summary>
        private FahrzeugtypChRad fahrzeugtypChRadField;

        private FahrzeugtypCh fahrzeugtypChBusField;

        private FahrzeugtypCh fahrzeugtypChStrabField;

        private FahrzeugtypCh fahrzeugtypChFgField;

        private FahrzeugtypCh fahrzeugtypChKfzField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypChRad FahrzeugtypChRad {
            get {
                return this.fahrzeugtypChRadField;
            }
            set {
                object lastval = this.fahrzeugtypChRadField;
                this.fahrzeugtypChRadField = value;
                this.change("FahrzeugtypChRad", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypCh FahrzeugtypChBus {
            get {
                return this.fahrzeugtypChBusField;
            }
            set {
                object lastval = this.fahrzeugtypChBusField;
                this.fahrzeugtypChBusField = value;
                this.change("FahrzeugtypChBus", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypCh FahrzeugtypChStrab {
            get {
                return this.fahrzeugtypChStrabField;
            }
            set {
                object lastval = this.fahrzeugtypChStrabField;
                this.fahrzeugtypChStrabField = value;
                this.change("FahrzeugtypChStrab", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypCh FahrzeugtypChFg {
            get {
                return this.fahrzeugtypChFgField;
            }
            set {
                object lastval = this.fahrzeugtypChFgField;
                this.fahrzeugtypChFgField = value;
                this.change("FahrzeugtypChFg", lastval, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FahrzeugtypCh FahrzeugtypChKfz {
            get {
                return this.fahrzeugtypChKfzField;
            }
            set {
                object lastval = this.fahrzeugtypChKfzField;
                this.fahrzeugtypChKfzField = value;
                this.change("FahrzeugtypChKfz", lastval, value);
            }
        }

        /// <summary>
        /// A null child in the source leaves the target property untouched. A non-null child is
        /// copied through its own FastCopy with the same pRef argument this call was given.
        /// </summary>
        public static new void FastCopy(FahrzeugtypenCh source, FahrzeugtypenCh target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            if ((source.FahrzeugtypChRad != null)) {
                target.FahrzeugtypChRad = ((FahrzeugtypChRad)(source.FahrzeugtypChRad.FastCopy(pRef)));
            }
            if ((source.FahrzeugtypChBus != null)) {
                target.FahrzeugtypChBus = ((FahrzeugtypCh)(source.FahrzeugtypChBus.FastCopy(pRef)));
            }
            if ((source.FahrzeugtypChStrab != null)) {
                target.FahrzeugtypChStrab = ((FahrzeugtypCh)(source.FahrzeugtypChStrab.FastCopy(pRef)));
            }
            if ((source.FahrzeugtypChFg != null)) {
                target.FahrzeugtypChFg = ((FahrzeugtypCh)(source.FahrzeugtypChFg.FastCopy(pRef)));
            }
            if ((source.FahrzeugtypChKfz != null)) {
                target.FahrzeugtypChKfz = ((FahrzeugtypCh)(source.FahrzeugtypChKfz.FastCopy(pRef)));
            }
            // Runs after the children are copied. When the argument is non-null and source.pRef is
            // set, the container gets a fresh copy of the source's own reference, not of the
            // argument.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        /// <summary>
        /// Uses this object's pRef both as the argument and as the source reference, so the clone
        /// gets a copy of it whenever it is set.
        /// </summary>
        public override object FastCopy() {
            FahrzeugtypenCh cln = new FahrzeugtypenCh();
            FastCopy(this, cln, this.pRef);
            return cln;
        }

        /// <summary>
        /// With a null pRef the reference step at the end is skipped, but the children are still
        /// copied.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef) {
            FahrzeugtypenCh cln = new FahrzeugtypenCh();
            FastCopy(this, cln, pRef);
            return cln;
        }

        /// <summary>
        /// Does not touch the children, so a reset leaves them as they were.
        /// </summary>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Needs pRef to be set, since each child gets this.pRef.Copy(). The order is Rad, Bus,
        /// Strab, Fg, Kfz. Every child is assigned through its setter, given its reference copy and
        /// only then initialized, so change is called before that child's initialize runs.
        /// </summary>
        public override void initialize() {
            base.initialize();
            this.FahrzeugtypChRad = new FahrzeugtypChRad();
            this.FahrzeugtypChRad.pRef = this.pRef.Copy();
            this.FahrzeugtypChRad.initialize();
            this.FahrzeugtypChBus = new FahrzeugtypCh();
            this.FahrzeugtypChBus.pRef = this.pRef.Copy();
            this.FahrzeugtypChBus.initialize();
            this.FahrzeugtypChStrab = new FahrzeugtypCh();
            this.FahrzeugtypChStrab.pRef = this.pRef.Copy();
            this.FahrzeugtypChStrab.initialize();
            this.FahrzeugtypChFg = new FahrzeugtypCh();
            this.FahrzeugtypChFg.pRef = this.pRef.Copy();
            this.FahrzeugtypChFg.initialize();
            this.FahrzeugtypChKfz = new FahrzeugtypCh();
            this.FahrzeugtypChKfz.pRef = this.pRef.Copy();
            this.FahrzeugtypChKfz.initialize();
        }
    }
}
