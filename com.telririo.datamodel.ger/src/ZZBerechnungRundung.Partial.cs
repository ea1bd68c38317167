/*
 * Copies ZZBerechnungRundung objects and supplies their display prefix and starting values.
 * FastCopy runs GerConfigObject.FastCopy first and then copies the five settings through the
 * setters. setDefaultAttributeValues applies the base defaults before its own, so the values set
 * here are applied last.
 */
using System;
using com.telririo.configfwk.datamodel;


namespace com.telririo.datamodel.ger
{
    public partial class ZZBerechnungRundung
    {
        public static void FastCopy(ZZBerechnungRundung pSource, ZZBerechnungRundung pTarget, GerConfigElementReference pRef)
        {
            GerConfigObject.FastCopy(pSource, pTarget, pRef);
            pTarget.BzlGrenzeFG_m = pSource.BzlGrenzeFG_m;
            pTarget.BzlGrenzeFZ_m = pSource.BzlGrenzeFZ_m;
            pTarget.FGZuschlag_s = pSource.FGZuschlag_s;
            pTarget.Grenze = pSource.Grenze;
            pTarget.NachRilsa = pSource.NachRilsa;
            // The argument only decides whether the source's own pRef is cloned, and both it and
            // the source's pRef must be non-null.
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
            ZZBerechnungRundung _fastCopy = new ZZBerechnungRundung();
            FastCopy(this, _fastCopy, pRef);
            return _fastCopy;
        }

        public override Object FastCopy(GerConfigElementReference pRef)
        {
            ZZBerechnungRundung _fastCopy = new ZZBerechnungRundung();
            FastCopy(this, _fastCopy, pRef);
            return _fastCopy;
        }

        public override string getPrefix()
        {
            // This looks up the text under the key Prefix_ZZBerechnungRundung through NlsTranslate
            // instead of returning a fixed string.
            return NlsTranslate("Prefix_ZZBerechnungRundung");
        }

		public override void setDefaultAttributeValues()
		{
			base.setDefaultAttributeValues();
			// After this call, BzlGrenzeFG_m is 10.0, BzlGrenzeFZ_m is 5.0, FGZuschlag_s is null,
			// Grenze is 4 and NachRilsa is true.
			this.BzlGrenzeFG_m = 10.0;
			this.BzlGrenzeFZ_m = 5.0;
			this.FGZuschlag_s = default(Int32?);
			this.Grenze = 4;
			this.NachRilsa = true;
		}
		
		public override void initialize()
		{
			base.initialize();
		}
	}
}
