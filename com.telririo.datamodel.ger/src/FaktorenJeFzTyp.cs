/*
 * Holds one named set of factors: three optional doubles and a flag, each serialized as an
 * unqualified XML element. Every setter passes the old and new value to change and does not
 * compare them first. The static FastCopy copies the GerCoreObject members and then assigns each
 * value through its setter, so the target reports a change for every property. The instance
 * overloads create a fresh object and delegate to that static method. setDefaultAttributeValues
 * returns every property to its empty state after the base defaults are applied.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using Telririo.Annotations;
using com.telririo.configfwk.datamodel;
using Telririo.Translation;
using Telririo.Framework;


namespace com.telririo.datamodel.ger {
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FaktorenJeFzTyp : GerCoreObject  {
        
        /// <summary>
        /// The three factor fields are nullable, so "no value" (null) is kept apart from 0.0. They
        /// are also marked IsNullable for XML.
        /// </summary>
        private Nullable<double> faktorField;
        
        private Nullable<double> hbsFaktorField;
        
        /// <summary>
        /// This plain bool has no null state and defaults to false.
        /// </summary>
        private bool hbsKennSvField;
        
        private Nullable<double> hbsUkFaktorField;
        
        private string nameField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> Faktor {
            get {
                return this.faktorField;
            }
            set {
                object oldValue = faktorField;
                faktorField = value;
                this.change("Faktor", oldValue, value);
            }
        }
        
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> HbsFaktor {
            get {
                return this.hbsFaktorField;
            }
            set {
                object oldValue = hbsFaktorField;
                hbsFaktorField = value;
                this.change("HbsFaktor", oldValue, value);
            }
        }
        
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool HbsKennSv {
            get {
                return this.hbsKennSvField;
            }
            set {
                object oldValue = hbsKennSvField;
                hbsKennSvField = value;
                this.change("HbsKennSv", oldValue, value);
            }
        }
        
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<double> HbsUkFaktor {
            get {
                return this.hbsUkFaktorField;
            }
            set {
                object oldValue = hbsUkFaktorField;
                hbsUkFaktorField = value;
                this.change("HbsUkFaktor", oldValue, value);
            }
        }
        
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                object oldValue = nameField;
                nameField = value;
                this.change("Name", oldValue, value);
            }
        }


        public static void FastCopy(FaktorenJeFzTyp source, FaktorenJeFzTyp target, GerConfigElementReference pRef)
        {
            // The base members are copied first, so the assignments below overwrite any value with
            // the same name that the base copy set.
            GerCoreObject.FastCopy(source, target, pRef);
            // All copied values are doubles, a bool or a string. Because no nested object is
            // involved, assigning them is enough to make the target independent of the source.
            target.Faktor = source.Faktor;
            target.HbsFaktor = source.HbsFaktor;
            target.HbsKennSv = source.HbsKennSv;
            target.HbsUkFaktor = source.HbsUkFaktor;
            target.Name = source.Name;
            // When both references are set, the target receives a copy of the source's own pRef,
            // not the passed one. Both operands are evaluated because & is not short-circuit.
            if ((pRef != null) & source.pRef != null)
            {
                target.pRef = ((GerConfigElementReference)source.pRef.FastCopy());
            }
        }

        public override object FastCopy()
        {
            FaktorenJeFzTyp target = new FaktorenJeFzTyp();
            FaktorenJeFzTyp.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FaktorenJeFzTyp target = new FaktorenJeFzTyp();
            FaktorenJeFzTyp.FastCopy(this, target, pRef);
            return target;
        }

            
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// default(Nullable<double>) is null, so all three factors are cleared to "no value"
			// rather than set to 0.0.
			this.Faktor = default(Nullable<double>);
			this.HbsFaktor = default(Nullable<double>);
			this.HbsKennSv = false;
			this.HbsUkFaktor = default(Nullable<double>);
			// Name is reset to an empty string, not null, so code that reads it after defaulting
			// gets "" back.
			this.Name = "";
		}

		public override void initialize()
		{
			base.initialize();

		}
    }
}
