/*
 * Wraps a single Line element in a serializable config object. Its subtypes Linie and Haltelinie
 * are registered with XmlInclude so the XmlSerializer accepts them wherever a BaseLine is
 * expected. All copying runs through the static FastCopy. The two instance overloads feed it a new
 * BaseLine, together with either the object's own pRef or one supplied by the caller.
 */
namespace com.telririo.datamodel.ger
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Linie))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Haltelinie))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class BaseLine : com.telririo.configfwk.datamodel.GerConfigObject {
        
        private Line lineField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Line Line {
            get {
                return this.lineField;
            }
            set {
                // The old value is kept so that change receives both the old and the new Line.
                // Change is called on every set, even when the value is unchanged.
                Line tmp;
                tmp = this.lineField;
                this.lineField = value;
                change("Line", tmp, value);
            }
        }

        public static void FastCopy(BaseLine source, BaseLine target, 
                com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerConfigObject.FastCopy(source, target, pRef);
            // When the source has no Line, the target keeps its own value, which is null on a new
            // target. Otherwise the Line is duplicated through its own FastCopy with the same
            // pRef.
            if ((source.Line != null)) {
                target.Line = ((Line)(source.Line.FastCopy(pRef)));
            }
            // The argument acts only as a switch. When both it and the source's pRef are set, the
            // target gets a copy of the source's pRef, not of the argument.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }

        public override object FastCopy() {
            BaseLine result;
            result = new BaseLine();
            FastCopy(this, result, this.pRef);
            return result;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            BaseLine result;
            result = new BaseLine();
            FastCopy(this, result, pRef);
            return result;
        }
    }
}
