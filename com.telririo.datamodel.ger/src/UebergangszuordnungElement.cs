/*
 * Pairs a reference to a Signalgruppe with a reference to an Uebergangssequenz, and each setter
 * reports its change. Uebergangszuordnung finds these elements by SgRef.objID and treats two as
 * equal by UebSeqRef.ID and SgRef.objID. FastCopy assigns to the target the copies returned by
 * each reference's own FastCopy.
 */
namespace com.telririo.datamodel.ger {
    using com.telririo.configfwk.datamodel;


    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class UebergangszuordnungElement : GerBasicObject {
        
        /// <summary>
        /// Null means no Signalgruppe is assigned. findElementToSg and isElementExisting in
        /// Uebergangszuordnung pass over elements whose SgRef is null.
        /// </summary>
        private GerConfigObjectReference sgRefField;
        
        /// <summary>
        /// Null means no Uebergangssequenz is assigned. isElementExisting in Uebergangszuordnung
        /// never counts an element with a null UebSeqRef as a match.
        /// </summary>
        private GerBasicReference uebSeqRefField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenGv", ObjectTypeName="Signalgruppe")]
        public GerConfigObjectReference SgRef {
            get {
                return this.sgRefField;
            }
            set {
                object old = this.sgRefField;
                this.sgRefField = value;
                this.change("SgRef", old, value);
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Uebergangssequenz")]
        public GerBasicReference UebSeqRef {
            get {
                return this.uebSeqRefField;
            }
            set {
                object old = this.uebSeqRefField;
                this.uebSeqRefField = value;
                this.change("UebSeqRef", old, value);
            }
        }

        public static void FastCopy(UebergangszuordnungElement source, UebergangszuordnungElement target, GerConfigElementReference pRef) {
            com.telririo.configfwk.datamodel.GerBasicObject.FastCopy(source, target, pRef);
            if ((source.SgRef != null)) {
                // SgRef is cast to GerBasicReference to call its FastCopy, and the result is cast
                // back to GerConfigObjectReference. A null source reference is not copied, which
                // leaves the target's field null for the fresh targets the two overloads create.
                target.SgRef = ((GerConfigObjectReference)(((GerBasicReference)(source.SgRef)).FastCopy()));
            }
            if ((source.UebSeqRef != null)) {
                // UebSeqRef is already a GerBasicReference, so its FastCopy is called directly and
                // the result needs only that cast.
                target.UebSeqRef = ((GerBasicReference)(source.UebSeqRef.FastCopy()));
            }
            // Referencing objects
            if (((pRef != null) 
                        && (source.pRef != null))) {
                target.pRef = ((GerConfigElementReference)(((GerBasicReference)(source.pRef)).FastCopy()));
            }
        }

        public override object FastCopy() {
            UebergangszuordnungElement target = new UebergangszuordnungElement();
            UebergangszuordnungElement.FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef) {
            UebergangszuordnungElement target = new UebergangszuordnungElement();
            UebergangszuordnungElement.FastCopy(this, target, pRef);
            return target;
        }
    }
}
