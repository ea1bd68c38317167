using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;
using Telririo.Common.Logging;
using Telririo.Annotations;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Block für Fallunterscheidung
    /// </summary>
    [Serializable]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]

    public class VAFallunterscheidungBlock : VAFunktionsBlockListe
    {
        public static void FastCopy(VAFallunterscheidungBlock source, VAFallunterscheidungBlock target, GerConfigElementReference pRef)
        {
            VAFunktionsBlockListe.FastCopy(source, target, pRef);

            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            VAFallunterscheidungBlock target = new VAFallunterscheidungBlock();
            FastCopy(this, target, this.pRef);
            return target;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            VAFallunterscheidungBlock target = new VAFallunterscheidungBlock();
            FastCopy(this, target, pRef);
            return target;
        }

        /// <summary>
        /// setzen der Default-Attributwerte
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            this.Text = "";
        }

        /// <summary>
        /// Prueft, ob ein Fall bzw. Sonstfall an der gegebenen Stelle eingefügt werden kann.
        /// </summary>
        /// <param name="index">Index des Eingefügten Items</param>
        /// <param name="value">Inhalt des Eintrags</param>
        /// <returns>true, wenn eine Einfügung statt finden kann und false wenn nicht.</returns>
        public override bool CanInsert(Int32 index, Object value)
        {
            // Valid positions run from 0 up to and including Count, the latter meaning an append
            // at the end.
            bool valid = index >= 0 && index <= SubFunktionsBlockList.Count;

            if (valid)
            {
                // check if it is allowed to insert the Item at all
                bool defaultItemExists = SubFunktionsBlockList.Count > 0 && SubFunktionsBlockList[SubFunktionsBlockList.Count - 1] is VASonstFallBlock;

                if (value is VASonstFallBlock)
                {
                    // At most one default case is allowed, and only as the last entry.
                    valid = !defaultItemExists && index == SubFunktionsBlockList.Count;
                }
                else if (value is VAFallBlock)
                {
                    // With a default case present, a case is allowed only before it: with Count 3
                    // and a default last, index 2 is allowed, index 3 is refused.
                    valid = (!defaultItemExists) || (index < SubFunktionsBlockList.Count);
                }
                else
                {
                    // Any other block type is refused here.
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Prueft, ob der Eintrag an der gegebenen Stelle ersetzt werden kann.
        /// </summary>
        public override bool CanSet(Int32 index, Object value)
        {
            // A set replaces the entry, so a default case may also replace the last entry unless
            // that one already is the default case; CanInsert allows it only behind the last one.
            if (value is VASonstFallBlock && index == SubFunktionsBlockList.Count - 1)
            {
                return CanRemoveAt(index) && !(SubFunktionsBlockList[index] is VASonstFallBlock);
            }

            return base.CanSet(index, value);
        }
    }
}
