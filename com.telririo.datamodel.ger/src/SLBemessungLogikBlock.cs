/*
 * Defines a second logic-block type that, like SLAnfoLogikBlock, keeps all its data in
 * SLLogikBlock. It adds copy methods, a prefix looked up by NlsTranslate under the key
 * Prefix_SLBemessungLogikBlock, and initialisers that only call the base.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Serializable]
    [DesignerCategoryAttribute("code")]
    public class SLBemessungLogikBlock : SLLogikBlock
    {
        
        public new static void FastCopy(SLBemessungLogikBlock source, SLBemessungLogikBlock target, GerConfigElementReference pRef)
        {
            SLLogikBlock.FastCopy(source, target, pRef);
            // Copies the source's pRef only when a non-null pRef is passed and the source has one;
            // otherwise this method does not touch target.pRef.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            SLBemessungLogikBlock target = new SLBemessungLogikBlock();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SLBemessungLogikBlock target = new SLBemessungLogikBlock();
            // Unlike the parameterless overload, the caller's pRef decides whether the source's
            // reference is copied, and null skips it.
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_SLBemessungLogikBlock");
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
