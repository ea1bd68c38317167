/*
 * Holds a list of SLDetektorStoerungElement entries as a configuration object with a translated
 * prefix. The list getter creates an empty list on first read and reports it through change as a
 * change from null, so readers never get null, even after null was assigned. FastCopy appends deep
 * copies of every element to the target's list after GerConfigObject copies the base state.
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
    public class SLDetektorStoerung : GerConfigObject
    {
        private GerBasicList<SLDetektorStoerungElement> elmentListField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<SLDetektorStoerungElement> ElmentList
        {
            get
            {
                // A null field, including one set through the setter, is replaced by a new empty
                // list on the next read.
                if ((elmentListField == null))
                {
                    this.elmentListField = new GerBasicList<SLDetektorStoerungElement>();
                    this.change("ElmentList", null, this.elmentListField);
                }
                return this.elmentListField;
            }
            set
            {
                GerBasicList<SLDetektorStoerungElement> oldValue = this.elmentListField;
                this.elmentListField = value;
                this.change("ElmentList", oldValue, value);
            }
        }
        
        public new static void FastCopy(SLDetektorStoerung source, SLDetektorStoerung target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // Because the getter creates the list, this check always passes, and reading it gives
            // the source an empty list when it had none.
            if ((source.ElmentList != null))
            {
                foreach (SLDetektorStoerungElement item in source.ElmentList)
                {
                    // Items are added after whatever the target's list already holds; each copy is
                    // built with the caller's pRef.
                    target.ElmentList.Add(((SLDetektorStoerungElement)(item.FastCopy(pRef))));
                }
            }
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            SLDetektorStoerung target = new SLDetektorStoerung();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SLDetektorStoerung target = new SLDetektorStoerung();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override string getPrefix()
        {
            // The prefix text comes from NlsTranslate under the key Prefix_SLDetektorStoerung.
            return NlsTranslate("Prefix_SLDetektorStoerung");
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
