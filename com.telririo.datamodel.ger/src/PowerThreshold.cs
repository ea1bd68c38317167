using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;
using System.Linq;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Lamp power thresholds. The dim voltage is a byte (0 to 255) and both power thresholds are
    /// unsigned 16-bit values (0 to 65535), so larger values cannot be stored.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class PowerThreshold : GerCoreObject {
        
        /// <summary>
        /// A null value is written as a nil element; XML reading fails on a number outside 0 to
        /// 255.
        /// </summary>
        private System.Nullable<byte> dimVoltageValueField;
        
        /// <summary>
        /// Range 0 to 65535. XML reading fails on a negative or larger number.
        /// </summary>
        private System.Nullable<ushort> minPowerThresholdField;
        
        private System.Nullable<ushort> dimPowerThresholdField;

        [System.Xml.Serialization.XmlElement(IsNullable=true,Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte? DimVoltageValue {
            get {
                return this.dimVoltageValueField;
            }
            set {
                // The old value is taken before the assignment so the change report gets both
                // values. The same value assigned again still reports a change.
                object old_val = this.dimVoltageValueField;
                this.dimVoltageValueField = value;
                this.change ( "DimVoltageValue", old_val, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true,Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort? MinPowerThreshold {
            get {
                return this.minPowerThresholdField;
            }
            set {
                object old_val = this.minPowerThresholdField;
                this.minPowerThresholdField = value;
                this.change ( "MinPowerThreshold", old_val, value );
            }
        }
        
        [System.Xml.Serialization.XmlElement(IsNullable=true,Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ushort? DimPowerThreshold {
            get {
                return this.dimPowerThresholdField;
            }
            set {
                object old_val = this.dimPowerThresholdField;
                this.dimPowerThresholdField = value;
                this.change ( "DimPowerThreshold", old_val, value );
            }
        }

        /**
        * performs a field by field copy from the source to the target object for all known object fields.
        * This method is faster than any other method if the object content has to be copied.
        *
        * @param source the source object to copy from
        * @param target the target which will hold the copied values
        * @param pRef the element reference to use
        */
        public static void FastCopy(PowerThreshold source, PowerThreshold target, GerConfigElementReference pRef) {
            // The base copy runs first; the three thresholds below are then copied as they are,
            // null included.
            GerCoreObject.FastCopy(source, target, pRef);

            target.DimVoltageValue = source.DimVoltageValue;

            target.MinPowerThreshold = source.MinPowerThreshold;

            target.DimPowerThreshold = source.DimPowerThreshold;

            // The target gets a copy of the source's own reference only when both it and the
            // argument are non-null.
            if (pRef != null && source.pRef != null) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        /**
         * returns a copy of this.
         * You should use the fastcopy methods instead, which are much faster!
         * 
         * For your convenience, this method performs a fast copy aswell.
         * 
         * @return a copy of this
         */
        override public object FastCopy() {
            PowerThreshold ret = new PowerThreshold();
            // Passes this object's own pRef, so the copy keeps a copy of it when one is set.
            FastCopy(this, ret, pRef);
            return ret;
        }
        
        /**
         * returns a copy of this with the given pRef.
         * 
         * You should use the fastcopy methods instead, which are much faster!
         * 
         * For your convenience, this method performs a fast copy aswell.
         * 
         * @return a copy of this
         */
        override public object FastCopy(GerConfigElementReference pRef) {
            PowerThreshold ret = new PowerThreshold();
            FastCopy(this, ret, pRef);
            return ret;
        }
    }
}
