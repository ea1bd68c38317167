/*
 * Extends Vorbelegungen with a UmrechnungsFaktoren object for node presets. initialize runs the
 * base initialization, creates the factors, gives them a Copy of this object's pRef and then
 * initializes them, so pRef must be set before initialize is called. FastCopy runs
 * Vorbelegungen.FastCopy for the templates and the reference, then copies the factors with the
 * same pRef. getPrefix returns the translated text for the key Prefix_VorbelegungenKnoten.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <summary>
    ///Beinhaltet wizardrelevante Daten für Knoten.</summary>
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategory("code")]
    [global::System.SerializableAttribute()]
    public partial class VorbelegungenKnoten : Vorbelegungen
    {
        
        /// <summary>
        /// Null until initialize or a setter assigns it. FastCopy copies it only when present.
        /// </summary>
        private UmrechnungsFaktoren umrechnungsfaktorenField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public UmrechnungsFaktoren Umrechnungsfaktoren
        {
            get
            {
                return this.umrechnungsfaktorenField;
            }
            set
            {
                object oldValue = this.umrechnungsfaktorenField;
                this.umrechnungsfaktorenField = value;
                this.change("Umrechnungsfaktoren", oldValue, value);
            }
        }
        
        public static void FastCopy(VorbelegungenKnoten source, VorbelegungenKnoten target, global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            // The base call already copies ObjectTemplates and, under the same condition as below,
            // sets target.pRef. The block below then replaces target.pRef with another FastCopy of
            // the source reference.
            Vorbelegungen.FastCopy(source, target, pRef);
            if ((source.Umrechnungsfaktoren != null))
            {
                // Copied with the caller's pRef, so the factors follow the same reference rule as
                // the rest of the copy.
                target.Umrechnungsfaktoren = ((UmrechnungsFaktoren)(source.Umrechnungsfaktoren.FastCopy(pRef)));
            }
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((global::com.telririo.configfwk.datamodel.GerConfigElementReference)(((global::com.telririo.configfwk.datamodel.GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            VorbelegungenKnoten target = new VorbelegungenKnoten();
            VorbelegungenKnoten.FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(global::com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            VorbelegungenKnoten target = new VorbelegungenKnoten();
            VorbelegungenKnoten.FastCopy(this, target, pRef);
            return target;
        }
        
        public override string getPrefix()
        {
            // NlsTranslate is handed the key Prefix_VorbelegungenKnoten, and its result is
            // returned as is.
            return global::com.telririo.configfwk.datamodel.GerCoreObject.NlsTranslate("Prefix_VorbelegungenKnoten");
        }
        
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }
        
        public override void initialize()
        {
            base.initialize();
            // Assigned through the setter, so change reports the replacement of any earlier
            // factors object.
            this.Umrechnungsfaktoren = new UmrechnungsFaktoren();
            // this.pRef must be non-null here, or Copy throws. It is assigned before the child's
            // initialize, so that initialize already sees its own reference.
            this.Umrechnungsfaktoren.pRef = this.pRef.Copy();
            this.Umrechnungsfaktoren.initialize();
        }
    }
}
