/*
 * Describes one TuNr entry: a list of integer Umlaufzeit values and a list of SchaltzeitVorgabePs
 * entries. Both list getters create their list on first read and report that as a change from
 * null, just as the TuNr setter reports every assignment. FastCopy copies TuNr, appends the
 * integers and a pRef-bound copy of each SchaltzeitVorgabePs. Umlaufzeiten renders the integer
 * list as a display string.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public class SchaltzeitVorgabeTu : GerBasicObject
    { 
        private int tuNrField;
        
        private CoreList<int> umlaufzeitListField;

        private GerCoreList<SchaltzeitVorgabePs> schaltzeitVorgabePsListField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TuNr {
            get {
                return this.tuNrField;
            }
            set {

		        object oldValue = this.tuNrField;
                this.tuNrField = value;
                change("TuNr", oldValue, value);

            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CoreList<int> UmlaufzeitList {
            get {
			    if (this.umlaufzeitListField == null) {
					this.umlaufzeitListField = new CoreList<int>();
					change("UmlaufzeitList", null, this.umlaufzeitListField);
			    }			
                return this.umlaufzeitListField;
            }
            set {
		        object oldValue = this.umlaufzeitListField;
                this.umlaufzeitListField = value;
                change("UmlaufzeitList", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<SchaltzeitVorgabePs> SchaltzeitVorgabePsList {
            get {
			    if (this.schaltzeitVorgabePsListField == null) {
					this.schaltzeitVorgabePsListField = new GerCoreList<SchaltzeitVorgabePs>();
					change("SchaltzeitVorgabePsList", null, this.schaltzeitVorgabePsListField);
			    }			
                return this.schaltzeitVorgabePsListField;
            }
            set {
		        object oldValue = this.schaltzeitVorgabePsListField;
                this.schaltzeitVorgabePsListField = value;
                change("SchaltzeitVorgabePsList", oldValue, value);
            }
        }

		/// <summary>
		/// Integer items are copied by value, and SchaltzeitVorgabePs items through their own
		/// FastCopy with pRef. Both are appended to whatever the target lists already hold.
		/// </summary>
		public static void FastCopy ( SchaltzeitVorgabeTu source, SchaltzeitVorgabeTu target, GerConfigElementReference pRef ) {
        	GerBasicObject.FastCopy( source, target, pRef ); 

			target.TuNr = source.TuNr;
			
			// The null checks read the lazy getters, which create empty lists on the source if
			// they are absent.
			if (source.UmlaufzeitList != null) { 
				foreach (int listElement in source.UmlaufzeitList)
					target.UmlaufzeitList.Add( listElement );
			}
			if (source.SchaltzeitVorgabePsList != null) {    
				foreach (SchaltzeitVorgabePs listElement in source.SchaltzeitVorgabePsList)
					target.SchaltzeitVorgabePsList.Add( (SchaltzeitVorgabePs)listElement.FastCopy(pRef));        
			}

			if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
		
		public override object FastCopy() {
			SchaltzeitVorgabeTu target = new SchaltzeitVorgabeTu();
			FastCopy( this, target, this.pRef );        
			return target;
		}

		public override object FastCopy(GerConfigElementReference pRef) {
			SchaltzeitVorgabeTu target = new SchaltzeitVorgabeTu();
			FastCopy( this, target, pRef );        
			return target;
		}

		/// <summary>
		/// On top of the base defaults, TuNr starts at 1.
		/// </summary>
		public override void setDefaultAttributeValues() {
   			base.setDefaultAttributeValues();
   			TuNr = 1; 
		}
		
		public override void initialize() {
			base.initialize();
		}     

   	    /// <summary>
   	    /// Divides each value by 10 with integer division and joins the results with "; ". Example:
   	    /// [900, 1205] gives "90; 120". Values 0 to 9 render as 0, and an empty list gives null
   	    /// rather than an empty string.
   	    /// </summary>
   	    [XmlIgnore()]
        public string Umlaufzeiten {
            get{ 
			    string retString = null;
			    foreach(int zeit in UmlaufzeitList) {
				    int sekunden = zeit / 10;
				    if(retString == null) {
					    retString = "" + sekunden;
				    } else {
					    retString += "; " + sekunden;
				    }
			    }
			    return retString;
		    }
		    set {
			    throw new Exception( "The method or operation is not implemented." );
		    }
        }
    }
}
