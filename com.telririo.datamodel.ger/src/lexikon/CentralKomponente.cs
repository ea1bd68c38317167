/*
 * Component with no versioned parent: the full constructor passes null for the versioned component
 * to the base and tags the instance with the central component type, while the parameterless
 * constructor sets no type itself.
 */
using System;
using System.Xml.Serialization;

namespace com.telririo.datamodel.ger.lexikon
{
    [Serializable]
    public class CentralKomponente : SteuergeraeteKomponente
    {
        public CentralKomponente()
        {
            
        }
   
        public CentralKomponente(SteuergeraeteFamilie fam,
                                int stvNr, string name, int nr, int verNr, int fileNr, int takt, int sichtbar, string wttName,
                                string idString, string idMeta)
            : base (fam, null, stvNr, name, nr, verNr, fileNr, takt, sichtbar, wttName, idString, idMeta)
        {
            KompType = (int)KomponentenTyp.k_CentralKomponente;
        }

    }
}
