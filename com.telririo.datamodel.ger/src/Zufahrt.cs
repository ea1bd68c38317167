/*
 * Models a Link whose course is split into AbschnittZufahrt sections, each holding lanes.
 * initialize seeds one section numbered 1, and the link length is the sum of the section lengths.
 * Lane queries either flatten all sections or pick one section by index or by Nr. Predecessor and
 * successor lanes are found in the neighbouring section by matching a lane's start and target
 * SpurNr values.
 */
namespace com.telririo.datamodel.ger
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;

	using com.telririo.configfwk.datamodel;
	using com.telririo.configfwk.datamodel.extensions;
	
	using Telririo.Translation;
	using Telririo.Common.Attribute;
	using Telririo.Common.Logging;

	[XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
	[XmlRootAttribute("Zufahrt", Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
	[SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public partial class Zufahrt : global::com.telririo.datamodel.ger.Link {
        
        /// <summary>
        /// Null until AbschnittList is first read or set; the getter then creates an empty list and
        /// reports the change.
        /// </summary>
        private GerConfigObjectList<AbschnittZufahrt> abschnittListField;
        
        /// <remarks/>
        [XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItemAttribute("Abschnitt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerConfigObjectList<AbschnittZufahrt> AbschnittList {
            get {
                if ((this.abschnittListField == null)) {
                    this.abschnittListField = new GerConfigObjectList<AbschnittZufahrt>();
                    change("AbschnittList", null, abschnittListField);
                }
                return this.abschnittListField;
            }
            set {
				object oldValue = abschnittListField;
                abschnittListField = value;
                change("AbschnittList", oldValue, value);
            }
        }

        /// <summary>
        /// Copies the Link part first and then appends a FastCopy(pRef) of every section to the
        /// target's list. Last, it gives target an independent copy of source.pRef when a pRef is
        /// given.
        /// </summary>
        public static void FastCopy(Zufahrt source, Zufahrt target, GerConfigElementReference pRef) {
            Link.FastCopy(source, target, pRef);

            if (source.AbschnittList != null) {
                foreach (AbschnittZufahrt obj in source.AbschnittList) {
                    target.AbschnittList.Add((AbschnittZufahrt)obj.FastCopy(pRef));
                }
            }

			if (pRef != null && source.pRef != null)
			{
				target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
			}
        }

        public override object FastCopy() {
            Zufahrt target = new Zufahrt();
            FastCopy(this, target, pRef);
            return target;
        }
        
        public override object FastCopy(GerConfigElementReference pRef) {
            Zufahrt target = new Zufahrt();
            FastCopy(this, target, pRef);
            return target;
        }

        public override string getPrefix()
        {
            return GerCoreObject.NlsTranslate("Prefix_Zufahrt");
        }

        public override void setDefaultAttributeValues() {
            base.setDefaultAttributeValues();
        }

        /// <summary>
        /// Appends a first section numbered 1 that receives a copy of this Zufahrt's pRef, so pRef
        /// must be set before initialize is called.
        /// </summary>
        public override void initialize() {
			base.initialize();

            AbschnittZufahrt sec = new AbschnittZufahrt();
            sec.pRef = this.pRef.Copy();
            sec.initialize();
            sec.Nr = 1;
            sec.GuiNr = 1;
            this.AbschnittList.Add(sec);
        }

        // Extension Methods  

        public override float getLinkLength_m() {
            // Sums the section lengths; no sections give 0. Example: sections of 120.5 m and 80 m
            // give 200.5.
            float length_m = 0.0f;
            foreach (Abschnitt sec in this.AbschnittList) {
                length_m += sec.Length_m;
            }
            return length_m;
        }

        public override IList<Abschnitt> getAbschnittList() {
            // Returns a new list typed as the base class, so adding to it or removing from it does
            // not change AbschnittList.
            IList<Abschnitt> list = new List<Abschnitt>();
            foreach (AbschnittZufahrt sec in this.AbschnittList) {
                list.Add(sec);
            }
            return list;
        }

        public override void addFahrstreifen(Fahrstreifen fahrstreifen, int abschnittIndex) {
            // An index outside 0..Count-1 is silently ignored. A lane that is not a
            // FahrstreifenZufahrt makes the cast throw InvalidCastException.
            if (abschnittIndex >= 0 && abschnittIndex < this.AbschnittList.Count) {
                this.AbschnittList[abschnittIndex].FahrstreifenList.Add((FahrstreifenZufahrt)fahrstreifen);
            }
        }

        public override IList<Fahrstreifen> getFahrstreifenList() {
            // Flattens all lanes in section order, and within each section in that section's own
            // order.
            IList<Fahrstreifen> list = new List<Fahrstreifen>();
            foreach (Abschnitt sec in this.AbschnittList) {
                foreach (Fahrstreifen fs in sec.getFahrstreifenList()) {
                    list.Add(fs);
                }
            }
            return list;
        }

        public override IList<Fahrstreifen> getFahrstreifenList(int indexAbschnitt) {
            IList<Fahrstreifen> list = new List<Fahrstreifen>();
            // An out-of-range index yields an empty list rather than an exception.
            if (indexAbschnitt >= 0 && indexAbschnitt < this.AbschnittList.Count) {
                foreach (Fahrstreifen fs in this.AbschnittList[indexAbschnitt].getFahrstreifenList()) {
                    list.Add(fs);
                }
            }
            return list;
        }

        /// <summary>
        /// Liefert die Fahrstreifen der angegebenen Abschnittsnummer bzw. -index.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="byNumber"></param>
        /// <returns></returns>
        public IList<Fahrstreifen> getFahrstreifenList(int value, bool byNumber) {
            // By number, the section is looked up by Nr and its lane list is returned as the
            // section gives it; an unknown Nr gives an empty list. Otherwise the value is treated
            // as an index.
            if (byNumber) {
                IList<Fahrstreifen> list = new List<Fahrstreifen>();
                AbschnittZufahrt abschnitt = this.AbschnittList.findByNr(value);
                if (abschnitt != null) {
                    list = abschnitt.getFahrstreifenList();
                }
                return list;
            } else {
                return this.getFahrstreifenList(value);
            }
        }

        /// <summary>
        /// Liefert die nächste mögliche Fahrstreifen-Maximalnummer.
        /// </summary>
        /// <returns></returns>
        public int getNextFSMaxNumber() {
            // Starts at 0, so with no lanes the result is 1, and negative GuiNr values never lower
            // it. Example: lanes numbered 2, 5 and 3 give 6.
            int max = 0;
            foreach (Fahrstreifen fs in this.getFahrstreifenList()) {
                max = Math.Max(max, fs.GuiNr);
            }
            return max + 1;
        }

        /// <summary>
        /// Collects the lanes of the previous section whose SpurNrZiel equals this lane's
        /// SpurNrStart. Example: a lane with SpurNrStart 2 gets every lane there with SpurNrZiel 2.
        /// Without a parent section or a previous section the list is empty.
        /// </summary>
        public IList<FahrstreifenZufahrt> findFSPredecessor(FahrstreifenZufahrt fsZufahrt, string user) {
            IList<FahrstreifenZufahrt> result = new List<FahrstreifenZufahrt>();

            // Hauptabschnitt des FS ermitteln
            Abschnitt hauptAbschn = fsZufahrt.ParentAbschnitt;
            if (hauptAbschn != null) {
                // vorhergehenden Abschnitt ermitteln
                Abschnitt secStart = hauptAbschn.PrevAbschnitt;
                if (secStart != null) {
                    foreach (Fahrstreifen fs in secStart.getFahrstreifenList()) {
                        if (fs.SpurNrZiel == fsZufahrt.SpurNrStart) {
                            result.AddByNr((FahrstreifenZufahrt)fs, user);
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Mirror of findFSPredecessor: collects the lanes of the next section whose SpurNrStart
        /// equals this lane's SpurNrZiel.
        /// </summary>
        public IList<FahrstreifenZufahrt> findFSSuccessor(FahrstreifenZufahrt fsZufahrt, string user) {
            IList<FahrstreifenZufahrt> result = new List<FahrstreifenZufahrt>();

            // Hauptabschnitt des FS ermitteln
            Abschnitt hauptAbschn = fsZufahrt.ParentAbschnitt;
            if (hauptAbschn != null) {
                // nachfolgenden Abschnitt ermitteln
                Abschnitt secStart = hauptAbschn.NextAbschnitt;
                if (secStart != null) {
                    foreach (Fahrstreifen fs in secStart.getFahrstreifenList()) {
                        if (fs.SpurNrStart == fsZufahrt.SpurNrZiel) {
                            result.AddByNr((FahrstreifenZufahrt)fs, user);
                        }
                    }
                }
            }

            return result;
        }
	}
}
