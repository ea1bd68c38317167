/*
 * Holds two IslandPosition objects, AusfahrtIslandPosition and ZufahrtIslandPosition, on a config
 * object serialized to XML in the ger namespace. The setters report each write through change.
 * FastCopy makes a deep copy, cloning each position with the same pRef instead of sharing it
 * between source and target.
 */
#pragma warning disable 1591
namespace com.telririo.datamodel.ger {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class Island : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// Either position may be null, and FastCopy skips a null one.
        /// </summary>
        private IslandPosition ausfahrtIslandPositionField;
        
        private IslandPosition zufahrtIslandPositionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IslandPosition AusfahrtIslandPosition {
            get {
                return this.ausfahrtIslandPositionField;
            }
            set {
                var oldValue = this.ausfahrtIslandPositionField;
                this.ausfahrtIslandPositionField = value;
				// change is called on every assignment, even when the same object is set again.
				change("AusfahrtIslandPosition", oldValue, value);
                
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IslandPosition ZufahrtIslandPosition {
            get {
                return this.zufahrtIslandPositionField;
            }
            set {
                var oldValue = this.zufahrtIslandPositionField;
                this.zufahrtIslandPositionField = value;
				change("ZufahrtIslandPosition", oldValue, value);
                
            }
        }

        /// <summary>
        /// A null source position leaves the target's position as it was, which is null for a fresh
        /// target from the overloads below. The cloned positions get the same pRef argument as this
        /// copy.
        /// </summary>
        public static void FastCopy(com.telririo.datamodel.ger.Island source, com.telririo.datamodel.ger.Island target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            if (source.AusfahrtIslandPosition != null) target.AusfahrtIslandPosition = (com.telririo.datamodel.ger.IslandPosition)source.AusfahrtIslandPosition.FastCopy(pRef);
            if (source.ZufahrtIslandPosition != null) target.ZufahrtIslandPosition = (com.telririo.datamodel.ger.IslandPosition)source.ZufahrtIslandPosition.FastCopy(pRef);
            // The target takes a clone of source.pRef only when both the pRef argument and
            // source.pRef are non-null.
            if (pRef != null && source.pRef != null) target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)source.pRef.FastCopy();
        }

        /// <summary>
        /// Copies with the object's own pRef; the next overload takes it from the caller.
        /// </summary>
        public override System.Object FastCopy() 
        {
            var res = new com.telririo.datamodel.ger.Island();
            FastCopy(this, res, this.pRef);
            return res;
        }

        public override System.Object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) 
        {
            var res = new com.telririo.datamodel.ger.Island();
            FastCopy(this, res, pRef);
            return res;
        }
    }
}
#pragma warning restore 1591
