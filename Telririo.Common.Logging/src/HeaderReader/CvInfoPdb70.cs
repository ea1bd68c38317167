/*
 * CodeView record found at the debug data offset; the hash is built from _signature and _age.
 */
using System;
using System.Runtime.InteropServices;

namespace Telririo.Common.Logging.HeaderReader
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi, Pack = 1)]
    internal struct CvInfoPdb70
    {
        public uint _cvSignature;

        public Guid _signature;

        public uint _age;

        public byte _pdbFileName;
    }
}
