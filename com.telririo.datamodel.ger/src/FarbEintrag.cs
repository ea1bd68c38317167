/*
 * Describes one colour entry that links a signal group reference, SgRef, to two optional integers,
 * SignalFarbe and VtZustand. SgRef is declared as the identifier of the entry. Each setter reports
 * the old and new value through change. The static FastCopy copies the GerBasicObject members,
 * gives the target its own copy of SgRef and then assigns the two integers. The instance overloads
 * create a new object and call that static method.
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
    [Identifier("SgRef")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class FarbEintrag : GerBasicObject  {
        
        /// <summary>
        /// Both integers are nullable, so an entry can leave SignalFarbe or VtZustand unset, and
        /// null is distinct from 0.
        /// </summary>
        private Nullable<int> signalFarbeField;
        
        private GerConfigObjectReference sgRefField;
        
        private Nullable<int> vtZustandField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> SignalFarbe {
            get {
                return this.signalFarbeField;
            }
            set {
                object oldValue = signalFarbeField;
                signalFarbeField = value;
                this.change("SignalFarbe", oldValue, value);
            }
        }
        
        
        /// <summary>
        /// The attribute limits the reference to a Signalgruppe object inside a KnotenGv element.
        /// </summary>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                object oldValue = sgRefField;
                sgRefField = value;
                this.change("SgRef", oldValue, value);
            }
        }
        
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> VtZustand {
            get {
                return this.vtZustandField;
            }
            set {
                object oldValue = vtZustandField;
                vtZustandField = value;
                this.change("VtZustand", oldValue, value);
            }
        }


        public static void FastCopy(FarbEintrag source, FarbEintrag target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.SignalFarbe = source.SignalFarbe;
            // The reference is copied through its own FastCopy, so later changes to the copy leave
            // the source untouched. If the source has no SgRef, the target keeps whatever SgRef it
            // already had.
            if (source.SgRef != null) {
                target.SgRef = ((GerConfigObjectReference)source.SgRef.FastCopy());
            }
            target.VtZustand = source.VtZustand;
            // When both references are set, the target receives a copy of the source's own pRef,
            // not the passed one.
            if ((pRef != null) & source.pRef != null)
            {
                target.pRef = ((GerConfigElementReference)source.pRef.FastCopy());
            }
        }

        public override object FastCopy()
        {
            FarbEintrag target = new FarbEintrag();
            FarbEintrag.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            FarbEintrag target = new FarbEintrag();
            FarbEintrag.FastCopy(this, target, pRef);
            return target;
        }

            
		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// Only the two integers are reset to null. SgRef is left as it is, so an entry keeps
			// its link when defaults are applied.
			this.SignalFarbe = default(Nullable<int>);
			this.VtZustand = default(Nullable<int>);
		}

		public override void initialize()
		{
			base.initialize();

		}
    }
}
