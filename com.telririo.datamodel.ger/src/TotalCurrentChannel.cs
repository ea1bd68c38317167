/*
 * One channel entry holding a number and two status values, with each setter passing the old and
 * new value to change. FastCopy runs the GerCoreObject base copy and then assigns the three values
 * onto a fresh target. An OnDeserializing hook puts the same three properties to fixed starting
 * values before runtime serialization restores the stored fields.
 */
namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TotalCurrentChannel : GerCoreObject {
        
        /// <summary>
        /// The field initializer sets 1 only for objects built with new. Formatter deserialization
        /// creates objects without running initializers, so OnDeserializing sets No to 1 for that
        /// path.
        /// </summary>
        private int noField = 1;
        
        private Active failureOneLampField;
        
        private Alarmtype failureLastLampField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int No {
            get {
                return this.noField;
            }
            set {
                // The int is boxed into old so change receives both values as objects. change is
                // called without comparing them, so assigning the same number still calls it.
                object old = this.noField;
                this.noField = value;
                this.change("No", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Active FailureOneLamp {
            get {
                return this.failureOneLampField;
            }
            set {
                object old = this.failureOneLampField;
                this.failureOneLampField = value;
                this.change("FailureOneLamp", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Alarmtype FailureLastLamp {
            get {
                return this.failureLastLampField;
            }
            set {
                object old = this.failureLastLampField;
                this.failureLastLampField = value;
                this.change("FailureLastLamp", old, value);
            }
        }

        public static void FastCopy(TotalCurrentChannel source, TotalCurrentChannel target, GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerCoreObject.FastCopy(source, target, pRef);
            // The three values are copied by plain assignment through the target's setters, so
            // each one also calls change on the target.
            target.No = source.No;
            target.FailureOneLamp = source.FailureOneLamp;
            target.FailureLastLamp = source.FailureLastLamp;
            // Referencing objects
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }

        /// <summary>
        /// Copies with the channel's own pRef; the overload below takes the caller's.
        /// </summary>
        public override object FastCopy() {
            TotalCurrentChannel target = new TotalCurrentChannel();
            TotalCurrentChannel.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            TotalCurrentChannel target = new TotalCurrentChannel();
            TotalCurrentChannel.FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// initialize channel with nesessery values
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            // Runs before the formatter restores the stored fields, so these values remain only
            // where the stream holds no value of its own. Setting them through the properties also
            // calls change during deserialization.
            No = 1;
            FailureOneLamp = Active.NOT_ACTIVE_0;
            FailureLastLamp = Alarmtype.NO_ALARM_0;
        }
    }
}
