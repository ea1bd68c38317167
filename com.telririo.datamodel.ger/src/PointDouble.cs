/*
 * Stores a point as three double coordinates X, Y and Z, and each setter reports the name, old
 * value and new value through change. FastCopy copies the base fields and the three values into a
 * new or given object, and GetDisplayText fills a translated template with the coordinates.
 */
using System.ComponentModel;
using System;
using System.Xml.Serialization;

using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
     [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
     [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
     [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
 
     public class PointDouble : GerCoreObject {   
        /// <summary>
        /// The fields start at 0.0, since this class has no setDefaultAttributeValues override.
        /// </summary>
        private double xField;
        private double yField;
        private double zField;

         [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double X {
             get {
                 return this.xField;
             }
             set {
                 double oldValue = this.xField;
                 this.xField = value;
                 this.change("X", oldValue, value);
             }
         } 
         
         [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Y {
             get {
                 return this.yField;
             }
             set {
                 double oldValue = this.yField;
                 this.yField = value;
                 this.change("Y", oldValue, value);
             }
         } 
         
         [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Z {
             get {
                 return this.zField;
             }
             set {
                 double oldValue = this.zField;
                 this.zField = value;
                 this.change("Z", oldValue, value);
             }
         } 
         
    	///<summary>
    	/// PointDouble elementKopieren 
    	/// </summary> 
 		public static void FastCopy(PointDouble source, PointDouble target, GerConfigElementReference pRef) {
			// Base fields first, then the coordinates through the setters, so the target reports
			// each one through change.
			GerCoreObject.FastCopy(source, target, pRef);						
			target.X = source.X;
			target.Y = source.Y;
			target.Z = source.Z;
			// The target's pRef is replaced only when both the argument and source.pRef are
			// non-null.
			if (pRef != null && source.pRef != null) 
				target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
    	}
    	
    	///<summary>
    	/// PointDouble elementKopieren 
    	/// </summary> 
    	public override System.Object FastCopy() {
    		PointDouble newElement = new PointDouble();
    		PointDouble.FastCopy(this, newElement, this.pRef);
    		return newElement;
    	}
    	
    	///<summary>
    	/// PointDouble elementKopieren 
    	/// </summary> 
 		public override System.Object FastCopy(GerConfigElementReference pRef) {
 			PointDouble newElement = new PointDouble();
 			PointDouble.FastCopy(this, newElement, pRef);
   			return newElement;
 		}

		public string GetDisplayText()
		{
			// The translated template gets X, Y and Z as format arguments 0, 1 and 2, formatted
			// with the current culture; a placeholder missing from the template leaves that value
			// out.
			return string.Format(NlsTranslate("PointPopupDisplayText_X_Y_Z"), this.X, this.Y, this.Z);
		}
    }
}
