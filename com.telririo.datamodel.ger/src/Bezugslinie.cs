/*
 * Holds the data of a Bezugslinie as an XML-serializable configuration object: an optional
 * SaumBreite, three GerBasicReference links (StartFsRef, ZielFsRef, FurtRef), a Spline flag, a
 * Polygon and a list of FahrzeugType values. Every setter keeps the previous value and passes the
 * property name, the old value and the new value to change. Both FastCopy overloads build a new
 * instance and fill it through the static FastCopy. That method copies the base data first, then
 * copies the references and the polygon through their own FastCopy. initialize gives a new line
 * its empty Polygon, and setDefaultAttributeValues resets SaumBreite and Spline after the base
 * defaults.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [Identifier("Identifier")]
    [Identifier("FurtRef")]
    public class Bezugslinie : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Null means no SaumBreite is set, and setDefaultAttributeValues puts it back to null.
        /// </summary>
        private System.Nullable<double> saumBreiteField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference startFsRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference zielFsRefField;
        
        private com.telririo.configfwk.datamodel.GerBasicReference furtRefField;
        
        private bool splineField;
        
        private Polygon polygonField;
        
        /// <summary>
        /// The FahrzeugTypenList getter creates this list on first read, so it is null only before
        /// that read or after null is assigned.
        /// </summary>
        private CoreList<FahrzeugType> fahrzeugTypenListField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<double> SaumBreite {
            get {
                return this.saumBreiteField;
            }
            set {
                 // The old value is boxed before the field is overwritten, so change receives both
                 // the previous and the new value. Every setter below follows the same pattern.
                 object old = this.saumBreiteField;
                 this.saumBreiteField = value;
                 change("SaumBreite", old, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="FahrstreifenZufahrt")]
        public com.telririo.configfwk.datamodel.GerBasicReference StartFsRef {
            get {
                return this.startFsRefField;
            }
            set {
                 object old = this.startFsRefField;
                 this.startFsRefField = value;
                 change("StartFsRef", old, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Fahrstreifen")]
        public com.telririo.configfwk.datamodel.GerBasicReference ZielFsRef {
            get {
                return this.zielFsRefField;
            }
            set {
                 object old = this.zielFsRefField;
                 this.zielFsRefField = value;
                 change("ZielFsRef", old, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Furt")]
        public com.telririo.configfwk.datamodel.GerBasicReference FurtRef {
            get {
                return this.furtRefField;
            }
            set {
                 object old = this.furtRefField;
                 this.furtRefField = value;
                 change("FurtRef", old, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Spline {
            get {
                return this.splineField;
            }
            set {
                 object old = this.splineField;
                 this.splineField = value;
                 change("Spline", old, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Polygon Polygon {
            get {
                return this.polygonField;
            }
            set {
                 object old = this.polygonField;
                 this.polygonField = value;
                 change("Polygon", old, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CoreList<FahrzeugType> FahrzeugTypenList {
            get {
                 // The first read creates the list and reports it as a change from null, so
                 // reading this property can raise a change notification.
                 if((this.fahrzeugTypenListField == null)) {
                    this.fahrzeugTypenListField = new CoreList<FahrzeugType>();
                    change("FahrzeugTypenList", null, this.fahrzeugTypenListField);
                 }
                return this.fahrzeugTypenListField;;
            }
            set {
                 object old = this.fahrzeugTypenListField;
                 this.fahrzeugTypenListField = value;
                 change("FahrzeugTypenList", old, value);
                
            }
        }

        public static void FastCopy(Bezugslinie source, Bezugslinie target, GerConfigElementReference pRef){
			GerConfigObject.FastCopy(source, target, pRef);
            // SaumBreite and Spline are values and are assigned directly. The references and the
            // polygon are copied through their own FastCopy instead of being assigned.
            target.SaumBreite = source.SaumBreite;

            // A null reference on the source is skipped, so the target keeps whatever it held for
            // that reference.
            if(source.StartFsRef != null)
                target.StartFsRef = (GerBasicReference)source.StartFsRef.FastCopy();

            if(source.ZielFsRef != null)
                target.ZielFsRef = (GerBasicReference)source.ZielFsRef.FastCopy();

            if(source.FurtRef != null)
                target.FurtRef = (GerBasicReference)source.FurtRef.FastCopy();

            target.Spline = source.Spline;

            // Unlike the three references, the polygon copy receives pRef.
            if(source.Polygon != null)
                target.Polygon = (Polygon)source.Polygon.FastCopy(pRef);

            // Reading source.FahrzeugTypenList creates an empty list on the source if it had none.
            // Each item is appended as is, without FastCopy, after any items the target already
            // holds.
            if(source.FahrzeugTypenList != null)
            {
                foreach(FahrzeugType cu in source.FahrzeugTypenList)
                {
                    target.FahrzeugTypenList.Add(cu);
                }
            }

            // The target gets its own copy of source.pRef only when a pRef was passed in and the
            // source has one. Otherwise this method does not touch the target's pRef.
            if(pRef != null && source.pRef != null)
			{
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
			}

        }

        /// <summary>
        /// This overload copies with the object's own pRef, while the overload below uses the
        /// caller's pRef.
        /// </summary>
        public override object FastCopy()
        {
            Bezugslinie copy = new Bezugslinie();
			FastCopy(this, copy, pRef);
			return copy;
        }

        public override object FastCopy(GerConfigElementReference pRef)
		{
			Bezugslinie copy = new Bezugslinie();
			FastCopy(this, copy, pRef);
			return copy;
        }

        /// <summary>
        /// Yields Nr only for a line without a FurtRef. For example, with Nr 4 and FurtRef null it
        /// returns 4, and once FurtRef is set it returns null.
        /// </summary>
        public Nullable<int> Identifier { 
            get {
                if(this.FurtRef == null) {
                    return this.Nr;
                }
                return null;
            }

        }
        
        public override string getPrefix()
        {
            // The prefix text is looked up through NlsTranslate under the key Prefix_Bezugslinie.
            return NlsTranslate("Prefix_Bezugslinie");
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            
            // The defaults go through the setters, so each reset also reports a change.
            this.SaumBreite = null;
            
            this.Spline = false;
        }
        public override void initialize() {

            base.initialize();
            // After initialize every line has a Polygon, which FastCopy then copies because it is
            // non-null.
            this.Polygon = new Polygon();
        }
    }
}
