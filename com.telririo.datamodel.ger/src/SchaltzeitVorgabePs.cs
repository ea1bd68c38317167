/*
 * Holds one PsNr with an earliest and a latest Wellensekunde, both stored as integers in 100 ms
 * units. Each setter reports old and new value through change. FastCopy copies the three numbers
 * and, when both sides allow it, the owner reference. The XmlIgnore properties convert the stored
 * values to whole seconds.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    using com.telririo.configfwk.datamodel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public class SchaltzeitVorgabePs : GerCoreObject {
        
        private int psNrField;
        
        private int fruehesteWellensekunde_100msField;
        
        private int spaetesteWellensekunde_100msField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int PsNr {
            get {
                return this.psNrField;
            }
            set {
		        object oldValue = this.psNrField;
                this.psNrField = value;
                change("PsNr", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FruehesteWellensekunde_100ms {
            get {
                return this.fruehesteWellensekunde_100msField;
            }
            set {
		        object oldValue = this.fruehesteWellensekunde_100msField;
                this.fruehesteWellensekunde_100msField = value;
                change("FruehesteWellensekunde_100ms", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int SpaetesteWellensekunde_100ms {
            get {
                return this.spaetesteWellensekunde_100msField;
            }
            set {
		        object oldValue = this.spaetesteWellensekunde_100msField;
                this.spaetesteWellensekunde_100msField = value;
                change("SpaetesteWellensekunde_100ms", oldValue, value);
            }
        }
        
		/// <summary>
		/// This is a plain value copy of the three integers. The owner reference is copied only
		/// when both pRef and the source's pRef are non-null.
		/// </summary>
		public static void FastCopy ( SchaltzeitVorgabePs source, SchaltzeitVorgabePs target, GerConfigElementReference pRef ) {
        	GerCoreObject.FastCopy( source, target, pRef ); 

			target.PsNr = source.PsNr;
			target.FruehesteWellensekunde_100ms = source.FruehesteWellensekunde_100ms;
			target.SpaetesteWellensekunde_100ms = source.SpaetesteWellensekunde_100ms;
			
			if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
		
		public override object FastCopy() {
			SchaltzeitVorgabePs target = new SchaltzeitVorgabePs();
			FastCopy( this, target, this.pRef );        
			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef) {
			SchaltzeitVorgabePs target = new SchaltzeitVorgabePs();
			FastCopy( this, target, pRef );        
			return target;
		}

		/// <summary>
		/// All three stored values start at 1. For the Wellensekunde values this means 1 in 100 ms
		/// units, which the second-based getters report as 1.
		/// </summary>
		public override void setDefaultAttributeValues() {
   			base.setDefaultAttributeValues();
   			this.PsNr = 1;	
   		   	this.FruehesteWellensekunde_100ms = 1;
   		   	this.SpaetesteWellensekunde_100ms = 1;
		}
		
		public override void initialize() {
			base.initialize();
		}

		/// <summary>
		/// The stored value counts tenths of a second with an offset of one second. The getter adds
		/// 10 and divides by 10; the setter multiplies by 10 and subtracts 10. Example: setting 3
		/// stores 20, and reading 20 gives (20+10)/10 = 3. A stored 25 also reads back as 3,
		/// because the integer division truncates.
		/// </summary>
		[XmlIgnore()]
		public int FruehesteWellensekunde {
		 	get {
				return (FruehesteWellensekunde_100ms + 10)/10;
		 	}
		 	set {
		 		FruehesteWellensekunde_100ms = value * 10 - 10;
		 	}
		}

		/// <summary>
		/// Uses the same one-second offset as FruehesteWellensekunde. Setting 1 stores 0, and
		/// stored values 0 to 9 all read as 1.
		/// </summary>
		[XmlIgnore()]
		public int SpaetesteWellensekunde {
		 	get {
				return (SpaetesteWellensekunde_100ms + 10)/10;
		 	}
		 	set {
		 		SpaetesteWellensekunde_100ms = value * 10 - 10;
		 	}
		}
    }
}
