/*
 * Holds a flat list of SLDetektorReferenz entries as a configuration object, unlike
 * SLDetektorStoerung, which groups detector references per phase element. The list getter creates
 * an empty list on first read and reports it through change. FastCopy appends a copy of each
 * entry, built with the caller's pRef, to the target's list after GerConfigObject copies the base
 * state.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Serializable]
    [DesignerCategoryAttribute("code")]
    public class SLFestzeitDetStoerung : GerConfigObject
    {
        private GerBasicList<SLDetektorReferenz> detektorReferenzListField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SLDetektorReferenz> DetektorReferenzList
        {
            get
            {
                // A null field, also one set via the setter, is replaced on the next read, so
                // callers can add entries without a null check.
                if ((detektorReferenzListField == null))
                {
                    this.detektorReferenzListField = new GerBasicList<SLDetektorReferenz>();
                    this.change("DetektorReferenzList", null, this.detektorReferenzListField);
                }
                return this.detektorReferenzListField;
            }
            set
            {
                GerBasicList<SLDetektorReferenz> oldValue = this.detektorReferenzListField;
                this.detektorReferenzListField = value;
                this.change("DetektorReferenzList", oldValue, value);
            }
        }
        
        public new static void FastCopy(SLFestzeitDetStoerung source, SLFestzeitDetStoerung target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // Always true because of the lazy getter; reading it also gives the source an empty
            // list if it had none.
            if ((source.DetektorReferenzList != null))
            {
                foreach (SLDetektorReferenz item in source.DetektorReferenzList)
                {
                    // Example: three entries in the source give three new SLDetektorReferenz
                    // objects with the same Nr values and copied detector references, added after
                    // the target's existing entries.
                    target.DetektorReferenzList.Add(((SLDetektorReferenz)(item.FastCopy(pRef))));
                }
            }
            // The passed pRef only decides whether the source's own pRef is copied.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            SLFestzeitDetStoerung target = new SLFestzeitDetStoerung();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SLFestzeitDetStoerung target = new SLFestzeitDetStoerung();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override string getPrefix()
        {
            // The prefix is looked up by NlsTranslate under the key Prefix_SLFestzeitDetStoerung.
            return NlsTranslate("Prefix_SLFestzeitDetStoerung");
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
