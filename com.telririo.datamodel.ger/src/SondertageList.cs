/*
 * Holds a list of Sondertag objects and copies it element by element. When no list is set, the
 * Sondertage getter creates an empty GerCoreList on read and reports it through change, so callers
 * never get null from it. FastCopy copies the inherited state through GerConfigObject.FastCopy. It
 * then appends a FastCopy of each Sondertag to the target's list.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SondertageList : com.telririo.configfwk.datamodel.GerConfigObject {
        
        private  com.telririo.configfwk.datamodel.GerCoreList<Sondertag> sondertageField ;
        
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public com.telririo.configfwk.datamodel.GerCoreList<Sondertag> Sondertage {
            get {
                // This covers a list left null by the setter or by deserialization. The new list
                // is reported with null as the old value.
                if(sondertageField is null)
                {
                    sondertageField = new com.telririo.configfwk.datamodel.GerCoreList<Sondertag>();
                    change("Sondertage", null, this.sondertageField );
                }
                return sondertageField;
            }
            set {
                object old = this.sondertageField;
                this.sondertageField = value;
                change("Sondertage", old, value );
            }
        }

        public static void FastCopy(SondertageList source, SondertageList target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // Reading Sondertage here creates an empty list on the source if it had none, so the
            // loop then runs zero times.
            if(!(source.Sondertage is null))
            {
                foreach(Sondertag sl in source.Sondertage)
                {
                    // Each element is copied with the caller's pRef and appended. Reading
                    // target.Sondertage creates the target's list if needed. Items already in that
                    // list are kept, so the copies are added after them rather than replacing
                    // them.
                    target.Sondertage.Add((Sondertag)sl.FastCopy(pRef));
                }
            }
            // The target receives a duplicate of source.pRef only when the argument and
            // source.pRef are both non-null.
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            SondertageList o = new SondertageList();
            FastCopy(this,o,pRef);
            return o;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            SondertageList o = new SondertageList();
            FastCopy(this,o,pRef);
            return o;
        }

    }
}
