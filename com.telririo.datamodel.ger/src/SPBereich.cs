/*
 * Stores an optional start value and an optional end value as nullable ints, copies them into new
 * instances and resets them to null on defaults. Each setter passes the property name with the old
 * and new value to change. FastCopy hands the inherited state to GerCoreObject.FastCopy before
 * assigning the two values. The two instance overloads differ only in which pRef they pass on.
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
    public class SPBereich : com.telririo.configfwk.datamodel.GerCoreObject {
        
        /// <summary>
        /// Null means that no value has been set. Because IsNullable is true on the property,
        /// XmlSerializer writes a null as an element marked nil instead of leaving it out.
        /// </summary>
        private  int? beginn_100msField ;
        
        private  int? ende_100msField ;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? Beginn_100ms {
            get {
                return this.beginn_100msField;
            }
            set {
                object old = this.beginn_100msField;
                this.beginn_100msField = value;
                change("Beginn_100ms", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public int? Ende_100ms {
            get {
                return this.ende_100msField;
            }
            set {
                object old = this.ende_100msField;
                this.ende_100msField = value;
                change("Ende_100ms", old, value );
            }
        }

        public static void FastCopy(SPBereich source, SPBereich target, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source,target,pRef);
            // Nullable ints are copied by value, and a null is copied as well.
            target.Beginn_100ms = source.Beginn_100ms;
            target.Ende_100ms = source.Ende_100ms;
            // When the argument and source.pRef are both non-null, the target gets its own
            // duplicate of the source's pRef. Otherwise target.pRef keeps what it held after the
            // base copy.
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (GerConfigElementReference)((GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            SPBereich o = new SPBereich();
            FastCopy(this, o, pRef);
            return o;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            SPBereich o = new SPBereich();
            FastCopy(this, o, pRef);
            return o;
        }

        #region SetDefaultAttributes and Initialize

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // default(Nullable<int>) is null, so both bounds become unset rather than 0.
            this.Beginn_100ms = default(Nullable<int>);
            this.Ende_100ms = default(Nullable<int>);
        }

        public override void initialize()
        {
            // The class has no state of its own to set up, so only the base initialization runs.
            base.initialize();
        }
        #endregion
    }
}
