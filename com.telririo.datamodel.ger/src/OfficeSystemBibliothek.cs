/*
 * Acts as a root element that lists versioned components by reference and resolves those
 * references through the Workspace. ComponentRefList stores only references, so getComponent, the
 * string indexer and Components each look the elements up again on every call. addComponent links
 * both ways: it adds a reference to the component and points the component's pRef back at this
 * library. GetLibraryRoot finds the instance through a workspace index, and initialize gives the
 * root a parent reference of its own.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using com.telririo.configfwk.datamodel.extensions;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Collections.Generic;
using Telririo.Translation;


namespace com.telririo.datamodel.ger
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[Serializable()]
	[DesignerCategory("code")]
	[ParentTargetType(ElementTypeName = "VirtualRoot")]
	public class OfficeSystemBibliothek : GerConfigRootElement {
				
		private GerBasicReferenceList<GerConfigElementReference> componentRefListField;

		[XmlIgnore] 
		public const String ID = "d82563e8-a6c9-45a0-894e-e10e25af0159";								
		 										
		[XmlArray(Form = XmlSchemaForm.Unqualified)]
		[XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName = "OfficeMetaVersionedComponent")]
		public GerBasicReferenceList<GerConfigElementReference> ComponentRefList 
		{
			get 
			{
				// Created on first read, and the creation itself is reported through change with a
				// null old value, so merely reading the list on a fresh object records a change.
				if ( (this.componentRefListField == null ) )
				{
					this.componentRefListField = new GerBasicReferenceList<GerConfigElementReference>();
					this.change("ComponentRefList", null, this.componentRefListField);
				}
				return this.componentRefListField;
			}
			set 
			{
				var oldValue = this.componentRefListField;
				this.componentRefListField = value;
				
				this.change("ComponentRefList", oldValue, value);
			}
		}
		
		public static void FastCopy (OfficeSystemBibliothek source, OfficeSystemBibliothek target, GerConfigElementReference pRef) {
			// When a pRef is passed, it is replaced by the source's own parent reference before
			// the base copy. If the source has none, pRef becomes null and the parent-reference
			// copy at the end is skipped. A null argument stays null.
			if ( pRef != null ) {
				pRef = source.pRef;
			}

			GerConfigRootElement.FastCopy(source, target, pRef);
			if (source.ComponentRefList != null) {
				// Each reference is copied with FastCopy and appended in the source's order; the
				// target's list is created on first access.
				foreach ( GerConfigElementReference aComponentRefList in source.ComponentRefList ) {
					target.ComponentRefList.Add((GerConfigElementReference)aComponentRefList.FastCopy());
				}
			}
			
			if ( pRef != null ) {
				if ( source.pRef != null ) {
					target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
				}
			}
		}

		public override Object FastCopy () {
			OfficeSystemBibliothek target = new OfficeSystemBibliothek();
			FastCopy(this, target, pRef);
			return target;
		}
		
		public override Object FastCopy (GerConfigElementReference pRef) {
			OfficeSystemBibliothek target = new OfficeSystemBibliothek();
			FastCopy(this, target, pRef);
			return target;
		}


        public override void initialize()
        {

            base.initialize();
            
            // The root gets a new, non-null parent reference with a fixed ID string and type
            // GerConfigElement, so code reading pRef on the root finds an object rather than null.
            this.pRef = new GerConfigElementReference();
            this.pRef.ID = Guid.Empty.ToString();
            this.pRef.Type = typeof(GerConfigElement);
        }


        /// <summary>
        /// Gibt eine Steuergeraet Version zurueck.Wenn nicht existiert, dann ist der Ergebnis null
        /// </summary>
        public OfficeMetaVersionedComponent getComponent(StgKomponenteType compType, StvType stvType, SteuergeraeteFamilie stgFamilie)
        {
            // Linear search in list order: each reference is resolved through the Workspace, and
            // the first component matching type, StvType and family is returned; if none match,
            // the result is null.
            foreach (var item in this.ComponentRefList)
            {
                var comp = (OfficeMetaVersionedComponent)this.Workspace.get(item.ID, typeof(OfficeMetaVersionedComponent));
                if (comp.CmpType == compType)
                {
                    if (comp.StvType == stvType)
                    {
                        if (stgFamilie == comp.SteuergeraeteFamilie)
                        {
                            return comp;
                        }
                    }
                }
            }
            return null;

        }


        public void addComponent(OfficeMetaVersionedComponent cmp)
        {
            // Components already referenced by ConfigID are skipped entirely, so adding one twice
            // neither duplicates the reference nor resets its pRef.
            if (!this.ComponentRefList.ContainsRefId(cmp.ConfigID))
            {
                this.ComponentRefList.Add(cmp.CreateGerConfigElementReference());
                cmp.pRef = this.CreateGerConfigElementReference();
            }
        }


        public static OfficeSystemBibliothek GetLibraryRoot(IWorkspaceReader impWorkspace)
        {
            // Debug.Assert only acts in debug builds; in other builds a null workspace falls
            // through to the null return.
            Debug.Assert(impWorkspace != null);

            if (impWorkspace != null)
            {
                OfficeSystemBibliothek systemSettings = null;
                var entries = impWorkspace.getIndex(typeof(OfficeSystemBibliothek));
                // Only the first index entry is used; with no entries the method returns null.
                if (entries.Count > 0)
                {
                    systemSettings =
                        (OfficeSystemBibliothek)impWorkspace.get(entries[0].ID, typeof(OfficeSystemBibliothek));
                }
                return systemSettings;
            }

            return null;
        }

        /// <summary>
        /// Retrieves the component version with the given id.
        /// </summary>
        [XmlIgnoreAttribute]
        public OfficeMetaComponentVersion this[string componentId]
        {
            get
            {
                // Returns null when no element has this ID, and the as-cast also gives null when
                // the element is not an OfficeMetaComponentVersion.
                if (this.Workspace.elementExists(componentId))
                    return this.Workspace.get(componentId, typeof(OfficeMetaComponentVersion)) as OfficeMetaComponentVersion;
                else
                    return null;
            }
        }

        /// <summary>
        /// Retrievs a list of all components configured in this librray.
        /// </summary>
        [XmlIgnoreAttribute]
        public List<OfficeMetaVersionedComponent> Components
        {
            get
            {
                // A new list is built on each read, in ComponentRefList order. References to
                // missing elements or to elements of another type are skipped, and adding to the
                // returned list does not change the library.
                var theResult = new List<OfficeMetaVersionedComponent>();

                foreach (var componentRef in this.ComponentRefList)
                {
                    if (this.Workspace.elementExists(componentRef.ID))
                    {
                        var compRef = this.Workspace.get(componentRef.ID, typeof(OfficeMetaVersionedComponent)) as OfficeMetaVersionedComponent;
                        if (compRef != null)
                            theResult.Add(compRef);
                    }
                }

                return theResult;
            }
        }

	}
}
