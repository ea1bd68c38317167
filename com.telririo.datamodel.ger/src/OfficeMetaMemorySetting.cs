/*
 * Holds a memory location given by a byte offset, a column and a row, each a serialized property
 * that passes assignments to change with the old and new value. FastCopy copies the base object
 * first, then the three values, and duplicates pRef only when both the argument and the source's
 * pRef are non-null. setDefaultAttributeValues resets all three to 0.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.Xml.Schema;

namespace com.telririo.datamodel.ger {
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OfficeMetaMemorySetting : GerCoreObject {
        
        private int byteOffsetField;
        
        private int colField;
        
        private int rowField;
        
		/// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ByteOffset {
            get {
                return this.byteOffsetField;
            }
            set {
				// The old value is read before assignment so change gets both values; Col and Row
				// follow the same pattern.
				object old = byteOffsetField;
				this.byteOffsetField = value;
				change ("ByteOffset", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Col {
            get {
                return this.colField;
            }
            set {
				object old = colField;
				this.colField = value;
				change ("Col", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int Row {
            get {
                return this.rowField;
            }
            set {
				object old = rowField;
				this.rowField = value;
				change ("Row", old, value);
            }
        }

        /// <summary>
        /// Values go through the setters, so change fires on the target for each copied value.
        /// </summary>
        public static void FastCopy(OfficeMetaMemorySetting source, OfficeMetaMemorySetting target, GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            target.ByteOffset = source.ByteOffset;
            target.Col = source.Col;
            target.Row = source.Row;
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy ();
            }
        }

        /// <summary>
        /// Passes the object's own pRef, so a source with a reference gives the clone
        /// source.pRef.FastCopy().
        /// </summary>
        public override object FastCopy() {
            var clone = new OfficeMetaMemorySetting ();
            FastCopy (this, clone, pRef);
            return clone;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            var clone = new OfficeMetaMemorySetting ();
            FastCopy (this, clone, pRef);
            return clone;
        }

        public override void setDefaultAttributeValues(){
            base.setDefaultAttributeValues ();
            ByteOffset = 0;
            Col = 0;
            Row = 0;
        }

        /// <summary>
        /// Adds nothing beyond the base initialization.
        /// </summary>
        public override void initialize() {
            base.initialize ();
        }
    }
}
