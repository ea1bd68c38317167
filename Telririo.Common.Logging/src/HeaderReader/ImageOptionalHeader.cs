/*
 * The 32-bit (PE32) optional header, followed by a fixed table of 16 data directory entries. The
 * fields add up to 96 bytes and the table adds 128, for 224 bytes in all. This matches the usual
 * PE32 SizeOfOptionalHeader, though the reader uses that header field and not this struct's size.
 */
using System.Runtime.InteropServices;

namespace Telririo.Common.Logging.HeaderReader
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct ImageOptionalHeader
    {
        /* Standard fields */
        public ushort _magic;
        public byte _majorLinkerVersion;
        public byte _minorLinkerVersion;
        public uint _sizeOfCode;
        public uint _sizeOfInitializedData;
        public uint _sizeOfUninitializedData;
        public uint _addressOfEntryPoint;
        public uint _baseOfCode;
        /// <summary>
        /// This field appears only in the 32-bit layout, so a 64-bit header would shift every field
        /// that follows.
        /// </summary>
        public uint _baseOfData;

        /* Optional Header Windows Specific Fields */
        public uint _imageBase;
        public uint _sectionAlignment;
        public uint _fileAlignment;
        public ushort _majorOperatingSystemVersion;
        public ushort _minorOperatingSystemVersion;
        public ushort _majorImageVersion;
        public ushort _minorImageVersion;
        public ushort _majorSubsystemVersion;
        public ushort _minorSubsystemVersion;
        public uint _win32VersionValue;
        public uint _sizeOfImage;
        public uint _sizeOfHeaders;
        public uint _checkSum;
        public ushort _subsystem;
        public ushort _dllCharacteristics;
        public uint _sizeOfStackReserve;
        public uint _sizeOfStackCommit;
        public uint _sizeOfHeapReserve;
        public uint _sizeOfHeapCommit;
        public uint _loaderFlags;
        /// <summary>
        /// The layout always declares 16 entries, whatever this count says.
        /// </summary>
        public uint _numberOfRvaAndSizes;

        public ImageDataDirectory _dataDirectory1;
        public ImageDataDirectory _dataDirectory2;
        public ImageDataDirectory _dataDirectory3;
        public ImageDataDirectory _dataDirectory4;
        public ImageDataDirectory _dataDirectory5;
        public ImageDataDirectory _dataDirectory6;
        /// <summary>
        /// Read by AssemblyHeaderReader as the debug directory, the entry at index 6.
        /// </summary>
        public ImageDataDirectory _dataDirectory7;
        public ImageDataDirectory _dataDirectory8;
        public ImageDataDirectory _dataDirectory9;
        public ImageDataDirectory _dataDirectory10;
        public ImageDataDirectory _dataDirectory11;
        public ImageDataDirectory _dataDirectory12;
        public ImageDataDirectory _dataDirectory13;
        public ImageDataDirectory _dataDirectory14;
        public ImageDataDirectory _dataDirectory15;
        public ImageDataDirectory _dataDirectory16;
    }
}
