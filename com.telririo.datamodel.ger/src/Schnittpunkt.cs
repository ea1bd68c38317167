/*
 * Models a Schnittpunkt built from two Bezugslinie references, a Verschoben flag, two optional
 * Weglinie values and a list of SchnittpunktOrt positions, serialized to XML in the ger namespace.
 * Every setter reports the property name with old and new value through change, and OrtList is
 * created on first read. FastCopy duplicates the references through their own FastCopy, copies the
 * flag and the nullable doubles by value, and copies each SchnittpunktOrt with the given pRef.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable()]
    public class Schnittpunkt : GerConfigObject {
        
        private GerBasicReference bezugslinieRef1Field;
        
        private GerBasicReference bezugslinieRef2Field;
        
        private bool verschobenField;
        
        /// <summary>
        /// Nullable with IsNullable=true, so an unset value is written as a nil XML element and
        /// stays distinct from 0.0.
        /// </summary>
        private System.Nullable<double> weglinie1Field;
        
        private System.Nullable<double> weglinie2Field;
        
        private GerCoreList<SchnittpunktOrt> ortListField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Bezugslinie")]
        public GerBasicReference BezugslinieRef1 {
            get {
                return this.bezugslinieRef1Field;
            }
            set {
                object oldValue = this.bezugslinieRef1Field;
                this.bezugslinieRef1Field = value;
                change("BezugslinieRef1", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Bezugslinie")]
        public GerBasicReference BezugslinieRef2 {
            get {
                return this.bezugslinieRef2Field;
            }
            set {
                object oldValue = this.bezugslinieRef2Field;
                this.bezugslinieRef2Field = value;
                change("BezugslinieRef2", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Verschoben {
            get {
                return this.verschobenField;
            }
            set {
                object oldValue = this.verschobenField;
                this.verschobenField = value;
                change("Verschoben", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Weglinie1 {
            get {
                return this.weglinie1Field;
            }
            set {
 		        object oldValue = this.weglinie1Field;
               this.weglinie1Field = value;
                change("Weglinie1", oldValue, value);
           }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> Weglinie2 {
            get {
                return this.weglinie2Field;
            }
            set {
                object oldValue = this.weglinie2Field;
                this.weglinie2Field = value;
                change("Weglinie2", oldValue, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerCoreList<SchnittpunktOrt> OrtList {
            // On first read a missing list is replaced by an empty one, and this is reported as a
            // change from null.
            get {
                if (this.ortListField == null) {
                    this.ortListField = new GerCoreList<SchnittpunktOrt>();
                    change("OrtList", null, this.ortListField);
                }
                return this.ortListField;
            }
            set {
                object oldValue = this.ortListField;
                this.ortListField = value;
                change("OrtList", oldValue, value);
            }
        }
        
        /// <summary>
        /// Null Bezugslinie references on the source leave the target's references as they were.
        /// Non-null ones are duplicated, not shared.
        /// </summary>
        public static void FastCopy ( Schnittpunkt source, Schnittpunkt target, GerConfigElementReference pRef ) {
            GerConfigObject.FastCopy( source, target, pRef ); 

			if (source.BezugslinieRef1 != null) target.BezugslinieRef1 = (GerBasicReference)source.BezugslinieRef1.FastCopy();
			if (source.BezugslinieRef2 != null) target.BezugslinieRef2 = (GerBasicReference)source.BezugslinieRef2.FastCopy();
			target.Verschoben = source.Verschoben;
			target.Weglinie1 = source.Weglinie1;
			target.Weglinie2 = source.Weglinie2;
			// Goes through the lazy getter, so the source gets an empty OrtList if it had none.
			// Copied points are appended after any the target already holds.
			if (source.OrtList != null)    
				foreach (SchnittpunktOrt listElement in source.OrtList)
					target.OrtList.Add( (SchnittpunktOrt)listElement.FastCopy(pRef));

			// The owner reference is copied only when the caller passed a pRef and the source has
			// one.
			if (pRef != null && source.pRef != null) target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
		}
		
		public override object FastCopy() {
			Schnittpunkt target = new Schnittpunkt();
			FastCopy( this, target, this.pRef );        
			return target;
		}

		/// <summary>
		/// Lets the caller bind the copy and each copied SchnittpunktOrt to a different owner.
		/// </summary>
		public override object FastCopy(GerConfigElementReference pRef) {
			Schnittpunkt target = new Schnittpunkt();
			FastCopy( this, target, pRef );        
			return target;
		}

   	    public override string getPrefix() {
   		    return NlsTranslate( "Prefix_Schnittpunkt" );
   	    }
   	    
		/// <summary>
		/// A new Schnittpunkt starts not Verschoben, with both Weglinie values unset (null) rather
		/// than 0.
		/// </summary>
		public override void setDefaultAttributeValues() {
	    	base.setDefaultAttributeValues();
			Verschoben = false;
	   	    Weglinie1 = null;
			Weglinie2 = null;
		}
		
		public override void initialize() {
			base.initialize();
		}
		
    }
}
