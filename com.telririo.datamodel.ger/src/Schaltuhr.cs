/*
 * Holds a switching clock configuration: a day-plan mapping table, a list of day plans and a
 * week-plan list, persisted as XML; its ParentTargetType names Knoten and KnotenVersion as
 * parents. Each setter reports the name, old and new value to change. Only the day-plan list is
 * created lazily, while the mapping table and week-plan list stay null until they are assigned or
 * initialize builds them. FastCopy deep-copies all three parts, and initialize replaces them with
 * fresh, empty instances.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    [ParentTargetType(ElementTypeName = "GerConfigElement\nParentType=Knoten, KnotenVersion")]
    public class Schaltuhr : GerConfigElement
    {
        private TagesplanMapping tagesplanMappingTabelleField;
        private GerConfigObjectList<Tagesplan> tagesplanListField;
        private WochenplaeneList wochenplanListField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TagesplanMapping TagesplanMappingTabelle
        {
            get
            {
                return this.tagesplanMappingTabelleField;
            }
            set
            {
                System.Object @__tempObject = this.tagesplanMappingTabelleField;
                this.tagesplanMappingTabelleField = value;
                change("TagesplanMappingTabelle", @__tempObject, value);
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<Tagesplan> TagesplanList
        {
            get
            {
                if ((this.tagesplanListField == null))
                {
                    this.tagesplanListField = new GerConfigObjectList<Tagesplan>();
                    this.change("TagesplanList", null, this.tagesplanListField);
                }
                return this.tagesplanListField;
            }
            set
            {
                System.Object @__tempObject = this.tagesplanListField;
                this.tagesplanListField = value;
                change("TagesplanList", @__tempObject, value);
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public WochenplaeneList WochenplanList
        {
            get
            {
                return this.wochenplanListField;
            }
            set
            {
                System.Object @__tempObject = this.wochenplanListField;
                this.wochenplanListField = value;
                change("WochenplanList", @__tempObject, value);
            }
        }

        public static void FastCopy(Schaltuhr source, Schaltuhr target, GerConfigElementReference pRef)
        {
            // A non-null pRef is swapped for the source's own reference, which may be null, before
            // the base and child copies use it. A null pRef stays null, so children never receive
            // the caller's reference itself.
            if (pRef != null)
            {
                pRef = source.pRef;
            }

            GerConfigElement.FastCopy(source, target, pRef);

            if (source.TagesplanMappingTabelle != null)
            {
                target.TagesplanMappingTabelle = (TagesplanMapping)source.TagesplanMappingTabelle.FastCopy(pRef);
            }

            // Day plans are copied one by one and appended to the target's list, which its getter
            // creates on demand. The mapping table and week-plan list are copied as whole objects.
            if (source.TagesplanList != null)
            {
                foreach (Tagesplan tagesplan in source.TagesplanList)
                {
                    target.TagesplanList.Add((Tagesplan)tagesplan.FastCopy(pRef));
                }
            }
            if (source.WochenplanList != null)
            {
                target.WochenplanList = (WochenplaeneList)source.WochenplanList.FastCopy(pRef);
            }

            // When pRef is non-null it is already the source's reference here, so the target
            // receives a separate copy of that same reference.
            if (pRef != null && source.pRef != null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            Schaltuhr me = new Schaltuhr();
            FastCopy(this, me, this.pRef);
            return me;
        }

        public override object FastCopy(GerConfigElementReference pRef)
        {
            Schaltuhr me = new Schaltuhr();
            FastCopy(this, me, pRef);
            return me;
        }

        #region Standard-Werte

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
        }

        public override void initialize()
        {
            base.initialize();

            // Tagesplanmapping erzeugen
            TagesplanList.Clear();
            // Existing day plans were dropped just before. The mapping table and week-plan list
            // are replaced, not reused, and each gets its own reference created from this element.
            TagesplanMappingTabelle = new TagesplanMapping();
            TagesplanMappingTabelle.pRef = this.CreateGerConfigElementReference();

            WochenplanList = new WochenplaeneList();
            // The week-plan list is initialized before its defaults are applied, and its reference
            // is attached last.
            WochenplanList.initialize();
            WochenplanList.setDefaultAttributeValues();
            WochenplanList.pRef = this.CreateGerConfigElementReference();
        }
        #endregion Standard-Werte
    }
}
