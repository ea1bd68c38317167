/*
 * Describes one special day with a name, an array of DateTime values, a DatumOhneJahr object, a
 * byte priority and a day plan number, and copies all of these into new instances. Each setter
 * passes the property name with the old and new value to change. The DatumMitJahr getter replaces
 * a null array with an empty one. FastCopy lets GerCoreObject.FastCopy handle the inherited state
 * and then copies the fields, duplicating DatumOhneJahr through its own FastCopy.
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
    public class Sondertag : com.telririo.configfwk.datamodel.GerCoreObject {
        
        private  string nameField ;
        
        /// <summary>
        /// The array starts empty, so a new object hands readers an empty array rather than null.
        /// </summary>
        private  System.DateTime[] datumMitJahrField = new System.DateTime[] {};

        private  DatumOhneJahr datumOhneJahrField ;
        
        /// <summary>
        /// The byte type limits the priority to the range 0 to 255.
        /// </summary>
        private  byte prioritaetField ;
        
        private  int tagesplanNrField ;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                object old = this.nameField;
                this.nameField = value;
                change("Name", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public System.DateTime[] DatumMitJahr {
            get {
                // The field can still become null through the setter or through deserialization.
                // Reading it then installs an empty array and reports this through change with a
                // null old value, so a plain read can count as a change.
                if(datumMitJahrField is null)
                {
                    datumMitJahrField = new System.DateTime[] {};
                    change("DatumMitJahr", null, this.datumMitJahrField );
                }
                return datumMitJahrField;
            }
            set {
                object old = this.datumMitJahrField;
                this.datumMitJahrField = value;
                change("DatumMitJahr", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DatumOhneJahr DatumOhneJahr {
            get {
                return this.datumOhneJahrField;
            }
            set {
                object old = this.datumOhneJahrField;
                this.datumOhneJahrField = value;
                change("DatumOhneJahr", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public byte Prioritaet {
            get {
                return this.prioritaetField;
            }
            set {
                object old = this.prioritaetField;
                this.prioritaetField = value;
                change("Prioritaet", old, value );
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int TagesplanNr {
            get {
                return this.tagesplanNrField;
            }
            set {
                object old = this.tagesplanNrField;
                this.tagesplanNrField = value;
                change("TagesplanNr", old, value );
            }
        }

        public static void FastCopy(Sondertag source, Sondertag target, com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(source, target, pRef);
            target.Name = source.Name;
            // Arrays are reference types, so source and target now hold the same DateTime array.
            // Replacing an element in one shows up in the other, but assigning a new array to
            // either one does not.
            target.DatumMitJahr = source.DatumMitJahr;
            // A null DatumOhneJahr is skipped. Otherwise it is duplicated using the same pRef
            // argument that was passed in.
            if(!(source.DatumOhneJahr is null))
            {
                target.DatumOhneJahr = (DatumOhneJahr)source.DatumOhneJahr.FastCopy(pRef);
            }
            target.Prioritaet = source.Prioritaet;
            target.TagesplanNr = source.TagesplanNr;
            // The target receives a duplicate of source.pRef only when the argument and
            // source.pRef are both non-null.
            if((!(pRef is null)) &&(!(source.pRef is null)))
            {
                target.pRef = (com.telririo.configfwk.datamodel.GerConfigElementReference)((com.telririo.configfwk.datamodel.GerBasicReference)source.pRef).FastCopy();
            }
        }

        public override object FastCopy()
        {
            Sondertag o = new Sondertag();
            // This overload passes the object's own pRef, so a parent reference is duplicated
            // whenever one is set.
            FastCopy(this,o,pRef);
            return o;
        }

        public override object FastCopy(com.telririo.configfwk.datamodel.GerConfigElementReference pRef)
        {
            Sondertag o = new Sondertag();
            FastCopy(this,o,pRef);
            return o;
        }
    }
}
