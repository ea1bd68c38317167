/*
 * Holds a day plan as a configuration object with an optional reference to another Tagesplan and a
 * list of Befehl entries. Both properties report every assignment to change, and the list is
 * created on first read. FastCopy copies the chain reference and each command into a new object,
 * and setDefaultAttributeValues empties the plan.
 */
using System; 
using System.ComponentModel; 
using System.Xml.Serialization;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel; 

namespace com.telririo.datamodel.ger
{
	/// <summary>
    /// Ein Tagesplan, Generalisierung fuer Zentrale Tagesplaene und lokale Tagesplaene.
    /// </summary>
	[System.SerializableAttribute()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class Tagesplan : GerConfigObject {
        
		private GerBasicReference geketteterTagesplanRefField;
		
		private GerBasicList<Befehl> befehleField;

        #region											Properties
		/// <summary>
        /// Reference auf einen Zentralen Tagesplan, fuer geketten Lokale Tagesplaene.
        /// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		[ReferenceTargetType(TypeName="Tagesplan")]
		public GerBasicReference GeketteterTagesplanRef {
			get {
				return this.geketteterTagesplanRefField;
			}
			set {
                object lOldValue = this.geketteterTagesplanRefField; 
				this.geketteterTagesplanRefField = value;
                this.change("GeketteterTagesplanRef", lOldValue, value);
			}
		}

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Befehl> Befehle
        {
            get
            {
                // Reading Befehle on an object without a list creates an empty one and passes it
                // to change with null as the old value, so the property does not return null.
                if ((this.befehleField == null))
                {
                    this.befehleField = new GerBasicList<Befehl>();
                    this.change("Befehle", null, this.befehleField);
                }
                return this.befehleField;
            }
            set
            {
                object lOldValue = this.befehleField;
                this.befehleField = value;
                this.change("Befehle", lOldValue, value);
            }
        }
        #endregion

        #region											Copy, Init

        /// <summary>
        /// Copies the Object (source) in the target
        /// If pRef is not null the original Reference to the ConfigElement will be restored after the copy (for same config elements only!)
        /// </summary>
        public static new void FastCopy(Tagesplan source, Tagesplan target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            
            // A null source reference leaves the target's reference untouched; otherwise the
            // target receives the reference's own parameterless copy.
            if (null != source.GeketteterTagesplanRef)
            {
                target.GeketteterTagesplanRef = (GerBasicReference)source.GeketteterTagesplanRef.FastCopy();
            }

            if (null != source.Befehle)
            {
				foreach(Befehl lElement in source.Befehle)
				{
					// Unlike the chain reference, each command is copied with pRef passed on. The
					// copies are appended in source order after any commands already in the
					// target.
					target.Befehle.Add((Befehl)lElement.FastCopy(pRef));
				}
            }

            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy()
        {
            Tagesplan lNew = new Tagesplan(); 
            Tagesplan.FastCopy(this, lNew, this.pRef);
            return lNew;
        }
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Tagesplan lNew = new Tagesplan(); 
            Tagesplan.FastCopy(this, lNew, pRef);
            return lNew;
        }
        #endregion

        public override string getPrefix()  {  return NlsTranslate("Prefix_Tagesplan"
    ); }
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues(); 
            // Clear works on the list instance returned by the getter, which first creates an
            // empty list if needed. The existing list object stays in place rather than being
            // replaced.
            Befehle.Clear();
			GeketteterTagesplanRef = null;
			// Name is set to an empty string, not null, after the base defaults have run.
			Name = string.Empty;
        }
        public override void initialize()
        {
            base.initialize();
        }
	}
}
