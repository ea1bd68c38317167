using System;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.Xml.Schema;

namespace com.telririo.datamodel.ger
{
    [SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class OfficeMetaIntDescription : GerBasicObject {
        
        private int bitCountField;
        
        /// <summary>
        /// Used two ways: as a bit mask by TransformFromDBBit/TransformToDBBit, and as a bit
        /// position counted from the most significant bit by TransformFromDBBits/TransformToDBBits.
        /// </summary>
        private int bitPosField;
        
        private int constantGroupRefField;
        
        private int defValueField;
        
        /// <summary>
        /// Multiplier of the calculation; every conversion treats 0 as 1, so a zero factor never
        /// causes a division by zero.
        /// </summary>
        private double factorField;
        
        private int maxValueField;
        
        private int minValueField;
        
        /// <summary>
        /// Chooses the formula: false applies Factor and then adds Scaling, true adds Scaling
        /// before multiplying.
        /// </summary>
        private bool multiplicationFirstField;
        
        /// <summary>
        /// Additive offset of the calculation; GetScaling replaces it with 0 for time-editor
        /// conversions when the resolver reports time values based on zero.
        /// </summary>
        private double scalingField;
        
        private OfficeMetaTimeType timeTypeField;
        
        private OfficeMetaVariableReference varRefField;
        
        /// <summary>
        /// Shared by all instances and read only through TimeValuesBasedOnZeroResolver, whose
        /// getter throws while this is unset.
        /// </summary>
        private static Func<bool> _timeValuesBasedOnZeroResolver;

        private const int MIN_VALUE = 0;

        private const int MIN_TIME_EDITOR_VALUE = 0;

        /// <summary>
        /// Upper display limit used by SetDefaultTimeMinMax; with Factor 0.1 and Scaling 0 it
        /// equals the truncated display of the raw 65535 limit (6553.5 becomes 6553).
        /// </summary>
        private const int MAX_TIME_EDITOR_VALUE = 6553;

        /// <summary>
        /// Raw upper limits chosen by GetDefaultMaximum: 255 when the component flag is set, 65535
        /// otherwise.
        /// </summary>
        private const int MAX_VALUE_TL92_PAS15 = 65535;

        private const int MAX_VALUE_PAS76_TDA80 = 255;

        private const double NO_SCALING = 0;

        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int BitCount {
            get {
                return this.bitCountField;
            }
            set {
				// The old value is read before the field changes so change receives both values;
				// each serialized property setter below follows the same pattern.
				object old = bitCountField;
				this.bitCountField = value;
				change ("BitCount", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int BitPos {
            get {
                return this.bitPosField;
            }
            set {
				object old = bitPosField;
				this.bitPosField = value;
				change ("BitPos", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public int ConstantGroupRef {
            get {
                return this.constantGroupRefField;
            }
            set {
				object old = constantGroupRefField;
				this.constantGroupRefField = value;
				change ("ConstantGroupRef", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [OfficePropertyEditorAtribute(Occurrence="AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence="AWPTDAEditor", Visible = true)]
        public int DefValue {
            get {
                return this.defValueField;
            }
            set {
				object old = defValueField;
				this.defValueField = value;
				change ("DefValue", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Factor {
            get {
                return this.factorField;
            }
            set {
				object old = factorField;
				this.factorField = value;
				change ("Factor", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [OfficePropertyEditorAtribute(Occurrence="AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence="AWPTDAEditor", Visible = true)]
        public int MaxValue {
            get {
                return this.maxValueField;
            }
            set {
				object old = maxValueField;
				this.maxValueField = value;
				change ("MaxValue", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        [OfficePropertyEditorAtribute(Occurrence="AWPSingleEditor", Visible = true)]
        [OfficePropertyEditorAtribute(Occurrence="AWPTDAEditor", Visible = true)]
        public int MinValue {
            get {
                return this.minValueField;
            }
            set {
				object old = minValueField;
				this.minValueField = value;
				change ("MinValue", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public bool MultiplicationFirst {
            get {
                return this.multiplicationFirstField;
            }
            set {
				object old = multiplicationFirstField;
				this.multiplicationFirstField = value;
				change ("MultiplicationFirst", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public double Scaling {
            get {
                return this.scalingField;
            }
            set {
				object old = scalingField;
				this.scalingField = value;
				change ("Scaling", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)] 
        [OfficePropertyEditorAtribute(Occurrence="AWPTimeEditor", Visible = true)]
        public OfficeMetaTimeType TimeType {
            get {
                return this.timeTypeField;
            }
            set {
				object old = timeTypeField;
				this.timeTypeField = value;
				change ("TimeType", old, value);
            }
        }
        
        /// <remarks/>
        [XmlElement(Form=XmlSchemaForm.Unqualified)]
        public OfficeMetaVariableReference VarRef {
            get {
                return this.varRefField;
            }
            set {
				object old = varRefField;
				this.varRefField = value;
				change ("VarRef", old, value);
            }
        }

        /// <summary>
        /// Copies base state first, then each value through the public setters, so change fires on
        /// the target for each one. VarRef is copied with the same pRef only when the source has
        /// one; otherwise the target's VarRef is left as it was. The source's pRef is duplicated
        /// only when both the argument and source.pRef are non-null.
        /// </summary>
        public static void FastCopy(OfficeMetaIntDescription source, OfficeMetaIntDescription target, GerConfigElementReference pRef) {
            GerBasicObject.FastCopy(source, target, pRef);
            target.BitCount = source.BitCount;
            target.BitPos = source.BitPos;
            target.ConstantGroupRef = source.ConstantGroupRef;
            target.DefValue = source.DefValue;
            target.Factor = source.Factor;
            target.MaxValue = source.MaxValue;
            target.MinValue = source.MinValue;
            target.MultiplicationFirst = source.MultiplicationFirst;
            target.Scaling = source.Scaling;
            target.TimeType = source.TimeType;
            if (source.VarRef != null) {
                target.VarRef = (OfficeMetaVariableReference)source.VarRef.FastCopy (pRef);
            }
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy ();
            }
        }

        /// <summary>
        /// Passes the object's own pRef as the reference argument, so a source with a pRef gives
        /// the clone source.pRef.FastCopy().
        /// </summary>
        public override object FastCopy() {
            var clone = new OfficeMetaIntDescription ();
            FastCopy (this, clone, this.pRef);
            return clone;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            var clone = new OfficeMetaIntDescription ();
            FastCopy (this, clone, pRef);
            return clone;
        }

        /// <summary>
        /// Method to configure the scaling resloving 
        /// </summary>
        public static Func<bool> TimeValuesBasedOnZeroResolver
        {
            get
            {
                // Throws instead of returning null, so time conversions fail with a clear message
                // when no resolver has been assigned.
                if (_timeValuesBasedOnZeroResolver == null)
                {
                    throw new InvalidOperationException("Scaling resolver has to be configured first");
                }

                return _timeValuesBasedOnZeroResolver;
            }  
            set
            {
               _timeValuesBasedOnZeroResolver = value;
            }         
        }

        #region time property for editor

        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", DispalyName = "MaxValue")]
        [XmlIgnore]
        public int TimeMaxValue
        {
            // Raw MaxValue is rounded to the clock, converted with time scaling, rounded to two
            // decimals and then to a whole number by Convert.ToInt32. Example with Factor 0.1 and
            // Scaling 0: raw 127 rounds to 130 and shows 13.
            get { return Convert.ToInt32( TransformFromDBTime(MaxValue, 1000));}
            // Goes through TransformToDBTime, which keeps the stored raw value when the given
            // value matches the current display of DefValue, MinValue or MaxValue.
            set { MaxValue = TransformToDBTime(value, 1000); }
        }

        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", DispalyName = "MinValue")]
        [XmlIgnore]
        public int TimeMinValue
        {
            get { return Convert.ToInt32( TransformFromDBTime(MinValue, 1000));}
            set { MinValue = TransformToDBTime(value, 1000); }
        }

        [OfficePropertyEditorAtribute(Occurrence = "AWPTimeEditor", DispalyName = "DefValue")]
        [XmlIgnore]
        public int TimeDefValue
        {
            get { return Convert.ToInt32( TransformFromDBTime(DefValue, 1000));}
            set { DefValue = TransformToDBTime(value, 1000); } 
        }
        #endregion

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            BitCount = 0;
            BitPos = 0;
            ConstantGroupRef = 0;
            DefValue = 0;
            MaxValue = 0;
            MinValue = 0;
            MultiplicationFirst = false;
            // Factor 1 and Scaling 0 make the calculation the identity, so default raw values
            // display unchanged.
            Factor = 1;
            Scaling = 0;
            TimeType = OfficeMetaTimeType.Duration_0;
        }

        /// <summary>
        /// Evaluated only for time-editor conversions; each read calls the resolver, and a true
        /// result from it turns scaling off.
        /// </summary>
        private bool UseScaling { get { return !TimeValuesBasedOnZeroResolver();} }

        /// <summary>
        /// Checks raw values, not display values, with inclusive bounds. Example: Min 10, Max 20,
        /// Def 0: 0 and 15 pass, 25 fails.
        /// </summary>
        public bool IsInRange(int value)
        {
            // Defaultwerte sind immer gültig
            return (value == defValueField) || ((minValueField <= value) && (value <= maxValueField));
        }

        // Defaultwerte
        public void SetDefaultMinMax(bool isAwpMsComponent)
        {
            // Sets raw limits: MinValue becomes 0 and MaxValue 255 or 65535 via GetDefaultMaximum;
            // DefValue is left untouched.
            MinValue = MIN_VALUE;
            MaxValue = GetDefaultMaximum(isAwpMsComponent);
        }

        // Für den TimeEditor
        public void SetDefaultTimeMinMax()
        {
            // These are display values converted through TransformToDBTime, so the raw results
            // depend on the current Factor, Scaling and resolver; a value equal to the current
            // display of another limit reuses that limit's raw value.
            TimeMaxValue = MAX_TIME_EDITOR_VALUE;
            TimeMinValue = MIN_TIME_EDITOR_VALUE;
        }

        public static int GetDefaultMaximum(bool isAwpMsComponent)
        {
            if (isAwpMsComponent)
            {
                return MAX_VALUE_PAS76_TDA80;
            }
            else
            {
                return MAX_VALUE_TL92_PAS15;
            }
        }

        public int GetDefaultMaximumScaled(bool isAwpMsComponent, bool isTimeEditor)
        {
            // The time editor always starts from the 65535 limit and ignores the component flag.
            // TransformFromDBReal skips clock rounding, and the cast truncates: Factor 0.1 and
            // Scaling 0 give 6553.5 and then 6553.
            var maxValue = isTimeEditor ? MAX_VALUE_TL92_PAS15 : GetDefaultMaximum(isAwpMsComponent);
            return (int) (double) TransformFromDBReal(maxValue, isTimeEditor);
        }

        public int GetDefaultMinimumScaled(bool isTimeEditor)
        {
            // With the time flag GetScaling may drop the scaling. The minimum is then 0; otherwise
            // it is Scaling, or Scaling times Factor under MultiplicationFirst.
            var minValue = isTimeEditor ? MIN_TIME_EDITOR_VALUE : MIN_VALUE;
            return (int) (double) TransformFromDBReal(minValue, isTimeEditor);
        }

        public void FillFromTemplate(OfficeMetaIntDescription template)
        {
            // Calculation parameters and raw limits are copied as they stand, so the same
            // displayed range results; bit layout, ConstantGroupRef and VarRef stay unchanged.
            MultiplicationFirst = template.MultiplicationFirst;
            TimeType = template.TimeType;
            Scaling = template.Scaling;
            Factor = template.Factor;

            MinValue = template.MinValue;
            DefValue = template.DefValue;
            MaxValue = template.MaxValue;
        }

        internal object TransformFromDBReal(int value, bool isTimeEditor = false)
        {
            // Returns a boxed double. Example with Factor 0.1 and Scaling 1: raw 50 gives 50*0.1+1
            // = 6, or (50+1)*0.1 = 5.1 when MultiplicationFirst is set.
            var factorLocal = Factor;
            if (Factor == 0)
            {
                factorLocal = 1;
            }

            var scaling = GetScaling(isTimeEditor);

            if (!MultiplicationFirst)
            {
                return value * factorLocal + scaling;
            }
            else
            {
                return (value + scaling) * factorLocal;
            }
        }

        private double GetScaling(bool isTimeEditor)
        {
            // The resolver is called only when isTimeEditor is true, because && stops at the first
            // false operand.
            if (isTimeEditor && !UseScaling)
            {
                return NO_SCALING;
            }
            return Scaling;
        }

        internal object TransformFromDBInt(int value)
        {
            // Math.Round without a mode rounds midpoints to even, so 2.5 becomes 2 and 3.5 becomes
            // 4; the result is a boxed double.
            return Math.Round(Convert.ToDouble(TransformFromDBReal(value)));
        }

        // systemtakt_ms wird als Parameter gebraucht, damit die Zeitumrechnung nicht von der globalen Einstellung abhängig ist
        internal object TransformFromDBTime(int value, int systemtakt_ms)
        {
            // Runden auf den Wert, der mit der Genauigkeit des Stgs darstellbar ist; die BedienOberfläche soll nur Zeiten und nicht
            // Takte anzeigen
            if (systemtakt_ms == 1000)
            {
                // Any clock other than 1000 ms skips this rounding.
                value = RoundTimeValueForSystemClock(value, systemtakt_ms);
            }

            // Two decimals are kept here; the Time* properties then turn the result into an int.
            return Math.Round(Convert.ToDouble(TransformFromDBReal(value, true)), 2);
        }

        internal object TransformFromDBReference(int value)
        {
            return TransformFromDBReal(value, false);
        }

        internal object TransformFromDBBit(int value)
        {
            // BitPos acts as a mask: BitPos 4 and raw 6 give 4, and a zero result means the bit is
            // clear. The result is a boxed int.
            return (BitPos & value);
        }

        internal object TransformFromDBBits(int value, int dataSize)
        {
            var length = dataSize * 8; //In Bits. Soll durch 32 teilbar sein

            var mask = ((1 << BitCount) - 1);
            // Fields are counted from the most significant bit of the dataSize-byte word. Example:
            // dataSize 4, BitPos 4, BitCount 8 give mask 0xFF shifted by 32-4-8 = 20, which
            // selects bits 20 to 27.
            var shift = length - BitPos - BitCount;
            mask = mask << shift;
            value = value & mask; // clear all bits except relevant ones
            // Masking with 0xFFFFFFFF widens the value to long without sign extension, so the
            // shift is logical and a field that reaches bit 31 comes out non-negative.
            value = System.Convert.ToInt32((value & 0xFFFFFFFF) >> shift);

            // The extracted field is then scaled and rounded like a plain integer.
            return TransformFromDBInt(value);
        }

        internal int TransformToDBReal(double value, bool isTimeEditor = false)
        {
            var factorLocal = Factor;
            if (Factor == 0)
            {
                factorLocal = 1;
            }

            var scaling = GetScaling(isTimeEditor);
            
            if (!MultiplicationFirst)
            {
                // Inverse of TransformFromDBReal: with Factor 0.1 and Scaling 1, display 6 gives
                // (6-1)/0.1 = 50. Convert.ToInt32 throws OverflowException if the rounded result
                // lies outside the int range.
                return Convert.ToInt32(Math.Round((value - scaling) / factorLocal));
            }
            // With MultiplicationFirst the scaling is subtracted after dividing: display 5.1 gives
            // 5.1/0.1 - 1 = 50.
            return Convert.ToInt32(Math.Round(value / factorLocal - scaling));
        }

        // systemtakt_ms wird als Parameter gebraucht, damit die Zeitumrechnung nicht von der globalen Einstellung abhängig ist
        internal int TransformToDBTime(double value, int systemtakt_ms)
        {
            // Returning the stored raw value when the display value is unchanged keeps rounding in
            // the round trip from altering it. Both sides are whole numbers, so the Double.Epsilon
            // test means exact equality. DefValue is checked first, so when Def and Min display
            // the same, DefValue's raw value wins.
            if (Math.Abs(value - TimeDefValue) < Double.Epsilon)
            {
                return DefValue;
            }
            if (Math.Abs(value - TimeMinValue) < Double.Epsilon)
            {
                return MinValue;
            }
            if (Math.Abs(value - TimeMaxValue) < Double.Epsilon)
            {
                return MaxValue;
            }

            var result = TransformToDBReal(value, true);
            // Rundung auf Genauigkeit des Systems
            if (systemtakt_ms == 1000)
            {
                // The converted raw value is snapped to whole clock ticks, as TransformFromDBTime
                // does in the other direction.
                return RoundTimeValueForSystemClock(result, systemtakt_ms);
            }
            return result;
        }

        private int RoundTimeValueForSystemClock(int dbValue, int systemClockMs)
        {
            var factorLocal = Factor;
            if (Factor == 0)
            {
                factorLocal = 1;
            }

            // Both callers in this class pass only 1000, so this branch is reached only through
            // other callers.
            if (systemClockMs == 0)
            {
                return dbValue;
            }
            // A Factor above 1 makes the quotient 0: each raw step is longer than a clock tick,
            // so the value is returned unrounded.
            var quotient = (int) (systemClockMs / 1000.0 / factorLocal);
            if (quotient == 0)
            {
                return dbValue;
            }
            // Rounds to the nearest multiple of quotient, the number of raw steps per clock tick.
            // With Factor 0.1 the quotient is 10 and the threshold 0.5/0.1 = 5, so 123 becomes 120
            // and 127 becomes 130. For negative values % is negative, so the test always holds and
            // the value moves toward zero: -127 becomes -120.
            if (dbValue % quotient < 0.5 / factorLocal)
            {
                return dbValue - dbValue % quotient;
            }
            return dbValue - dbValue % quotient + quotient;
        }

        internal int TransformToDBReference(int value)
        {
            return TransformToDBReal(value);
        }

        internal int TransformToDBBit(bool value)
        {
            // Setting the flag writes the BitPos mask as the whole raw value, with every other bit
            // clear.
            return value ? BitPos : 0;
        }

        internal int TransformToDBBits(int oldValue, int insert, int dataSize)
        {
            // The display value is first turned into raw form. Only its low BitCount bits are kept
            // and placed at the field's position, and bits of oldValue outside the field keep
            // their values. Example with the identity calculation, dataSize 2, BitPos 4, BitCount
            // 4: shift 16-4-4 = 8 and mask 0x0F00, so insert 0x1A writes 0xA into bits 8 to 11.
            insert = TransformToDBReal(insert);
            var length = dataSize * 8; //In Bits. Soll durch 32 teilbar sein
            var mask = ((1 << BitCount) - 1);
            var shift = length - BitPos - BitCount;

            mask = mask << shift;
            var inverseMask = ~mask;
            oldValue = oldValue & inverseMask; // clear old bits

            insert = insert & ((1 << BitCount) - 1); // Isolate bits to be inserted
            insert = insert << shift; // shift them right are where they are needed
            oldValue = oldValue | insert; // combine them;

            return oldValue;
        }

        public void CorrectCalculation(bool isStgFamilyC800OrC900, OfficeMetaEditorFieldType editorType)
        {
            // Display values are read under the old calculation before it is reset, then written
            // back under the new one. The shown times stay the same while the raw values are
            // recomputed.
            var timeMin = TimeMinValue;
            var timeMax = TimeMaxValue;
            var timeDef = TimeDefValue;

            MultiplicationFirst = false;
            Scaling = 0;
            Factor = 1;
            // Only FetZeit_6 gets a non-identity calculation: Factor 0.1 on C800/C900, plus
            // Scaling 1 for TimeStamp_1 there. Every other case ends with Factor 1 and Scaling 0.
            if (editorType == OfficeMetaEditorFieldType.FetZeit_6)
            {
                if (isStgFamilyC800OrC900)
                {
                    Factor = 0.1;
                }

                if (TimeType == OfficeMetaTimeType.TimeStamp_1 && isStgFamilyC800OrC900)
                {
                    Scaling = 1;
                }
            }

            TimeMinValue = timeMin;
            TimeMaxValue = timeMax;
            TimeDefValue = timeDef;
            if (editorType == OfficeMetaEditorFieldType.FetZeit_6)
            {
                // Clamping runs after the write-back, so it works on display values of the new
                // calculation.
                CorrectTimeRange();
            }
        }

        // Time-Wert clampen
        public void CorrectTimeRange()
        {
            // Limits are the time-editor defaults, raw 0 and 65535 converted with the current
            // calculation. Values are first raised to the minimum and then lowered to the maximum,
            // so the maximum wins when the minimum exceeds it.
            var minValue = GetDefaultMinimumScaled(true);
            var maxValue = GetDefaultMaximumScaled(false, true);
            if (TimeMinValue < minValue)
            {
                TimeMinValue = minValue;
            }
            if (TimeMaxValue < minValue)
            {
                TimeMaxValue = minValue;
            }
            if (TimeDefValue < minValue)
            {
                TimeDefValue = minValue;
            }

            if (maxValue < TimeMinValue)
            {
                TimeMinValue = maxValue;
            }
            if (maxValue < TimeMaxValue)
            {
                TimeMaxValue = maxValue;
            }
            if (maxValue < TimeDefValue)
            {
                TimeDefValue = maxValue;
            }
        }

        public bool IsCalculationCorrect(bool isStgFamilyC800OrC900, OfficeMetaEditorFieldType editorType)
        {
            if (MultiplicationFirst)
            {
                // Um Multiplikation-vor-Addition zu unterstützen, müsste der obere Teil von TransformFrom... und
                // unten TransformToDB... entsprechend geändert werden. Der UIs setzt Multiplikation-vor-Addition
                // nicht um
                return false;
            }

            // For FetInteger_2 only the identity calculation passes, and the range check below is
            // skipped.
            if (editorType == OfficeMetaEditorFieldType.FetInteger_2)
            {
                // Für Int ist "TransformToDB(TransformFrom())" die Identität
                if ((Factor != 1) || (Scaling != 0))
                {
                    return false;
                }
                return true;
            }

            if (editorType == OfficeMetaEditorFieldType.FetZeit_6)
            {
                // The exact comparison works because CorrectCalculation assigns the same literal
                // 0.1. Families other than C800/C900 pass this branch with any Factor and Scaling.
                if (isStgFamilyC800OrC900 && (Factor != 0.1))
                {
                    return false;
                }

                if (TimeType == OfficeMetaTimeType.TimeStamp_1 && isStgFamilyC800OrC900 && (Scaling != 1))
                {
                    return false;
                }
            }

            // Time-Wert darf aber geclampt werden
            var minValue = GetDefaultMinimumScaled(true);
            // Applies to every editor type except FetInteger_2 and checks the display values
            // against the same limits CorrectTimeRange clamps to.
            var maxValue = GetDefaultMaximumScaled(false, true);
            if (TimeMinValue < minValue || TimeMaxValue < minValue || TimeDefValue < minValue)
            {
                return false;
            }
            if (maxValue < TimeMinValue || maxValue < TimeMaxValue || maxValue < TimeDefValue)
            {
                return false;
            }

            return true;
        }

        public bool IsNullable { get; set; }
    }
}
