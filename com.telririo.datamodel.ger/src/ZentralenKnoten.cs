/*
 * A versioned element whose parent, reached through pRef, is a Projekt, and which points at a
 * Knoten through KnotenRef. Its versions are ZentralenKnotenVersion objects kept as references in
 * the inherited Versions collection. Adding a version also links that version back to this object.
 * isVersionStatusAddable limits how many versions may exist and which workflow states may coexist.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
	

namespace com.telririo.datamodel.ger {
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[DesignerCategoryAttribute("code")]
	[Serializable]
	[ParentTargetType(ElementTypeName = "Projekt")]
	public class ZentralenKnoten : com.telririo.configfwk.datamodel.GerVersionedElement {
		
		private GerConfigElementReference knotenRefField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "Knoten")]
		public GerConfigElementReference KnotenRef {
			get {
				return this.knotenRefField;
			}
			set {
				object old = this.knotenRefField;
				this.knotenRefField = value;
				change("KnotenRef", old, value);
			}
		}

		 
		public static void FastCopy(ZentralenKnoten source, ZentralenKnoten target, GerConfigElementReference pRef)
		{
			// A non-null pRef argument is swapped for the source's own pRef, so base copying and
			// the check below use the source reference. A null argument stays null.
			if (pRef != null)
			{
				pRef = source.pRef;
			}
			GerVersionedElement.FastCopy(source, target, pRef);
			if (source.KnotenRef != null)
			{
				// KnotenRef is copied into a new reference object rather than shared. A null
				// KnotenRef leaves the target's unset.
				target.KnotenRef = (GerConfigElementReference) source.KnotenRef.FastCopy();
			}

			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
			}
		}

		/**
		 * Copies the object.
		 */
		public override object FastCopy()
		{
			ZentralenKnoten target = new ZentralenKnoten();
			FastCopy(this, target, this.pRef);
			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef)
		{
			ZentralenKnoten target = new ZentralenKnoten();
			FastCopy(this, target, pRef);
			return target;
		}

		public override string getPrefix()
		{
			return NlsTranslate("Prefix_ZentralenKnoten");
		}

		public Projekt getParentProjekt()
		{
			// pRef must be set, and the cast fails if the hard reference is not a Projekt.
			return (Projekt) pRef.HardReference;
		}

		public void setParentProjekt(Projekt projekt)
		{
			pRef.HardReference = projekt;
		}

		/// <summary>
		/// At most two versions may exist, and only one of them may be BESTAND_4 (deployable). When Versions
		/// is null, any state may be added.
		/// </summary>
		public bool isVersionStatusAddable(ItsWorkflowState state)
		{
			if (Versions != null)
			{
				// With one version stored and BESTAND_4 requested, each stored version is
				// resolved: if it is BESTAND_4 the answer is false, otherwise true. With two
				// versions stored, every request is false.
				if (Versions.Count >= 2)
				{
					return false;
				}
				if (state == ItsWorkflowState.BESTAND_4)
				{
					foreach (GerConfigElementReference reference in Versions)
					{
						if (reference.resolveConfigElement().CreateGerIndexEntry().WorkflowState == ItsWorkflowState.BESTAND_4)
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		public ZentralenKnotenVersion getVersion(int versionNr)
		{
			return (ZentralenKnotenVersion) GetVersion(versionNr);
		}

		public ZentralenKnotenVersion getVersion(ItsWorkflowState versionStatus)
		{
			// Versions must not be null here, since foreach over null throws. The first version in
			// the requested state is returned, or null if none matches.
			foreach (GerConfigElementReference reference in Versions)
			{
				ZentralenKnotenVersion version = reference.resolveConfigElement() as ZentralenKnotenVersion;
				if (version != null && version.CreateGerIndexEntry().WorkflowState == versionStatus)
				{
					return version;
				}
			}
			return null;
		}

		public void addVersion(ZentralenKnotenVersion zentralenKnotenVersion)
		{
			AddVersion(zentralenKnotenVersion.CreateGerConfigElementReference());
			zentralenKnotenVersion.setParentZentralenKnoten(this);
		}

		public void removeZentralenKnotenVersion(ZentralenKnotenVersion zkv)
		{
			Versions.Remove(zkv.CreateGerConfigElementReference());
		}
		
		/// <summary>
		/// Not serialized; resolved on each read from KnotenRef, which must be non-null.
		/// </summary>
		[XmlIgnore]
		 public Knoten Knoten {
			get {
				 return (Knoten) KnotenRef.HardReference;
			}
		}		
	}
}
