/*
 * Links one reference marked as a Signalgruppe with a list of integers named
 * KanalNrMehrfachAnwurfList; Sigruli keeps these entries and merges their lists in its Add.
 * Setters pass the name, old value and new value to change, and the list getter creates an empty
 * CoreList on first read. FastCopy copies the base GerBasicObject part, clones the reference,
 * copies the integers into the target's list and then handles pRef.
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
    public class SigruliElement : com.telririo.configfwk.datamodel.GerBasicObject {

        private com.telririo.configfwk.datamodel.GerConfigObjectReference sgRefField;

        private com.telririo.configfwk.datamodel.CoreList<int> kanalNrMehrfachAnwurfListField;

            /// <summary>
            /// ReferenceTargetType names KnotenGv as the type and Signalgruppe as the object type.
            /// Sigruli.FindSigruliElementToSg compares this reference's objID with the id it
            /// searches for.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "KnotenGv", ObjectTypeName = "Signalgruppe")]
        public com.telririo.configfwk.datamodel.GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                object old = this.sgRefField;
                this.sgRefField = value;
                change("SgRef",old,value);
            }
        }

            /// <summary>
            /// Each number is written as its own child element. IsNullable=false fits int items,
            /// which can never be null.
            /// </summary>
            [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public com.telririo.configfwk.datamodel.CoreList<int> KanalNrMehrfachAnwurfList {
            get {
                // The first read creates the list and calls change with null as the old value, so
                // callers never see null here.
                if ((kanalNrMehrfachAnwurfListField == null)) {
                    this.kanalNrMehrfachAnwurfListField = new com.telririo.configfwk.datamodel.CoreList<int>();
                    change("KanalNrMehrfachAnwurfList",null,this.kanalNrMehrfachAnwurfListField);
                }
                
                return this.kanalNrMehrfachAnwurfListField;
            }
            set {
                object old = this.kanalNrMehrfachAnwurfListField;
                this.kanalNrMehrfachAnwurfListField = value;
                change("KanalNrMehrfachAnwurfList",old,value);
            }
        }

        public static void FastCopy(SigruliElement source, SigruliElement target, GerConfigElementReference pRef)
        {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);

            // The reference is cloned with its parameterless FastCopy, so source and target do not
            // share one reference object.
            if(source.SgRef != null)
            {
                target.SgRef = (GerConfigObjectReference)source.SgRef.FastCopy();
            }
            // Ints are copied by value and appended to the target's list, so numbers the target
            // already held would stay ahead of the copied ones.
            if(source.KanalNrMehrfachAnwurfList!=null) {
                foreach (int curItem in source.KanalNrMehrfachAnwurfList)
                {
target.KanalNrMehrfachAnwurfList.Add(curItem);
}
}
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            // FastCopy() forwards this object's own pRef, so a set pRef is always carried into the
            // copy.
            SigruliElement ret = new SigruliElement();
            FastCopy(this, ret, pRef);
            return ret;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SigruliElement ret = new SigruliElement();
            FastCopy(this, ret, pRef);
            return ret;
        }
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        public override void initialize()
        {
            base.initialize();
        }
    }
}
