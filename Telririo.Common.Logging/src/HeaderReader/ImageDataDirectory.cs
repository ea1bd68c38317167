/*
 * An RVA and size pair from the optional header's data directory table.
 */
using System.Runtime.InteropServices;

namespace Telririo.Common.Logging.HeaderReader
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImageDataDirectory
    {
        public uint _virtualAddress;

        public uint _size;
    }
}
