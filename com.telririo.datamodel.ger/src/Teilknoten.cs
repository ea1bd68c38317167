using System;
using System.ComponentModel; 
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel; 

namespace com.telririo.datamodel.ger
{
	/// <summary>
    /// Ein Teilknoten ist fester Bestandteil eines Lichtsignalknotens. Ueber seine LogischenSubknotenRef sind
    /// ihm die Signalgruppen zugeordnet, die in ihm schalten.
    /// </summary>
	[System.SerializableAttribute()]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class Teilknoten : Kreuzungspunkt {
		
		/// <summary>
		/// The default of 8 seconds is repeated in OnDeserializing; change both together.
		/// </summary>
		private byte allAmberTimeField = 8;

        private GerCoreList<PartIntDeactivation> partIntDeactivationField;

        #region											Properties

        /// <summary>
        /// Minimale Zeit in Sek.
        /// Minimale Zeit, die bei "Aus nach Gelb" im Zustand Alles-Gelb verbracht wird.
        /// Wenn ein Gelbübergang länger als diese Zeit ist, wird der längere verwendet.
        /// </summary>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte AllAmberTime
        {
            get
            {
                return this.allAmberTimeField;
            }
            set
            {
                object lOldValue = this.allAmberTimeField;
                this.allAmberTimeField = value;
                this.change("AllAmberTime", lOldValue, value);
            }
        }

        /// <summary>
        /// XmlElement without XmlArray writes the items flat as repeated PartIntDeactivation
        /// elements with no wrapper element, so the XML layout differs from the other lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PartIntDeactivation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public GerCoreList<PartIntDeactivation> PartIntDeactivation {
			get {
				if ((this.partIntDeactivationField == null)) {
					this.partIntDeactivationField = new GerCoreList<PartIntDeactivation>();
                    this.change("PartIntDeactivation", null, this.partIntDeactivationField);
                }
				return this.partIntDeactivationField;
			}
			set {
                object lOldValue = this.partIntDeactivationField; 
				this.partIntDeactivationField = value;
                this.change("PartIntDeactivation", lOldValue, value);
			}
		}
        #endregion

        #region											Copy, Init

        /// <summary>
        /// Copies the Object (source) in the target
        /// If pRef is not null the original Reference to the ConfigElement will be restored after the copy (for same config elements only!)
        /// </summary>
        public static new void FastCopy(Teilknoten source, Teilknoten target, GerConfigElementReference pRef)
        {
            // The Kreuzungspunkt copy handles the inherited state, including the sub-node
            // references, before AllAmberTime and the deactivations are added.
            Kreuzungspunkt.FastCopy(source, target, pRef);
            
            target.AllAmberTime = source.AllAmberTime;
            
            if (null != source.PartIntDeactivation)
            {
				foreach(PartIntDeactivation lElement in source.PartIntDeactivation)
				{
					// The caller's pRef is handed on to every deactivation copy, and the copies
					// are appended to the target's list.
					target.PartIntDeactivation.Add((PartIntDeactivation)lElement.FastCopy(pRef));
				}
            }

            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        public override object FastCopy()
        {
            Teilknoten lNew = new Teilknoten(); 
            Teilknoten.FastCopy(this, lNew, this.pRef);
            return lNew;
        }
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Teilknoten lNew = new Teilknoten(); 
            Teilknoten.FastCopy(this, lNew, pRef);
            return lNew;
        }

        /// <summary>
        /// Set the Default Values to the current Object
        /// Used before the Object is deserialized
        /// </summary>
        [OnDeserializing()]
        private void OnDeserializing(StreamingContext c)
        {
            // Sets the same 8-second default before binary deserialization overwrites it, so a
            // stream without the field still gets 8.
            AllAmberTime = 8;
        }
        #endregion

        public override string getPrefix()  {  return NlsTranslate("Prefix_Teilknoten"
    ); }
        public override void setDefaultAttributeValues() 
        {
            base.setDefaultAttributeValues(); 
        }
        public override void initialize()
        {
            base.initialize();
        }
	}
}
