/*
 * Holds the XML-serializable configuration of one Signalgeber: where it sits on a mast, an
 * obsolete type value and an ordered list of Signalkammer entries. Every property setter passes
 * the old and new value to change. KammerList is created lazily, so it never reads as null. Two
 * CreateSignalkammern overloads build chambers from a SignalgruppenDetailTyp, choosing colours and
 * then a lens symbol per colour from three lookup tables. initSignalkammerFarben later recolours
 * existing chambers by position, and FastCopy clones the object together with its chambers. The
 * chamber-numbering helpers keep Nr values distinct within one Signalgeber.
 */
namespace com.telririo.datamodel.ger {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using com.telririo.configfwk.datamodel;
    using Telririo.Annotations;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using Telririo.Translation;
    
#pragma warning disable 1591    
    /// <summary>
    /// XmlSerializer writes this type in the ger namespace, and IsNullable=true on the root lets a
    /// null instance be written as an xsi:nil element instead of failing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://telririo.com/datamodel/ger")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://telririo.com/datamodel/ger", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Signalgeber : GerConfigObject {
        
        /// <summary>
        /// Mast_1 is also the value that setDefaultAttributeValues and OnDeserializing assign, so
        /// all three starting paths agree.
        /// </summary>
        private Mastanbringung mastAnbringungField = Mastanbringung.Mast_1;
        
        /// <summary>
        /// Null means no mast number is set; setDefaultAttributeValues replaces it with 1.
        /// </summary>
        private Nullable<Int32> mastNrField;
        
        private string mastBezeichnungField;
        
        /// <summary>
        /// UNKNOWN_9999 is also the reset value in setDefaultAttributeValues and OnDeserializing.
        /// </summary>
        private Signalgebertyp typField = Signalgebertyp.UNKNOWN_9999;
        
        /// <summary>
        /// Stays null until the first read of KammerList, which creates an empty list.
        /// </summary>
        private GerBasicList<Signalkammer> kammerListField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Mastanbringung MastAnbringung {
            get {
                return this.mastAnbringungField;
            }
            set {
                // The old value is boxed before the field is overwritten so change receives both
                // values; change is called on every assignment, even when the new value equals the
                // old one.
                object tmpObj = this.mastAnbringungField;
                this.mastAnbringungField = value;
                this.change("MastAnbringung", tmpObj, value);
            }
        }
        
        /// <summary>
        /// With IsNullable=true, a null MastNr is written as an xsi:nil element instead of being
        /// left out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public Nullable<Int32> MastNr {
            get {
                return this.mastNrField;
            }
            set {
                object tmpObj = this.mastNrField;
                this.mastNrField = value;
                this.change("MastNr", tmpObj, value);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MastBezeichnung {
            get {
                return this.mastBezeichnungField;
            }
            set {
                object tmpObj = this.mastBezeichnungField;
                this.mastBezeichnungField = value;
                this.change("MastBezeichnung", tmpObj, value);
            }
        }
        
        /// <summary>
        /// Obsolete only raises compiler warnings for callers; FastCopy, OnDeserializing and
        /// setDefaultAttributeValues still read and write Typ.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [Obsolete()]
        public Signalgebertyp Typ {
            get {
                return this.typField;
            }
            set {
                object tmpObj = this.typField;
                this.typField = value;
                this.change("Typ", tmpObj, value);
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public GerBasicList<Signalkammer> KammerList {
            get {
                // Because of this lazy creation, even a plain read reports a change the first
                // time, with null as the old value and the new empty list as the new one.
                if ((this.kammerListField == null)) {
                    this.kammerListField = new GerBasicList<Signalkammer>();
                    this.change("KammerList", null, this.kammerListField);
                }
                return this.kammerListField;
            }
            // Assigning null is allowed; the next read then creates and reports a fresh empty
            // list.
            set {
                object tmpObj = this.kammerListField;
                this.kammerListField = value;
                this.change("KammerList", tmpObj, value);
            }
        }

        /// <summary>
        /// XmlIgnore keeps this derived view out of the XML. Each call builds a new list, in
        /// KammerList order, holding the same Signalkammer objects, so adding to or removing from
        /// the result leaves KammerList unchanged.
        /// </summary>
        [XmlIgnore]
        public List<Signalkammer> KammerListRO
        {
            get
            {
                List<Signalkammer> retList = new List<Signalkammer>();
                foreach (Signalkammer signalkammer in this.KammerList)
                {
                    // Chambers whose KammerFarbe is yellow, green or any other value are skipped;
                    // an empty KammerList yields an empty result.
                    if (signalkammer.KammerFarbe.Equals(KammerFarbTyp.ROT_0))
                    {
                        retList.Add(signalkammer);
                    }
                }
                return retList;
            }
        }

        [XmlIgnore]
        public List<Signalkammer> KammerListGE
        {
            get
            {
                List<Signalkammer> retList = new List<Signalkammer>();
                foreach (Signalkammer signalkammer in this.KammerList)
                {
                    // Same filter as KammerListRO, keeping only GELB_1 chambers.
                    if (signalkammer.KammerFarbe.Equals(KammerFarbTyp.GELB_1))
                    {
                        retList.Add(signalkammer);
                    }
                }
                return retList;
            }
        }

        [XmlIgnore]
        public List<Signalkammer> KammerListGN
        {
            get
            {
                List<Signalkammer> retList = new List<Signalkammer>();
                foreach (Signalkammer signalkammer in this.KammerList)
                {
                    // Same filter, keeping only GRUEN_2 chambers.
                    if (signalkammer.KammerFarbe.Equals(KammerFarbTyp.GRUEN_2))
                    {
                        retList.Add(signalkammer);
                    }
                }
                return retList;
            }
        }

        #region FastCopy
        /// <summary>
        /// Runs the base copy first, then the scalar properties, which fire change on the target
        /// one by one. Chambers are appended to target.KammerList without clearing it, so copies
        /// land after any chambers the target already holds.
        /// </summary>
        public static void FastCopy(Signalgeber source, Signalgeber target, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(source, target, pRef);
            target.MastAnbringung = source.MastAnbringung;
            target.MastNr = source.MastNr;
            target.MastBezeichnung = source.MastBezeichnung;
            target.Typ = source.Typ;
            
            // Reading source.KammerList creates an empty list on the source if none exists yet and
            // reports that as a change on the source.
            if (source.KammerList != null)
            {
                foreach (Signalkammer signalkammer in source.KammerList)
                {
                    // Each chamber is copied with the pRef argument, not with source.pRef.
                    target.KammerList.Add((Signalkammer)signalkammer.FastCopy(pRef));
                }
            }

            // The non-short-circuit & is harmless here because both operands are plain null
            // checks. The target gets its own copy of source.pRef, and only when the caller passed
            // a non-null pRef.
            if ((pRef != null) & (source.pRef != null))
            {
                target.pRef = ((com.telririo.configfwk.datamodel.GerConfigElementReference)(source.pRef.FastCopy()));
            }
        }
        #endregion
        
        #region IFastDataCloneable Member

        /// <summary>
        /// Uses this object's own pRef, so when that is non-null the chambers and the target's pRef
        /// are both derived from it.
        /// </summary>
        public override object FastCopy()
        {
            Signalgeber target = new Signalgeber();
            FastCopy(this, target, this.pRef);
            return target;
        }

        /// <summary>
        /// With a null pRef argument, the final step of the static FastCopy does not assign
        /// target.pRef.
        /// </summary>
        public override object FastCopy(GerConfigElementReference pRef)
        {
            Signalgeber target = new Signalgeber();
            FastCopy(this, target, pRef);
            return target;
        }
        #endregion

        #region Initialisierung

        /// <summary>
        /// Formatter-based deserialization fills fields without running the field initializers, so
        /// the two non-zero defaults are restored here before the stored data is applied; going
        /// through the properties also calls change.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext c)
        {
            MastAnbringung = Mastanbringung.Mast_1;
            Typ = Signalgebertyp.UNKNOWN_9999;
        }

        public override string getPrefix()
        {
            // The prefix text comes from the translation lookup for this key, not from a literal.
            return NlsTranslate("Prefix_Signalgeber");
        }

        /// <summary>
        /// Base defaults come first so these assignments win for the shared properties; KammerList
        /// is left as it is.
        /// </summary>
        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            MastAnbringung = Mastanbringung.Mast_1;
            // A new Signalgeber gets mast number 1 instead of null.
            MastNr = new System.Nullable<int>(1);
            MastBezeichnung = "";
            Typ = Signalgebertyp.UNKNOWN_9999;
        }

        /// <summary>
        /// Recolours chambers already in KammerList by index and never adds or removes any. The
        /// checks are independent ifs, and only RAD_FUS_SIG_29 returns early, so every other type
        /// also reaches the final three-colour call. For example, KFZ_2FELDIG_2 with two chambers
        /// gives red and yellow, because the final call needs three entries. With three chambers,
        /// the result is red, yellow and green, overwriting the yellow and green from the earlier
        /// call.
        /// </summary>
        public void initSignalkammerFarben(SignalgruppenDetailTyp sgTyp)
        {
            if (sgTyp == SignalgruppenDetailTyp.FU_1FELDIG_19)
            {
                Signalgeber.setSignalkammerFarben_RT(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.FU_2FELDIG_18)
            {
                Signalgeber.setSignalkammerFarben_RTGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.FU_3FELDIG_17)
            {
                Signalgeber.setSignalkammerFarben_RTGEGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.KFZ_1FELDIG_3)
            {
                Signalgeber.setSignalkammerFarben_GN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.KFZ_2FELDIG_2)
            {
                Signalgeber.setSignalkammerFarben_RTGE(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.KFZ_3FELDIG_1)
            {
                Signalgeber.setSignalkammerFarben_RTGEGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.LINKSAB_1FELDIG_7)
            {
                Signalgeber.setSignalkammerFarben_GN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.LINKSAB_2FELDIG_6)
            {
                Signalgeber.setSignalkammerFarben_GEGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.RECHTSAB_1FELDIG_5)
            {
                Signalgeber.setSignalkammerFarben_GN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.RECHTSAB_2FELDIG_4)
            {
                Signalgeber.setSignalkammerFarben_GEGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.BUS_1FELDIG_10)
            {
                Signalgeber.setSignalkammerFarben_GN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.BUS_2FELDIG_9)
            {
                Signalgeber.setSignalkammerFarben_RTGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.BUS_3FELDIG_8)
            {
                Signalgeber.setSignalkammerFarben_RTGEGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.STRABA_1FELDIG_13)
            {
                Signalgeber.setSignalkammerFarben_GN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.STRABA_2FELDIG_12)
            {
                Signalgeber.setSignalkammerFarben_RTGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.STRABA_3FELDIG_11)
            {
                Signalgeber.setSignalkammerFarben_RTGEGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.RAD_1FELDIG_16)
            {
                Signalgeber.setSignalkammerFarben_RT(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.RAD_2FELDIG_15)
            {
                Signalgeber.setSignalkammerFarben_RTGN(this.KammerList);
            }
            if (sgTyp == SignalgruppenDetailTyp.RAD_3FELDIG_14)
            {
                Signalgeber.setSignalkammerFarben_RTGEGN(this.KammerList);
            }
            // This is the only case that stops before the final three-colour call, so a
            // three-chamber RAD_FUS_SIG_29 keeps a red and a green chamber and its third entry is
            // not coloured.
            if (sgTyp == SignalgruppenDetailTyp.RAD_FUS_SIG_29)
            {
                Signalgeber.setSignalkammerFarben_RTGN(this.KammerList);
                return;
            }
            // Runs for every type except RAD_FUS_SIG_29, including unlisted ones. It has an effect
            // only when the list has at least three entries, and then sets the first three to red,
            // yellow and green.
            Signalgeber.setSignalkammerFarben_RTGEGN(this.KammerList);
        }
        #endregion

        /// <summary>
        /// Each colour helper checks the count first: a list shorter than the pattern is left
        /// untouched, and entries beyond the pattern are never changed.
        /// </summary>
        private static void setSignalkammerFarben_RT(GerBasicList<Signalkammer> gerBasicList)
        {
            if (gerBasicList.Count > 0)
            {
                gerBasicList[0].KammerFarbe = KammerFarbTyp.ROT_0;
            }
        }

        private static void setSignalkammerFarben_GN(GerBasicList<Signalkammer> gerBasicList)
        {
            if (gerBasicList.Count > 0)
            {
                gerBasicList[0].KammerFarbe = KammerFarbTyp.GRUEN_2;
            }
        }

        /// <summary>
        /// At least two entries are needed; with one entry nothing is recoloured.
        /// </summary>
        private static void setSignalkammerFarben_RTGN(GerBasicList<Signalkammer> gerBasicList)
        {
            if (gerBasicList.Count > 1)
            {
                gerBasicList[0].KammerFarbe = KammerFarbTyp.ROT_0;
                gerBasicList[1].KammerFarbe = KammerFarbTyp.GRUEN_2;
            }
        }

        private static void setSignalkammerFarben_RTGE(GerBasicList<Signalkammer> gerBasicList)
        {
            if (gerBasicList.Count > 1)
            {
                gerBasicList[0].KammerFarbe = KammerFarbTyp.ROT_0;
                gerBasicList[1].KammerFarbe = KammerFarbTyp.GELB_1;
            }
        }

        /// <summary>
        /// At least three entries are needed, so a list of one or two is not recoloured at all.
        /// </summary>
        private static void setSignalkammerFarben_RTGEGN(GerBasicList<Signalkammer> gerBasicList)
        {
            if (gerBasicList.Count > 2)
            {
                gerBasicList[0].KammerFarbe = KammerFarbTyp.ROT_0;
                gerBasicList[1].KammerFarbe = KammerFarbTyp.GELB_1;
                gerBasicList[2].KammerFarbe = KammerFarbTyp.GRUEN_2;
            }
        }

        private static void setSignalkammerFarben_GEGN(GerBasicList<Signalkammer> gerBasicList)
        {
            if (gerBasicList.Count > 1)
            {
                gerBasicList[0].KammerFarbe = KammerFarbTyp.GELB_1;
                gerBasicList[1].KammerFarbe = KammerFarbTyp.GRUEN_2;
            }
        }

        /// <summary>
        /// Returns false and changes nothing when the Nr values are already distinct. Otherwise it
        /// renumbers every chamber 1..n in list order, including chambers whose numbers were
        /// already unique, and sets OutstationKammerNr to the same value. For example, Nr values 2,
        /// 2, 5 become 1, 2, 3.
        /// </summary>
        public bool EnsureUniqueNumbersForChambers()
        {
            if (ChamberListHasUniqueNumbers())
            {
                return false;
            }

            for (int i = 0; i < KammerList.Count; i++)
            {
                KammerList[i].Nr = i + 1;
                KammerList[i].OutstationKammerNr = (i + 1);
            }
            return true;
        }

        /// <summary>
        /// Collects distinct Nr values and compares their count with the list size, so any
        /// duplicate makes the counts differ. An empty list gives 0 == 0 and counts as unique.
        /// List.Contains makes this quadratic in the chamber count.
        /// </summary>
        private bool ChamberListHasUniqueNumbers()
        {
            List<int> numbers = new List<int>();
            foreach (Signalkammer signalkammer in KammerList)
            {
                if (!numbers.Contains(signalkammer.Nr))
                    numbers.Add(signalkammer.Nr);                    
            }
            return numbers.Count == KammerList.Count;
        }

        /// <summary>
        /// Liefert eine signalgruppenübergreifend eindeutige Nummer des Signalgebers:
        /// 100 * Signalgruppen-Nr + Signalgeber-Nr.
        /// </summary>
        public int GetEindeutigeSgUebergreifendeNr(int sgNr)
        {
            // For example, group 3 and Signalgeber 7 give 307. The result stays distinct across
            // groups only while Nr stays in 0..99, because group 3 with Nr 107 gives 407, the same
            // as group 4 with Nr 7.
            return (sgNr * 100) + this.Nr;
        }

        #region Symbol Dialog Sonderfälle


        /// <summary>
        /// Adds at most one chamber per colour, always in red, amber, green order, when either
        /// definition contains that colour. Chambers are appended without clearing existing ones.
        /// For example, frei with green only and sperren with red add a red chamber and then a
        /// green one. If either argument is null, nothing is added.
        /// </summary>
        public void CreateSignalkammern(SignalgruppenDetailTyp sgDetailTyp, SGZulaessigeFarben frei, SGZulaessigeFarben sperren)
        {
            if (frei == null || sperren == null)
            {
                return;
            }
            if (frei.DefinitionContainsRedChamber() || sperren.DefinitionContainsRedChamber())
            {
                CreateSignalkammer(KammerFarbTyp.ROT_0, sgDetailTyp);
            }
            if (frei.DefinitionContainsAmberChamber() || sperren.DefinitionContainsAmberChamber())
            {
                CreateSignalkammer(KammerFarbTyp.GELB_1, sgDetailTyp);
            }
            if (frei.DefinitionContainsGreenChamber() || sperren.DefinitionContainsGreenChamber())
            {
                CreateSignalkammer(KammerFarbTyp.GRUEN_2, sgDetailTyp);
            }
        }

        /// <summary>
        /// Appends chambers in red, yellow, green order for the listed types; unlisted types hit
        /// default and add none. For example, KFZ_3FELDIG_1 on an empty list yields Nr 1 red, Nr 2
        /// yellow and Nr 3 green.
        /// </summary>
        public void CreateSignalkammern(SignalgruppenDetailTyp sgDetailTyp)
        {
            switch (sgDetailTyp)
            {
                case SignalgruppenDetailTyp.KFZ_1FELDIG_3:
                case SignalgruppenDetailTyp.RECHTSAB_1FELDIG_5:
                case SignalgruppenDetailTyp.LINKSAB_1FELDIG_7:
                case SignalgruppenDetailTyp.BUS_1FELDIG_10:
                case SignalgruppenDetailTyp.STRABA_1FELDIG_13:
                case SignalgruppenDetailTyp.BLINDEN_SIG_20:
                case SignalgruppenDetailTyp.KONTAKT_SIG_25:
                case SignalgruppenDetailTyp.TUERSCHLIESS_SIG_26:
                case SignalgruppenDetailTyp.PERMISSIV_ODER_252:
                    CreateSignalkammer(KammerFarbTyp.GRUEN_2, sgDetailTyp);
                    return;
                case SignalgruppenDetailTyp.KFZ_2FELDIG_2:
                case SignalgruppenDetailTyp.WECHSELBLINKER_30:
                    CreateSignalkammer(KammerFarbTyp.ROT_0, sgDetailTyp);
                    CreateSignalkammer(KammerFarbTyp.GELB_1, sgDetailTyp);
                    return;
                case SignalgruppenDetailTyp.KFZ_3FELDIG_1:
                case SignalgruppenDetailTyp.BUS_3FELDIG_8:
                case SignalgruppenDetailTyp.STRABA_3FELDIG_11:
                case SignalgruppenDetailTyp.RAD_3FELDIG_14:
                case SignalgruppenDetailTyp.FU_3FELDIG_17:
                case SignalgruppenDetailTyp.FU_BLINDEN_SIG_249:
                    CreateSignalkammer(KammerFarbTyp.ROT_0, sgDetailTyp);
                    CreateSignalkammer(KammerFarbTyp.GELB_1, sgDetailTyp);
                    CreateSignalkammer(KammerFarbTyp.GRUEN_2, sgDetailTyp);
                    return;
                case SignalgruppenDetailTyp.BUS_2FELDIG_9:
                case SignalgruppenDetailTyp.STRABA_2FELDIG_12:
                case SignalgruppenDetailTyp.RAD_2FELDIG_15:
                case SignalgruppenDetailTyp.FU_2FELDIG_18:
                case SignalgruppenDetailTyp.RAD_FUS_SIG_29:
                case SignalgruppenDetailTyp.OEV_4PUNKT_SIG_250:
                case SignalgruppenDetailTyp.PERMISSIV_UND_251:
                    CreateSignalkammer(KammerFarbTyp.ROT_0, sgDetailTyp);
                    CreateSignalkammer(KammerFarbTyp.GRUEN_2, sgDetailTyp);
                    return;
                case SignalgruppenDetailTyp.RECHTSAB_2FELDIG_4:
                case SignalgruppenDetailTyp.LINKSAB_2FELDIG_6:
                case SignalgruppenDetailTyp.GESCHWIND_SIG_21:
                    CreateSignalkammer(KammerFarbTyp.GELB_1, sgDetailTyp);
                    CreateSignalkammer(KammerFarbTyp.GRUEN_2, sgDetailTyp);
                    return;
                case SignalgruppenDetailTyp.RAD_1FELDIG_16:
                case SignalgruppenDetailTyp.FU_1FELDIG_19:
                    CreateSignalkammer(KammerFarbTyp.ROT_0, sgDetailTyp);
                    return;
                // Each of these types adds one yellow chamber, but GetKammerSymbolGelb lists none
                // of them, so that chamber gets UNKNOWN_9999 as its symbol.
                case SignalgruppenDetailTyp.BLINKER_22:
                case SignalgruppenDetailTyp.SCHUTZBLINKER_23:
                case SignalgruppenDetailTyp.SPRINGBLINKER_24:
                    CreateSignalkammer(KammerFarbTyp.GELB_1, sgDetailTyp);
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// initialize runs before Nr, colour and symbol are assigned, so these three values
        /// override anything initialize sets. The pRef copy is taken only when this object has a
        /// pRef.
        /// </summary>
        public void CreateSignalkammer(KammerFarbTyp kammerFarbTyp, SignalgruppenDetailTyp sgDetailTyp)
        {
            Signalkammer signalkammer = new Signalkammer();
            if (pRef != null)
                signalkammer.pRef = pRef.Copy();

            signalkammer.initialize();
            // The number is picked before Add, so the new chamber is not counted among the used
            // numbers.
            signalkammer.Nr = FindNextFreeNr(this.KammerList);
            signalkammer.KammerFarbe = kammerFarbTyp;
            signalkammer.Symbol = GetKammerSymbol(kammerFarbTyp, sgDetailTyp);
            this.KammerList.Add(signalkammer);
        }

        /// <summary>
        /// Returns the smallest positive Nr not yet used, so gaps are filled first: with Nr values
        /// 1, 2 and 4 it returns 3, and with an empty list it returns 1. Each candidate scans the
        /// whole list, so the cost grows quadratically.
        /// </summary>
        private int FindNextFreeNr(GerBasicList<Signalkammer> kammerList)
        {
            int maxNr = int.MaxValue;            
            for (int i = 1; i < int.MaxValue; i++)
            {
                bool nrFound = false;
                foreach (var signalkammer in kammerList)
                {
                    if (signalkammer.Nr == i)
                    {
                        nrFound = true;
                        break;
                    }
                }
                if (!nrFound)
                {
                    maxNr = i;
                    break;
                }
            }
            return maxNr;
        }

        /// <summary>
        /// Dispatches by colour to one of three per-colour tables; any other colour gets
        /// UNKNOWN_9999, whatever the detail type.
        /// </summary>
        private StreuscheibenSymbol GetKammerSymbol(KammerFarbTyp kammerFarbTyp, SignalgruppenDetailTyp sgDetailTyp)
        {
            switch (kammerFarbTyp)
            {
                case KammerFarbTyp.ROT_0:
                    return GetKammerSymbolRot(sgDetailTyp);
                case KammerFarbTyp.GELB_1:
                    return GetKammerSymbolGelb(sgDetailTyp);
                case KammerFarbTyp.GRUEN_2:
                    return GetKammerSymbolGruen(sgDetailTyp);
                default:
                    return StreuscheibenSymbol.UNKNOWN_9999;
            }
        }

        /// <summary>
        /// Red lens symbol per detail type. For example, BUS_1FELDIG_10 gives Streu_Symbol_Q_81.
        /// Types not listed, such as the blinker types or OEV_4PUNKT_SIG_250, fall to UNKNOWN_9999.
        /// </summary>
        private StreuscheibenSymbol GetKammerSymbolRot(SignalgruppenDetailTyp sgDetailTyp)
        {
            switch (sgDetailTyp)
            {
                case SignalgruppenDetailTyp.KFZ_3FELDIG_1:
                case SignalgruppenDetailTyp.KFZ_2FELDIG_2:
                case SignalgruppenDetailTyp.KFZ_1FELDIG_3:
                case SignalgruppenDetailTyp.WECHSELBLINKER_30:
                    return StreuscheibenSymbol.Streu_Symbol_ambassent_38;
                case SignalgruppenDetailTyp.RECHTSAB_2FELDIG_4:
                    return StreuscheibenSymbol.Streu_Symbol_ri_braket_41;
                case SignalgruppenDetailTyp.RECHTSAB_1FELDIG_5:
                    return StreuscheibenSymbol.Streu_Symbol_le_braket_40;
                case SignalgruppenDetailTyp.LINKSAB_2FELDIG_6:
                case SignalgruppenDetailTyp.LINKSAB_1FELDIG_7:
                    return StreuscheibenSymbol.Streu_Symbol_ri_sq_braket_93;
                case SignalgruppenDetailTyp.BUS_3FELDIG_8:
                case SignalgruppenDetailTyp.BUS_2FELDIG_9:
                    return StreuscheibenSymbol.Streu_Symbol_a_97;
                case SignalgruppenDetailTyp.BUS_1FELDIG_10:
                    return StreuscheibenSymbol.Streu_Symbol_Q_81;
                case SignalgruppenDetailTyp.STRABA_3FELDIG_11:
                case SignalgruppenDetailTyp.STRABA_2FELDIG_12:
                case SignalgruppenDetailTyp.STRABA_1FELDIG_13:
                    return StreuscheibenSymbol.Streu_Symbol_a_97;
                case SignalgruppenDetailTyp.RAD_3FELDIG_14:
                case SignalgruppenDetailTyp.RAD_2FELDIG_15:
                case SignalgruppenDetailTyp.RAD_1FELDIG_16:
                    return StreuscheibenSymbol.Streu_Symbol_o_111;
                case SignalgruppenDetailTyp.FU_3FELDIG_17:
                case SignalgruppenDetailTyp.FU_2FELDIG_18:
                case SignalgruppenDetailTyp.FU_1FELDIG_19:
                case SignalgruppenDetailTyp.FU_BLINDEN_SIG_249:
                    return StreuscheibenSymbol.Streu_Symbol_s_115;
                case SignalgruppenDetailTyp.RAD_FUS_SIG_29:
                    return StreuscheibenSymbol.Streu_Symbol_i_105;
                case SignalgruppenDetailTyp.PERMISSIV_UND_251:
                    return StreuscheibenSymbol.Streu_Symbol_a_97;
                case SignalgruppenDetailTyp.OEV_4PUNKT_SIG_250:
                default:
                    return StreuscheibenSymbol.UNKNOWN_9999;
            }
        }

        /// <summary>
        /// Yellow lens symbol per detail type. Unlike the red table, BUS and STRABA types map to
        /// Streu_Symbol_S_83 here, while FU_BLINDEN_SIG_249 shares Streu_Symbol_ambassent_38 with
        /// the KFZ types.
        /// </summary>
        private StreuscheibenSymbol GetKammerSymbolGelb(SignalgruppenDetailTyp sgDetailTyp)
        {
            switch (sgDetailTyp)
            {
                case SignalgruppenDetailTyp.KFZ_3FELDIG_1:
                case SignalgruppenDetailTyp.KFZ_2FELDIG_2:
                case SignalgruppenDetailTyp.KFZ_1FELDIG_3:
                case SignalgruppenDetailTyp.WECHSELBLINKER_30:
                case SignalgruppenDetailTyp.FU_BLINDEN_SIG_249:
                    return StreuscheibenSymbol.Streu_Symbol_ambassent_38;
                case SignalgruppenDetailTyp.RECHTSAB_2FELDIG_4:
                    return StreuscheibenSymbol.Streu_Symbol_ri_braket_41;
                case SignalgruppenDetailTyp.RECHTSAB_1FELDIG_5:
                    return StreuscheibenSymbol.Streu_Symbol_le_braket_40;
                case SignalgruppenDetailTyp.LINKSAB_2FELDIG_6:
                case SignalgruppenDetailTyp.LINKSAB_1FELDIG_7:
                    return StreuscheibenSymbol.Streu_Symbol_ri_sq_braket_93;
                case SignalgruppenDetailTyp.BUS_3FELDIG_8:
                case SignalgruppenDetailTyp.BUS_2FELDIG_9:
                case SignalgruppenDetailTyp.STRABA_3FELDIG_11:
                case SignalgruppenDetailTyp.STRABA_2FELDIG_12:
                case SignalgruppenDetailTyp.STRABA_1FELDIG_13:
                    return StreuscheibenSymbol.Streu_Symbol_S_83;
                case SignalgruppenDetailTyp.BUS_1FELDIG_10:
                    return StreuscheibenSymbol.Streu_Symbol_Q_81;
                case SignalgruppenDetailTyp.RAD_3FELDIG_14:
                case SignalgruppenDetailTyp.RAD_2FELDIG_15:
                case SignalgruppenDetailTyp.RAD_1FELDIG_16:
                    return StreuscheibenSymbol.Streu_Symbol_o_111;
                case SignalgruppenDetailTyp.FU_3FELDIG_17:
                case SignalgruppenDetailTyp.FU_2FELDIG_18:
                case SignalgruppenDetailTyp.FU_1FELDIG_19:
                    return StreuscheibenSymbol.Streu_Symbol_s_115;
                case SignalgruppenDetailTyp.RAD_FUS_SIG_29:
                    return StreuscheibenSymbol.Streu_Symbol_i_105;
                case SignalgruppenDetailTyp.OEV_4PUNKT_SIG_250:
                default:
                    return StreuscheibenSymbol.UNKNOWN_9999;
            }
        }

        /// <summary>
        /// Green lens symbol per detail type. PERMISSIV_ODER_252 appears only in this table, and
        /// both RECHTSAB types share Streu_Symbol_le_braket_40, though their red and yellow symbols
        /// differ.
        /// </summary>
        private StreuscheibenSymbol GetKammerSymbolGruen(SignalgruppenDetailTyp sgDetailTyp)
        {
            switch (sgDetailTyp)
            {
                case SignalgruppenDetailTyp.KFZ_3FELDIG_1:
                case SignalgruppenDetailTyp.KFZ_2FELDIG_2:
                case SignalgruppenDetailTyp.KFZ_1FELDIG_3:
                    return StreuscheibenSymbol.Streu_Symbol_ambassent_38;
                case SignalgruppenDetailTyp.RECHTSAB_2FELDIG_4:
                case SignalgruppenDetailTyp.RECHTSAB_1FELDIG_5:
                    return StreuscheibenSymbol.Streu_Symbol_le_braket_40;
                case SignalgruppenDetailTyp.LINKSAB_2FELDIG_6:
                case SignalgruppenDetailTyp.LINKSAB_1FELDIG_7:
                    return StreuscheibenSymbol.Streu_Symbol_le_sq_braket_91;
                case SignalgruppenDetailTyp.BUS_3FELDIG_8:
                case SignalgruppenDetailTyp.BUS_2FELDIG_9:
                case SignalgruppenDetailTyp.BUS_1FELDIG_10:
                case SignalgruppenDetailTyp.STRABA_3FELDIG_11:
                case SignalgruppenDetailTyp.STRABA_2FELDIG_12:
                case SignalgruppenDetailTyp.STRABA_1FELDIG_13:
                case SignalgruppenDetailTyp.PERMISSIV_UND_251:
                    return StreuscheibenSymbol.Streu_Symbol_Y_89;
                case SignalgruppenDetailTyp.RAD_3FELDIG_14:
                case SignalgruppenDetailTyp.RAD_2FELDIG_15:
                case SignalgruppenDetailTyp.RAD_1FELDIG_16:
                    return StreuscheibenSymbol.Streu_Symbol_o_111;
                case SignalgruppenDetailTyp.FU_3FELDIG_17:
                case SignalgruppenDetailTyp.FU_2FELDIG_18:
                case SignalgruppenDetailTyp.FU_1FELDIG_19:
                case SignalgruppenDetailTyp.FU_BLINDEN_SIG_249:
                    return StreuscheibenSymbol.Streu_Symbol_q_113;
                case SignalgruppenDetailTyp.RAD_FUS_SIG_29:
                    return StreuscheibenSymbol.Streu_Symbol_g_103;
                case SignalgruppenDetailTyp.PERMISSIV_ODER_252:
                    return StreuscheibenSymbol.Streu_Symbol_Q_81;
                case SignalgruppenDetailTyp.OEV_4PUNKT_SIG_250:
                default:
                    return StreuscheibenSymbol.UNKNOWN_9999; 
            }
        }
        #endregion

        public virtual bool CopyInto(GerCoreObject targetObject, Type baseclassType, bool createNewObjectIDs, string user)
        {
            // Delegates the whole copy to the shared validated copy routine with no exclusions and
            // passes its result through; subclasses can override this to change the behaviour.
            return GerCoreObject.ValidatedCopyInto(this, targetObject, baseclassType, createNewObjectIDs, null,
                GerCoreObject.CopyIntoExclusionType.None, user);
        }
    }
#pragma warning restore 1591
}
