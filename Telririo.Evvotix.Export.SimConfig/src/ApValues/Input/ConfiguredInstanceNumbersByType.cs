/*
 * Collects, for each data-model type, the instance numbers that are configured. The dictionary
 * starts empty and callers fill it.
 */
using System;
using System.Collections.Generic;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Input
{
	public class ConfiguredInstanceNumbersByType
	{
		public Dictionary<Type,List<int>> ConfiguredInstances { get; } = new Dictionary<Type, List<int>>();
	}
}
