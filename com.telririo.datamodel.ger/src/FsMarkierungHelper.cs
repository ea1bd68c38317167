/*
 * Derives the lane marking (Fahrtrichtung) of an approach lane from the turning relations of a
 * node, and classifies an angle difference into a direction. updateZufahrtFsMarkierung collects
 * the relations that start at the given arm and whose first section has a lane starting at the
 * lane's target number. It then resets the marking to KeineMarkierung_255 and folds each
 * relation's direction in through addAbbRichtung. addAbbRichtung is a state table: the current
 * marking combined with one new direction gives the new marking. The methods keep no state; the
 * only effect is the marking written into the lane passed in.
 */
using System.Collections.Generic;

namespace com.telririo.datamodel.ger
{

    public class FsMarkierungHelper
    {

        //um schnell Abbiegebeziehungen EINES Knotens durchsuchen zu können
        //Vorteil: man erhält immer eine AbbRichtung für die Zufahrt
        //(und nicht die der Ausfahrt, wie mit addAbbiegeBeziehungen())
        public static void updateZufahrtFsMarkierung(KnotenGv knotenGv, Arm armZufahrt, FahrstreifenZufahrt fsZufahrt)
        {
            // A relation matches when its StartArmRef equals a freshly created reference of the
            // arm. A null arm matches nothing, so the marking stays KeineMarkierung_255.
            List<Abbiegebeziehung> abbiegebeziehungenForZufahrt = new List<Abbiegebeziehung>();

            foreach (Abbiegebeziehung abbiegebeziehung in knotenGv.AbbiegebeziehungList)
            {
                if (armZufahrt != null && null != abbiegebeziehung.StartArmRef
                        && abbiegebeziehung.StartArmRef.Equals(armZufahrt.CreateGerBasicReference())
                        && abbiegebeziehung.AbschnittList.Count > 0)
                {
                    // Only the first section's lanes are checked. The break stops a relation from
                    // being added twice when several of its lanes match.
                    foreach (FahrstreifenAbb fsAb in abbiegebeziehung.AbschnittList[0].FahrstreifenList)
                    {
                        if (fsAb.SpurNrStart.Equals(fsZufahrt.SpurNrZiel))
                        {
                            abbiegebeziehungenForZufahrt.Add(abbiegebeziehung);
                            break;
                        }
                    }
                }
            }

            //init mit KeineMarkierung
            fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.KeineMarkierung_255;

            foreach (Abbiegebeziehung abbiegebeziehung in abbiegebeziehungenForZufahrt)
            {
                addAbbRichtung(fsZufahrt, abbiegebeziehung);
            }
        }



        //übernimmt die RichtungsInfo einer Abbiegebeziehung in das "Sammelfeld" für Markierungen im Fahrstreifen
        public static void addAbbRichtung(FahrstreifenZufahrt fsZufahrt, Abbiegebeziehung abbiegebeziehung)
        {
            // The outer switch is on the current marking, the inner one on the new direction. A
            // turnaround (Wender_75) is combined as if it were Links_65. A direction or current
            // marking not listed leaves the marking unchanged. For example, Gerade_68 plus
            // Rechts_71 gives GeradeRechts_69, and adding Links_65 to that gives
            // LinksGeradeRechts_74.
            switch (fsZufahrt.FahrstreifenMarkierung)
            {
            //Gerade
            case Fahrtrichtung.Gerade_68:
                switch (abbiegebeziehung.Richtung)
                {
                case Fahrtrichtung.Gerade_68:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Gerade_68;
                    break;
                case Fahrtrichtung.Links_65:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeLinks_67;
                    break;
                case Fahrtrichtung.Rechts_71:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeRechts_69;
                    break;
                case Fahrtrichtung.Wender_75:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeLinks_67;
                    break;
                }
                break;
            //GeradeLinks
            case Fahrtrichtung.GeradeLinks_67:
                switch (abbiegebeziehung.Richtung)
                {
                case Fahrtrichtung.Gerade_68:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeLinks_67;
                    break;
                case Fahrtrichtung.Links_65:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeLinks_67;
                    break;
                case Fahrtrichtung.Rechts_71:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksGeradeRechts_74;
                    break;
                case Fahrtrichtung.Wender_75:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeLinks_67;
                    break;
                }
                break;
            //GeradeRechts
            case Fahrtrichtung.GeradeRechts_69:
                switch (abbiegebeziehung.Richtung)
                {
                case Fahrtrichtung.Gerade_68:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeRechts_69;
                    break;
                case Fahrtrichtung.Links_65:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksGeradeRechts_74;
                    break;
                case Fahrtrichtung.Rechts_71:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeRechts_69;
                    break;
                case Fahrtrichtung.Wender_75:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksGeradeRechts_74;
                    break;
                }
                break;
            //keine Markierung
            case Fahrtrichtung.KeineMarkierung_255:
                switch (abbiegebeziehung.Richtung)
                {
                case Fahrtrichtung.Gerade_68:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Gerade_68;
                    break;
                case Fahrtrichtung.Links_65:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Links_65;
                    break;
                case Fahrtrichtung.Rechts_71:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Rechts_71;
                    break;
                case Fahrtrichtung.Wender_75:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Links_65;
                    break;
                }
                break;
            //Links
            case Fahrtrichtung.Links_65:
                // A left marking combined with a right turn becomes LinksRechts_72, and combined
                // with straight becomes GeradeLinks_67.
                switch (abbiegebeziehung.Richtung)
                {
                case Fahrtrichtung.Gerade_68:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeLinks_67;
                    break;
                case Fahrtrichtung.Links_65:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Links_65;
                    break;
                case Fahrtrichtung.Rechts_71:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksRechts_72;
                    break;
                case Fahrtrichtung.Wender_75:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Links_65;
                    break;
                }
                break;
            //LinksGeradeRechts
            case Fahrtrichtung.LinksGeradeRechts_74:
                // LinksGeradeRechts_74 already covers all directions, so every new direction
                // leaves it unchanged.
                switch (abbiegebeziehung.Richtung)
                {
                case Fahrtrichtung.Gerade_68:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksGeradeRechts_74;
                    break;
                case Fahrtrichtung.Links_65:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksGeradeRechts_74;
                    break;
                case Fahrtrichtung.Rechts_71:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksGeradeRechts_74;
                    break;
                case Fahrtrichtung.Wender_75:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksGeradeRechts_74;
                    break;
                }
                break;
            //LinksRechts
            case Fahrtrichtung.LinksRechts_72:
                // Only a straight relation widens LinksRechts_72, making it LinksGeradeRechts_74.
                switch (abbiegebeziehung.Richtung)
                {
                case Fahrtrichtung.Gerade_68:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksGeradeRechts_74;
                    break;
                case Fahrtrichtung.Links_65:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksRechts_72;
                    break;
                case Fahrtrichtung.Rechts_71:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksRechts_72;
                    break;
                case Fahrtrichtung.Wender_75:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksRechts_72;
                    break;
                }
                break;
            //rechts
            case Fahrtrichtung.Rechts_71:
                switch (abbiegebeziehung.Richtung)
                {
                case Fahrtrichtung.Gerade_68:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeRechts_69;
                    break;
                case Fahrtrichtung.Links_65:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksRechts_72;
                    break;
                case Fahrtrichtung.Rechts_71:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Rechts_71;
                    break;
                case Fahrtrichtung.Wender_75:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksRechts_72;
                    break;
                }
                break;
            //wender
            case Fahrtrichtung.Wender_75:
                // This table never assigns Wender_75, so this case is reached only if the lane
                // already carried that value; it then behaves like Links_65.
                switch (abbiegebeziehung.Richtung)
                {
                case Fahrtrichtung.Gerade_68:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.GeradeLinks_67;
                    break;
                case Fahrtrichtung.Links_65:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Links_65;
                    break;
                case Fahrtrichtung.Rechts_71:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.LinksRechts_72;
                    break;
                case Fahrtrichtung.Wender_75:
                    fsZufahrt.FahrstreifenMarkierung = Fahrtrichtung.Links_65;
                    break;
                }
                break;
            }
        }



        //berechnet eine Richtung anhand der winkeldifferenz ausfahrt-zufahrt
        public static Fahrtrichtung getRichtungForWinkel(int diffWinkel)
        {
            //erstmal für 360 er overflow korrigieren
            if (diffWinkel >= 360)
            {
                // Reduces the angle to the range -359..359 while keeping its sign, so 400 becomes
                // 40 and -400 becomes -40.
                diffWinkel %= 360;
            }
            else if (diffWinkel <= -360)
            {
                diffWinkel = -((-diffWinkel) % 360);
            }

            // Positive differences: 1..134 give Rechts, 0 gives Wender, 135..225 give Gerade and
            // 226..359 give Links. For example, 90 gives Rechts, 180 gives Gerade and 270 gives
            // Links.
            if (0 < diffWinkel && diffWinkel < 135)
            {
                return Fahrtrichtung.Rechts_71;
            }
            if (diffWinkel == 0)
            {
                return Fahrtrichtung.Wender_75;
            }
            if (135 <= diffWinkel && diffWinkel <= 225)
            {
                return Fahrtrichtung.Gerade_68;
            }
            if (225 < diffWinkel && diffWinkel < 360)
            {
                return Fahrtrichtung.Links_65;
            }
            // Negative differences mirror the positive ones: -134..-1 give Links and -225..-135
            // give Gerade.
            if (-135 < diffWinkel && diffWinkel < 0)
            {
                return Fahrtrichtung.Links_65;
            }
            if (-225 <= diffWinkel && diffWinkel <= -135)
            {
                return Fahrtrichtung.Gerade_68;
            }
            // The only values left at this point are -359..-226, which give Rechts; for example,
            // -270 gives Rechts.
            if (-360 < diffWinkel && diffWinkel < 225)
            {
                return Fahrtrichtung.Rechts_71;
            }

            return Fahrtrichtung.KeineMarkierung_255;
        }



    }

}
