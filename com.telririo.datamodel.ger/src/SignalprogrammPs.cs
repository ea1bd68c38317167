/*
 * Stores one numbered entry with an Erlaubt flag and optional minimum and maximum values,
 * serialized by XmlSerializer into the ger namespace. Every property setter reports the name, the
 * old value and the new value to change. FastCopy copies the base GerCoreObject part first and
 * then the four values one by one. setDefaultAttributeValues gives a new entry PsNr 1, Erlaubt
 * true and 0 for both bounds.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SignalprogrammPs : com.telririo.configfwk.datamodel.GerCoreObject {

        private int psNrField;

        private bool erlaubtField;

        /// <summary>
        /// Null means no minimum is set. The getter hands null back unchanged.
        /// </summary>
        private System.Nullable<int> minWert_100msField;

        private System.Nullable<int> maxWert_100msField;

            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PsNr {
            get {
                return this.psNrField;
            }
            set {
                // Assigning an int to object boxes it, so change receives boxed old and new
                // values.
                object old = this.psNrField;
                this.psNrField = value;
                change("PsNr",old,value);
            }
        }

            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Erlaubt {
            get {
                return this.erlaubtField;
            }
            set {
                object old = this.erlaubtField;
                this.erlaubtField = value;
                change("Erlaubt",old,value);
            }
        }

            /// <summary>
            /// IsNullable=true makes XmlSerializer write a null value as an empty element marked
            /// xsi:nil, instead of leaving the element out.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> MinWert_100ms {
            get {
                return this.minWert_100msField;
            }
            set {
                object old = this.minWert_100msField;
                this.minWert_100msField = value;
                change("MinWert_100ms",old,value);
            }
        }

            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> MaxWert_100ms {
            get {
                return this.maxWert_100msField;
            }
            set {
                object old = this.maxWert_100msField;
                this.maxWert_100msField = value;
                change("MaxWert_100ms",old,value);
            }
        }

        public static void FastCopy(SignalprogrammPs source, SignalprogrammPs target, GerConfigElementReference pRef)
        {
            com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);

            // These are plain value copies, and the two nullable ints stay null if the source
            // holds null. Each assignment goes through the setter, so change is called once per
            // property on the target.
            target.PsNr = source.PsNr;
            target.Erlaubt = source.Erlaubt;
            target.MinWert_100ms = source.MinWert_100ms;
            target.MaxWert_100ms = source.MaxWert_100ms;
            // This follows the same pRef rule as the sibling types: pRef is copied only when the
            // argument and source.pRef are both non-null.
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            // Parameterless FastCopy forwards this object's own pRef, so the copy gets a copy of
            // it whenever it is set.
            SignalprogrammPs ret = new SignalprogrammPs();
            FastCopy(this, ret, pRef);
            return ret;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SignalprogrammPs ret = new SignalprogrammPs();
            FastCopy(this, ret, pRef);
            return ret;
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Defaults are applied through the setters after the base defaults, so each one is
            // reported to change. The bounds become 0, not null.
            PsNr = 1;
            Erlaubt = true;
            MinWert_100ms = 0;
            MaxWert_100ms = 0;
        }
        public override void initialize()
        {
            base.initialize();
        }
    }
}
