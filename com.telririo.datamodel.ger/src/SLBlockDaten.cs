/*
 * Holds one comparison condition of a logic block: a first operand Variable_1, a comparison
 * operator, a second operand Variable_2, a number Nr and an obsolete nullable VglWert. Each
 * property setter stores the new value and then passes the name, old value and new value to
 * change. The helper members below read and write both operands, so the operands must be set
 * first, as initialize does by creating both and making the second one a constant.
 * setDefaultAttributeValues sets Nr to 1 and the operator to SL_OPERATOR_GROESSER_0.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    
    
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [Serializable]
    [DesignerCategoryAttribute("code")]
    public class SLBlockDaten : GerBasicObject
    {
        private int nrField;
        private SLVariable variable_1Field;
        private SLVariable variable_2Field;
        private SLOperator vglOperatorField;
        /// <summary>
        /// Nullable so that the obsolete comparison value can be absent; with IsNullable=true on
        /// its XmlElement, a null is written as an element marked xsi:nil.
        /// </summary>
        private System.Nullable<int> vglWertField;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Nr
        {
            get
            {
                return this.nrField;
            }
            set
            {
                int oldValue = this.nrField;
                this.nrField = value;
                this.change("Nr", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SLVariable Variable_1
        {
            get
            {
                return this.variable_1Field;
            }
            set
            {
                SLVariable oldValue = this.variable_1Field;
                this.variable_1Field = value;
                this.change("Variable_1", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SLVariable Variable_2
        {
            get
            {
                return this.variable_2Field;
            }
            set
            {
                SLVariable oldValue = this.variable_2Field;
                this.variable_2Field = value;
                this.change("Variable_2", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SLOperator VglOperator
        {
            get
            {
                return this.vglOperatorField;
            }
            set
            {
                SLOperator oldValue = this.vglOperatorField;
                this.vglOperatorField = value;
                this.change("VglOperator", oldValue, value);
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        [Obsolete()]
        public System.Nullable<int> VglWert
        {
            get
            {
                return this.vglWertField;
            }
            set
            {
                System.Nullable<int> oldValue = this.vglWertField;
                this.vglWertField = value;
                this.change("VglWert", oldValue, value);
            }
        }
        
        /// <summary>
        /// Copies Nr, the operator and VglWert by value and deep-copies each non-null operand with
        /// the same pRef; a null source operand leaves the target's operand as it was.
        /// </summary>
        public new static void FastCopy(SLBlockDaten source, SLBlockDaten target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Nr = source.Nr;
            if ((source.Variable_1 != null))
            {
                target.Variable_1 = ((SLVariable)(source.Variable_1.FastCopy(pRef)));
            }
            if ((source.Variable_2 != null))
            {
                target.Variable_2 = ((SLVariable)(source.Variable_2.FastCopy(pRef)));
            }
            target.VglOperator = source.VglOperator;
            target.VglWert = source.VglWert;
            // The passed pRef only gates copying the source's own pRef.
            if (((pRef != null) 
                        && (source.pRef != null)))
            {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }
        
        public override object FastCopy()
        {
            SLBlockDaten target = new SLBlockDaten();
            FastCopy(this, target, this.pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef)
        {
            SLBlockDaten target = new SLBlockDaten();
            FastCopy(this, target, pRef);
            return target;
        }
        
        /// <summary>
        /// Prüft, ob Variable_1 die Variable für Daueranforderungen ist.
        /// </summary>
        public bool IsVarialbe1Dan
        {
            get
            {
                // Throws NullReferenceException while Variable_1 is null, so it needs initialize
                // or an assigned operand first.
                return (Variable_1.VariablenTyp == SLVarTyp.SL_VAR_DAN_5);
            }
        }
        
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Defaults only touch Nr and the operator; the operands are created in initialize, not
            // here.
            this.Nr = 1;
            this.VglOperator = SLOperator.SL_OPERATOR_GROESSER_0;
        }
        
        public override void initialize()
        {
            base.initialize();
            this.Variable_1 = new SLVariable();
            this.Variable_1.initialize();
            this.Variable_2 = new SLVariable();
            this.Variable_2.initialize();
            // After this the second operand is a constant, the same type that
            // CorrectValuesForVariable1Dan later restores.
            this.Variable_2.VariablenTyp = SLVarTyp.SL_VAR_KONST_10;
        }
        
        /// <summary>
        /// Setzt den Block zurück: Variable1, Vergleicher, Variable2 werden initialisiert.
        /// </summary>
        public void SetVariablesToNotDefined()
        {
            // Both operand types are reset to SL_VAR_BED_NICHT_BELEGT_0 before their numbers and
            // the operator are cleared, so unlike CorrectValuesForVariable1Dan this leaves
            // Variable_2 no longer a constant.
            this.Variable_1.VariablenTyp = SLVarTyp.SL_VAR_BED_NICHT_BELEGT_0;
            this.Variable_2.VariablenTyp = SLVarTyp.SL_VAR_BED_NICHT_BELEGT_0;
            this.SetVariableValuesToNotDefined();
        }
        
        /// <summary>
        /// Korrigiert die Bedingung in Abhängigkeit von gesetzten Werten.
        /// </summary>
        public void CorrectValuesForVariable1Dan()
        {
            // Example: Variable_1 of type SL_VAR_DAN_5 with Nr 3 and Variable_2 pointing at
            // another variable ends with both Nr null, operator SL_OPERATOR_GROESSER_0 and
            // Variable_2 a constant; any other Variable_1 type leaves everything unchanged.
            if (this.IsVarialbe1Dan)
            {
                this.SetVariableValuesToNotDefined();
                this.Variable_2.VariablenTyp = SLVarTyp.SL_VAR_KONST_10;
            }
        }
        
        /// <summary>
        /// Setzt die Variablenwerte auf "nicht definiert".
        /// </summary>
        private void SetVariableValuesToNotDefined()
        {
            // Only the numbers and the operator are reset; the operand types stay as they are, and
            // callers set those themselves.
            this.Variable_1.Nr = null;
            this.VglOperator = SLOperator.SL_OPERATOR_GROESSER_0;
            this.Variable_2.Nr = null;
        }
    }
}
