using System;
using System.IO;
using System.Linq;
using Telririo.Evvotix.Comm.SimAdapter.DDE.Test;

namespace Telririo.Evvotix.Comm.TASimAdapter.Test
{
	/// <summary>
	/// Reads a DDE log, one record a line: the message type, the item name and the Int32 values
	/// of the buffer, separated by blanks, e.g. "Poke Rechnen 1002 1 5 999" or
	/// "Request Wunschbild 1002 1 6 999". A poke's values are its data, a request's values the
	/// answer expected.
	/// </summary>
	public class DdeLogReader
	{
		private readonly string[] _lines;
		private int _next;

		public DdeLogReader(string filename)
		{
			_lines = File.ReadAllLines(filename);
		}

		public bool EndOfMessage()
		{
			return _next >= _lines.Length;
		}

		/// <summary>
		/// Gives null for an empty line.
		/// </summary>
		public DdeLogMessage GetNextMessage()
		{
			var fields = _lines[_next++].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (fields.Length == 0)
				return null;

			return new DdeLogMessage
			{
				MsgType = (MsgType)Enum.Parse(typeof(MsgType), fields[0], true),
				Param2 = fields.Length > 1 ? fields[1] : null,
				Data = fields.Skip(2).Select(int.Parse).ToArray()
			};
		}
	}

	/// <summary>
	/// One DDE exchange of the log.
	/// </summary>
	public class DdeLogMessage
	{
		public MsgType MsgType { get; set; }

		/// <summary>
		/// The DDE item name.
		/// </summary>
		public string Param2 { get; set; }

		public int[] Data { get; set; }

		/// <summary>
		/// The values in host byte order, 4 bytes each, as DdeProtocolBuffer sends them.
		/// </summary>
		public byte[] GetBytes()
		{
			return Data.SelectMany(BitConverter.GetBytes).ToArray();
		}
	}
}
