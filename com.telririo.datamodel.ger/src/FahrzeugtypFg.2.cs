/*
 * Defines a Fahrzeugtyp subtype that holds a list of FahrzeugtypFallBase entries. The list is
 * created on first read, and each creation or replacement is reported through change. The static
 * FastCopy copies the base members through Fahrzeugtyp.FastCopy, appends a copy of every source
 * entry to the target list, and then copies the parent reference. The two instance FastCopy
 * overloads create a new object and call the static one, either with the object's own pRef or with
 * one the caller supplies.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel;
using Telririo.Translation;
using Telririo.Framework;
using Com.Telririo.Common.Attribute;
using Com.Telririo.Common.Attribute.Attributes;
using Telririo.Base.Serializer.Util;


namespace com.telririo.datamodel.ger {
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FahrzeugtypFg : Fahrzeugtyp  {
        
        private GerConfigObjectList<FahrzeugtypFallBase> fallListField;
        
        [XmlArray(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<FahrzeugtypFallBase> FallList {
            get {
                // Lazy creation means the getter never returns null, and the first read reports a
                // change whose old value is null.
                if ((fallListField == null)) {
                    fallListField = new GerConfigObjectList<FahrzeugtypFallBase>();
                    this.change("FallList", null, fallListField);
                }
                return fallListField;
            }
            set {
                object oldValue = fallListField;
                fallListField = value;
                this.change("FallList", oldValue, value);
            }
        }


        public static void FastCopy(FahrzeugtypFg source, FahrzeugtypFg target, GerConfigElementReference pRef)
        {
            Fahrzeugtyp.FastCopy(source, target, pRef);
            // Reading FallList goes through the getter, so a source without a list gets an empty
            // one here and the loop runs zero times.
            if (source.FallList != null)
            {
                foreach (FahrzeugtypFallBase item in source.FallList)
                {
                    // Entries are appended, so entries already in the target list stay. Each entry
                    // is copied with the same pRef.
                    target.FallList.Add((FahrzeugtypFallBase)item.FastCopy(pRef));
                }

            }
            // When both references are set, the target receives a copy of the source's own pRef,
            // not the passed one. Because a single & is used, both operands are always evaluated.
            if ((pRef != null) & source.pRef != null)
            {
                target.pRef = ((GerConfigElementReference)source.pRef.FastCopy());
            }
        }

        public override object FastCopy()
        {
            FahrzeugtypFg target = new FahrzeugtypFg();
            FahrzeugtypFg.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FahrzeugtypFg target = new FahrzeugtypFg();
            FahrzeugtypFg.FastCopy(this, target, pRef);
            return target;
        }

            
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
