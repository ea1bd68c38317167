/*
 * Lists the SimConverterKey values that an export configuration enables.
 */
using Telririo.Evvotix.Export.SimConfig.Base;
using System;
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.ExportConfiguration
{
	public class SimConverterKeys : IExportConfiguration
	{
		public List<SimConverterKey> Keys { get; set; } = new List<SimConverterKey>();
		/// <summary>
		/// Adds every value of the SimConverterKey enum, in the order Enum.GetValues yields them,
		/// to a new instance.
		/// </summary>
		public static SimConverterKeys AllKeys()
		{
			var allKeys = new SimConverterKeys();

			foreach (var key in Enum.GetValues(typeof(SimConverterKey)))
			{
				allKeys.Keys.Add((SimConverterKey)key);
			}

			return allKeys;
		}

	}
}
