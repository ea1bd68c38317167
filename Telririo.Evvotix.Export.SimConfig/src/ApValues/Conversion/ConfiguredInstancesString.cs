using System.Collections.Generic;
using System.Linq;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Conversion
{
    /// <summary>
    /// Formats instance numbers compactly. The input should be ascending, because only runs that
    /// rise by one are merged.
    /// </summary>
    public class ConfiguredInstancesString
    {
        public string InstanceString { get; set; }

        /// <summary>
        /// Generates a list of instances as string.
        /// Consecutive instance-numbers will get formatted to instance-ranges, like '1-10'.
        /// Seperated consecutive sequences of instances or instance-ranges will get separated by semicolon, like '3-5;7;9-10'.
        /// </summary>
        public ConfiguredInstancesString(List<int> instanceNumbers)
        {
            InstanceString = CreateInstanceString(instanceNumbers);
        }

        private string CreateInstanceString(List<int> instanceNumbers)
        {
            // n - i stays constant within a run that rises by one. For example, [3,4,5,7,9,10]
            // gives keys 3,3,3,4,5,5, so the result is "3-5;7;9-10". A run of one or two numbers
            // is joined directly, so [9,10] becomes "9-10".
            List<string> list = instanceNumbers
                .Select((n, i) => new { number = n, group = n - i })
                .GroupBy(n => n.group)
                .Select(g => g.Count() < 3
                    ? string.Join("-", g.Select(x => x.number))
                    : g.First().number + "-" + g.Last().number).ToList();

            return string.Join(";", list);
        }
    }
}
