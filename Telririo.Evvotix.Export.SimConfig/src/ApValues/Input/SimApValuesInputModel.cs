/*
 * Wraps the ApValueEvvotix list that feeds the conversion, storing the reference exactly as given.
 */
using System.Collections.Generic;
using Telririo.Evvotix.Shared.Model;

namespace Telririo.Evvotix.Export.SimConfig.ApValues.Input;

public class SimApValuesInputModel
{
	public List<ApValueEvvotix> ApValues { get; }

	public SimApValuesInputModel(List<ApValueEvvotix> apValues)
	{
		ApValues = apValues;
	}
}
