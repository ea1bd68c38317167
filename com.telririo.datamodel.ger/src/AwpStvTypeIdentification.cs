/*
 * Maps a fixed set of StvType values to one of two identifier strings, "instanz" or "global", and
 * maps each identifier back to its types, through a single lazily created instance. The private
 * constructor registers every pair through AddDictionaryEntry, which updates the forward map (type
 * to identifier) and the reverse map (identifier to list of types) together so the two always
 * agree. Lookups of unknown keys return "" or a shared empty collection instead of null. Both maps
 * are SortedDictionary, so StvTypes and Identifiers enumerate in key order.
 */
using System.Collections.Generic;

namespace com.telririo.datamodel.ger
{
    public class AwpStvTypeIdentification
    {
        private const string identifierInstanz = "instanz";
        private const string identifierGlobal = "global";

        private static AwpStvTypeIdentification instance;
        /// <summary>
        /// Returned for every unknown identifier; it is a zero-length array, so calling Add on it
        /// throws instead of changing the shared value.
        /// </summary>
        private ICollection<StvType> emptyStvTypes;
        private IDictionary<StvType, string> stvTypeIdentifierDictionary;
        private IDictionary<string, ICollection<StvType>> identifierStvTypesDictionary;

        public static AwpStvTypeIdentification Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new AwpStvTypeIdentification();
                }

                return instance;
            }
        }

        public ICollection<StvType> StvTypes
        {
            get
            {
                return stvTypeIdentifierDictionary.Keys;
            }
        }

        public ICollection<string> Identifiers
        {
            get
            {
                return identifierStvTypesDictionary.Keys;
            }
        }

        public string DefaultIdentifier
        {
            get
            {
                return identifierInstanz;
            }
        }


        private AwpStvTypeIdentification()
        {
            emptyStvTypes = new StvType[] { };
            // Add on these dictionaries throws on a duplicate key, so each StvType can be
            // registered only once.
            stvTypeIdentifierDictionary = new SortedDictionary<StvType, string>();
            identifierStvTypesDictionary = new SortedDictionary<string, ICollection<StvType>>();

            // "instanz" receives TL_PARAMETER_2, OML_ANWENDERPARAMETER_32 and
            // M_ANWENDERPARAMETER_990; "global" receives TL_PARAMETER_3 and
            // OML_ANWENDERPARAMETER_33.
            AddDictionaryEntry(StvType.TL_PARAMETER_2, identifierInstanz);
            AddDictionaryEntry(StvType.TL_PARAMETER_3, identifierGlobal);

            AddDictionaryEntry(StvType.OML_ANWENDERPARAMETER_32, identifierInstanz);
            AddDictionaryEntry(StvType.OML_ANWENDERPARAMETER_33, identifierGlobal);

            AddDictionaryEntry(StvType.M_ANWENDERPARAMETER_990, identifierInstanz);
        }

        private void AddDictionaryEntry(StvType stvType, string identifier)
        {
            stvTypeIdentifierDictionary.Add(stvType, identifier);
            AddIdentifierStvTypesEntry(identifier, stvType);
        }

        /// <summary>
        /// Creates the identifier's list on first use and then appends to it, so each list keeps
        /// the order in which the constructor registered its types.
        /// </summary>
        private void AddIdentifierStvTypesEntry(string identifier, StvType stvType)
        {
            ICollection<StvType> awpStvTypes = null;
            identifierStvTypesDictionary.TryGetValue(identifier, out awpStvTypes);

            if (awpStvTypes == null)
            {
                awpStvTypes = new List<StvType>();
                identifierStvTypesDictionary.Add(identifier, awpStvTypes);
            }

            awpStvTypes.Add(stvType);
        }


        public bool IsAwpComponent(StvType stvType)
        {
            return stvTypeIdentifierDictionary.ContainsKey(stvType);
        }

        public string StvTypeToIdentifier(StvType stvType)
        {
            if (stvTypeIdentifierDictionary.ContainsKey(stvType))
            {
                return stvTypeIdentifierDictionary[stvType];
            }

            return "";
        }

        public ICollection<StvType> IdentifierToStvTypes(string identifier)
        {
            if (identifierStvTypesDictionary.ContainsKey(identifier))
            {
                return identifierStvTypesDictionary[identifier];
            } 

            return emptyStvTypes;
        }

        /// <summary>
        /// Static and independent of the dictionaries: true for both TL types and
        /// M_ANWENDERPARAMETER_990, false for the two OML types even though they are registered.
        /// </summary>
        internal static bool IsAwpTlOrPas(StvType awpType)
        {
            return awpType == StvType.TL_PARAMETER_2 || awpType == StvType.TL_PARAMETER_3 || awpType == StvType.M_ANWENDERPARAMETER_990;
        }

    }

}
