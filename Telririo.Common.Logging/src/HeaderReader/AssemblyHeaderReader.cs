/*
 * Computes a debug identifier for an assembly file by reading its PE headers. GetAssemblyHash
 * copies the file to a temporary path and memory-maps the copy. It walks DOS header, NT headers,
 * section headers, debug directory and CodeView record, then deletes the copy. Any failure on the
 * way returns an empty string instead of throwing.
 */
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using Telririo.Common.Logging.HeaderReader;
using System.Runtime.InteropServices;

namespace Telririo.Common.Logging.HeaderReader
{
    internal class AssemblyHeaderReader
    {
        private const long DOS_HEADERS_OFFSET = 0;

        public static string GetAssemblyHash(string assembly)
        {
            if (string.IsNullOrEmpty(assembly))
            {
                throw new ArgumentNullException(nameof(assembly));
            }

            // Starts empty so the finally block can run even if the copy never happened;
            // File.Exists on an empty path is false, so nothing is deleted.
            string newTempFileLocation = string.Empty;
            try
            {
                newTempFileLocation = MoveToReadLocation(assembly);
                return GetAssemblyHashSafe(newTempFileLocation);
            }
            catch (Exception)
            {
                // Every read error, including an offset past the end of the view, ends up here as
                // an empty hash.
                return string.Empty;
            }
            finally
            {
                RemoveTempFile(newTempFileLocation);
            }
        }

        private static string MoveToReadLocation(string fileName)
        {
            // A fresh GUID name keeps concurrent calls from colliding on the same temporary file.
            string tempFileLocation = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            
            // read permission is granted for all the users
            File.Copy(fileName, tempFileLocation);

            // if original file was read-only
            File.SetAttributes(tempFileLocation, FileAttributes.Normal);
            return tempFileLocation;
        }

        private static void RemoveTempFile(string tempFileName)
        {
            if (File.Exists(tempFileName))
            {
                File.Delete(tempFileName);
            }
        }

        private static string GetAssemblyHashSafe(string fileName)
        {
            using (MemoryMappedFile memoryMappedFile = MemoryMappedFile.CreateFromFile(fileName))
            {
                using (MemoryMappedViewAccessor accessor = memoryMappedFile.CreateViewAccessor())
                {
                    var dosHeader = GetStructure<ImageDosHeader>(accessor, DOS_HEADERS_OFFSET);
                    // e_lfanew is the file offset of the NT headers, which begin with the PE
                    // signature.
                    var imageNtHeadersOffset = dosHeader._eLfanew;
                    var imageNtHeaders = GetStructure<ImageNtHeaders>(accessor, imageNtHeadersOffset);

                    // The seventh entry, index 6, of the data directory table is the debug
                    // directory; its address is an RVA, not a file offset.
                    uint debugDirRva = imageNtHeaders._optionalHeader._dataDirectory7._virtualAddress;

                    // Section headers follow the optional header, whose real length comes from the
                    // file header rather than from the struct size.
                    long firstSectionOffset = GetFirstSectionOfset(imageNtHeadersOffset, imageNtHeaders);

                    ImageSectionHeader pDebugSection = GetDebugSection(
                        accessor,
                        firstSectionOffset,
                        imageNtHeaders._fileHeader._numberOfSections,
                        debugDirRva);

                    // The RVA has to be turned into a file offset because the view is of the raw
                    // file, not a loaded image.
                    uint debugDirOffset = GetDebugDirOffset(pDebugSection, debugDirRva);

                    var debugDirectory = GetStructure<ImageDebugDirectory>(accessor, debugDirOffset);
                    // Only the first debug directory entry is read; its raw-data pointer is
                    // already a file offset.
                    long cvSectionOffset = debugDirectory._pointerToRawData;

                    var cvinfoPdb70 = GetStructure<CvInfoPdb70>(accessor, cvSectionOffset);

                    // The N format gives 32 hex digits without hyphens, followed by the decimal
                    // age; with age 1 that is 33 characters, all in upper case.
                    return string.Format("{0:N}{1}", cvinfoPdb70._signature, cvinfoPdb70._age).ToUpper();
                }
            }
        }

        private static long GetFirstSectionOfset(long imageNtHeadersOffset, ImageNtHeaders imageNtHeaders)
        {
            // For example, with NT headers at 0x80 and SizeOfOptionalHeader 0xE0, adding 24 (the
            // 4-byte signature plus the 20-byte file header) puts the first section header at
            // 0x178.
            return imageNtHeadersOffset
                + imageNtHeaders._fileHeader._sizeOfOptionalHeader
                + Marshal.OffsetOf(typeof(ImageNtHeaders), "_optionalHeader").ToInt32();
        }

        private static ImageSectionHeader GetDebugSection(
            MemoryMappedViewAccessor accessor,
            long firstSectionOffset,
            int numberOfSections,
            uint debugDirRva)
        {
            // Get section headers
            ImageSectionHeader pSectionHeader = GetStructure<ImageSectionHeader>(accessor, firstSectionOffset);

            // Look for the section which is loaded at DebugDirRva
            for (int i = 0; i < numberOfSections; i++)
            {
                uint virtualSize = pSectionHeader._misc;
                // _misc is treated as the section's virtual size, so a match means the RVA lies in
                // the range [VirtualAddress, VirtualAddress + size).
                if (debugDirRva >= pSectionHeader._virtualAddress && debugDirRva < (pSectionHeader._virtualAddress + virtualSize))
                {
                    break;
                }

                // Each section header takes 40 bytes, so the next one starts 40 bytes further on.
                firstSectionOffset += Marshal.SizeOf(typeof(ImageSectionHeader));
                pSectionHeader = GetStructure<ImageSectionHeader>(accessor, firstSectionOffset);
            }

            return pSectionHeader;
        }

        private static uint GetDebugDirOffset(ImageSectionHeader pSectionHeader, uint debugDirRva)
        {
            // For example, a section at VA 0x2000 with raw data at 0x200 gives a difference of
            // 0x1E00, so RVA 0x2150 maps to file offset 0x350.
            uint arrayOffsetUsedByLinkerInMemory = pSectionHeader._virtualAddress - pSectionHeader._pointerToRawData;
            return debugDirRva - arrayOffsetUsedByLinkerInMemory;
        }

        private static T GetStructure<T> (MemoryMappedViewAccessor accessor, long offset) where T : struct
        {
            T rezult;
            accessor.Read(offset, out rezult);
            return rezult;
        }
    }
}
