/*
 * Holds an ordered list of OverlapElement entries and copies it element by element.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using System.ComponentModel;
using System.Xml.Schema;
using Telririo.Translation;

namespace com.telririo.datamodel.ger
{
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[Serializable()]
	[DesignerCategory("code")]
	public class Overlaplist : GerConfigObject {
				
		private GerBasicList<OverlapElement> overlapField;
		 										
		[XmlElement("Overlap", Form=XmlSchemaForm.Unqualified)]
		public GerBasicList<OverlapElement> Overlap {
			get 
			{
				// Lazily created on first read, with the creation reported through change.
				if ( (this.overlapField == null ) )
				{
					this.overlapField = new GerBasicList<OverlapElement>();
					this.change("Overlap", null, this.overlapField);
				}
				return this.overlapField;
			}
			set 
			{
				var oldValue = this.overlapField;
				this.overlapField = value;
				
				this.change("Overlap", oldValue, value);
			}
		}
		
		public static void FastCopy (Overlaplist source, Overlaplist target, GerConfigElementReference pRef) {
			GerConfigObject.FastCopy(source, target, pRef);
			if ( source.Overlap != null ) {
				foreach(OverlapElement aOverlap in source.Overlap) {
					// Each element is copied with FastCopy(pRef), passing the caller's pRef on, so
					// elements copy their own parent references under the same condition as this
					// list; the order is kept.
					target.Overlap.Add((OverlapElement)aOverlap.FastCopy(pRef));
				}
			}
			
			// As in the elements, the argument only acts as a switch for copying the source's
			// parent reference.
			if ( pRef != null ) {
				if ( source.pRef != null ) {
					target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
				}
			}
		}

		public override Object FastCopy () {
			Overlaplist target = new Overlaplist();
			FastCopy(this, target, this.pRef);
			return target;
		}
		
		public override Object FastCopy (GerConfigElementReference pRef) {
			Overlaplist target = new Overlaplist();
			FastCopy(this, target, pRef);
			return target;
		}

	}
}
