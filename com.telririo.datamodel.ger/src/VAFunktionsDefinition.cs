/*
 * Models a function definition: an optional result type, the argument list, the body as a block
 * list, the names of parameters used in the body but not declared as arguments, and an access
 * specifier. Every setter stores the value and then reports old and new through change, and the
 * two list getters create empty lists on first read. FastCopy copies these parts deeply by
 * delegating to each part's own FastCopy. initialize sets up an empty result type and body that
 * take their reference from this definition, and getPrefix supplies the translated prefix that
 * VAIdentifier.getDefaultName numbers.
 */
using System;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>   Funktionsdefinition. </summary>
    [Serializable()]
    [XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VAFunktionsDefinition : VADefinition
    {
        #region std-fields-properties
        /// <summary>
        /// Null stands for a void function; initialize replaces it with a fresh type declaration.
        /// </summary>
        private VATypDeklaration ergebnisTypField;

        /// <summary>
        /// Stays null until FunktionsArgumentList is first read.
        /// </summary>
        private GerConfigObjectList<VAFunktionsArgument> funktionsArgumentListField;

        private VAFunktionsBlockListe funktionsRumpfField;

        /// <summary>
        /// Stays null until ReferenzierteParameterList is first read.
        /// </summary>
        private CoreList<string> referenzierteParameterListField;

        private string zugriffSpezifiziererField;

        /// <summary>
        /// Der Rückgabetyp, oder NULL, wenn void
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VATypDeklaration ErgebnisTyp
        {
            get
            {
                return this.ergebnisTypField;
            } set
            {
                var zz_ = ergebnisTypField;
                this.ergebnisTypField = value;
                this.change("ErgebnisTyp",zz_,value);
            }
        }

        /// <summary>
        /// Liste von Argumenten (0..n)
        /// </summary>
        /// <remarks/>
        [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<VAFunktionsArgument> FunktionsArgumentList
        {
            get
            {
                // Lazy creation fires change with null as the old value, so reading the list on a
                // fresh object records a change.
                if ((this.funktionsArgumentListField == null))
                {
                    this.funktionsArgumentListField = new GerConfigObjectList<VAFunktionsArgument>();
                    this.change("FunktionsArgumentList",null,this.funktionsArgumentListField);
                }
                return this.funktionsArgumentListField;
            } set
            {
                var zz_ = funktionsArgumentListField;
                this.funktionsArgumentListField = value;
                this.change("FunktionsArgumentList",zz_,value);
            }
        }

        /// <summary>
        /// Der Funktionsrumpf
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VAFunktionsBlockListe FunktionsRumpf
        {
            get
            {
                return this.funktionsRumpfField;
            } set
            {
                var zz_ = funktionsRumpfField;
                this.funktionsRumpfField = value;
                this.change("FunktionsRumpf",zz_,value);
            }
        }

        /// <summary>
        /// Referenzierte Paramater sind Parameter, die im Funktionsrumpf benutzt werden, aber in der Liste
        /// der Funktionsargumente nicht explizit aufgelistet sind. Bei solchen muss die Anzahl der verwendeten
        /// Bytes mit aufgelistet werden.
        /// </summary>
        /// <remarks/>
        [XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CoreList<string> ReferenzierteParameterList
        {
            get
            {
                if ((this.referenzierteParameterListField == null))
                {
                    this.referenzierteParameterListField = new CoreList<string>();
                    this.change("ReferenzierteParameterList",null,this.referenzierteParameterListField);
                }
                return this.referenzierteParameterListField;
            } set
            {
                var zz_ = referenzierteParameterListField;
                this.referenzierteParameterListField = value;
                this.change("ReferenzierteParameterList",zz_,value);
            }
        }

        /// <summary>
        /// Zugriffs-Spezifizierer der Funktion, gilt nur für Funktionen innerhalb von Prozessklassen
        /// </summary>
        /// <remarks/>
        [XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ZugriffSpezifizierer
        {
            get
            {
                return this.zugriffSpezifiziererField;
            } set
            {
                var zz_ = zugriffSpezifiziererField;
                this.zugriffSpezifiziererField = value;
                this.change("ZugriffSpezifizierer",zz_,value);
            }
        }
        #endregion std-fields-properties

        #region fastCopy
        /// <summary>
        /// Appends to the target's lists instead of replacing them, so the overloads pass a fresh
        /// target; a reused target would end up with its old items followed by the copies.
        /// </summary>
        public static void FastCopy(VAFunktionsDefinition source, VAFunktionsDefinition target, GerConfigElementReference pRef)
        {
            VADefinition.FastCopy(source, target, pRef);
            if (source.ErgebnisTyp != null)
            {
                // Copied through its own FastCopy with the same pRef, so the target gets a
                // separate declaration object.
                target.ErgebnisTyp = (VATypDeklaration)source.ErgebnisTyp.FastCopy(pRef);
            }
            // The getter creates the list when it is absent, so this test always passes; the same
            // holds for ReferenzierteParameterList below.
            if (source.FunktionsArgumentList != null)
            {
                foreach (var item in source.FunktionsArgumentList)
                {
                    target.FunktionsArgumentList.Add((VAFunktionsArgument)item.FastCopy(pRef));
                }
            }
            if (source.FunktionsRumpf != null)
            {
                // The cast relies on the body's FastCopy override returning its own type, as
                // VAFunktionsBlockListe's and its subclass's do.
                target.FunktionsRumpf = (VAFunktionsBlockListe)source.FunktionsRumpf.FastCopy(pRef);
            }
            if (source.ReferenzierteParameterList != null)
            {
                foreach (var item in source.ReferenzierteParameterList)
                {
                    // Strings are immutable, so adding the same instances still gives the target a
                    // list of its own.
                    target.ReferenzierteParameterList.Add(item);
                }
            }
            // The access specifier and then the reference are copied after all the parts.
            target.ZugriffSpezifizierer = source.ZugriffSpezifizierer;
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }

        public override Object FastCopy()
        {
            VAFunktionsDefinition ret = new VAFunktionsDefinition();
            FastCopy(this, ret, this.pRef);
            return ret;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAFunktionsDefinition ret = new VAFunktionsDefinition();
            FastCopy(this, ret, pRef);
            return ret;
        }

        #endregion fastCopy

        /// <summary>
        /// Needs pRef to be set beforehand: this.pRef.Copy() is called directly, so a null
        /// reference throws here.
        /// </summary>
        public override void initialize()
        {
            base.initialize();
            this.ErgebnisTyp = new VATypDeklaration();
            // The result type gets its own copy of the reference, while the body below receives
            // the very same instance as this definition, so the two share one reference object.
            this.ErgebnisTyp.pRef = this.pRef.Copy();
            // Each child's pRef is assigned before its initialize runs, so that initialize already
            // sees it.
            this.ErgebnisTyp.initialize();
            this.FunktionsRumpf = new VAFunktionsBlockListe();
            this.FunktionsRumpf.pRef = this.pRef;
            this.FunktionsRumpf.initialize();
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Looks up the translated prefix under a fixed key; getDefaultName appends a number to it.
        /// </summary>
        public override string getPrefix()
        {
            return NlsTranslate("Prefix_VAFunktionsDefinition");
        }
    }
}
