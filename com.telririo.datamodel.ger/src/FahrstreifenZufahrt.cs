/*
 * A lane of a node approach (Zufahrt), with a longitudinal slope and two derived values.
 * EngerRadius is read from the matching lane of the first section of a right-turn relation from
 * the approach's arm. Stauraum is read as the section length plus the Stauraum of the
 * lane-number-matched lane in the previous section. The chain stops at a lane marked Beginn.
 * Setting Stauraum reshapes the sections: it fills an empty section, pushes the excess into a
 * previous lane (creating section and lane as needed), or splits off a new previous section.
 */
using System;
using System.Linq;
using com.telririo.configfwk.datamodel;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Fahrstreifen/Spur einer Zufahrt
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telririo.com/datamodel/ger")]
    [XmlRootAttribute(Namespace = "http://telririo.com/datamodel/ger", IsNullable = true)]
    public class FahrstreifenZufahrt : FahrstreifenAbstract
    {
        #region Members
        /// <summary>
        /// Null means no slope is given.
        /// </summary>
        private double? laengsNeigungField = null;
        #endregion

        #region Properties
        [System.Xml.Serialization.XmlElementAttribute(Form = XmlSchemaForm.Unqualified, IsNullable = true)]
        public double? LaengsNeigung
        {
            get
            {
                return this.laengsNeigungField;
            }
            set
            {
                object oldValue = this.laengsNeigungField;
                this.laengsNeigungField = value;
                change("LaengsNeigung", oldValue, value);
            }
        }
        #endregion

        /// <summary>
        /// Kopiert Attribute und ggf. Member aus dem source in das target Fahrstreifen.
        /// </summary>
        /// <param name="source">Quelle</param>
        /// <param name="target">Ziel</param>
        /// <param name="pRef">Kindobjekt des der Eltern-Chlid Beziehung Kopie wird gesetzt oder Null, kein Eltern Kind Beziehung wird angelegt</param>
        public static void FastCopy(FahrstreifenZufahrt source, FahrstreifenZufahrt target, GerConfigElementReference pRef)
        {
            // Base attributes are copied first, then the slope.
            FahrstreifenAbstract.FastCopy(source, target, pRef);
            target.LaengsNeigung = source.LaengsNeigung;
            // The pRef argument only decides whether the copy gets a copy of the source's own
            // parent reference.
            if ((null != pRef) && (null != source.pRef))
            {
                target.pRef = (GerConfigElementReference)source.pRef.FastCopy();
            }
        }

        public override object FastCopy()
        {
            var o = new FahrstreifenZufahrt();
            // Passes this lane's own pRef, so the parent reference is copied whenever one exists.
            FastCopy(this, o, pRef);
            return (o);
        }

        /// <summary>
        /// Kopiert alle Membervariablen in ein neues Objekt ohne
        /// die Clone()-Methode zu verwenden und setzt die übergebene Referenz.
        /// </summary>
        /// <param name="pRef">Referenz auf das Parent-Objekt</param>
        /// <returns>Neues Objekt mit kopiertem Inhalt</returns>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            var o = new FahrstreifenZufahrt();
            // The caller's pRef decides whether the parent reference is copied.
            FastCopy(this, o, pRef);
            return o;
        }
        public override string getPrefix()
        {
            // The prefix text comes from the translation lookup for this key.
            return NlsTranslate("Prefix_FahrstreifenZufahrt");
        }

        /// <summary>
        /// Methode setDefaultAttributeValues wird ueberlagert. 
        /// Die aktuellen Annahmen fuer Defaultwerte bei Neuanlagen sind: 
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            // Base defaults are applied first, then the slope is reset to unset.
            base.setDefaultAttributeValues();

            // Fahrstreifen Zufahrt
            this.LaengsNeigung = null;
        }

        public override void initialize()
        {
            // Only the base initialization runs.
            base.initialize();
        }

        /// <summary>
        /// Inserts a new, initialized AbschnittZufahrt at the given section's index, which places
        /// it ahead of that section in AbschnittList. It returns null when the section's parent
        /// link is not a Zufahrt or the section is not in the list. The new section gets this
        /// lane's pRef.
        /// </summary>
        private AbschnittZufahrt createPrevAbschnitt(AbschnittZufahrt abschnitt)
        {
            AbschnittZufahrt createdAbschnitt = null;
            Zufahrt parentZufahrt = abschnitt.ParentLink as Zufahrt;
            if (null != parentZufahrt)
            {
                int abschnittIndex = parentZufahrt.AbschnittList.IndexOf(abschnitt);
                // IndexOf yields -1 for a section not in the list, and then nothing is created.
                if ((abschnittIndex >= 0) && (abschnittIndex < parentZufahrt.AbschnittList.Count))
                {
                    createdAbschnitt = new AbschnittZufahrt();
                    createdAbschnitt.pRef = this.pRef;
                    createdAbschnitt.initialize();

                    parentZufahrt.AbschnittList.Insert(abschnittIndex, createdAbschnitt);
                    parentZufahrt.AbschnittList.RearrangeNumbers();
                }
            }

            return createdAbschnitt;
        }

        /// <summary>
        /// Clones this lane into the given section and links the two by lane number. The clone's
        /// SpurNrZiel is the section's lane count after the add, and this lane's SpurNrStart takes
        /// the same value. For example, if the section had 2 lanes, the clone becomes number 3 on
        /// both sides.
        /// </summary>
        private FahrstreifenZufahrt createPrevFahrstreifen(AbschnittZufahrt prevAbschnitt)
        {
            FahrstreifenZufahrt createdFahrstreifen = (FahrstreifenZufahrt)this.Clone();
            prevAbschnitt.FahrstreifenList.Add(createdFahrstreifen);
            createdFahrstreifen.Ende = false;
            createdFahrstreifen.SpurNrZiel = prevAbschnitt.FahrstreifenList.Count;
            // Beginn false lets the Stauraum getter keep walking into the new predecessor.
            this.Beginn = false;
            this.SpurNrStart = createdFahrstreifen.SpurNrZiel;

            return createdFahrstreifen;
        }

        /// <summary>
        /// The search runs only while the parent is still present in the workspace; otherwise null
        /// is returned without resolving the reference.
        /// </summary>
        [XmlIgnore]
        public override Abschnitt ParentAbschnitt
        {
            get
            {
                if (pRef != null && pRef.Workspace.elementExists(pRef.ID))
                {
                    KnotenGv knotenGv = pRef.HardReference as KnotenGv;
                    if (knotenGv != null)
                    {
                        // suche nach Abschnitt, Zufahrt
                        foreach (Zufahrt actKnotenName in knotenGv.ZufahrtList)
                        {
                            foreach (AbschnittZufahrt abschnittTs in actKnotenName.AbschnittList)
                            {
                                if (((GerCoreList<FahrstreifenZufahrt>)abschnittTs.FahrstreifenList).contains(this.ConfigID) >= 0)
                                {
                                    return abschnittTs;
                                }
                            }
                        }
                    }
                }
                // Element steht nicht in einem Abschnitt
                return null;
            }
        }

        /// <summary>
        /// Finds the arm of this lane's Zufahrt and looks at right-turn relations starting there.
        /// It returns EngerRadius of the first lane in the relation's first section whose
        /// SpurNrStart equals this lane's SpurNrZiel, and false when nothing matches.
        /// </summary>
        [XmlIgnore]
        public bool EngerRadius
        {
            get
            {
                if ((ParentAbschnitt != null) && (ParentAbschnitt.ParentLink != null))
                {

                    Zufahrt zufahrt = ParentAbschnitt.ParentLink as Zufahrt;
                    if ((null != zufahrt))
                    {

                        // A non-null ParentAbschnitt implies pRef is set; a parent other than
                        // KnotenGv makes this cast throw.
                        KnotenGv kn = (KnotenGv)pRef.HardReference;
                        if ((null != kn))
                        {
                            Arm arm = kn.findArm(zufahrt);
                            if ((null != arm))
                            {

                                foreach (Abbiegebeziehung actAbb in kn.AbbiegebeziehungList)
                                {
                                    if ((null != actAbb.StartArmRef) && (actAbb.StartArmRef.ID == arm.ConfigID) && (actAbb.Richtung == Fahrtrichtung.Rechts_71))
                                    {
                                        // Takes the first section by position; a relation with no
                                        // sections throws here.
                                        foreach (FahrstreifenAbb actFs in actAbb.AbschnittList[0].FahrstreifenList)
                                            if (actFs.SpurNrStart == this.SpurNrZiel)
                                                return (actFs.EngerRadius);
                                    }
                                }
                            }
                        }
                    }
                }
                return (false);
            }
        }

        /// <summary>
        /// Sums recursively backwards. For example, a 30 m section with Beginn false whose matching
        /// predecessor lies in a 20 m section with Beginn true gives 50. Each predecessor with a
        /// matching number is added.
        /// </summary>
        [XmlIgnore]
        public override float Stauraum
        {
            get
            {
                float result = 0;

                Abschnitt parentAbschnitt = ParentAbschnitt;
                if (null != parentAbschnitt)
                {
                    result += parentAbschnitt.Length_m;
                    // Beginn marks the start of the lane, so the walk stops at this section.
                    if (Beginn)
                    {
                        return (result);
                    }
                    var prevAbschnitt = parentAbschnitt.PrevAbschnitt;
                    if (null != prevAbschnitt)
                    {
                        foreach (FahrstreifenZufahrt prevFahrstreifen in prevAbschnitt.getFahrstreifenList())
                        {
                            if (prevFahrstreifen.SpurNrZiel == SpurNrStart)
                            {
                                result += prevFahrstreifen.Stauraum;
                            }
                        }
                    }

                }

                return result;
            }

            // Values of 0 or less are ignored. Otherwise the value is compared with the current
            // section length and one of three reshaping paths is taken.
            set
            {
                if (value > 0)
                {
                    AbschnittZufahrt parentAbschnitt = ParentAbschnitt as AbschnittZufahrt;
                    FahrstreifenZufahrt createdFahrstreifen = null;
                    if (null != parentAbschnitt)
                    {
                        // An empty section simply takes the value as its length.
                        if (parentAbschnitt.Length_m == 0)
                        {
                            parentAbschnitt.Length_m = value;
                        }
                        else if (parentAbschnitt.Length_m < value)
                        {
                            // Extension case: the part beyond this section goes to the matching
                            // predecessor lane, with the section and lane created if missing. For
                            // example, a 30 m section set to 50 hands 20 to the predecessor.
                            AbschnittZufahrt prevAbschnitt = parentAbschnitt.PrevAbschnitt as AbschnittZufahrt;
                            if (null == prevAbschnitt)
                            {
                                prevAbschnitt = createPrevAbschnitt(parentAbschnitt);
                            }
                            // If several lanes share the number, the last one found is used.
                            foreach (FahrstreifenZufahrt fs in prevAbschnitt.FahrstreifenList)
                            {
                                if (fs.SpurNrZiel == SpurNrStart)
                                {
                                    createdFahrstreifen = fs;
                                }
                            }
                            if (null == createdFahrstreifen)
                            {
                                createdFahrstreifen = createPrevFahrstreifen(prevAbschnitt);
                            }
                            // Recursive set: the predecessor applies the same three rules within
                            // its own section.
                            createdFahrstreifen.Stauraum = value - parentAbschnitt.Length_m;
                        }
                        else if (parentAbschnitt.Length_m > value)
                        {
                            // Shrink case: a new previous section takes the excess. For example, a
                            // 50 m section set to 30 leaves 30 m here and 20 m in the new section.
                            AbschnittZufahrt prevAbschnitt = createPrevAbschnitt(parentAbschnitt);
                            prevAbschnitt.Length_m = parentAbschnitt.Length_m - value;

                            parentAbschnitt.Length_m = value;
                            // Marking this lane as Beginn makes the getter stop here, so it reads
                            // back exactly the value set.
                            this.Beginn = true;
                            foreach (FahrstreifenZufahrt fs in parentAbschnitt.FahrstreifenList)
                            {
                                // Every other lane in the section continues into the new section
                                // through a cloned predecessor, while this lane now starts in its
                                // own section.
                                if (fs.ConfigID != this.ConfigID)
                                {
                                    createdFahrstreifen = fs.createPrevFahrstreifen(prevAbschnitt);
                                }
                            }
                        }
                    }
                }
            }
        }

    }
}
