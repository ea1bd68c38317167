using System.Runtime.InteropServices;

namespace Telririo.Common.Logging.HeaderReader
{
    /// <summary>
    /// 64-byte DOS header. Only _eLfanew, the last field at offset 60, is used.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImageDosHeader
    {
        public ushort _eMagic;                     // Magic number
        public ushort _eCblp;                      // Bytes on last page of file
        public ushort _eCp;                        // Pages in file
        public ushort _eCrlc;                      // Relocations
        public ushort _eCparhdr;                   // Size of header in paragraphs
        public ushort _eMinalloc;                  // Minimum extra paragraphs needed
        public ushort _eMaxalloc;                  // Maximum extra paragraphs needed
        public ushort _eSs;                        // Initial (relative) SS value
        public ushort _eSp;                        // Initial SP value
        public ushort _eCsum;                      // Checksum
        public ushort _eIp;                        // Initial IP value
        public ushort _eCs;                        // Initial (relative) CS value
        public ushort _eLfarlc;                    // File address of relocation table
        public ushort _eOvno;                      // Overlay number
        public ushort _eRes00;                     // Reserved words
        public ushort _eRes01;                     // Reserved words
        public ushort _eRes02;                     // Reserved words
        public ushort _eRes03;                     // Reserved words
        public ushort _eOemid;                     // OEM identifier (for e_oeminfo)
        public ushort _eOeminfo;                   // OEM information; e_oemid specific
        public ushort _eRes20;                     // Reserved words
        public ushort _eRes21;                     // Reserved words
        public ushort _eRes22;                     // Reserved words
        public ushort _eRes23;                     // Reserved words
        public ushort _eRes24;                     // Reserved words
        public ushort _eRes25;                     // Reserved words
        public ushort _eRes26;                     // Reserved words
        public ushort _eRes27;                     // Reserved words
        public ushort _eRes28;                     // Reserved words
        public ushort _eRes29;                     // Reserved words
        /// <summary>
        /// Declared as uint to match the 4-byte LONG e_lfanew.
        /// </summary>
        public uint _eLfanew;                     // File address of new exe header
    }
}
