/*
 * Extends SynchronisierAusgang with one integer, ZellenDelay_100ms, which is XML-serialized,
 * reported through change on each set, defaulted to 0 and copied by FastCopy.
 */
using com.telririo.configfwk.datamodel;
namespace com.telririo.datamodel.ger
{
	[System.Serializable]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Xml.Serialization.XmlType (Namespace="http://telririo.com/datamodel/ger")]
	[System.Xml.Serialization.XmlRoot (Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	public class Pruefzelle : SynchronisierAusgang
	{
		#region Fields
		#region  notify changes infra

		#endregion // Fields
		
		
			
		private int zellenDelay_100msField;

		#endregion // Fields
		#region Properties
		
			[System.Xml.Serialization.XmlElement (Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int ZellenDelay_100ms
		{
			get { return zellenDelay_100msField; }
			
			set
			{
				var __oldValue = this.zellenDelay_100msField;
				this.zellenDelay_100msField = value;
				this.change(nameof(ZellenDelay_100ms), __oldValue, value);
			}
		}

		#endregion // Properties
		#region Methods
		
		/// <summary>
		/// Unlike Projekt and ProjektAllgemeines, pRef goes to the base copy unchanged. target.pRef
		/// is replaced by a copy of source.pRef only when both the argument and source.pRef are
		/// non-null.
		/// </summary>
		public new static void FastCopy(Pruefzelle source, Pruefzelle target, GerConfigElementReference pRef)
		{
			SynchronisierAusgang.FastCopy(source, target, pRef);
		
			target.ZellenDelay_100ms = source.ZellenDelay_100ms;

			if ((pRef != null) && (source.pRef != null))				
			    target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
		
		public override object FastCopy()
		{
			var target = new Pruefzelle();
			FastCopy(this, target, pRef);
			return target;
		}
		
		public override object FastCopy(GerConfigElementReference pRef)
		{
			var target = new Pruefzelle();
			FastCopy(this, target, pRef);
			return target;
		}
		
		
			
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			
			// Runs after the base defaults, so the delay always starts at 0.
			ZellenDelay_100ms = 0;
			
		}
		
		
		
		public override void initialize()
		{
			base.initialize();
		}
	    #endregion // Methods
	}
}
