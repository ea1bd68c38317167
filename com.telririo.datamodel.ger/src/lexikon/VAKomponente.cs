/*
 * A SteuergeraeteKomponente whose constructor passes every argument to the base, then sets
 * KompType to StgKomponenteType_VA_1_2 and HasLogic to true; HasParameter keeps its default of
 * true.
 */
namespace com.telririo.datamodel.ger.lexikon
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public class VAKomponente : SteuergeraeteKomponente
    {
        public VAKomponente()
        {
        }

        public VAKomponente(SteuergeraeteFamilie fam, SteuergeraeteVersionierteKomponente vKomp,
            int stvNr, string name, int nr, int verNr, int fileNr, int takt, int sichtbar, string wttName, String idString, String idMeta)
            : base(fam, vKomp, stvNr, name, nr, verNr, fileNr, takt, sichtbar, wttName, idString, idMeta)
        {
            this.KompType = SteuergeraeteKomponente.StgKomponenteType_VA_1_2;
            this.HasLogic = true;
        }
    }
}
