/*
 * Base class for preset data; XmlInclude registers the subclasses VorbelegungenNetzVersion,
 * VorbelegungenKnotenVersion and VorbelegungenKnoten so XmlSerializer can handle them. It holds
 * ObjectTemplates, a hashed list of key/value entries that is created on first read. FastCopy
 * copies the GerConfigObject base and rebuilds the template list entry by entry. Keys and values
 * that are references or core objects are copied through FastCopy; all others go into the target
 * as read. setDefaultAttributeValues and initialize only call the base, and subclasses extend
 * them.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    [XmlInclude(typeof(VorbelegungenNetzVersion))]
    [XmlInclude(typeof(VorbelegungenKnotenVersion))]
    [XmlInclude(typeof(VorbelegungenKnoten))]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.SerializableAttribute()]
    public partial class Vorbelegungen : global::com.telririo.configfwk.datamodel.GerConfigObject
    {
        
        private global::com.telririo.configfwk.datamodel.GerHashedList<global::com.telririo.configfwk.datamodel.GerHashedListEntry> objectTemplatesField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public global::com.telririo.configfwk.datamodel.GerHashedList<global::com.telririo.configfwk.datamodel.GerHashedListEntry> ObjectTemplates
        {
            get
            {
                // The list is created on first read, so ObjectTemplates is never null for callers.
                // The first read of an unset list reports a change from null.
                if ((this.objectTemplatesField == null))
                {
                    this.objectTemplatesField = new global::com.telririo.configfwk.datamodel.GerHashedList<global::com.telririo.configfwk.datamodel.GerHashedListEntry>();
                    this.change("ObjectTemplates", null, this.objectTemplatesField);
                }
                return this.objectTemplatesField;
            }
            set
            {
                object oldValue = this.objectTemplatesField;
                this.objectTemplatesField = value;
                this.change("ObjectTemplates", oldValue, value);
            }
        }
        
        public static void FastCopy(Vorbelegungen source, Vorbelegungen target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            global::com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            // Always true, because the getter creates the list; reading it gives a source without
            // templates an empty list.
            if ((source.ObjectTemplates != null))
            {
                foreach (global::com.telririo.configfwk.datamodel.GerHashedListEntry entry in source.ObjectTemplates)
                {
                    // Key and Value are read by reflection on the entry's runtime type. If that
                    // type has no public property of the name, GetProperty returns null and the
                    // following GetValue throws a NullReferenceException.
                    object entryKey = entry.GetType().GetProperty("Key").GetValue(entry, null);
                    object entryValue = entry.GetType().GetProperty("Value").GetValue(entry, null);
                    // The reference checks and the core-object checks are separate if statements,
                    // not else-if. The second pair tests the result of the first, so an object
                    // that passes both is copied by FastCopy() and then again by FastCopy(pRef).
                    if ((entryKey is global::com.telririo.configfwk.datamodel.GerBasicReference))
                    {
                        entryKey = ((global::com.telririo.configfwk.datamodel.GerBasicReference)(entryKey)).FastCopy();
                    }
                    if ((entryValue is global::com.telririo.configfwk.datamodel.GerBasicReference))
                    {
                        entryValue = ((global::com.telririo.configfwk.datamodel.GerBasicReference)(entryValue)).FastCopy();
                    }
                    if ((entryKey is global::com.telririo.configfwk.datamodel.GerCoreObject))
                    {
                        entryKey = ((global::com.telririo.configfwk.datamodel.GerCoreObject)(entryKey)).FastCopy(pRef);
                    }
                    if ((entryValue is global::com.telririo.configfwk.datamodel.GerCoreObject))
                    {
                        entryValue = ((global::com.telririo.configfwk.datamodel.GerCoreObject)(entryValue)).FastCopy(pRef);
                    }
                    // ContainsKey is checked first, so a key already in the target gets its value
                    // replaced through SetValue instead of being added a second time. When several
                    // source entries give an equal key, the last one wins.
                    if (target.ObjectTemplates.ContainsKey(entryKey))
                    {
                        target.ObjectTemplates.SetValue(entryKey, entryValue);
                    }
                    else
                    {
                        target.ObjectTemplates.Add(entryKey, entryValue);
                    }
                }
            }
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            Vorbelegungen target = new Vorbelegungen();
            // Unqualified pRef is the inherited member, so the copy uses this object's own
            // reference.
            Vorbelegungen.FastCopy(this, target, pRef);
            return target;
        }
        
        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            Vorbelegungen target = new Vorbelegungen();
            Vorbelegungen.FastCopy(this, target, pRef);
            return target;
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
