/*
 * Holds a threshold with a QaSgReference SgRef and two integers, MaxDauer and TimeoutOffset, each
 * reported to base.change when set. FastCopy copies the base part, then duplicates SgRef through
 * its own FastCopy(pRef), then copies the integers and finally pRef. The two instance overloads
 * create a new object and fill it this way.
 */
namespace com.telririo.datamodel.ger {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SchwellwertMaxDauer : AbstractSchwellwert {
        
        /// <summary>
        /// Unlike SgRef in the other thresholds here, this field is a QaSgReference, has no
        /// ReferenceTargetType attribute, and is copied with pRef.
        /// </summary>
        private QaSgReference sgRefField;
        
        private int maxDauerField;
        
        private int timeoutOffsetField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QaSgReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                QaSgReference num = this.sgRefField;
                this.sgRefField = value;
                base.change("SgRef", ((object)(num)), value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int MaxDauer {
            get {
                return this.maxDauerField;
            }
            set {
                int num = this.maxDauerField;
                this.maxDauerField = value;
                base.change("MaxDauer", num, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TimeoutOffset {
            get {
                return this.timeoutOffsetField;
            }
            set {
                int num = this.timeoutOffsetField;
                this.timeoutOffsetField = value;
                base.change("TimeoutOffset", num, value);
            }
        }
        
        public static void FastCopy(SchwellwertMaxDauer source, SchwellwertMaxDauer target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            AbstractSchwellwert.FastCopy(source, target, pRef);
            // A null source.SgRef leaves target.SgRef unchanged instead of clearing it.
            if ((source.SgRef != null)) {
                target.SgRef = ((QaSgReference)(source.SgRef.FastCopy(pRef)));
            }
            target.MaxDauer = source.MaxDauer;
            target.TimeoutOffset = source.TimeoutOffset;
            // This step runs only when both pRef and source.pRef are non-null, and it stores a
            // copy of source.pRef.
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        
        /// <summary>
        /// Passes this.pRef, so the copy duplicates this object's pRef whenever one is set.
        /// </summary>
        public override object FastCopy() {
            SchwellwertMaxDauer schwellwertMaxDauer = new SchwellwertMaxDauer();
            SchwellwertMaxDauer.FastCopy(this, schwellwertMaxDauer, this.pRef);
            return schwellwertMaxDauer;
        }
        
        /// <summary>
        /// A null pRef is handed on to the base copy and to SgRef.FastCopy, and it skips the final
        /// pRef step.
        /// </summary>
        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef) {
            SchwellwertMaxDauer schwellwertMaxDauer = new SchwellwertMaxDauer();
            SchwellwertMaxDauer.FastCopy(this, schwellwertMaxDauer, pRef);
            return schwellwertMaxDauer;
        }
    }
}
