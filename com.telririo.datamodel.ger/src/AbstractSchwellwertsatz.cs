/*
 * Provides the abstract, XML-serializable base for threshold-set types. It holds aggregation and
 * exceedance intervals, counters, error levels, status flags, two error-stage strings, a generator
 * version string and an SwFilter. Every setter hands the property name, old value and new value to
 * change. FastCopy copies the inherited state through the GerConfigObject overload and then every
 * field, building the filter through SwFilter.FastCopy. The starting values come from initialize,
 * which calls base.initialize first and creates a filter only when none is present;
 * setDefaultAttributeValues adds nothing to the base.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// XmlInclude registers each concrete threshold-set subclass with XmlSerializer so its
    /// instances can be read and written where this abstract type is declared.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(SchwellwertsatzSgZustandsdauer))]
    [XmlInclude(typeof(SchwellwertsatzMeldepunkt))]
    [XmlInclude(typeof(SchwellwertsatzMaxDauer))]
    [XmlInclude(typeof(SchwellwertsatzGruenzeitVarianz))]
    [XmlInclude(typeof(SchwellwertsatzFreigabezeit))]
    [XmlInclude(typeof(SchwellwertsatzDetektor))]
    [XmlInclude(typeof(SchwellwertsatzAnfoWartezeit))]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public abstract class AbstractSchwellwertsatz : GerConfigObject
    {
        /// <summary>
        /// These are the backing fields for the properties below; within this class they are
        /// written only through their setters, so change sees every update.
        /// </summary>
        private bool manualField;
        private int aggregierungsIntervall_sField;
        private bool aktivField;
        private int anzahlUeberschreitungenField;
        private SwFilter filterField;
        private string hbsFehlerStufeIVField;
        private string hbsFehlerStufeOEVField;
        private int ueberToleranzFehlerLevelField;
        private int oitdField;
        private int reportstrategieField;
        private int inToleranzFehlerLevelField;
        private int ueberschreitungsintervall_minField;
        private bool ueberwachungField;
        private string generatorVersionField;

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool Manual
        {
            get { return manualField; }
            set
            {
                // The old value is taken before the assignment so change gets both; change runs on
                // every set, including when the value stays the same.
                bool oldValue = manualField;
                manualField = value;
                change("Manual", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int AggregierungsIntervall_s
        {
            get { return aggregierungsIntervall_sField; }
            set
            {
                int oldValue = aggregierungsIntervall_sField;
                aggregierungsIntervall_sField = value;
                change("AggregierungsIntervall_s", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool Aktiv
        {
            get { return aktivField; }
            set
            {
                bool oldValue = aktivField;
                aktivField = value;
                change("Aktiv", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int AnzahlUeberschreitungen
        {
            get { return anzahlUeberschreitungenField; }
            set
            {
                int oldValue = anzahlUeberschreitungenField;
                anzahlUeberschreitungenField = value;
                change("AnzahlUeberschreitungen", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public SwFilter Filter
        {
            get { return filterField; }
            set
            {
                // SwFilter is a reference type, so the getter hands out the held object itself,
                // and edits made to that object do not pass through this setter's change call;
                // only replacing the whole filter does.
                SwFilter oldValue = filterField;
                filterField = value;
                change("Filter", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string HbsFehlerStufeIV
        {
            get { return hbsFehlerStufeIVField; }
            set
            {
                string oldValue = hbsFehlerStufeIVField;
                hbsFehlerStufeIVField = value;
                change("HbsFehlerStufeIV", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string HbsFehlerStufeOEV
        {
            get { return hbsFehlerStufeOEVField; }
            set
            {
                string oldValue = hbsFehlerStufeOEVField;
                hbsFehlerStufeOEVField = value;
                change("HbsFehlerStufeOEV", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int UeberToleranzFehlerLevel
        {
            get { return ueberToleranzFehlerLevelField; }
            set
            {
                int oldValue = ueberToleranzFehlerLevelField;
                ueberToleranzFehlerLevelField = value;
                change("UeberToleranzFehlerLevel", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Oitd
        {
            get { return oitdField; }
            set
            {
                int oldValue = oitdField;
                oitdField = value;
                change("Oitd", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Reportstrategie
        {
            get { return reportstrategieField; }
            set
            {
                int oldValue = reportstrategieField;
                reportstrategieField = value;
                change("Reportstrategie", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int InToleranzFehlerLevel
        {
            get { return inToleranzFehlerLevelField; }
            set
            {
                int oldValue = inToleranzFehlerLevelField;
                inToleranzFehlerLevelField = value;
                change("InToleranzFehlerLevel", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int Ueberschreitungsintervall_min
        {
            get { return ueberschreitungsintervall_minField; }
            set
            {
                int oldValue = ueberschreitungsintervall_minField;
                ueberschreitungsintervall_minField = value;
                change("Ueberschreitungsintervall_min", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool Ueberwachung
        {
            get { return ueberwachungField; }
            set
            {
                bool oldValue = ueberwachungField;
                ueberwachungField = value;
                change("Ueberwachung", oldValue, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public string GeneratorVersion
        {
            get { return generatorVersionField; }
            set
            {
                string oldValue = generatorVersionField;
                generatorVersionField = value;
                change("GeneratorVersion", oldValue, value);
            }
        }

        public static void FastCopy(AbstractSchwellwertsatz source, AbstractSchwellwertsatz target,
            GerConfigElementReference pRef)
        {
            // The cast routes the call to the GerConfigObject overload; with
            // AbstractSchwellwertsatz arguments it would resolve to this method and recurse.
            FastCopy(source, (GerConfigObject) target, pRef);

            // Every assignment goes through a setter, so the target records one change per copied
            // property.
            target.Manual = source.Manual;
            target.AggregierungsIntervall_s = source.AggregierungsIntervall_s;
            target.Aktiv = source.Aktiv;
            target.AnzahlUeberschreitungen = source.AnzahlUeberschreitungen;

            // Unlike the scalar fields, the filter gets its own FastCopy with pRef passed along; a
            // null source filter leaves the target's filter unchanged rather than setting it to
            // null.
            if (source.Filter != null)
            {
                target.Filter = (SwFilter) source.Filter.FastCopy(pRef);
            }

            // Strings are assigned directly; because .NET strings are immutable, sharing one
            // instance between source and target cannot let a change to one show in the other.
            target.HbsFehlerStufeIV = source.HbsFehlerStufeIV;
            target.HbsFehlerStufeOEV = source.HbsFehlerStufeOEV;
            target.UeberToleranzFehlerLevel = source.UeberToleranzFehlerLevel;
            target.Oitd = source.Oitd;
            target.Reportstrategie = source.Reportstrategie;
            target.InToleranzFehlerLevel = source.InToleranzFehlerLevel;
            target.Ueberschreitungsintervall_min = source.Ueberschreitungsintervall_min;
            target.Ueberwachung = source.Ueberwachung;
            target.GeneratorVersion = source.GeneratorVersion;

            // Only source.pRef is copied, and only when a pRef argument is given; the argument's
            // own value is not used beyond this check.
            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference) source.pRef.FastCopy();
            }
        }

        public override void setDefaultAttributeValues()
        {
            // Adds nothing to the base; the defaults of this class are set in initialize instead.
            base.setDefaultAttributeValues();
        }

        public override void initialize()
        {
            base.initialize();
            // Base initialization runs first so the values below replace anything it set:
            // AggregierungsIntervall_s ends at 60 and AnzahlUeberschreitungen at 1, whatever
            // base.initialize wrote.
            AggregierungsIntervall_s = 60;
            Aktiv = false;
            AnzahlUeberschreitungen = 1;

            // A fresh SwFilter is created and initialized here only when Filter is still
            // null.
            if (Filter == null)
            {
                Filter = new SwFilter();
                Filter.initialize();
            }

            // HbsFehlerStufeIV, HbsFehlerStufeOEV, the two fault levels, Oitd, Ueberwachung and
            // GeneratorVersion are not touched here, so on a new object they keep their type
            // defaults of null, zero or false.
            Reportstrategie = 1;
            Ueberschreitungsintervall_min = 60;
            Manual = false;
            // In this chained assignment GuiNr is set to 1, and the result of that assignment,
            // also 1, is then stored in Nr.
            Nr = GuiNr = 1;
        }
    }
}
