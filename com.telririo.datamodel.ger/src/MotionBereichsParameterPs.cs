/*
 * Holds one PS number together with a list of integer cycle times, which is the per-PS grouping
 * that MotionBereichAllgemeines.MotionBereichsParameterPsList builds from its
 * FesteNetzumlaufzeitPs entries. Its setters report each edit through change, FastCopy duplicates
 * the number and the list values, and the only default is PS number 1.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using Telririo.Translation;
using com.telririo.configfwk.datamodel;




namespace com.telririo.datamodel.ger
{
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [DesignerCategory("code")]
    [Serializable]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class MotionBereichsParameterPs : GerCoreObject
    {
        private int psNrField;

        private CoreList<int> umlaufzeitListField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int PsNr
        {
            get
            {
                return psNrField;
            }
            set
            {
                object __value = psNrField;
                psNrField = value;
                change("PsNr", __value, value);
            }
        }

        /// <summary>
        /// IsNullable = false on the array items means that no xsi:nil markers are written for the
        /// list items.
        /// </summary>
        [XmlArrayItem(Form = XmlSchemaForm.Unqualified, IsNullable = false)]
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        public CoreList<int> UmlaufzeitList
        {
            get
            {
                // The list is created lazily and its creation is reported, so the getter never
                // returns null.
                if (umlaufzeitListField == null)
                {
                    umlaufzeitListField = new CoreList<int>();
                    change("UmlaufzeitList", null, umlaufzeitListField);
                }
                return umlaufzeitListField;
            }
            set
            {
                object __value = umlaufzeitListField;
                umlaufzeitListField = value;
                change("UmlaufzeitList", __value, value);
            }
        }

        /// <summary>
        /// The cycle times are appended one by one to target's list, so values already in target
        /// remain ahead of the copied ones. The pRef is copied only when both the argument and the
        /// source pRef are non-null.
        /// </summary>
        public static void FastCopy(MotionBereichsParameterPs source,MotionBereichsParameterPs target,GerConfigElementReference pRef)
        {
    		GerCoreObject.FastCopy(
                (GerCoreObject)source,
                (GerCoreObject)target,pRef);

            target.PsNr = source.PsNr;
            if( source.UmlaufzeitList!=null) 
            {
                foreach (int cv in source.UmlaufzeitList)
                {
                    target.UmlaufzeitList.Add(cv);
                }
            }
            if(pRef != null && source.pRef!=null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        public override object FastCopy()
        {
            MotionBereichsParameterPs copy = new MotionBereichsParameterPs();
            FastCopy(this, copy,this.pRef);
            return copy;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            MotionBereichsParameterPs copy = new MotionBereichsParameterPs();
            FastCopy(this, copy, pRef);
            return copy;
        }
        
        /// <summary>
        /// Only PsNr receives a default. UmlaufzeitList stays as it is, and the getter creates it
        /// empty when it is first read.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
    		base.setDefaultAttributeValues ();
            PsNr = 1;
        }

        public override void initialize()
        {
            base.initialize();
        }
    }
}
