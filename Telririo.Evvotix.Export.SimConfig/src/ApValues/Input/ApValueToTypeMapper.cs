/*
 * Maps integer AP value identifiers to the data-model type whose instances the value is indexed
 * by. There are five such types: Detektor, Signalgruppe, OevRichtung, Phase and Teilknoten.
 * Several identifiers can share a type, but each identifier has exactly one type. Use TryGetValue
 * for an identifier that may be absent, because the indexer throws KeyNotFoundException for an
 * identifier with no entry.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Input
{
	using com.telririo.datamodel.ger;

    class ApValueToTypeMapper
    {
        /// <summary>
        /// The collection initializer calls Add for every pair, so adding a duplicate key throws
        /// ArgumentException each time a mapper is created. The field is public and not readonly,
        /// so callers can replace the dictionary or change its entries.
        /// </summary>
        public Dictionary<int, Type> ApValueToTypesDictionary = new Dictionary<int, Type>
        {
            { 3932313, typeof(Detektor)},
            { 2687137, typeof(Signalgruppe)},
            { 3932315, typeof(Detektor)},
            { 3932316, typeof(Signalgruppe)},
            { 2687106, typeof(Signalgruppe)},
            { 2687104, typeof(Detektor)},
            { 2687107, typeof(Signalgruppe)},
            { 2687108, typeof(Signalgruppe)},
            { 2687109, typeof(Signalgruppe)},
            { 2687110, typeof(Signalgruppe)},
            { 2687111, typeof(Signalgruppe)},
            { 3932374, typeof(Signalgruppe)},
            { 2687113, typeof(Signalgruppe)},
            { 2687114, typeof(Signalgruppe)},
            { 2687115, typeof(OevRichtung) },
            { 2687117, typeof(OevRichtung) },
            { 2687118, typeof(OevRichtung) },
            { 2687119, typeof(OevRichtung) },
            { 2687120, typeof(OevRichtung) },
            { 3932373, typeof(OevRichtung) },
            { 2687122, typeof(OevRichtung) },
            { 2687123, typeof(OevRichtung) },
            { 2687116, typeof(OevRichtung) },
            { 3932317, typeof(Phase) },
            { 3932327, typeof(Phase) },
            { 3932328, typeof(Phase) },
            { 3932370, typeof(Phase) },
            { 3932371, typeof(Phase) },
            { 3932323, typeof(Phase) },
            { 3932337, typeof(Phase) },
            { 3932319, typeof(Phase) },
            { 3932333, typeof(Phase) },
            { 3932320, typeof(Phase) },
            { 3932334, typeof(Phase) },
            { 3932321, typeof(Phase) },
            { 3932335, typeof(Phase) },
            { 3932322, typeof(Phase) },
            { 3932336, typeof(Phase) },
            { 3932384, typeof(Teilknoten) },
            { 3932331, typeof(Phase) },
            { 3932332, typeof(Phase) },
            { 3932213, typeof(Detektor) },
            { 3932166, typeof(Teilknoten) },
            { 3932172, typeof(Teilknoten) },
        };
    }
}
