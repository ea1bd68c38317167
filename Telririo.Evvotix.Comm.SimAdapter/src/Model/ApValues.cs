/*
 * Keeps the current value for each (code, instance) pair and lists the entries created or changed
 * since the last ResetChanges, so a caller can act on the differences only;
 * Intersection.SetupForNextStep clears that list at the start of each step.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Evvotix.Comm.SimAdapter.Model
{
    public class ApValues
    {
        public ApValues()
        {
            DictApValues = new Dictionary<Tuple<int, int>, ApValue>();
            ChangedApValues = new List<ApValue>();
        }

        public void ResetChanges()
        {
            ChangedApValues.Clear();
        }

        public Dictionary<Tuple<int, int>, ApValue> DictApValues { get; }
        public List<ApValue> ChangedApValues { get; }

        public void SetApValue(int code, int instance, int value)
        {
            // Tuple<int, int> compares by its items, so a fresh tuple with the same code and
            // instance finds the existing entry.
            var tuple = new Tuple<int, int>(code, instance);
            // An entry is listed as changed when it is new or its value differs; setting the same
            // value again is not listed, but two different changes before a reset list the same
            // entry twice.
            if (DictApValues.ContainsKey(tuple))
            {
                var apValue = DictApValues[tuple];
                if (apValue.Value != value)
                    ChangedApValues.Add(apValue);
                apValue.Value = value;
            }
            else
            {
                var apValue = new ApValue(code, instance, value);
                DictApValues.Add(tuple, apValue);
                ChangedApValues.Add(apValue);
            }
        }
    }
}
