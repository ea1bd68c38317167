/*
 * Holds the general MOTION parameters of a Bereich as an XML-serializable configuration object:
 * scalar settings, three node colours, a master flag with a reference to a Bereich, and a list of
 * FesteNetzumlaufzeitPs entries. Every property setter stores the new value and then reports the
 * property name, old value and new value through change, so edits made by FastCopy,
 * setDefaultAttributeValues and initialize are reported the same way as outside edits. The colours
 * are stored as GerColor data for serialization, and XmlIgnore wrapper properties convert them to
 * System.Drawing.Color. MotionBereichsParameterPsList regroups the FesteNetzumlaufzeitPs entries
 * by PS number into MotionBereichsParameterPs objects, which are built fresh on every read.
 */
using Telririo.Translation;
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Serialized in the ger namespace, while every property below is written as an unqualified
    /// element, so child element names carry no namespace prefix.
    /// </summary>
    [XmlType(Namespace = "http://telririo.com/datamodel/ger")]
    [DesignerCategory("code")]
    [Serializable]
    [XmlRoot(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class MotionBereichAllgemeines : GerConfigObject
    {
        /// <summary>
        /// Backing fields; the code here reads and writes them only through their properties, so
        /// every change passes through change.
        /// </summary>
        private int vsrNrField;

        private BetriebsartType betriebsartField;

        private bool kapazitaetsSchaetzungField;

        private KomplettLaufType komplettLaufField;

        private int umlaufzeitDifferenz_100msField;

        private double faktor1UmlaufzeitaenderungField;

        private double faktor2UmlaufzeitaenderungField;

        private int deltaGnBeginn_100msField;

        private int deltaGnEnde_100msField;

        private int deltaGnDauer_100msField;

        private int deltaNachGsp_100msField;

        private double minRelWartezeitverbesserungField;

        private int minWartezeit_Fz_sField;

        private int gruenBlinkenField;

        private double faktorVleModulField;

        private bool daenemarkKennungField;

        /// <summary>
        /// The three GerColor fields are the serialized form of the node colours; the XmlIgnore
        /// Color properties near the end of the class read and write them.
        /// </summary>
        private GerColor farbeKnotenDataField;

        private GerColor farbeKnotenUnsignalisiertDataField;

        private GerColor farbeKnotenAngehaengtDataField;

        private bool isMasterField;

        private GerBasicReference masterRefField;

        /// <summary>
        /// Stays null until the property getter first runs, which then creates it.
        /// </summary>
        private GerCoreList<FesteNetzumlaufzeitPs> festeNetzumlaufzeitPsListField;

        /// <summary>
        /// Every setter in this class follows the same order: box the old value, store the new one,
        /// then call change with both. Reading the old value first is required, because after the
        /// assignment it is gone. The setter calls change even when the new value equals the old
        /// one.
        /// </summary>
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int VsrNr
        {
            get
            {
                return vsrNrField;
            }
            set
            {
                object __value = vsrNrField;
                vsrNrField = value;
                change("VsrNr", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public BetriebsartType Betriebsart
        {
            get
            {
                return betriebsartField;
            }
            set
            {
                object __value = betriebsartField;
                betriebsartField = value;
                change("Betriebsart", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool KapazitaetsSchaetzung
        {
            get
            {
                return kapazitaetsSchaetzungField;
            }
            set
            {
                object __value = kapazitaetsSchaetzungField;
                kapazitaetsSchaetzungField = value;
                change("KapazitaetsSchaetzung", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public KomplettLaufType KomplettLauf
        {
            get
            {
                return komplettLaufField;
            }
            set
            {
                object __value = komplettLaufField;
                komplettLaufField = value;
                change("KomplettLauf", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int UmlaufzeitDifferenz_100ms
        {
            get
            {
                return umlaufzeitDifferenz_100msField;
            }
            set
            {
                object __value = umlaufzeitDifferenz_100msField;
                umlaufzeitDifferenz_100msField = value;
                change("UmlaufzeitDifferenz_100ms", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double Faktor1Umlaufzeitaenderung
        {
            get
            {
                return faktor1UmlaufzeitaenderungField;
            }
            set
            {
                object __value = faktor1UmlaufzeitaenderungField;
                faktor1UmlaufzeitaenderungField = value;
                change("Faktor1Umlaufzeitaenderung", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double Faktor2Umlaufzeitaenderung
        {
            get
            {
                return faktor2UmlaufzeitaenderungField;
            }
            set
            {
                object __value = faktor2UmlaufzeitaenderungField;
                faktor2UmlaufzeitaenderungField = value;
                change("Faktor2Umlaufzeitaenderung", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int DeltaGnBeginn_100ms
        {
            get
            {
                return deltaGnBeginn_100msField;
            }
            set
            {
                object __value = deltaGnBeginn_100msField;
                deltaGnBeginn_100msField = value;
                change("DeltaGnBeginn_100ms", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int DeltaGnEnde_100ms
        {
            get
            {
                return deltaGnEnde_100msField;
            }
            set
            {
                object __value = deltaGnEnde_100msField;
                deltaGnEnde_100msField = value;
                change("DeltaGnEnde_100ms", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int DeltaGnDauer_100ms
        {
            get
            {
                return deltaGnDauer_100msField;
            }
            set
            {
                object __value = deltaGnDauer_100msField;
                deltaGnDauer_100msField = value;
                change("DeltaGnDauer_100ms", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int DeltaNachGsp_100ms
        {
            get
            {
                return deltaNachGsp_100msField;
            }
            set
            {
                object __value = deltaNachGsp_100msField;
                deltaNachGsp_100msField = value;
                change("DeltaNachGsp_100ms", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double MinRelWartezeitverbesserung
        {
            get
            {
                return minRelWartezeitverbesserungField;
            }
            set
            {
                object __value = minRelWartezeitverbesserungField;
                minRelWartezeitverbesserungField = value;
                change("MinRelWartezeitverbesserung", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int MinWartezeit_Fz_s
        {
            get
            {
                return minWartezeit_Fz_sField;
            }
            set
            {
                object __value = minWartezeit_Fz_sField;
                minWartezeit_Fz_sField = value;
                change("MinWartezeit_Fz_s", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public int GruenBlinken
        {
            get
            {
                return gruenBlinkenField;
            }
            set
            {
                object __value = gruenBlinkenField;
                gruenBlinkenField = value;
                change("GruenBlinken", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public double FaktorVleModul
        {
            get
            {
                return faktorVleModulField;
            }
            set
            {
                object __value = faktorVleModulField;
                faktorVleModulField = value;
                change("FaktorVleModul", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool DaenemarkKennung
        {
            get
            {
                return daenemarkKennungField;
            }
            set
            {
                object __value = daenemarkKennungField;
                daenemarkKennungField = value;
                change("DaenemarkKennung", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GerColor FarbeKnotenData
        {
            get
            {
                return farbeKnotenDataField;
            }
            set
            {
                object __value = farbeKnotenDataField;
                farbeKnotenDataField = value;
                change("FarbeKnotenData", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GerColor FarbeKnotenUnsignalisiertData
        {
            get
            {
                return farbeKnotenUnsignalisiertDataField;
            }
            set
            {
                object __value = farbeKnotenUnsignalisiertDataField;
                farbeKnotenUnsignalisiertDataField = value;
                change("FarbeKnotenUnsignalisiertData", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GerColor FarbeKnotenAngehaengtData
        {
            get
            {
                return farbeKnotenAngehaengtDataField;
            }
            set
            {
                object __value = farbeKnotenAngehaengtDataField;
                farbeKnotenAngehaengtDataField = value;
                change("FarbeKnotenAngehaengtData", __value, value);
            }
        }

        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public bool IsMaster
        {
            get
            {
                return isMasterField;
            }
            set
            {
                object __value = isMasterField;
                isMasterField = value;
                change("IsMaster", __value, value);
            }
        }

        /// <summary>
        /// The reference is marked as pointing to a Bereich, and the property is serialized like
        /// the other elements.
        /// </summary>
        [ReferenceTargetType(TypeName = "Bereich")]
        [XmlElement(Form = XmlSchemaForm.Unqualified)]
        public GerBasicReference MasterRef
        {
            get
            {
                return masterRefField;
            }
            set
            {
                object __value = masterRefField;
                masterRefField = value;
                change("MasterRef", __value, value);
            }
        }

        /// <summary>
        /// Serialized as a wrapper element that holds one unqualified element per entry.
        /// </summary>
        [XmlArrayItem(Form = XmlSchemaForm.Unqualified)]
        [XmlArray(Form = XmlSchemaForm.Unqualified)]
        public GerCoreList<FesteNetzumlaufzeitPs> FesteNetzumlaufzeitPsList
        {
            // The getter creates an empty list on first read and reports it with null as the old
            // value. As a result it never returns null, and the first read is itself reported as a
            // change.
            get
            {
                if (festeNetzumlaufzeitPsListField == null)
                {
                    festeNetzumlaufzeitPsListField = new GerCoreList<FesteNetzumlaufzeitPs>();
                    change("FesteNetzumlaufzeitPsList", null, festeNetzumlaufzeitPsListField);
                }
                return festeNetzumlaufzeitPsListField;
            }
            set
            {
                object __value = festeNetzumlaufzeitPsListField;
                festeNetzumlaufzeitPsListField = value;
                change("FesteNetzumlaufzeitPsList", __value, value);
            }
        }

        /// <summary>
        /// Copies source into target member by member through the public setters, so target reports
        /// a change for each assignment. The pRef argument goes to the base copy and to every list
        /// entry.
        /// </summary>
        public static void FastCopy(MotionBereichAllgemeines source,MotionBereichAllgemeines target,GerConfigElementReference pRef)
        {
    		// The base-class state is copied first, and the members of this class come after it.
    		GerConfigObject.FastCopy(
                (GerConfigObject)source,
                (GerConfigObject)target,pRef);

            target.VsrNr = source.VsrNr;
            target.Betriebsart = source.Betriebsart;
            target.KapazitaetsSchaetzung = source.KapazitaetsSchaetzung;
            target.KomplettLauf = source.KomplettLauf;
            target.UmlaufzeitDifferenz_100ms = source.UmlaufzeitDifferenz_100ms;
            target.Faktor1Umlaufzeitaenderung = source.Faktor1Umlaufzeitaenderung;
            target.Faktor2Umlaufzeitaenderung = source.Faktor2Umlaufzeitaenderung;
            target.DeltaGnBeginn_100ms = source.DeltaGnBeginn_100ms;
            target.DeltaGnEnde_100ms = source.DeltaGnEnde_100ms;
            target.DeltaGnDauer_100ms = source.DeltaGnDauer_100ms;
            target.DeltaNachGsp_100ms = source.DeltaNachGsp_100ms;
            target.MinRelWartezeitverbesserung = source.MinRelWartezeitverbesserung;
            target.MinWartezeit_Fz_s = source.MinWartezeit_Fz_s;
            target.GruenBlinken = source.GruenBlinken;
            target.FaktorVleModul = source.FaktorVleModul;
            target.DaenemarkKennung = source.DaenemarkKennung;
            // The GerColor values are assigned directly here, whereas MasterRef and the list
            // entries are duplicated through FastCopy.
            target.FarbeKnotenData = source.FarbeKnotenData;
            target.FarbeKnotenUnsignalisiertData = source.FarbeKnotenUnsignalisiertData;
            target.FarbeKnotenAngehaengtData = source.FarbeKnotenAngehaengtData;

            target.IsMaster = source.IsMaster;
            // A null MasterRef in source leaves target's existing MasterRef unchanged.
            if(source.MasterRef!=null)
            {
                target.MasterRef = (GerBasicReference)source.MasterRef.FastCopy();
            }
            // The entries are appended to target's list, which is created on demand, and nothing
            // is removed first. Any entries already in target, for example the one added by
            // initialize, stay in front of the copied ones.
            if( source.FesteNetzumlaufzeitPsList!=null)
            {
                foreach( FesteNetzumlaufzeitPs c in source.FesteNetzumlaufzeitPsList)
                {
                    target.FesteNetzumlaufzeitPsList.Add((FesteNetzumlaufzeitPs)c.FastCopy(pRef));
                }
            }

            // The copy receives a FastCopy of source's own pRef, not the passed pRef. This happens
            // only when both are non-null.
            if(pRef != null && source.pRef!=null)
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }
        
        /// <summary>
        /// The copy uses this object's own pRef, so the pRef branch of the static FastCopy runs
        /// whenever this object has one.
        /// </summary>
        public override object FastCopy()
        {
            MotionBereichAllgemeines copy = new MotionBereichAllgemeines();
            FastCopy(this, copy,this.pRef);
            return copy;
        }

        /// <summary>
        /// Same as FastCopy(), except that the caller supplies the pRef that is passed down to the
        /// base class and to the list entries.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            MotionBereichAllgemeines copy = new MotionBereichAllgemeines();
            FastCopy(this, copy, pRef);
            return copy;
        }
        
        /// <summary>
        /// The base defaults are applied first, then the names and every parameter of this class
        /// are overwritten with fixed starting values.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
    		base.setDefaultAttributeValues ();
            ShortName = "M-Para.";
            Name = "MOTION Parameter";
            VsrNr = 0;
            Betriebsart = BetriebsartType.Verkehrslage_0;
            KapazitaetsSchaetzung = false;
            KomplettLauf = KomplettLaufType.Nicht_Sofort_Bei_Umlaufzeit_Aenderung_0;
            UmlaufzeitDifferenz_100ms = 50;
            Faktor1Umlaufzeitaenderung = 0.34;
            Faktor2Umlaufzeitaenderung = 0.9;
            DeltaGnBeginn_100ms = 20;
            DeltaGnEnde_100ms = 20;
            DeltaGnDauer_100ms = 20;
            DeltaNachGsp_100ms = 50;
            MinRelWartezeitverbesserung = 0.1;
            MinWartezeit_Fz_s = 200;
            GruenBlinken = 0;
            FaktorVleModul = 1.0;
            DaenemarkKennung = true;
            IsMaster = true;
            // The colours are set through the Color wrappers, which create new GerColor data. The
            // values are the same ones the wrapper getters fall back to when the data is null.
            FarbeKnoten = System.Drawing.Color.Olive;
            FarbeKnotenUnsignalisiert = System.Drawing.Color.Lavender;
            FarbeKnotenAngehaengt = System.Drawing.Color.ForestGreen;
        }

        /// <summary>
        /// After the base initialization, one FesteNetzumlaufzeitPs entry is added whose PsNrList
        /// contains only PS number 1. Calling initialize twice therefore adds two such entries.
        /// </summary>
        public override void initialize()
        {
            base.initialize();

            FesteNetzumlaufzeitPs defaultFesteNetzumlaufzeitPs = new FesteNetzumlaufzeitPs();
            defaultFesteNetzumlaufzeitPs.initialize();
            defaultFesteNetzumlaufzeitPs.PsNrList.Add(1);
            FesteNetzumlaufzeitPsList.Add(defaultFesteNetzumlaufzeitPs);
        }

        #region convenience methods
        /// <summary>
        /// Excluded from XML because FarbeKnotenData carries the serialized value.
        /// </summary>
        [XmlIgnore]
        public System.Drawing.Color FarbeKnoten
        {
            get
            {
                // Olive is the fallback used while FarbeKnotenData is null, which matches the
                // default in setDefaultAttributeValues.
                System.Drawing.Color val = System.Drawing.Color.Olive;
                if (FarbeKnotenData != null)
                {
                    // The colour is rebuilt from the stored alpha, red, green and blue components.
                    val = System.Drawing.Color.FromArgb(FarbeKnotenData.A, FarbeKnotenData.R, FarbeKnotenData.G, FarbeKnotenData.B);
                }
                return val;
            }
            set
            {
                // A new GerColor is assigned first, which reports the change. The components are
                // then written into that new object, so the object previously held is not
                // modified.
                FarbeKnotenData = new GerColor();
                FarbeKnotenData.A = value.A;
                FarbeKnotenData.R = value.R;
                FarbeKnotenData.G = value.G;
                FarbeKnotenData.B = value.B;
            }
        }
        /// <summary>
        /// Same conversion as FarbeKnoten, but backed by FarbeKnotenUnsignalisiertData and falling
        /// back to Lavender.
        /// </summary>
        [XmlIgnore]
        public System.Drawing.Color FarbeKnotenUnsignalisiert
        {
            get
            {
                System.Drawing.Color val = System.Drawing.Color.Lavender;
                if (FarbeKnotenUnsignalisiertData != null)
                {
                    val = System.Drawing.Color.FromArgb(FarbeKnotenUnsignalisiertData.A, FarbeKnotenUnsignalisiertData.R, FarbeKnotenUnsignalisiertData.G, FarbeKnotenUnsignalisiertData.B);
                }
                return val;
            }
            set
            {
                FarbeKnotenUnsignalisiertData = new GerColor();
                FarbeKnotenUnsignalisiertData.A = value.A;
                FarbeKnotenUnsignalisiertData.R = value.R;
                FarbeKnotenUnsignalisiertData.G = value.G;
                FarbeKnotenUnsignalisiertData.B = value.B;
            }
        }
        /// <summary>
        /// Same conversion as FarbeKnoten, but backed by FarbeKnotenAngehaengtData and falling back
        /// to ForestGreen.
        /// </summary>
        [XmlIgnore]
        public System.Drawing.Color FarbeKnotenAngehaengt
        {
            get
            {
                System.Drawing.Color val = System.Drawing.Color.ForestGreen;
                if (FarbeKnotenAngehaengtData != null)
                {
                    val = System.Drawing.Color.FromArgb(FarbeKnotenAngehaengtData.A, FarbeKnotenAngehaengtData.R, FarbeKnotenAngehaengtData.G, FarbeKnotenAngehaengtData.B);
                }
                return val;
            }
            set
            {
                FarbeKnotenAngehaengtData = new GerColor();
                FarbeKnotenAngehaengtData.A = value.A;
                FarbeKnotenAngehaengtData.R = value.R;
                FarbeKnotenAngehaengtData.G = value.G;
                FarbeKnotenAngehaengtData.B = value.B;
            }
        }

        /// <summary>
        /// Built anew on every read and not serialized, so changes to the returned list or its
        /// items are not written back to FesteNetzumlaufzeitPsList.
        /// </summary>
        [XmlIgnore]
        public GerCoreList<MotionBereichsParameterPs> MotionBereichsParameterPsList
        {
            get
            {
                // A SortedDictionary keyed by PS number makes the result come out in ascending PS
                // order, whatever the order of the source entries.
                SortedDictionary<int,MotionBereichsParameterPs> dict = new SortedDictionary<int,MotionBereichsParameterPs>();
                foreach (FesteNetzumlaufzeitPs fm in this.FesteNetzumlaufzeitPsList)
                {
                    foreach(int ps in fm.PsNrList)
                    {
                        MotionBereichsParameterPs bp;
                        // For each PS number, an entry is created the first time that number is
                        // seen. Later occurrences add to that same entry.
                        if(!dict.TryGetValue(ps,out bp))
                        {
                            bp = new MotionBereichsParameterPs();
                            bp.PsNr = ps;
                            // Clearing ensures that the new entry starts with no cycle times
                            // before the first one is added.
                            bp.UmlaufzeitList.Clear();
                            dict.Add(ps, bp);
                        }
                        // Example: entry A with Umlaufzeit_100ms 600 and PsNrList {2, 1}, and
                        // entry B with 700 and {1}, give PS 1 the list {600, 700} and PS 2 the
                        // list {600}. A PS number listed twice in one entry adds that entry's
                        // value twice.
                        bp.UmlaufzeitList.Add(fm.Umlaufzeit_100ms);
                    }
                }

                GerCoreList<MotionBereichsParameterPs> gcl = new GerCoreList<MotionBereichsParameterPs>();
                // An empty FesteNetzumlaufzeitPsList produces an empty result list.
                gcl.AddRange(dict.Values);
                return gcl;
            }
        }

        #endregion


    }
}
