/*
 * Holds two optional int values in a GerCoreObject, where null means the value is not set. Both
 * properties are marked IsNullable, so XmlSerializer writes a null value as an element marked
 * xsi:nil. Each setter passes the name, old value and new value to change.
 * setDefaultAttributeValues resets both values to null after the base defaults. The static
 * FastCopy copies both values after base state and before the guarded pRef copy.
 */
#pragma warning disable 1591

namespace com.telririo.datamodel.ger {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using com.telririo.configfwk.datamodel;
    using Telririo.Base.Serializer;
    
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.example/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.example/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    public class PdmMGeraetData : GerCoreObject {
        
        /// <summary>
        /// Nullable&lt;int&gt; starts as null rather than 0, so an unset value stays distinct from
        /// an explicit 0.
        /// </summary>
        private System.Nullable<int> startSekunde_100msField;
        
        private System.Nullable<int> geketteterPhasenuebergangField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> StartSekunde_100ms {
            get {
                return this.startSekunde_100msField;
            }
            set {
                // Boxing a null Nullable<int> yields a null object, so change sees null as the
                // former value when nothing was set before.
                object former = this.startSekunde_100msField;
                this.startSekunde_100msField = value;
                this.change("StartSekunde_100ms", former, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=XmlSchemaForm.Unqualified, IsNullable=true)]
        public System.Nullable<int> GeketteterPhasenuebergang {
            get {
                return this.geketteterPhasenuebergangField;
            }
            set {
                object former = this.geketteterPhasenuebergangField;
                this.geketteterPhasenuebergangField = value;
                this.change("GeketteterPhasenuebergang", former, value);
            }
        }
        
        public static void FastCopy(PdmMGeraetData source, PdmMGeraetData target, GerConfigElementReference pRef) {
            
            GerCoreObject.FastCopy(source, target, pRef);
            // Nullable<int> is a value type, so plain assignment copies either the number or null
            // without any FastCopy.
            target.StartSekunde_100ms = source.StartSekunde_100ms;
            target.GeketteterPhasenuebergang = source.GeketteterPhasenuebergang;
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// FastCopy-Implementierung
        /// </summary>
        public override object FastCopy() {
            PdmMGeraetData newObj = new PdmMGeraetData();
            PdmMGeraetData.FastCopy(this, newObj, pRef);
            return newObj;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            PdmMGeraetData newObj = new PdmMGeraetData();
            PdmMGeraetData.FastCopy(this, newObj, pRef);
            return newObj;
        }
        
        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
            // These resets go through the setters, so change is called for both properties even
            // when they were already null.
            this.StartSekunde_100ms = default(System.Nullable<int>);
            this.GeketteterPhasenuebergang = default(System.Nullable<int>);
        }
        
        public override void initialize() {
            // There is no class-specific initialisation, so both values keep whatever they held
            // before the call.
            base.initialize();
        }
    }
}

#pragma warning restore 1591
