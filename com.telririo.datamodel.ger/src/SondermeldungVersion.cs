/*
 * Holds one version of a SonderMeldung, made up of four integer numbers, a SpeicherzellenType
 * object and a NapOrSip value. The ParentTargetType attribute names SonderMeldung as the parent
 * element type. getParentSonderMeldung and setParentSonderMeldung read and write that parent
 * through pRef.HardReference. Copying runs through the static FastCopy, which hands the inherited
 * part to GerElementVersion.FastCopy. It then passes the pRef it has settled on down to the
 * Speicherzelle copy.
 */
namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    #pragma warning disable 1591
    [ParentTargetType(ElementTypeName = "SonderMeldung")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SonderMeldungVersion : GerElementVersion {
        
        private  int fNrField ;
        
        private  int meldungsNrGehtField ;
        
        private  int meldungsNrKommtField ;
        
        private  int relKnotenNrField ;
        
        /// <summary>
        /// This is a nested object rather than a plain value. It is duplicated through its own
        /// FastCopy instead of being assigned.
        /// </summary>
        private  SpeicherzellenType speicherzelleField ;
        
        private  NapOrSip napOrSipField ;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FNr {
            get {
                return this.fNrField;
            }
            set {
                object old = this.fNrField;
                this.fNrField = value;
                change("FNr", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MeldungsNrGeht {
            get {
                return this.meldungsNrGehtField;
            }
            set {
                object old = this.meldungsNrGehtField;
                this.meldungsNrGehtField = value;
                change("MeldungsNrGeht", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MeldungsNrKommt {
            get {
                return this.meldungsNrKommtField;
            }
            set {
                object old = this.meldungsNrKommtField;
                this.meldungsNrKommtField = value;
                change("MeldungsNrKommt", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int RelKnotenNr {
            get {
                return this.relKnotenNrField;
            }
            set {
                object old = this.relKnotenNrField;
                this.relKnotenNrField = value;
                change("RelKnotenNr", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpeicherzellenType Speicherzelle {
            get {
                return this.speicherzelleField;
            }
            set {
                object old = this.speicherzelleField;
                this.speicherzelleField = value;
                change("Speicherzelle", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NapOrSip NapOrSip {
            get {
                return this.napOrSipField;
            }
            set {
                object old = this.napOrSipField;
                this.napOrSipField = value;
                change("NapOrSip", old, value );
            }
        }

        public static void FastCopy(SonderMeldungVersion source, SonderMeldungVersion target, GerConfigElementReference pRef)
        {
            // A non-null argument is replaced by the source's own pRef before anything is copied.
            // The base copy and the Speicherzelle copy then receive the source's parent reference.
            // A null argument stays null and is passed on as null.
            if(!(pRef is null))
            {
                pRef = source.pRef;
            }
            GerElementVersion.FastCopy(source, target, pRef);
            target.FNr = source.FNr;
            target.MeldungsNrGeht = source.MeldungsNrGeht;
            target.MeldungsNrKommt = source.MeldungsNrKommt;
            target.RelKnotenNr = source.RelKnotenNr;
            // A null Speicherzelle is skipped, so the target's value stays as it was.
            if(!(source.Speicherzelle is null))
            {
                // The pRef chosen above is passed into the nested copy.
                target.Speicherzelle = (SpeicherzellenType)source.Speicherzelle.FastCopy(pRef);
            }
            target.NapOrSip = source.NapOrSip;
            // Because pRef was replaced by source.pRef above, this condition holds whenever both
            // were non-null on entry. In that case the target gets its own duplicate of the
            // source's pRef.
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            SonderMeldungVersion o = new SonderMeldungVersion();
            // This overload passes this.pRef, so an object that has a parent always takes the
            // replacement path above.
            FastCopy(this,o,this.pRef);
            return o;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SonderMeldungVersion o = new SonderMeldungVersion();
            FastCopy(this,o,pRef);
            return o;
        }

        /// <summary>
        /// pRef must be non-null. The method returns null when HardReference is null. The cast
        /// throws InvalidCastException if HardReference holds something other than a SonderMeldung.
        /// </summary>
        public SonderMeldung getParentSonderMeldung()
        {
            return (SonderMeldung) pRef.HardReference;
        }

        /// <summary>
        /// The parent is written into the existing pRef object. No new pRef is created, so pRef
        /// must already be set before this call.
        /// </summary>
        public void setParentSonderMeldung(SonderMeldung sonderMeldung)
        {
            pRef.HardReference = sonderMeldung;
        }
    }
}
