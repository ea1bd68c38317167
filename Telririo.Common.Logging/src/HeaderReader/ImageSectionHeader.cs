/*
 * One 40-byte entry of the section table, which AssemblyHeaderReader steps through by
 * Marshal.SizeOf.
 */
using System.Runtime.InteropServices;

namespace Telririo.Common.Logging.HeaderReader
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImageSectionHeader
    {
        /// <summary>
        /// The 8 name bytes are separate fields so the struct keeps a fixed, blittable size for
        /// reads from the view accessor.
        /// </summary>
        public byte _name0;
        public byte _name1;
        public byte _name2;
        public byte _name3;
        public byte _name4;
        public byte _name5;
        public byte _name6;
        public byte _name7;

        /// <summary>
        /// Name is correct - it really is declared as a union in winnt.h
        /// </summary>
        public uint _misc;

        public uint _virtualAddress;
        public uint _sizeOfRawData;
        public uint _pointerToRawData;
        public uint _pointerToRelocations;
        public uint _pointerToLinenumbers;
        public ushort _numberOfRelocations;
        public ushort _numberOfLinenumbers;
        public uint _characteristics;
    }
}
