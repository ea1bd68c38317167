/*
 * Holds one conflict entry's settings as an XML-serializable configuration object: an alarm type,
 * a part assignment, a deactivation time, an optional time value and a list of LogInput items.
 * Every setter passes the old and new value to the inherited change method, so edits reach
 * whatever the base class does with them. FastCopy fills a new instance with the values and with a
 * per-item copy of the input list. A runtime-serialization hook presets the three enum fields
 * before a formatter fills in the stored data.
 */
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("ExtendedConflict", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
public class ExtendedConflict : GerConfigObject
{
    
    private Alarmtype alarmTypeField;
    /// <summary>
    /// Newly constructed objects start at NOT_EXISTING_255. OnDeserializing presets the same member
    /// because formatter deserialization does not run field initializers.
    /// </summary>
    private PartIntAssignment partIntField = PartIntAssignment.NOT_EXISTING_255;
    private Deactivationtime abschaltZeitField;
    /// <summary>
    /// Nullable so that, with IsNullable=true on the property, an unset time is written as an
    /// xsi:nil element.
    /// </summary>
    private System.Nullable<ushort> timeField;
    private GerCoreList<LogInput> physInputField;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Alarmtype AlarmType 
    {
        get 
        {
            return this.alarmTypeField;
        }
        set 
        {
            object oldValue = this.alarmTypeField;
            this.alarmTypeField = value;
			this.change("AlarmType",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public PartIntAssignment PartInt 
    {
        get 
        {
            return this.partIntField;
        }
        set 
        {
            object oldValue = this.partIntField;
            this.partIntField = value;
			this.change("PartInt",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public Deactivationtime AbschaltZeit 
    {
        get 
        {
            return this.abschaltZeitField;
        }
        set 
        {
            object oldValue = this.abschaltZeitField;
            this.abschaltZeitField = value;
			this.change("AbschaltZeit",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public System.Nullable<ushort> Time 
    {
        get 
        {
            return this.timeField;
        }
        set 
        {
            object oldValue = this.timeField;
            this.timeField = value;
			this.change("Time",oldValue,value);
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PhysInput", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public GerCoreList<LogInput> PhysInput 
    {
        get 
        {
			// Created lazily on first read, so the getter returns null only if the setter stored
			// null. The creation is reported through change with null as the old value.
			if (this.physInputField == null) 
			{
				this.physInputField = new GerCoreList<LogInput>();
				this.change("PhysInput",null,this.physInputField);

			}
            return this.physInputField;
        }
        set 
        {
            object oldValue = this.physInputField;
            this.physInputField = value;
			this.change("PhysInput",oldValue,value);
        }
    }
    
        /// <summary>
        /// Fills an already constructed target in a fixed order: base fields first, then the scalar
        /// properties through their setters, then each LogInput copied with the given pRef and
        /// appended to target's list. When a pRef is passed and source has its own pRef, target's
        /// pRef is overwritten with a copy of source's.
        /// </summary>
        public static void FastCopy(ExtendedConflict source, ExtendedConflict target, GerConfigElementReference pRef)
        {
			GerConfigObject.FastCopy(source, target, pRef);
			target.AlarmType = source.AlarmType; 			target.PartInt = source.PartInt; 			target.AbschaltZeit = source.AbschaltZeit; 			target.Time = source.Time; 
			// Reading source.PhysInput creates its list if missing, so source can gain an empty
			// list as a side effect of being copied.
			if (source.PhysInput != null)
			{
			    foreach (LogInput arrayItem_0 in source.PhysInput)
			    {
			        target.PhysInput.Add((LogInput) arrayItem_0.FastCopy(pRef));
			    }
			}
            if (pRef != null)
			{
				if (source.pRef != null)
					target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
			}

        }

		/// <summary>
		/// Copies using the object's own pRef. The overload below lets the caller supply a
		/// different pRef, which is passed to the base copy and to each LogInput copy.
		/// </summary>
		public override object FastCopy ()
		{
			ExtendedConflict target = new ExtendedConflict();
			FastCopy(this,target,this.pRef);
			return target;
		}

		public override object FastCopy (GerConfigElementReference pRef)
		{
			ExtendedConflict target = new ExtendedConflict();
			FastCopy(this,target,pRef);
			return target;
		}
		/// <summary>
		/// This method is called before the object is deserialized.
		/// It has
		/// a preset attribute values
		/// </summary>
		[System.Runtime.Serialization.OnDeserializing]
		private void OnDeserializing (System.Runtime.Serialization.StreamingContext c) {
			// These presets go through the setters, so each one also calls change. The values are
			// parsed from enum member names, so renaming a member makes deserialization throw
			// here.
			this.AlarmType = (Alarmtype) System.Enum.Parse (typeof (Alarmtype), "NO_ALARM_0");
			this.PartInt = (PartIntAssignment) System.Enum.Parse (typeof (PartIntAssignment), "NOT_EXISTING_255");
			this.AbschaltZeit = (Deactivationtime) System.Enum.Parse (typeof (Deactivationtime), "STANDARD_0");
		}
    }
}
