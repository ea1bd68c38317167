/*
 * A versioned element whose parent Projekt is held as the HardReference of pRef. Versions are
 * stored as references: addVersion creates a reference from a CentralKnotenAnschlussVersion, adds
 * it and points the version's parent back at this element. getVersion casts whatever GetVersion
 * returns. FastCopy runs through the static method, which replaces any non-null pRef argument with
 * the source's own pRef before the base copy.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ParentTargetType(ElementTypeName="Projekt")]
    public class CentralKnotenAnschluss : GerVersionedElement {

        public static void FastCopy(CentralKnotenAnschluss source, CentralKnotenAnschluss target, GerConfigElementReference pRef)
        {
            // A non-null pRef is swapped for source.pRef, so the base copy and the check below use
            // the source's parent link instead of the caller's.
            if(pRef != null)
            {
                pRef = source.pRef;
            }

			GerVersionedElement.FastCopy(source, target, pRef);

            if(pRef != null && source.pRef != null)
			{
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

        }

        public override object FastCopy()
        {
            CentralKnotenAnschluss copy = new CentralKnotenAnschluss();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public override object FastCopy(GerConfigElementReference pRef)
		{
			CentralKnotenAnschluss copy = new CentralKnotenAnschluss();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public CentralKnotenAnschlussVersion getVersion(int versionNr) {
			return (CentralKnotenAnschlussVersion)this.GetVersion(versionNr);
		}

        public void addVersion(CentralKnotenAnschlussVersion knotenAnschlussVersion) {
			GerConfigElementReference knotenAnschlussVersionRef = knotenAnschlussVersion.CreateGerConfigElementReference();
            this.AddVersion(knotenAnschlussVersionRef);
            // Setting the parent after adding the reference links the version both ways: the owner
            // lists it, and it can reach the owner.
            knotenAnschlussVersion.setParentCentralKnotenAnschluss(this);
		}

        public void removeVersion(CentralKnotenAnschlussVersion kv){
            // Removal passes a newly created reference to kv rather than kv itself.
            this.Versions.Remove(kv.CreateGerConfigElementReference());
        }

        public Projekt getParentProjekt() {
			// pRef must be set, and the cast fails if its HardReference holds something other than
			// a Projekt.
			return (Projekt)this.pRef.HardReference;
		}

        public void setParentProjekt(Projekt projekt) {
			this.pRef.HardReference = projekt;
		}

    }
}
