/*
 * Component subclass that adds only a parameterless constructor to its base.
 */
using System;

namespace com.telririo.datamodel.ger.lexikon
{
    [Serializable]
    public class DateiKomponente : SteuergeraeteKomponente
    {
        public DateiKomponente()
        {
        }
    }
}
