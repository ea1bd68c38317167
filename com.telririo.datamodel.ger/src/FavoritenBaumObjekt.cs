/*
 * Represents one entry of a favourites tree, made of a reference to a folder element and a folder
 * path string. Both setters report the old and new value through change. The static FastCopy
 * copies the GerConfigObject members, gives the target its own copy of the folder reference and
 * copies the path. The instance overloads create a new object and delegate to that static method.
 * setDefaultAttributeValues gives a new entry its default name.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel;
using Telririo.Translation;
using Telririo.Framework;


namespace com.telririo.datamodel.ger {
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FavoritenBaumObjekt : GerConfigObject  {
        
        /// <summary>
        /// The reference attribute limits targets to Knoten elements.
        /// </summary>
        private GerConfigElementReference ordnerElementRefField;
        
        private string ordnerPfadField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Knoten")]
        public GerConfigElementReference OrdnerElementRef {
            get {
                return this.ordnerElementRefField;
            }
            set {
                object oldValue = ordnerElementRefField;
                ordnerElementRefField = value;
                this.change("OrdnerElementRef", oldValue, value);
            }
        }
        
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OrdnerPfad {
            get {
                return this.ordnerPfadField;
            }
            set {
                object oldValue = ordnerPfadField;
                ordnerPfadField = value;
                this.change("OrdnerPfad", oldValue, value);
            }
        }


        public static void FastCopy(FavoritenBaumObjekt source, FavoritenBaumObjekt target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // The folder reference is copied through its own FastCopy, without the pRef. If the
            // source has no folder reference, the target keeps whatever reference it already had.
            if (source.OrdnerElementRef != null) {
                target.OrdnerElementRef = ((GerConfigElementReference)source.OrdnerElementRef.FastCopy());
            }
            target.OrdnerPfad = source.OrdnerPfad;
            // When both references are set, the target receives a copy of the source's own pRef,
            // not the passed one.
            if ((pRef != null) & source.pRef != null)
            {
                target.pRef = ((GerConfigElementReference)source.pRef.FastCopy());
            }
        }

        public override object FastCopy()
        {
            FavoritenBaumObjekt target = new FavoritenBaumObjekt();
            FavoritenBaumObjekt.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FavoritenBaumObjekt target = new FavoritenBaumObjekt();
            FavoritenBaumObjekt.FastCopy(this, target, pRef);
            return target;
        }

            
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// Name comes from the base class and is set to the result of NlsTranslate for the key
			// "neuer_ordner". OrdnerElementRef and OrdnerPfad are left unchanged.
			Name = NlsTranslate("neuer_ordner");
		}

		public override void initialize()
		{
			base.initialize();

		}
    }
}
