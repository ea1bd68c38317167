/*
 * One entry of the PE debug directory; the reader uses only _pointerToRawData, the file offset
 * where the CodeView record starts.
 */
using System.Runtime.InteropServices;

namespace Telririo.Common.Logging.HeaderReader
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImageDebugDirectory
    {
        public uint _characteristics;
        public uint _timeDateStamp;
        public ushort _majorVersion;
        public ushort _minorVersion;
        public uint _type;
        public uint _sizeOfData;
        public uint _addressOfRawData;
        public uint _pointerToRawData;
    }
}
