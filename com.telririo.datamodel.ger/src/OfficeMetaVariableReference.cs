/*
 * Holds a reference to a variable as StvNr, VarId and CmpType, in XML-serializable properties
 * whose setters report the old and new value through change. FastCopy copies the base part and
 * then the three values, and setDefaultAttributeValues resets them to 0 and UNKNOWN_0.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml;
using com.telririo.configfwk.datamodel;
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class OfficeMetaVariableReference  : GerCoreObject {
        
        private int stvNrField;
        
        private int varIdField;
        
        private StgKomponenteType cmpTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int StvNr {
            get {
                return this.stvNrField;
            }
            set {
                // The old value is captured before the field is overwritten, so change sees both
                // values; it runs even when they are equal.
                object oldVal = this.stvNrField;
                this.stvNrField = value;
                this.change("StvNr",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int VarId {
            get {
                return this.varIdField;
            }
            set {
                object oldVal = this.varIdField;
                this.varIdField = value;
                this.change("VarId",oldVal,value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StgKomponenteType CmpType {
            get {
                return this.cmpTypeField;
            }
            set {
                object oldVal = this.cmpTypeField;
                this.cmpTypeField = value;
                this.change("CmpType",oldVal,value);
            }
        }
        
        public static void FastCopy(OfficeMetaVariableReference source, OfficeMetaVariableReference target, 
                GerConfigElementReference pRef) {
            GerCoreObject.FastCopy(source, target, pRef);
            // The values go through target's setters, so each assignment also calls change on
            // target.
            target.CmpType = source.CmpType;
            target.StvNr = source.StvNr;
            target.VarId = source.VarId;
            // Target's pRef becomes a copy of source.pRef rather than the argument, and only when
            // both are non-null.
            if (pRef != null && source.pRef!=null) {
                target.pRef = (GerConfigElementReference)((GerBasicReference) source.pRef).FastCopy();
            }
        }

        /// <summary>
        /// Uses this object's own pRef, so the copy gets a copied reference whenever this object
        /// has one.
        /// </summary>
        public override object FastCopy() {
            OfficeMetaVariableReference result = new OfficeMetaVariableReference();
            FastCopy(this, result, this.pRef);
            return result;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
             OfficeMetaVariableReference result = new OfficeMetaVariableReference();
            FastCopy(this, result, pRef);
            return result;
        }

        /// <remarks/>
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // The reset goes through the setters, so change runs once for each of the three
            // values.
            this.CmpType = StgKomponenteType.UNKNOWN_0;
            this.StvNr = ((int)(0));
            this.VarId = ((int)(0));
        }
        
        /// <remarks/>
        public override void initialize() {
            base.initialize();
        }
    }
}
