namespace com.telririo.datamodel.ger
{
    using System.Xml.Serialization;
    using System;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [ParentTargetType(ElementTypeName = "Projekt")]
    public class Subsystem : com.telririo.configfwk.datamodel.GerVersionedElement
    {
        /// <summary>
        /// For a Subsystem a non-null pRef is replaced by the source's own parent, so a copy always
        /// keeps the source's project parent and ignores the argument.
        /// </summary>
        public static void FastCopy(Subsystem source, Subsystem target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            if (pRef != null)
            {
                pRef = source.pRef;
            }
            // The base copy gets the already-replaced reference, so the versions are copied under
            // the source's parent.
            GerVersionedElement.FastCopy(source, target, pRef);
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy()
        {
            Subsystem result = new Subsystem();
            Subsystem.FastCopy(this, result, this.pRef);
            return result;
        }
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            Subsystem result = new Subsystem();
            Subsystem.FastCopy(this, result, pRef);
            return result;
        }
        /// <summary>
        /// Returns the ref to child version, identified by versionNr.
        /// </summary>
        /// <param name="versionNr">Version Number</param>
        /// <returns>SubsystemVersion ref</returns>
        public SubsystemVersion getVersion(System.Int32 versionNr)
        {
            // The cast throws if the version found is not a SubsystemVersion.
            return (SubsystemVersion)base.GetVersion(versionNr);
        }
        /// <summary>
        /// Adds the version element to version list. The element must contained in project setup.
        /// This method set the parent of version element automatically to this.
        /// </summary>
        /// <param name="subsystemVersion">SubsystemVersion in which should be added.</param>
        public void addVersion(SubsystemVersion subsystemVersion)
        {
            // Only a reference to the version is stored; setting the parent afterwards links both
            // directions.
            base.AddVersion(subsystemVersion.CreateGerConfigElementReference());
            subsystemVersion.setParentSubsystem(this);
        }
        /// <summary>
        /// Remove SubsystemVersion from this Subsystem.
        /// </summary>
        /// <param name="av">SubsystemVersion to be removed.</param>
        public void removeSubsystemVersion(SubsystemVersion av)
        {
            // Removal works through a newly made reference, so it relies on reference equality by
            // identity, not on the same instance.
            Versions.Remove(av.CreateGerConfigElementReference());
        }
        /// <summary>
        /// Returns the parent object as Projekt
        /// </summary>
        /// <returns>Projekt object</returns>
        public Projekt getParentProjekt()
        {
            // Throws if pRef is null or its target is not a Projekt.
            return (Projekt)pRef.HardReference;
        }
        /// <summary>
        /// Sets the parent object for this object as Projekt
        /// </summary>
        /// <param name="projekt">Projekt to be the parent for this object</param>
        public void setParentProjekt(Projekt projekt)
        {
            // Writes through the existing pRef, so pRef must already be set; nothing new is
            // created here.
            pRef.HardReference = projekt;
        }
    }
}
