/*
 * A versioned element that belongs to a Projekt, kept as the HardReference of pRef, and that
 * stores its CentralNetzDetektorVersion entries as references. FastCopy follows the same pattern
 * as CentralKnotenAnschluss. A non-null pRef argument is replaced by the source's own pRef before
 * the base copy, and the target then gets a copy of that link.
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
    public class CentralNetzDetektor : GerVersionedElement {
        
        public static void FastCopy(CentralNetzDetektor source, CentralNetzDetektor target, GerConfigElementReference pRef)
        {
            // A non-null pRef is swapped for source.pRef, so the base copy and the check below use
            // the source's parent link.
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
            CentralNetzDetektor copy = new CentralNetzDetektor();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public override object FastCopy(GerConfigElementReference pRef)
		{
			CentralNetzDetektor copy = new CentralNetzDetektor();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public CentralNetzDetektorVersion getVersion(int versionNr) {
			return (CentralNetzDetektorVersion)this.GetVersion(versionNr);
		}

        public void addVersion(CentralNetzDetektorVersion CentralNetzDetektorVersion) {
            // Adds only a reference to the version, and the version's own parent link is not set
            // here.
            this.AddVersion(CentralNetzDetektorVersion.CreateGerConfigElementReference());
		}

        public void removeCentralNetzDetektorVersion(CentralNetzDetektorVersion av){
            // Removes using a newly created reference to av, not av itself.
            this.Versions.Remove(av.CreateGerConfigElementReference());
        }        

        public Projekt getParentProjekt() {
			// pRef must be set, and the cast fails if its HardReference is not a Projekt.
			return (Projekt)this.pRef.HardReference;
		}

        public void setParentProjekt(Projekt projekt) {
			this.pRef.HardReference = projekt;
		}

    }
}
