/*
 * Describes a single element of a PdmAnforderung: a number, a name, references to a detector and a
 * signal group, four _100ms integer values and two enum-like settings. Each setter reports its
 * edit through the inherited change call. FastCopy copies the base part first, then value members
 * by assignment and the two references through their own FastCopy. The three Identifier attributes
 * each name one property: AnforderungsArt, DetRef or SgRef.
 */
using com.telririo.configfwk.datamodel;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Class definition for class PdmAnforderungsElement.
    /// </summary>
    [global::System.SerializableAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger",IsNullable=true)]
    [Identifier(new string[] {
                "AnforderungsArt"})]
    [Identifier(new string[] {
                "DetRef"})]
    [Identifier(new string[] {
                "SgRef"})]
    public class PdmAnforderungsElement : GerBasicObject
    {
    
        private int nrField;
    
        private string nameField;
    
        // DetRef and SgRef hold references, not the referenced objects. Their ReferenceTargetType
        // attributes name KnotenGv as TypeName, with Detektor or Signalgruppe as ObjectTypeName.
        private GerConfigObjectReference detRefField;
    
        private GerConfigObjectReference sgRefField;
    
        // The four _100ms fields are plain integers with no range check in their setters.
        private int loeschzeit_100msField;
    
        private int sperrzeit_100msField;
    
        private int stauBeginn_100msField;
    
        private int verzoegerung_100msField;
    
        private PdmAnforderungsArt anforderungsArtField;
    
        private PdmStoerverhalten anfStoerverhaltenField;
    
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr
        {
            get
            {
                return this.nrField;
            }
            set
            {
                // The previous value is captured before the field is overwritten, so change
                // receives the old and new values as a pair.
                object oldValue = this.nrField;
                this.nrField = value;
                change("Nr", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                object oldValue = this.nameField;
                this.nameField = value;
                change("Name", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Detektor")]
        public GerConfigObjectReference DetRef
        {
            get
            {
                return this.detRefField;
            }
            set
            {
                object oldValue = this.detRefField;
                this.detRefField = value;
                change("DetRef", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SgRef
        {
            get
            {
                return this.sgRefField;
            }
            set
            {
                object oldValue = this.sgRefField;
                this.sgRefField = value;
                change("SgRef", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Loeschzeit_100ms
        {
            get
            {
                return this.loeschzeit_100msField;
            }
            set
            {
                object oldValue = this.loeschzeit_100msField;
                this.loeschzeit_100msField = value;
                change("Loeschzeit_100ms", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Sperrzeit_100ms
        {
            get
            {
                return this.sperrzeit_100msField;
            }
            set
            {
                object oldValue = this.sperrzeit_100msField;
                this.sperrzeit_100msField = value;
                change("Sperrzeit_100ms", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int StauBeginn_100ms
        {
            get
            {
                return this.stauBeginn_100msField;
            }
            set
            {
                object oldValue = this.stauBeginn_100msField;
                this.stauBeginn_100msField = value;
                change("StauBeginn_100ms", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Verzoegerung_100ms
        {
            get
            {
                return this.verzoegerung_100msField;
            }
            set
            {
                object oldValue = this.verzoegerung_100msField;
                this.verzoegerung_100msField = value;
                change("Verzoegerung_100ms", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdmAnforderungsArt AnforderungsArt
        {
            get
            {
                return this.anforderungsArtField;
            }
            set
            {
                object oldValue = this.anforderungsArtField;
                this.anforderungsArtField = value;
                change("AnforderungsArt", oldValue, value);
            }
        }
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PdmStoerverhalten AnfStoerverhalten
        {
            get
            {
                return this.anfStoerverhaltenField;
            }
            set
            {
                object oldValue = this.anfStoerverhaltenField;
                this.anfStoerverhaltenField = value;
                change("AnfStoerverhalten", oldValue, value);
            }
        }

        public static void FastCopy(PdmAnforderungsElement source, PdmAnforderungsElement target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef );
            target.Nr = source.Nr;

            // The string is shared rather than duplicated, which is harmless since .NET strings
            // are immutable.
            target.Name = source.Name;

            // References are copied only when set. Otherwise the target keeps its current value,
            // which is null on a new instance.
            if(source.DetRef != null)
            {
                // The reference itself is copied with the parameterless FastCopy, independent of
                // the pRef argument.
                target.DetRef = (GerConfigObjectReference)source.DetRef.FastCopy();
            }
            if(source.SgRef != null)
            {
                target.SgRef = (GerConfigObjectReference)source.SgRef.FastCopy();
            }
            // Integer and enum members are assigned directly through the setters, so each one
            // triggers change on the target.
            target.Loeschzeit_100ms = source.Loeschzeit_100ms;

            target.Sperrzeit_100ms = source.Sperrzeit_100ms;

            target.StauBeginn_100ms = source.StauBeginn_100ms;

            target.Verzoegerung_100ms = source.Verzoegerung_100ms;

            target.AnforderungsArt = source.AnforderungsArt;

            target.AnfStoerverhalten = source.AnfStoerverhalten;

            // The argument only gates this step; the target gets a copy of the source's own pRef.
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
	        // Passing this object's own pRef means the copy also gets a copied pRef whenever the
	        // source has one.
	        PdmAnforderungsElement returnObject = new PdmAnforderungsElement();
	        FastCopy(this, returnObject, pRef);
	        return returnObject;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
	        PdmAnforderungsElement returnObject = new PdmAnforderungsElement();
	        FastCopy(this, returnObject, pRef);
	        return returnObject;
        }

    }
}
