/*
 * Versioned element whose parent Projekt is held directly in pRef.HardReference, so
 * getParentProjekt and setParentProjekt need pRef to be set. Versions are stored as references,
 * added through addVersion and removed through removeVersion. getVersion casts the base result to
 * SonderMeldungVersion.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using System.Collections.Generic;

namespace com.telririo.datamodel.ger {

    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    [ParentTargetType(ElementTypeName="Projekt")]
    public partial class SonderMeldung : GerVersionedElement {

    	public static void FastCopy(SonderMeldung source, SonderMeldung target, GerConfigElementReference pRef) {
    		// A non-null pRef from the caller is replaced by the source's own pRef before the base
    		// copy, while a null pRef stays null. So FastCopy(x) and FastCopy(y) with any two
    		// non-null values behave the same.
    		if (pRef != null) {
    			pRef = source.pRef;
    		}
			GerVersionedElement.FastCopy(source, target, pRef);
        	if ((pRef != null) && (source.pRef != null)) {
        		target.pRef = source.pRef.FastCopy() as GerConfigElementReference;
        	}
		}

		public override Object FastCopy()
		{
			var newObj = new SonderMeldung();
			FastCopy(this, newObj, this.pRef);
			return newObj;
		}

		public override Object FastCopy(GerConfigElementReference pRef)
		{
			var newObj = new SonderMeldung();
			FastCopy(this, newObj, pRef);
			return newObj;
		}
		
        /// <summary>
        /// A result that is not a SonderMeldungVersion makes the cast throw InvalidCastException,
        /// and a null result comes back as null.
        /// </summary>
        public SonderMeldungVersion getVersion (int versionNr) {
            return (SonderMeldungVersion) base.GetVersion(versionNr);
        }

        /// <summary>
        /// The version is registered by a freshly created reference first, and only then told that
        /// this object is its parent.
        /// </summary>
        public void addVersion (SonderMeldungVersion sonderMeldungVersion) {
            GerConfigElementReference newVersionRef = sonderMeldungVersion.CreateGerConfigElementReference();
            base.AddVersion (newVersionRef);
            sonderMeldungVersion.setParentSonderMeldung(this);
        }

        public void removeVersion (SonderMeldungVersion smv) {
            // Removal passes a newly created reference, so it only succeeds if Versions treats
            // that reference as equal to the one stored by addVersion.
            this.Versions.Remove(smv.CreateGerConfigElementReference());
        }
        
        public Projekt getParentProjekt() {
            // Throws InvalidCastException if HardReference holds something other than a Projekt,
            // and NullReferenceException if pRef is null.
            return (Projekt)this.pRef.HardReference;
        }
        
        public void setParentProjekt(Projekt projekt) {
            this.pRef.HardReference = projekt;
        }
    }
}
