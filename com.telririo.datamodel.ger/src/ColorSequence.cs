/*
 * Stores three integer settings of a color sequence, BaseSignalIndication, Standard and
 * Alternatively, as unqualified XML elements, and reports each write through change(). There are
 * no child objects, so FastCopy copies the three values directly. setDefaultAttributeValues moves
 * all three from the integer default of 0 to int.MaxValue.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;


    [System.Serializable]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class ColorSequence : com.telririo.configfwk.datamodel.GerBasicObject {
        
        /// <summary>
        /// Plain int fields start at 0 on a constructed object. Only setDefaultAttributeValues
        /// changes them, to int.MaxValue.
        /// </summary>
        private int baseSignalIndicationField;
        
        private int standardField;
        
        private int alternativelyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int BaseSignalIndication {
            get {
                return this.baseSignalIndicationField;
            }
            set {
                int old = this.baseSignalIndicationField;
                this.baseSignalIndicationField = value;
                this.change("BaseSignalIndication", old, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Standard {
            get {
                return this.standardField;
            }
            set {
                int old = this.standardField;
                this.standardField = value;
                this.change("Standard", old, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Alternatively {
            get {
                return this.alternativelyField;
            }
            set {
                int old = this.alternativelyField;
                this.alternativelyField = value;
                this.change("Alternatively", old, value);
            }
        }
        /** fast copy **/
        /** <param name="source">source object, typically "this"</param>
            <param name="target">copy object</param>
            <param name="pRef">reference to the configuration element containing this element</param>
        */
        public static void FastCopy(ColorSequence source, ColorSequence target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            // The values are copied through the setters, so change() is called on the target for
            // each of the three, even when the target already held the same value.
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            target.BaseSignalIndication = source.BaseSignalIndication;
            target.Standard = source.Standard;
            target.Alternatively = source.Alternatively;
            // The reference is copied under the same rule as elsewhere: only when both pRef and
            // source.pRef are non-null.
            if(pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }
        /** skeleton for overriding generic fast copy **/
        public override object FastCopy() {
            // Passing the object's own pRef lets a standalone copy carry a copy of this object's
            // reference.
            ColorSequence target = new ColorSequence();
            FastCopy(this, target, this.pRef);
            return target;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            ColorSequence target = new ColorSequence();
            FastCopy(this, target, pRef);
            return target;
        }
        public override void setDefaultAttributeValues() {
            // Base defaults are applied first and then overwritten here. For example, a new
            // ColorSequence reads 0, 0, 0, and after this call reads 2147483647 for all three.
            base.setDefaultAttributeValues();
            this.BaseSignalIndication = int.MaxValue;
            this.Standard = int.MaxValue;
            this.Alternatively = int.MaxValue;
        }

    }
}

#pragma warning restore 1591
