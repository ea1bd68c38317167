/*
 * Stores where one Teilknoten is placed: a reference to it and a PointInt position. Both setters
 * pass the old and new value to change. FastCopy builds a new object that holds copies of the
 * reference and the position, each obtained from its own FastCopy method.
 */
using System; 
using System.ComponentModel; 
using System.Xml.Serialization;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel; 

namespace com.telririo.datamodel.ger
{
	/// <summary>
    /// Die Position eines Teilknotens auf einem Knotenbild.
    /// </summary>
	[System.SerializableAttribute()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class TeilknotenPosition : GerBasicObject {
		
		private GerConfigObjectReference teilknotenRefField;
		
		private PointInt positionField;

        #region											Properties
		/// <summary>
        /// Referenz auf den Teilknoten, fuer den diese Position gilt.
        /// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Teilknoten")]
		public GerConfigObjectReference TeilknotenRef {
			get {
				return this.teilknotenRefField;
			}
			set {
                object lOldValue = this.teilknotenRefField; 
				this.teilknotenRefField = value;
                this.change("TeilknotenRef", lOldValue, value);
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public PointInt Position {
			get {
				return this.positionField;
			}
			set {
                object lOldValue = this.positionField; 
				this.positionField = value;
                this.change("Position", lOldValue, value);
			}
		}
        #endregion

        #region											Copy, Init

        /// <summary>
        /// Copies the Object (source) in the target
        /// If pRef is not null the original Reference to the ConfigElement will be restored after the copy (for same config elements only!)
        /// </summary>
        public static new void FastCopy(TeilknotenPosition source, TeilknotenPosition target, GerConfigElementReference pRef)
        {
            // Base members are copied through GerBasicObject.FastCopy before the two fields of
            // this class.
            GerBasicObject.FastCopy(source, target, pRef);
            
            // A null reference or position in the source leaves the target's value as it was,
            // which is null on a newly constructed target.
            if (null != source.TeilknotenRef)
            {
                target.TeilknotenRef = (GerConfigObjectReference)source.TeilknotenRef.FastCopy();
            }

            if (null != source.Position)
            {
                // The position is copied with pRef passed on, whereas the reference above uses the
                // parameterless FastCopy.
                target.Position = (PointInt)source.Position.FastCopy(pRef);
            }

            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        /// <summary>
        /// The object's own pRef is passed, so a source that has a pRef gives the copy a copy of
        /// that pRef too.
        /// </summary>
        public override object FastCopy()
        {
            TeilknotenPosition lNew = new TeilknotenPosition(); 
            TeilknotenPosition.FastCopy(this, lNew, this.pRef);
            return lNew;
        }
        public override object FastCopy(GerConfigElementReference pRef)
        {
            TeilknotenPosition lNew = new TeilknotenPosition(); 
            TeilknotenPosition.FastCopy(this, lNew, pRef);
            return lNew;
        }
        #endregion
	}
}
