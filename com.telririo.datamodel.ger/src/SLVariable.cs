/*
 * Stores one variable as a type code of SLVarTyp and an optional number, and reports every
 * assignment through change. The static FastCopy copies both values after the base part.
 * IsConstantType derives a flag from the type code alone.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger {
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [Serializable]
    public partial class SLVariable : GerCoreObject {
        
        private SLVarTyp variablenTypField;
        
        /// <summary>
        /// Nullable, so a variable can exist without a number; setDefaultAttributeValues leaves it
        /// null.
        /// </summary>
        private Nullable<int> nrField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SLVarTyp VariablenTyp {
            get {
                return this.variablenTypField;
            }
            set {
                var old = this.variablenTypField;
                this.variablenTypField = value;
                change("VariablenTyp", old, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<int> Nr {
            get {
                return this.nrField;
            }
            set {
                var old = this.nrField;
                this.nrField = value;
                change("Nr", old, value);
            }
        }

        public static void FastCopy(SLVariable source, SLVariable target, GerConfigElementReference pRef) {
        	GerCoreObject.FastCopy(source, target, pRef);
        	target.VariablenTyp = source.VariablenTyp;
        	target.Nr = source.Nr;
        	// A copy of the source's parent reference is kept only when the caller passed a
        	// non-null pRef and the source has one.
        	if ((pRef != null) && (source.pRef != null)) {
        		target.pRef = source.pRef.FastCopy() as GerConfigElementReference;
        	}
        }

		public override Object FastCopy()
		{
			var newObj = new SLVariable();
			FastCopy(this, newObj, this.pRef);
			return newObj;
		}

		public override Object FastCopy(GerConfigElementReference pRef)
		{
			var newObj = new SLVariable();
			FastCopy(this, newObj, pRef);
			return newObj;
		}

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            this.Nr = null;
            // A new variable starts with no number and the SL_VAR_BED_NICHT_BELEGT_0 type, for
            // which IsConstantType is false.
            this.VariablenTyp = SLVarTyp.SL_VAR_BED_NICHT_BELEGT_0;
        }
        
        public override void initialize() {
            base.initialize();
        }
        
        /// <summary>
        /// True only for SL_VAR_TL_MERKER_9 and SL_VAR_KONST_10; every other type code gives false.
        /// Because it has no setter, XmlSerializer does not write it, and it is recomputed on each
        /// read.
        /// </summary>
        public bool IsConstantType {
        	get {
        		return (this.VariablenTyp == SLVarTyp.SL_VAR_TL_MERKER_9) || (this.VariablenTyp == SLVarTyp.SL_VAR_KONST_10);
        	}
        }
        
    }
}
