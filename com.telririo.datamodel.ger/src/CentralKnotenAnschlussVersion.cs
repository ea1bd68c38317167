/*
 * One version of a CentralKnotenAnschluss, holding FNr, a BillingSchema and
 * UebertragungsGeschwindigkeit_bit_s, with the owning element kept as the HardReference of pRef.
 * The XmlInclude list lets the XML serializer read and write the listed KnotenAnschluss version
 * types wherever this type is expected. Setters report each change with the old and new value.
 * FastCopy goes through the static method, which, as in CentralKnotenAnschluss, replaces any
 * non-null pRef with the source's own. It then copies the base version data and then the three
 * fields. CentralKnotenAnschluss.addVersion sets the parent link through
 * setParentCentralKnotenAnschluss.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussOCITInstationVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussNComVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussCantoVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussBefaVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussOCITVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussModemXKomVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussModemXKomFVersion))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussBefa5_12Version))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(KnotenAnschlussBefa15_17Version))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ParentTargetType(ElementTypeName="CentralKnotenAnschluss")]
    public class CentralKnotenAnschlussVersion : GerElementVersion {
        
        private int fNrField;
        
        private BillingSchema billingSchemaField;
        
        private int uebertragungsGeschwindigkeit_bit_sField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FNr {
            get {
                return this.fNrField;
            }
            set {
                 object old = this.fNrField;
                 this.fNrField = value;
                 change("FNr", old, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BillingSchema BillingSchema {
            get {
                return this.billingSchemaField;
            }
            set {
                 object old = this.billingSchemaField;
                 this.billingSchemaField = value;
                 change("BillingSchema", old, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int UebertragungsGeschwindigkeit_bit_s {
            get {
                return this.uebertragungsGeschwindigkeit_bit_sField;
            }
            set {
                 object old = this.uebertragungsGeschwindigkeit_bit_sField;
                 this.uebertragungsGeschwindigkeit_bit_sField = value;
                 change("UebertragungsGeschwindigkeit_bit_s", old, value);
                
            }
        }

        public static void FastCopy(CentralKnotenAnschlussVersion source, CentralKnotenAnschlussVersion target, GerConfigElementReference pRef)
        {
            // With a non-null pRef, the source's parent link is used instead of the caller's. A
            // null pRef stays null, and then the target's pRef is not replaced below.
            if(pRef != null){
                pRef = source.pRef;
            }

			GerElementVersion.FastCopy(source, target, pRef);
            target.FNr = source.FNr;
            // BillingSchema is assigned as is, without FastCopy, just like the two int fields
            // around it.
            target.BillingSchema = source.BillingSchema;
            target.UebertragungsGeschwindigkeit_bit_s = source.UebertragungsGeschwindigkeit_bit_s;

            // Both checks pass only when a pRef was given and the source has one, and then the
            // target gets a copy of source.pRef.
            if(pRef != null && source.pRef != null)
			{
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

        }

        /// <summary>
        /// Passes the object's own pRef, so a version with a parent link is copied together with a
        /// copy of that link.
        /// </summary>
        public override object FastCopy()
        {
            CentralKnotenAnschlussVersion copy = new CentralKnotenAnschlussVersion();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public override object FastCopy(GerConfigElementReference pRef)
		{
			CentralKnotenAnschlussVersion copy = new CentralKnotenAnschlussVersion();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public CentralKnotenAnschluss getParentCentralKnotenAnschluss() {
			// pRef must be set, and the cast fails if its HardReference holds another type.
			return (CentralKnotenAnschluss)this.pRef.HardReference;
		}

        /// <summary>
        /// Only sets the link here. The owner's version list is filled by
        /// CentralKnotenAnschluss.addVersion, which also calls this method.
        /// </summary>
        public void setParentCentralKnotenAnschluss(CentralKnotenAnschluss knoten) {
			this.pRef.HardReference = knoten;
		}
    }
}
