/*
 * Copies a ZZBerechnungOptionen into a new instance on top of the part copied by
 * GerCoreObject.FastCopy. Both instance overloads create an empty object and pass it to the static
 * FastCopy. That method runs the base copy first and then assigns every option through the
 * target's property setters, so each assignment is also reported through the target's change
 * method.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public partial class ZZBerechnungOptionen
    {
        public static void FastCopy(ZZBerechnungOptionen pSource, ZZBerechnungOptionen pTarget, GerConfigElementReference pRef)
        {
            GerCoreObject.FastCopy(pSource, pTarget, pRef);
            pTarget.FsSaumbreite_m = pSource.FsSaumbreite_m;
            pTarget.FsSchutzweg_m = pSource.FsSchutzweg_m;
            pTarget.MitSaumbreite = pSource.MitSaumbreite;
            pTarget.MitSchutzweg = pSource.MitSchutzweg;
            pTarget.DarstellungSaumbreiteFuerFurten = pSource.DarstellungSaumbreiteFuerFurten;
            pTarget.DarstellungSaumbreiteFuerBezugslinien = pSource.DarstellungSaumbreiteFuerBezugslinien;
            pTarget.FsInfoBeruecksichtigen = pSource.FsInfoBeruecksichtigen;
            pTarget.RechtsRechtsKombiBeruecksichtigen = pSource.RechtsRechtsKombiBeruecksichtigen;
            pTarget.ERadAufKfzBeruecksichtigen = pSource.ERadAufKfzBeruecksichtigen;
            pTarget.RRadAufKfzBeruecksichtigen = pSource.RRadAufKfzBeruecksichtigen;
            pTarget.RadAufMischspurenFeindlichZuRad = pSource.RadAufMischspurenFeindlichZuRad;
            pTarget.RadAufMischspurenFeindlichZuFg = pSource.RadAufMischspurenFeindlichZuFg;
            pTarget.ZbMitAktLpWegen = pSource.ZbMitAktLpWegen;
            pTarget.MaxUebzeitenBeruecksichtigen = pSource.MaxUebzeitenBeruecksichtigen;
            // The argument only acts as a switch here. What ends up in the target is a copy of the
            // source's own pRef, and nothing happens when either one is null.
            if (pRef != null)
            {
                if (pSource.pRef != null)
                {
                    pTarget.pRef = (GerConfigElementReference)pSource.pRef.FastCopy();
                }
            }
        }

        public override Object FastCopy()
        {
            ZZBerechnungOptionen _fastCopy = new ZZBerechnungOptionen();
            // This passes the object's own pRef, so a copy made this way clones the reference
            // whenever the source has one.
            FastCopy(this, _fastCopy, pRef);
            return _fastCopy;
        }

        /// <summary>
        /// Here the caller's reference decides whether the source's pRef is copied, and it is also
        /// handed on to the base copy.
        /// </summary>
        public override Object FastCopy(GerConfigElementReference pRef)
        {
            ZZBerechnungOptionen _fastCopy = new ZZBerechnungOptionen();
            FastCopy(this, _fastCopy, pRef);
            return _fastCopy;
        }
    }
}
