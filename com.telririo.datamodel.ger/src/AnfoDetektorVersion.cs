/*
 * A detector version that adds a free command text to CentralNetzDetektorVersion. Its
 * ParentTargetType attribute names CentralNetzDetektor as the parent element type.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [com.telririo.configfwk.datamodel.ParentTargetTypeAttribute(ElementTypeName="CentralNetzDetektor")]
    public partial class AnfoDetektorVersion : CentralNetzDetektorVersion {
        
        private string kommandoTextField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string KommandoText
        {
            get
            {
                return this.kommandoTextField;
            }
            set
            {
                object oldVal = this.kommandoTextField;
                this.kommandoTextField = value;
                this.change("KommandoText", oldVal, value);
            }
        }
        
        public static void FastCopy(AnfoDetektorVersion source, AnfoDetektorVersion target, GerConfigElementReference pRef) {
            // A non-null pRef argument is swapped for source.pRef before the base copy, so the
            // base sees the source's parent reference instead of the caller's. If X is passed and
            // source holds Y, the base gets Y. If source has no parent reference, pRef becomes
            // null and the final parent-reference copy is skipped.
            if ((pRef != null)) {
                pRef = source.pRef;
            }
            CentralNetzDetektorVersion.FastCopy(source, target, pRef);
            target.KommandoText = source.KommandoText;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        /// <summary>
        /// Passes this object's pRef, which the static FastCopy then replaces with the same value.
        /// As a result, both overloads work with this object's pRef whenever their argument is
        /// non-null.
        /// </summary>
        public override object FastCopy() {
            AnfoDetektorVersion target = new AnfoDetektorVersion();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            AnfoDetektorVersion target = new AnfoDetektorVersion();
            FastCopy(this, target, pRef);
            return target;
        }
    }
}
