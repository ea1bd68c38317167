using System.Runtime.InteropServices;

namespace Telririo.Common.Logging.HeaderReader
{
    /// <summary>
    /// Only 32-bit version is supported
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImageNtHeaders
    {
        /// <summary>
        /// Uses the 32-bit optional header layout, so the fields after the standard ones are
        /// misread for PE32+ images.
        /// </summary>
        public uint _signature;

        public ImageFileHeader _fileHeader;

        /// <summary>
        /// PE32 layout: _baseOfData and 4-byte image base and stack/heap sizes.
        /// </summary>
        public ImageOptionalHeader _optionalHeader;
    }
}
