/*
 * Collects integer triples in a fixed array and turns them into the byte message for the DDE
 * controller. Writers call Reset, then WriteTrippel or WritePtTelegram, and read Data once at the
 * end. Reading Data appends the End id and copies the used part out.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Telririo.Evvotix.Comm.SimAdapter.TaConnection.DDE
{
    public class DdeProtocolBuffer
    {
        /// <summary>
        /// Holds up to 8000 ints. A message longer than that, counting the End slot, throws
        /// IndexOutOfRangeException on write.
        /// </summary>
        private readonly Int32[] _data = new int[8000];

        private int _currentPos;

        /// <summary>
        /// Each read appends another End, so Data should be read once per Reset; a second read
        /// yields a message with two End ids.
        /// </summary>
        public Byte[] Data { get {
                AddEnd();
                var retVal = new Byte[_currentPos * 4];
                for (var i = 0; i < _currentPos; i++)
                    BitConverter.GetBytes(_data[i]).CopyTo(retVal, i * 4);
                return retVal;
            } }

        private void AddEnd()
        {
            _data[_currentPos++] = (int)DDEIds.End;
        }

        public void WriteTrippel(int itemId, int itemIndex, int itemValue)
        {
            _data[_currentPos++] = itemId;
            _data[_currentPos++] = itemIndex;
            _data[_currentPos++] = itemValue;
        }

        /// <summary>
        /// Writes eight triples, all indexed by the telegram's PtDetNr. The leading C2PtTelegram
        /// triple carries value 0 and marks where a telegram starts.
        /// </summary>
        public void WritePtTelegram(Model.SimPtTelegram tel)
        {
            var index = (int)tel.PtDetNr;

            WriteTrippel((int)DDEIds.C2PtTelegram, index, 0);

            WriteTrippel((int)DDEIds.C2LineNo, index, (int)tel.Line);
            WriteTrippel((int)DDEIds.C2Bearing, index, (int)tel.Bearing);
            WriteTrippel((int)DDEIds.C2Route, index, (int)tel.Route);
            WriteTrippel((int)DDEIds.C2Priority, index, (int)tel.Priority);
            WriteTrippel((int)DDEIds.C2Length, index, (int)tel.Length);
            WriteTrippel((int)DDEIds.C2Direction, index, (int)tel.Direction);
            WriteTrippel((int)DDEIds.C2TimeTableSituation, index, tel.TimeTableSituation);
        }

        public void Reset()
        {
            _currentPos = 0;
        }
    }
}
