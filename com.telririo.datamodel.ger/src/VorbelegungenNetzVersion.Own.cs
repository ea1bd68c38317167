/*
 * Finds or creates Flusstyp entries in FlusstypList that match a set of driving values.
 * getFlusstyp asks GetExistingFlusstyp first and only builds a new entry when that returns null.
 * In both methods a null argument means "any value" during matching and "keep the default" during
 * creation. A new entry is added to the list, numbered, named, given the passed values, and then
 * has its default speed limits widened so that they enclose the speed.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public partial class VorbelegungenNetzVersion
    {
        /// <summary>
        /// Returns the first matching entry or a new one already added to FlusstypList; either way
        /// the list holds the result afterwards.
        /// </summary>
        public Flusstyp getFlusstyp(double? anfahrBeschleunigung_m_ss, double? bremsBeschleunigung_m_ss, FlusstypType fahrzeugzuordnung,
            int? geschwindigkeit_km_h, int? geschwindigkeitMax_km_h, int? geschwindigkeitMin_km_h)
        {
            Flusstyp existingFlusstyp = GetExistingFlusstyp(anfahrBeschleunigung_m_ss, bremsBeschleunigung_m_ss, fahrzeugzuordnung,
                geschwindigkeit_km_h, geschwindigkeitMax_km_h, geschwindigkeitMin_km_h);

            if(existingFlusstyp != null)
            {
                return existingFlusstyp;
            }

            Flusstyp newFlusstyp = new Flusstyp();
            // The new entry's parent reference is a copy of this object's pRef, so pRef must not
            // be null here or Copy throws a NullReferenceException.
            newFlusstyp.pRef = pRef.Copy();
            // initialize runs before any value is set, so the explicit assignments below overwrite
            // whatever defaults it sets.
            newFlusstyp.initialize();

            FlusstypList.Add(newFlusstyp);

            // GuiNr is made equal to Nr, and the name below uses the same number.
            newFlusstyp.Nr = FlusstypList.nextFreeNr();
            newFlusstyp.GuiNr = newFlusstyp.Nr;
            // The name is the translated text of fahrzeugzuordnung, a space, and the number; with
            // Nr 3 it reads "<translated text> 3", and ShortName is derived from that name.
            newFlusstyp.Name = String.Concat(NlsTranslate(typeof(FlusstypType), fahrzeugzuordnung), " ", newFlusstyp.Nr);
            newFlusstyp.ShortName = newFlusstyp.shortenNameToShortName(newFlusstyp.Name);
            newFlusstyp.Fahrzeugzuordnung = fahrzeugzuordnung;

            if(anfahrBeschleunigung_m_ss.HasValue)
            {
                newFlusstyp.AnfahrBeschleunigung_m_ss                               = anfahrBeschleunigung_m_ss;
            }
            if(bremsBeschleunigung_m_ss.HasValue)
            {
                newFlusstyp.BremsBeschleunigung_m_ss                                = bremsBeschleunigung_m_ss;
            }
            if(geschwindigkeit_km_h.HasValue)
            {
                newFlusstyp.Geschwindigkeit_km_h                                    = geschwindigkeit_km_h;
            }
            if(geschwindigkeitMax_km_h.HasValue)
            {
                newFlusstyp.GeschwindigkeitMax_km_h                                 = geschwindigkeitMax_km_h;
            }
            if(geschwindigkeitMin_km_h.HasValue)
            {
                newFlusstyp.GeschwindigkeitMin_km_h                                 = geschwindigkeitMin_km_h;
            }

            // Only when no maximum was passed: if the default maximum is below the speed, it is
            // raised to the speed, e.g. speed 60 with default maximum 50 gives maximum 60; if
            // either value is null the lifted comparison is false and nothing changes.
            if(!geschwindigkeitMax_km_h.HasValue && newFlusstyp.GeschwindigkeitMax_km_h < newFlusstyp.Geschwindigkeit_km_h)
            {
                newFlusstyp.GeschwindigkeitMax_km_h                                 = newFlusstyp.Geschwindigkeit_km_h;
            }
            // The same rule for the minimum: with no minimum passed and a default minimum above
            // the speed, e.g. 70 against 60, the minimum becomes 60.
            if(!geschwindigkeitMin_km_h.HasValue && newFlusstyp.GeschwindigkeitMin_km_h > newFlusstyp.Geschwindigkeit_km_h)
            {
                newFlusstyp.GeschwindigkeitMin_km_h                                 = newFlusstyp.Geschwindigkeit_km_h;
            }

            return newFlusstyp;
        }

        /// <summary>
        /// Scans FlusstypList in order and returns the first entry that matches every passed value,
        /// or null if none does. fahrzeugzuordnung must always match; the nullable arguments are
        /// checked only when they have a value. An entry whose own value is null never matches a
        /// passed value, because the lifted != comparison is then true. Doubles are compared for
        /// exact equality.
        /// </summary>
        public Flusstyp GetExistingFlusstyp(double? anfahrBeschleunigung_m_ss, double? bremsBeschleunigung_m_ss, FlusstypType fahrzeugzuordnung,
            int? geschwindigkeit_km_h, int? geschwindigkeitMax_km_h, int? geschwindigkeitMin_km_h)
        {
            foreach(Flusstyp compareFlusstyp in this.FlusstypList)
            {
                if(anfahrBeschleunigung_m_ss.HasValue && anfahrBeschleunigung_m_ss != compareFlusstyp.AnfahrBeschleunigung_m_ss)
                {
                    continue;
                }
                if(bremsBeschleunigung_m_ss.HasValue && bremsBeschleunigung_m_ss != compareFlusstyp.BremsBeschleunigung_m_ss)
                {
                    continue;
                }

                if(fahrzeugzuordnung != compareFlusstyp.Fahrzeugzuordnung)
                {
                    continue;
                }

                if(geschwindigkeit_km_h.HasValue && geschwindigkeit_km_h != compareFlusstyp.Geschwindigkeit_km_h)
                {
                    continue;
                }
                if(geschwindigkeitMax_km_h.HasValue && geschwindigkeitMax_km_h != compareFlusstyp.GeschwindigkeitMax_km_h)
                {
                    continue;
                }
                if(geschwindigkeitMin_km_h.HasValue && geschwindigkeitMin_km_h != compareFlusstyp.GeschwindigkeitMin_km_h)
                {
                    continue;
                }

                // A match is changed as a side effect: a null start or brake acceleration on the
                // entry is filled with the passed argument, which may itself be null and then
                // leaves the entry as it was.
                if(!compareFlusstyp.AnfahrBeschleunigung_m_ss.HasValue)
                {
                    compareFlusstyp.AnfahrBeschleunigung_m_ss                       = anfahrBeschleunigung_m_ss;
                }
                if(!compareFlusstyp.BremsBeschleunigung_m_ss.HasValue)
                {
                    compareFlusstyp.BremsBeschleunigung_m_ss                        = bremsBeschleunigung_m_ss;
                }

                return compareFlusstyp;
            }

            return null;
        }
    }
}
