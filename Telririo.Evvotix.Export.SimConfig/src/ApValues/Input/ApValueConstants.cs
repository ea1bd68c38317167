/*
 * Holds identifier constants for AP values in two separate sets, ApValueConstantsEvvotix and
 * ApValueConstants. Both sets define STAGE_STATE and STAGE_FRAME with different strings, so a
 * caller must use the set that matches the names it reads.
 */
namespace Telririo.Evvotix.Export.SimConfig.ApValues.Input;

public class ApValueConstantsEvvotix
{
	public const string SIGNALGROUP_COLOR = "SG_COLOR";
	public const string DETECTOR_STATE = "DET_STATE";
	public const string EMPTY = "EMPTY";
	public const string STAGE_STATE = "Phase";
	public const string STAGE_FRAME = "RahmenPha";
	public const string FRAME = "Rahmen";
	/// <summary>
	/// These two numbers also appear as keys in ApValueToTypeMapper, mapped to Phase and
	/// Signalgruppe, so keep both places in step.
	/// </summary>
	public const int OITD_STAGE_FRAME = 3932332;
	public const int OITD_SG = 2687137;
	public const string SIMULATION_TIME = "SIM_TIME";
	public const string SIMULATION_SECOND = "SIM_SEK";
	public const string TX = "TX";
	
}

public class ApValueConstants
{
	public const string STAGE_STATE = "PHA_ZUST";
	public const string STAGE_FRAME = "PHA_RAHM";
	public const string PARTIAL_INTERSECTION_CURRENT_STAGE = "TK_PHASE";
	public const string PI1_TARGET_STAGE = "TK_PZIEL1";
	public const string PI2_TARGET_STAGE = "TK_PZIEL2";
	public const string PI3_TARGET_STAGE = "TK_PZIEL3";
	public const string PI4_TARGET_STAGE = "TK_PZIEL4";
	public const string SIGNALGROUP_DEMAND_TIME = "AnfSG";
	public const string SIGNALGROUP_EXTENSION = "BemSG";
	public const string PUBLIC_TRANSPORT_WAITING_TIME = "OVWartezSG";
}
