/*
 * Copies a ZZBerechnungsfall deeply and sets its starting values. The static FastCopy lets
 * AbstractZZBerechnungsfall copy its part first, then copies the scalar values through the
 * setters. It clones each of the four references when present and copies every item of both
 * section lists with the caller's pRef, so the same reference rule reaches the nested items. The
 * instance overloads create an empty target and delegate to it.
 */
using System;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger
{
    public partial class ZZBerechnungsfall 
    {

        public static void FastCopy(ZZBerechnungsfall pSource, ZZBerechnungsfall pTarget, GerConfigElementReference pRef)
        {
            AbstractZZBerechnungsfall.FastCopy(pSource, pTarget, pRef);
            pTarget.RaeumBeschleunigung_m_ss = pSource.RaeumBeschleunigung_m_ss;
            pTarget.BemerkungUser = pSource.BemerkungUser;
            // A null source reference is skipped rather than assigned, so the target keeps what it
            // had, which is null for a fresh target.
            if (pSource.EinFallRef != null)
            {
                pTarget.EinFallRef = (GerBasicReference)pSource.EinFallRef.FastCopy();
            }
            pTarget.EinTYP = pSource.EinTYP;
            pTarget.FGZuschlag_s = pSource.FGZuschlag_s;
            pTarget.FzLaenge_m = pSource.FzLaenge_m;
            pTarget.Mitschleppeffekt_s = pSource.Mitschleppeffekt_s;
            pTarget.Nr = pSource.Nr;
            if (pSource.RaeumFallRef != null)
            {
                pTarget.RaeumFallRef = (GerBasicReference)pSource.RaeumFallRef.FastCopy();
            }
            pTarget.RaeumTYP = pSource.RaeumTYP;
            pTarget.Ueberfahrzeit_s = pSource.Ueberfahrzeit_s;
            pTarget.RaeumVAnnaeherung_m_s = pSource.RaeumVAnnaeherung_m_s;
            pTarget.ZzTheo_s = pSource.ZzTheo_s;
            pTarget.EinVAnnaeherung_m_s = pSource.EinVAnnaeherung_m_s;
            pTarget.EinBeschleunigung_m_ss = pSource.EinBeschleunigung_m_ss;
            pTarget.ZzMin_s = pSource.ZzMin_s;
            // Reading the list through its property creates an empty list on the source if none
            // was set and reports that through base.change. In that case the test passes and the
            // loop runs zero times.
            if (pSource.RaeumAbschnittList != null)
            {
                foreach (ZZBerechnungAbschnitt _item in pSource.RaeumAbschnittList)
                {
                    // Items are appended to the target's list, which its getter creates on first
                    // use. An existing target passed in keeps its earlier items, so copying into
                    // it twice doubles them.
                    pTarget.RaeumAbschnittList.Add((ZZBerechnungAbschnitt)_item.FastCopy(pRef));
                }
            }
            if (pSource.EinfahrAbschnittList != null)
            {
                foreach (ZZBerechnungAbschnitt _item in pSource.EinfahrAbschnittList)
                {
                    pTarget.EinfahrAbschnittList.Add((ZZBerechnungAbschnitt)_item.FastCopy(pRef));
                }
            }
            if (pSource.EinAbbRef != null)
            {
                pTarget.EinAbbRef = (GerBasicReference)pSource.EinAbbRef.FastCopy();
            }
            if (pSource.RaeumAbbRef != null)
            {
                pTarget.RaeumAbbRef = (GerBasicReference)pSource.RaeumAbbRef.FastCopy();
            }
            // As in the other copy methods, the argument only decides whether the source's own
            // pRef is cloned.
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
            ZZBerechnungsfall _fastCopy = new ZZBerechnungsfall();
            FastCopy(this, _fastCopy, pRef);
            return _fastCopy;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            ZZBerechnungsfall _fastCopy = new ZZBerechnungsfall();
            FastCopy(this, _fastCopy, pRef);
            return _fastCopy;
        }

        public override void setDefaultAttributeValues()
        {
            base.setDefaultAttributeValues();
            // This sets empty text rather than null, so XmlSerializer writes BemerkungUser as an
            // element instead of leaving it out.
            this.BemerkungUser = "";
            this.EinBeschleunigung_m_ss = default(Double?);
			this.EinFR = Fahrtrichtung.KeineMarkierung_255;
            // UNKNOWN_9999 differs from the FZTYPE_KFZ_1 given by the field initializers and
            // OnDeserializing. So the vehicle types of a fresh object depend on whether this
            // method ran.
            this.EinTYP = FahrzeugType.UNKNOWN_9999;
            this.EinVAnnaeherung_m_s = default(Double?);
            this.FGZuschlag_s = default(Int32?);
            this.FzLaenge_m = default(Double?);
            this.Mitschleppeffekt_s = default(Int32?);
            // Nr becomes 1 here, while a constructed object holds 0 until this runs.
            this.Nr = 1;
            this.RaeumBeschleunigung_m_ss = default(Double?);
			this.RaeumFR = Fahrtrichtung.KeineMarkierung_255;
            this.RaeumTYP = FahrzeugType.UNKNOWN_9999;
            this.RaeumVAnnaeherung_m_s = default(Double?);
            this.Ueberfahrzeit_s = default(Double?);
            this.ZzMin_s = default(Double?);
            this.ZzTheo_s = default(Double?);
        }

        public override void initialize()
        {
            base.initialize();
        }

    }
}
