namespace Telririo.Evvotix.Comm.SimAdapter.DDE.Test
{
	/// <summary>
	/// Numbers are fixed and match the DDE client.
	/// </summary>
	public enum MsgType // DDE message types
	{
		Connect = 0,
		Poke    = 1,
		Request = 2,
	};
}
