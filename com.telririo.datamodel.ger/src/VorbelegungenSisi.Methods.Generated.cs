/*
 * Copies and exposes the settings of a GerConfigObject that holds lamp-switch, mains, acknowledge,
 * button, synchronisation and cycle-monitoring defaults, plus a table of PowerThreshold values
 * keyed by LampSwitchTechnology. The static FastCopy copies the base part, then rebuilds the table
 * entry by entry, then assigns every scalar setting through the target's setters, and last copies
 * the parent reference. The instance overloads create an empty clone and delegate to it. Every
 * setter stores the new value first and then calls change with the old and the new value, without
 * comparing them.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public partial class VorbelegungenSisi : GerConfigObject
    {
        public static void FastCopy(VorbelegungenSisi source, VorbelegungenSisi target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // Assigned through the property, so the target reports each copied setting through
            // change.
            target.LampSwitchTechnology = source.LampSwitchTechnology;
            if (source.PowerThresholdDefault != null)
            {
                // Key and Value are read by name through reflection, so the loop works with
                // whatever type each entry has at run time; if an entry lacks either property,
                // GetProperty returns null and the GetValue call throws.
                foreach(GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold current in source.PowerThresholdDefault)
                {
                    object key   = current.GetType().GetProperty("Key").GetValue(current, null);
                    object value = current.GetType().GetProperty("Value").GetValue(current, null);
                    // Reference keys and values are replaced by their own FastCopy result before
                    // they go into the target table.
                    if(key is GerBasicReference)
                    {
                        key = ((GerBasicReference)key).FastCopy();
                    }
                    if(value is GerBasicReference)
                    {
                        value = ((GerBasicReference)value).FastCopy();
                    }
                    // Keys and values that are GerCoreObject instances are copied with the given
                    // parent reference; enum keys and plain values are neither kind and are used
                    // as they are.
                    if(key is GerCoreObject)
                    {
                        key = ( (GerCoreObject)key).FastCopy(pRef);
                    }
                    if(value is GerCoreObject)
                    {
                        value = ( (GerCoreObject)value).FastCopy(pRef);
                    }
                    // When the target already has an entry for the key, only its value is
                    // replaced, so a target that was prefilled with the same keys still ends up
                    // with one entry per key.
                    if( target.PowerThresholdDefault.ContainsKey(key) )
                    {
                        target.PowerThresholdDefault.SetValue(key, value);
                    }
                    else
                    {
                        target.PowerThresholdDefault.Add(key, value);
                    }
                }
            }
            // The Obsolete settings are copied like all the others; the attribute only adds a
            // compiler warning where they are used.
            target.DimmingAllowed = source.DimmingAllowed;
            target.MinPowerThreshold = source.MinPowerThreshold;
            target.DimPowerThreshold = source.DimPowerThreshold;
            target.DimVoltageValue = source.DimVoltageValue;
            target.Mainsvoltage = source.Mainsvoltage;
            target.MainsvoltageValue = source.MainsvoltageValue;
            target.Mainsfrequency = source.Mainsfrequency;
            target.RCD_Funktion = source.RCD_Funktion;
            target.AcknowledgeMode = source.AcknowledgeMode;
            target.ButtonMode = source.ButtonMode;
            target.SpSwitchMethod = source.SpSwitchMethod;
            target.SyncroMethod = source.SyncroMethod;
            target.SyncCycleAllowed = source.SyncCycleAllowed;
            target.FactorCycleTimeMonitoring = source.FactorCycleTimeMonitoring;
            target.ReCalculationMethod = source.ReCalculationMethod;

            // Runs only with a non-null pRef and a source parent reference; otherwise the target's
            // pRef stays as it was.
            if(pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            VorbelegungenSisi clone = new VorbelegungenSisi();
            FastCopy(this, clone, pRef);
            return clone;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VorbelegungenSisi clone = new VorbelegungenSisi();
            FastCopy(this, clone, pRef);
            return clone;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LampSwitchTechnology LampSwitchTechnology
        {
            get
            {
                return this.lampSwitchTechnologyField;
            }
            // Like every setter in this class, it calls change on each assignment, including one
            // that sets the same value again; any filtering is up to change.
            set
            {
                LampSwitchTechnology oldValue = this.lampSwitchTechnologyField;
                this.lampSwitchTechnologyField = value;
                this.change("LampSwitchTechnology", oldValue, value);
            }
        }

        /// <summary>
        /// Serialized as a PowerThresholdDefault element that wraps one Tuple element per table
        /// entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Tuple", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerHashedList<GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold> PowerThresholdDefault
        {
            get
            {
                // The first read creates an empty table and reports it through change with null as
                // the old value.
                if(this.powerThresholdDefaultField == null)
                {
                    this.powerThresholdDefaultField = new GerHashedList<GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold>();
                    this.change("PowerThresholdDefault", null, this.powerThresholdDefaultField);
                }
                return this.powerThresholdDefaultField;
            }
            set
            {
                GerHashedList<GerHashtableEntryOfLampSwitchTechnologyOfPowerThreshold> oldValue = this.powerThresholdDefaultField;
                this.powerThresholdDefaultField = value;
                this.change("PowerThresholdDefault", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [global::System.Obsolete()]
        public DimmingControl DimmingAllowed
        {
            get
            {
                return this.dimmingAllowedField;
            }
            set
            {
                DimmingControl oldValue = this.dimmingAllowedField;
                this.dimmingAllowedField = value;
                this.change("DimmingAllowed", oldValue, value);
            }
        }

        /// <summary>
        /// IsNullable makes XmlSerializer write a null value as an element marked xsi:nil instead
        /// of leaving the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        [global::System.Obsolete()]
        public ushort? MinPowerThreshold
        {
            get
            {
                return this.minPowerThresholdField;
            }
            set
            {
                ushort? oldValue = this.minPowerThresholdField;
                this.minPowerThresholdField = value;
                this.change("MinPowerThreshold", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        [global::System.Obsolete()]
        public ushort? DimPowerThreshold
        {
            get
            {
                return this.dimPowerThresholdField;
            }
            set
            {
                ushort? oldValue = this.dimPowerThresholdField;
                this.dimPowerThresholdField = value;
                this.change("DimPowerThreshold", oldValue, value);
            }
        }

        /// <summary>
        /// A byte?, so any value it holds lies between 0 and 255.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        [global::System.Obsolete()]
        public byte? DimVoltageValue
        {
            get
            {
                return this.dimVoltageValueField;
            }
            set
            {
                byte? oldValue = this.dimVoltageValueField;
                this.dimVoltageValueField = value;
                this.change("DimVoltageValue", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Mainsvoltage Mainsvoltage
        {
            get
            {
                return this.mainsvoltageField;
            }
            set
            {
                Mainsvoltage oldValue = this.mainsvoltageField;
                this.mainsvoltageField = value;
                this.change("Mainsvoltage", oldValue, value);
            }
        }

        /// <summary>
        /// A byte? that is written with xsi:nil when null; any value it holds lies between 0 and
        /// 255.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public byte? MainsvoltageValue
        {
            get
            {
                return this.mainsvoltageValueField;
            }
            set
            {
                byte? oldValue = this.mainsvoltageValueField;
                this.mainsvoltageValueField = value;
                this.change("MainsvoltageValue", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Mainsfrequency Mainsfrequency
        {
            get
            {
                return this.mainsfrequencyField;
            }
            set
            {
                Mainsfrequency oldValue = this.mainsfrequencyField;
                this.mainsfrequencyField = value;
                this.change("Mainsfrequency", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Active RCD_Funktion
        {
            get
            {
                return this.rCD_FunktionField;
            }
            set
            {
                Active oldValue = this.rCD_FunktionField;
                this.rCD_FunktionField = value;
                this.change("RCD_Funktion", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcknowledgeModeType AcknowledgeMode
        {
            get
            {
                return this.acknowledgeModeField;
            }
            set
            {
                AcknowledgeModeType oldValue = this.acknowledgeModeField;
                this.acknowledgeModeField = value;
                this.change("AcknowledgeMode", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ButtonModeType ButtonMode
        {
            get
            {
                return this.buttonModeField;
            }
            set
            {
                ButtonModeType oldValue = this.buttonModeField;
                this.buttonModeField = value;
                this.change("ButtonMode", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SpSwitchMethod SpSwitchMethod
        {
            get
            {
                return this.spSwitchMethodField;
            }
            set
            {
                SpSwitchMethod oldValue = this.spSwitchMethodField;
                this.spSwitchMethodField = value;
                this.change("SpSwitchMethod", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SyncMethod SyncroMethod
        {
            get
            {
                return this.syncroMethodField;
            }
            set
            {
                SyncMethod oldValue = this.syncroMethodField;
                this.syncroMethodField = value;
                this.change("SyncroMethod", oldValue, value);
            }
        }

        /// <summary>
        /// Unsigned 16-bit, so the range is 0 to 65535.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort SyncCycleAllowed
        {
            get
            {
                return this.syncCycleAllowedField;
            }
            set
            {
                ushort oldValue = this.syncCycleAllowedField;
                this.syncCycleAllowedField = value;
                this.change("SyncCycleAllowed", oldValue, value);
            }
        }

        /// <summary>
        /// A signed int, so it can also hold zero or negative values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int FactorCycleTimeMonitoring
        {
            get
            {
                return this.factorCycleTimeMonitoringField;
            }
            set
            {
                int oldValue = this.factorCycleTimeMonitoringField;
                this.factorCycleTimeMonitoringField = value;
                this.change("FactorCycleTimeMonitoring", oldValue, value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Rueckrechenverfahren ReCalculationMethod
        {
            get
            {
                return this.reCalculationMethodField;
            }
            set
            {
                Rueckrechenverfahren oldValue = this.reCalculationMethodField;
                this.reCalculationMethodField = value;
                this.change("ReCalculationMethod", oldValue, value);
            }
        }
    }
}
