/*
 * Defines string keys for a free-parameter list and the single value MIGRATED stored under them.
 * MigrationKeysUpToScala9 yields four keys in a fixed order, freshly on each enumeration, and
 * MIGRATION_HELPER_SCALA10_KEY is not among them. UpdateFreeParamsWithAllMigraionKeys adds three
 * of those four keys, all except MIGRATION_HELPER_SCALA4_KEY. What happens when a key is already
 * present depends on GerHashedList.Add.
 */
using System.Collections.Generic;
using com.telririo.configfwk.datamodel;

namespace com.telririo.datamodel.ger.logic.helper
{
    public static class MigrationHelper
    {
        public const string MIGRATION_HELPER_SCALA4_KEY = "MIGRATION_HELPER_SCALA_4";
        public const string MIGRATION46_HELPER_KEY = "MIGRATION_46_HELPER";

        public const string MIGRATION_HELPER_SCALA8_KEY = "MIGRATION_HELPER_SCALA_7";
        public const string MIGRATION_HELPER_SCALA9_KEY = "MIGRATION_HELPER_SCALA_8V2";
        public const string MIGRATION_HELPER_SCALA10_KEY = "MIGRATION_HELPER_SCALA_8V3";

        public const string MIGRATION_VALUE = "MIGRATED";

        public static IEnumerable<string> MigrationKeysUpToScala9
        {
            get
            {
                yield return MIGRATION_HELPER_SCALA4_KEY;
                yield return MIGRATION46_HELPER_KEY;
                yield return MIGRATION_HELPER_SCALA8_KEY;
                yield return MIGRATION_HELPER_SCALA9_KEY;
            }
        }
        
        public static void UpdateFreeParamsWithAllMigraionKeys(GerHashedList<GerHashedListEntryOfStringString> freeParam)
        {
            freeParam.Add(MIGRATION46_HELPER_KEY, MIGRATION_VALUE);
            freeParam.Add(MIGRATION_HELPER_SCALA8_KEY, MIGRATION_VALUE);
            freeParam.Add(MIGRATION_HELPER_SCALA9_KEY, MIGRATION_VALUE);
        }
    }
}
