/*
 * Component subclass whose full constructor forwards all values, including its versioned parent,
 * to the base and then tags the instance with the GV component type; the parameterless constructor
 * sets no type itself.
 */
using System;

namespace com.telririo.datamodel.ger.lexikon
{
    [Serializable]
    public class GVKomponente : SteuergeraeteKomponente
    {
        public GVKomponente()
        {
        }
   
        public GVKomponente(SteuergeraeteFamilie fam, SteuergeraeteVersionierteKomponente vKomp, 
                                int stvNr, string name, int nr, int verNr, int fileNr, int takt, int sichtbar, string wttName,
                                string idString, string idMeta) 
            : base (fam, vKomp, stvNr, name, nr, verNr, fileNr, takt, sichtbar, wttName, idString, idMeta)
        {
            KompType = (int)KomponentenTyp.k_GVKomponente;
        }

    }
}
