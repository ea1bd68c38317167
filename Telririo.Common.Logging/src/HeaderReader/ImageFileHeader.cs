/*
 * The PE file header, found right after the 4-byte signature.
 */
using System.Runtime.InteropServices;

namespace Telririo.Common.Logging.HeaderReader
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImageFileHeader
    {
        public ushort _machine;

        /// <summary>
        /// Sets how many section headers GetDebugSection scans.
        /// </summary>
        public ushort _numberOfSections;

        public uint _timeDateStamp;

        public uint _pointerToSymbolTable;

        public uint _numberOfSymbols;

        /// <summary>
        /// Used to locate the first section header.
        /// </summary>
        public ushort _sizeOfOptionalHeader;

        public ushort _characteristics;
    }
}
