/*
 * Contract for typed access to a byte buffer. Every read and write is addressed by byteOffset. The
 * bit methods take a bitIndex and bitsCount inside a 1-, 2- or 4-byte unit. The string and
 * structure methods move text or raw bytes in and out.
 */
namespace com.telririo.datamodel.ger {
    public interface IDataString {
        int BytesCount { get; }

        byte[] Bytes { get; }

        string Data { get; }

        bool ReadOnly { get; }

        bool IntelFormat { get; }

        /// <summary>
        /// Argument order differs from the Read methods: dataSize comes first and byteOffset last.
        /// </summary>
        int GetIntegerValue(int dataSize, int byteOffset);

        void SetIntegerValue(int value, int dataSize, int byteOffset);

        sbyte ReadSByte(int byteOffset);

        byte ReadUByte(int byteOffset);

        short ReadSShort(int byteOffset);

        ushort ReadUShort(int byteOffset);

        int ReadSInt(int byteOffset);

        uint ReadUInt(int byteOffset);

        string ReadString(int maxLength, int byteOffset);

        int ReadBitsFrom1Byte(int byteOffset, int bitIndex, int bitsCount);

        int ReadBitsFrom2Bytes(int byteOffset, int bitIndex, int bitsCount);

        int ReadBitsFrom4Bytes(int byteOffset, int bitIndex, int bitsCount);

        /// <summary>
        /// The overload is picked by the static type of value, so a plain literal like 5 binds to
        /// the int version; write (byte)5 to get the one-byte form.
        /// </summary>
        void WriteValue(sbyte value, int byteOffset);

        void WriteValue(byte value, int byteOffset);

        void WriteValue(short value, int byteOffset);

        void WriteValue(ushort value, int byteOffset);

        void WriteValue(int value, int byteOffset);

        void WriteValue(uint value, int byteOffset);

        void WriteValue(string value, int maxLength, bool nullTerminated, int byteOffset);

        void WriteBitsTo1Byte(int value, int byteOffset, int bitIndex, int bitsCount);

        void WriteBitsTo2Bytes(int value, int byteOffset, int bitIndex, int bitsCount);

        void WriteBitsTo4Bytes(int value, int byteOffset, int bitIndex, int bitsCount);

        /// <summary>
        /// Unlike WriteValue, the fill byte comes last, after byteOffset and length.
        /// </summary>
        void FillChar(int byteOffset, int length, byte value);

        string GetStructureData(int byteOffset, int size);

        void SetStructureData(int byteOffset, string newData);

        void SetStructureData(int byteOffset, byte[] newData);
    }
}
