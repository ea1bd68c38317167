/*
 * Configuration object that stores a history entry as two integers, an action code and a version
 * number. Both setters report old and new values to the inherited change method. FastCopy copies
 * the inherited attributes first, then the two fields, and copies the reference only when one is
 * passed and the source has one.
 */
using System;
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;

namespace com.telririo.configfwk.datamodel {
    /// <remarks/>
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/configfwk/datamodel", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/configfwk/datamodel")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class GerHistoryInfo : GerConfigObject {
        
        private int actionField;
        
        private int versionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Action {
            get {
                return this.actionField;
            }
            // The old value is boxed before the overwrite so change receives both values. The
            // setter does not skip equal values.
            set {
                object oldValue = this.actionField;
                this.actionField = value;
                change("Action", oldValue, value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                object oldValue = this.versionField;
                this.versionField = value;
                change("Version", oldValue, value);
            }
        }

        /// <summary>
        /// The field assignments go through the target's setters, so each one raises change on the
        /// copy.
        /// </summary>
        public static void FastCopy(GerHistoryInfo source, GerHistoryInfo target, GerConfigElementReference pRef) {
            // copy parent attributes
            GerConfigObject.FastCopy(source, target, pRef);

            // fast copy
            target.Action = source.Action;
            target.Version = source.Version;

            // target.pRef gets a separate copy of the source reference only when a pRef was passed
            // and the source has one.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy() {
            GerHistoryInfo source = this;
            GerHistoryInfo target = new GerHistoryInfo();
            FastCopy(source, target, pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            GerHistoryInfo source = this;
            GerHistoryInfo target = new GerHistoryInfo();
            FastCopy(source, target, pRef);
            return target;
        }
    }
}
