/*
 * A reference from a source (Id: element and owning object) to a target (RefTarget: element and
 * object), with its kind and key attribute names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.Meta
{
    [Serializable()]
    public class MetaInfoReference : MetaInfoAbstractItem
    {
        /// <summary>
        /// Until CreateElementRefTargets runs, Nr holds the target's type number, or 0 for the
        /// whole element. After that it holds the object number, and the type number is moved into
        /// TypeCode.
        /// </summary>
        public ObjectIdent RefTarget;
        
        private List<string> keyAttributes = new List<string>();

		private ReferenceType referenceType;
		public ReferenceType ReferenceType {
			get {
				return this.referenceType;
				}
			set {
				this.referenceType = value;
				}
			}
        public List<string> KeyAttributes
        {
            get {
                return this.keyAttributes;
            }
            set {
                this.keyAttributes = value;
            }
        }
        private string isRissNeededForNewObjects;

        public string IsRissNeededForNewObjects
        {
            get { return isRissNeededForNewObjects; }
            set { isRissNeededForNewObjects = value; }
        }

        public override string ToString()
		{
			return string.Format("MetaRef: {0} ({1}.{2}) to ({3}.{4}) of Type {5}" , this.Name , this.Id.ElementNr , this.Id.Nr,this.RefTarget.ElementNr,this.RefTarget.Nr,this.TypeCode );
		}
	}
}
