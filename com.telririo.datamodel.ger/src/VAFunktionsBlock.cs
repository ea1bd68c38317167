/*
 * Models a block in a function body that carries a commented-out flag, a text and an ordered list
 * of sub-blocks, so blocks form a tree. Each property setter stores the new value and then reports
 * old and new through change. The list getter creates an empty list on first read and reports that
 * too. FastCopy copies flag and text and rebuilds the sub-block tree by asking each child for its
 * own copy. The Can* methods decide edits to the sub-block list and are virtual so subclasses such
 * as VAFunktionsBlockBlatt can refuse them; FindParentVaFunktionsDefinition walks up the parent
 * chain to the enclosing function definition.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>   Ein Block in einem Funktionsrumpf, der als einzelnes Block-Element vorkommen
    ///             kann und zudem selbst nochmals Unterblöcke enthalten kann.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlInclude(typeof(VANormalFunktionsBlockListe))]
    [System.Xml.Serialization.XmlInclude(typeof(VAZaehlschleifeBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VAVerzweigungBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VASchleifeBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VAFunktionsBlockListe))]
    [System.Xml.Serialization.XmlInclude(typeof(VAFallunterscheidungBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VAFunktionsBlockBlatt))]
    [System.Xml.Serialization.XmlInclude(typeof(VAKommentarBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VAErgebnisBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VAAnweisungsBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VAAbstractFunktionsBlockListe))]
    [System.Xml.Serialization.XmlInclude(typeof(VASonstFallBlock))]
    [System.Xml.Serialization.XmlInclude(typeof(VAFallBlock))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VAFunktionsBlock : GerBasicObject, IListTry
    {
        #region std-fields-properties
        private bool auskommentiertField;
        private string textField;
        /// <summary>
        /// Stays null until SubFunktionsBlockList is first read.
        /// </summary>
        private GerBasicList<VAFunktionsBlock> subFunktionsBlockListField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool Auskommentiert
        {
            get { return this.auskommentiertField; } set { var z__ = auskommentiertField; auskommentiertField = value; change("Auskommentiert", z__, value); }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text
        {
            get { return this.textField; } set { var z__ = textField; textField = value; change("Text", z__, value); }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<VAFunktionsBlock> SubFunktionsBlockList
        {
            // A first read creates the list and fires change with null as the old value, so merely
            // reading the property on a fresh block records a change.
            get { if (this.subFunktionsBlockListField == null) { this.subFunktionsBlockListField = new GerBasicList<VAFunktionsBlock>(); change("SubFunktionsBlockList", null, this.subFunktionsBlockListField); } return this.subFunktionsBlockListField; } set { var z__ = subFunktionsBlockListField; subFunktionsBlockListField = value; change("SubFunktionsBlockList", z__, value); }
        }
        #endregion std-fields-properties

        #region fastCopy
        /// <summary>
        /// Fills an existing target; sub-blocks are appended with Add, so a target that already has
        /// children keeps them and gets the copies after them.
        /// </summary>
        public static void FastCopy(VAFunktionsBlock source, VAFunktionsBlock target, GerConfigElementReference pRef)
        {
            GerBasicObject.FastCopy(source, target, pRef);
            target.Auskommentiert = source.Auskommentiert;
            target.Text = source.Text;
            // The getter creates the list when it is absent, so this test always passes and may
            // leave an empty list on the source.
            if (source.SubFunktionsBlockList != null)
            {
                foreach (var item in source.SubFunktionsBlockList)
                {
                    // item.FastCopy is virtual, so each child comes back as its own type with its
                    // own children copied; a VAKommentarBlock child comes back as a new
                    // VAKommentarBlock.
                    target.SubFunktionsBlockList.Add((VAFunktionsBlock)item.FastCopy(pRef));
                }
            }
            // / pRef muss noch auf target ausgerichtet werden ...
            if (pRef != null && source.pRef != null)
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
        }
        public override Object FastCopy()
        {
            VAFunktionsBlock ret = new VAFunktionsBlock();
            FastCopy(this, ret, this.pRef);
            return ret;
        }
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            VAFunktionsBlock ret = new VAFunktionsBlock();
            FastCopy(this, ret, pRef);
            return ret;
        }
        #endregion fastCopy

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // Text is reset to null here, while VAFunktionsBlockBlatt overrides this and sets an
            // empty string.
            Text = null;
        }

        /// <summary>
        /// Standard-Einfüge-Bedingung.
        /// </summary>
        /// <param name="index"> Zero-based index.</param>
        /// <param name="value"> The value.</param>
        /// <returns> true if we can insert, false if not.</returns>
        public virtual bool CanInsert(int index, object value)
        {
            // Index Count is allowed and means append: with three sub-blocks, 0 to 3 pass and -1
            // or 4 fail.
            return index >= 0 && index <= SubFunktionsBlockList.Count;
        }

        /// <summary>
        /// Standard-Lösch-Bedingung.
        /// </summary>
        /// <param name="index"> Zero-based index.</param>
        /// <returns> true if we can remove at, false if not.</returns>
        public virtual bool CanRemoveAt(int index)
        {
            // Only existing positions pass, so an empty list allows no removal at all.
            return index >= 0 && index < SubFunktionsBlockList.Count;
        }

        /// <summary>
        /// Standard-Set-Bedingung.
        /// </summary>
        /// <param name="index"> Zero-based index.</param>
        /// <param name="value"> The value.</param>
        /// <returns> true if we can set, false if not.</returns>
        public virtual bool CanSet(int index, object value)
        {
            // Calls the virtual checks, so overrides apply. With the base rules the insert range
            // is wider, so the result equals the remove range: 0 to 2 for three sub-blocks.
            return CanRemoveAt(index) && CanInsert(index, value);
        }

        /// <summary>
        /// Standard Clear Bedingung
        /// </summary>
        /// <returns></returns>
        public virtual bool CanClear()
        {
            // No condition applies here; VAFunktionsBlockBlatt overrides this to return false.
            return true;
        }

        /// <summary>
        /// Returns the nearest VAFunktionsDefinition above this block, or null when the parent
        /// chain ends first.
        /// </summary>
        public VAFunktionsDefinition FindParentVaFunktionsDefinition()
        {
            ICoreData parent = this.DirectParent;
            VAFunktionsDefinition targetFunktionsDefinition = null;
            // The loop steps up before it tests, so the direct parent itself is never checked. For
            // the chain block, list, definition, the first step reaches the definition and the
            // loop stops.
            while (targetFunktionsDefinition == null && parent != null)
            {
                parent = parent.DirectParent;
                targetFunktionsDefinition = parent as VAFunktionsDefinition;
            }
            return targetFunktionsDefinition;
        }
    }
}
