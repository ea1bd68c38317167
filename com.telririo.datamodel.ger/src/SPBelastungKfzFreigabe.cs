/*
 * Holds two configuration references and three integer time values, and can copy all of them into
 * a new instance. Each setter stores the new value and then passes the property name with the old
 * and new value to change. Every assignment therefore goes through that call, including the
 * assignments made while copying. The static FastCopy does the work for both instance overloads.
 * It lets GerConfigObject.FastCopy copy the inherited state first, then duplicates each non-null
 * reference and assigns the integers.
 */
namespace com.telririo.datamodel.ger
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;


    [System.SerializableAttribute()]
    [DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    public class SPBelastungKfzFreigabe : com.telririo.configfwk.datamodel.GerConfigObject {
        
        /// <summary>
        /// The ReferenceTargetType attribute on SpRef declares the target as a Signalprogramm
        /// object of type KnotenVv. The field stays null until it is set.
        /// </summary>
        private  GerConfigObjectReference spRefField ;
        
        /// <summary>
        /// Its target is declared as a Strombelastung object of type Knoten. A null value is
        /// allowed and is skipped when copying.
        /// </summary>
        private  GerConfigObjectReference strombelastungRefField ;
        
        /// <summary>
        /// The three int fields start at 0 until they are set. The _ms suffix in their names is the
        /// only unit given anywhere.
        /// </summary>
        private  int tu_msField ;
        
        private  int tuErf_msField ;
        
        private  int tuGew_msField ;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="KnotenVv", ObjectTypeName="Signalprogramm")]
        public GerConfigObjectReference SpRef {
            get {
                return this.spRefField;
            }
            set {
                // The old value is read before the field is overwritten so that change receives
                // both values. For the int properties below, this step boxes the int into an
                // object.
                object old = this.spRefField;
                this.spRefField = value;
                change("SpRef", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [ReferenceTargetType(TypeName="Knoten", ObjectTypeName="Strombelastung")]
        public GerConfigObjectReference StrombelastungRef {
            get {
                return this.strombelastungRefField;
            }
            set {
                object old = this.strombelastungRefField;
                this.strombelastungRefField = value;
                change("StrombelastungRef", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Tu_ms {
            get {
                return this.tu_msField;
            }
            set {
                object old = this.tu_msField;
                this.tu_msField = value;
                change("Tu_ms", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TuErf_ms {
            get {
                return this.tuErf_msField;
            }
            set {
                object old = this.tuErf_msField;
                this.tuErf_msField = value;
                change("TuErf_ms", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TuGew_ms {
            get {
                return this.tuGew_msField;
            }
            set {
                object old = this.tuGew_msField;
                this.tuGew_msField = value;
                change("TuGew_ms", old, value );
            }
        }

        public static void FastCopy(SPBelastungKfzFreigabe source, SPBelastungKfzFreigabe target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            // A null source reference is skipped, so the target keeps whatever it already held. A
            // fresh target therefore stays null.
            if(!(source.SpRef is null))
            {
                // The reference is duplicated through GerBasicReference.FastCopy rather than
                // assigned. Source and target therefore do not share one reference object.
                target.SpRef = (GerConfigObjectReference)((GerBasicReference)source.SpRef).FastCopy();
            }
            if(!(source.StrombelastungRef is null))
            {
                target.StrombelastungRef = (GerConfigObjectReference)((GerBasicReference)source.StrombelastungRef).FastCopy();
            }
            // The ints are copied by plain assignment because they are value types. Each
            // assignment still runs its setter and the change call.
            target.Tu_ms = source.Tu_ms;
            target.TuErf_ms = source.TuErf_ms;
            target.TuGew_ms = source.TuGew_ms;
            // The pRef argument only acts as a switch here. When it is non-null and the source has
            // a pRef, the target gets a duplicate of the source's own pRef, not of the argument.
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            // This overload passes the object's own pRef, so the parent reference is duplicated
            // whenever this object has one.
            SPBelastungKfzFreigabe o = new SPBelastungKfzFreigabe();
            FastCopy(this,o,pRef);
            return o;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SPBelastungKfzFreigabe o = new SPBelastungKfzFreigabe();
            FastCopy(this,o,pRef);
            return o;
        }

    }
}
