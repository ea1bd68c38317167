/*
 * Pairs a reference marked as targeting Signalprogramm with a list of SpBewertungsElement items,
 * serialized by XmlSerializer into the ger namespace. Each property setter passes the property
 * name with the old and new value to change, and the list getter creates an empty list on first
 * read. The static FastCopy fills a target from a source: base-class data first, then a clone of
 * the reference, then a copy of each list item made with the caller's pRef. The two instance
 * FastCopy overloads create a fresh object and delegate to it.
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
    public class SignalprogrammBewertung : com.telririo.configfwk.datamodel.GerConfigObject {

        private com.telririo.configfwk.datamodel.GerBasicReference signalprogrammRefField;

        private com.telririo.configfwk.datamodel.GerBasicList<SpBewertungsElement> bewertungsElementListField;

            /// <summary>
            /// Reference to the target object; ReferenceTargetType names Signalprogramm as its
            /// target type. Unqualified form writes the element without a namespace prefix.
            /// </summary>
            [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName = "Signalprogramm")]
        public com.telririo.configfwk.datamodel.GerBasicReference SignalprogrammRef {
            get {
                return this.signalprogrammRefField;
            }
            set {
                // The previous value is captured before the assignment so change receives both the
                // old and the new value.
                object old = this.signalprogrammRefField;
                this.signalprogrammRefField = value;
                change("SignalprogrammRef",old,value);
            }
        }

            /// <summary>
            /// XmlArray writes the list as one wrapping element with one child element per item.
            /// </summary>
            [System.Xml.Serialization.XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
            [System.Xml.Serialization.XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerBasicList<SpBewertungsElement> BewertungsElementList {
            get {
                // Lazy creation means this getter never returns null. The first read on an object
                // without a list also calls change with null as the old value, so even a read can
                // report a change.
                if ((bewertungsElementListField == null)) {
                    this.bewertungsElementListField = new com.telririo.configfwk.datamodel.GerBasicList<SpBewertungsElement>();
                    change("BewertungsElementList",null,this.bewertungsElementListField);
                }
                
                return this.bewertungsElementListField;
            }
            set {
                object old = this.bewertungsElementListField;
                this.bewertungsElementListField = value;
                change("BewertungsElementList",old,value);
            }
        }

        public static void FastCopy(SignalprogrammBewertung source, SignalprogrammBewertung target, GerConfigElementReference pRef)
        {
            // Base-class state is copied first, so the fields below are set on a target whose
            // inherited part is already filled.
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);

            if(source.SignalprogrammRef != null)
            {
                // A null source reference is skipped, which leaves a freshly created target's
                // reference null.
                target.SignalprogrammRef = (GerBasicReference)source.SignalprogrammRef.FastCopy();
            }
            // Reading source.BewertungsElementList creates an empty list on the source if it had
            // none, so this test holds here. Items are appended to the target list, which its
            // getter creates on demand.
            if(source.BewertungsElementList!=null) {
                foreach (SpBewertungsElement curItem in source.BewertungsElementList)
                {
                // Each element is copied through its own FastCopy(pRef), so the same pRef reaches
                // every nested copy.
                target.BewertungsElementList.Add((SpBewertungsElement)curItem.FastCopy(pRef));
}
}
            // pRef is copied only when both the caller's argument and the source's own pRef are
            // set. With a null argument it is not assigned here.
            if(pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            // FastCopy() passes this object's own pRef as the argument, so whenever that pRef is
            // set, the result gets a copy of it.
            SignalprogrammBewertung ret = new SignalprogrammBewertung();
            FastCopy(this, ret, pRef);
            return ret;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SignalprogrammBewertung ret = new SignalprogrammBewertung();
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
