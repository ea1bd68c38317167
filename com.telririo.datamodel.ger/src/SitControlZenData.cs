/*
 * Holds keyed data entries in a GerHashedList whose items are written to XML as Tuple elements,
 * and copies them entry by entry. FastCopy reads each entry's Key and Value through reflection,
 * copies them when they are references or core objects, and writes them into the target's list,
 * overwriting a key that is already there. The Data getter creates an empty list on first read and
 * reports it through change.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Xml;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Serializable]
    [DesignerCategoryAttribute("code")]
    public class SitControlZenData : GerConfigObject
    {
        private GerHashedList<GerHashtableEntryOfStringArrayOfByte> dataField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Tuple", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerHashedList<GerHashtableEntryOfStringArrayOfByte> Data
        {
            get
            {
                if ((dataField == null))
                {
                    this.dataField = new GerHashedList<GerHashtableEntryOfStringArrayOfByte>();
                    this.change("Data", null, this.dataField);
                }
                return this.dataField;
            }
            set
            {
                GerHashedList<GerHashtableEntryOfStringArrayOfByte> oldValue = this.dataField;
                this.dataField = value;
                this.change("Data", oldValue, value);
            }
        }
        
        public new static void FastCopy(SitControlZenData source, SitControlZenData target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            if ((source.Data != null))
            {
                foreach (GerHashtableEntryOfStringArrayOfByte item in source.Data)
                {
                    // Key and Value are read by property name through reflection; for an entry
                    // type without either property, GetProperty returns null and the GetValue call
                    // throws.
                    object KeyValue = item.GetType().GetProperty("Key").GetValue(item, null);
                    object ValueValue = item.GetType().GetProperty("Value").GetValue(item, null);
                    // Reference keys or values are copied without pRef, then core objects with
                    // pRef; both checks run in this order, so an object of both kinds is copied
                    // twice. The loop makes no copy of keys or values of neither kind, such as
                    // strings, and passes those same instances to the target.
                    if ((KeyValue is GerBasicReference))
                    {
                        KeyValue = ((GerBasicReference)(KeyValue)).FastCopy();
                    }
                    if ((ValueValue is GerBasicReference))
                    {
                        ValueValue = ((GerBasicReference)(ValueValue)).FastCopy();
                    }
                    if ((KeyValue is GerCoreObject))
                    {
                        KeyValue = ((GerCoreObject)(KeyValue)).FastCopy(pRef);
                    }
                    if ((ValueValue is GerCoreObject))
                    {
                        ValueValue = ((GerCoreObject)(ValueValue)).FastCopy(pRef);
                    }
                    // Example: if the target already maps key K to A and the source maps K to B,
                    // SetValue replaces A with B instead of calling Add; a key not yet present is
                    // added.
                    if (target.Data.ContainsKey(KeyValue))
                    {
                        target.Data.SetValue(KeyValue, ValueValue);
                        continue;
                    }
                    target.Data.Add(KeyValue, ValueValue);
                }
            }
            // As in the other types, the passed pRef only gates copying the source's own pRef.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            SitControlZenData target = new SitControlZenData();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SitControlZenData target = new SitControlZenData();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
