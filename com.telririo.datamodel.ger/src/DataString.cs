/*
 * Holds a byte buffer as a string of hex digits, two characters per byte, and reads and writes
 * integers, bit fields, fixed-length strings and raw ranges at byte offsets. Numeric reads copy
 * the digits at 2 * byteOffset, reorder them through SwitchEndian when IntelFormat is set, and
 * parse them. Numeric writes format the value to a fixed number of hex digits, reorder them the
 * same way and overwrite them in place through Replace. Bit-field writes read the enclosing 1, 2
 * or 4 bytes, patch the bits and write the bytes back. Every mutator returns without change when
 * readOnly is set; reads are never restricted.
 */
using System.Text;

namespace com.telririo.datamodel.ger
{
    public class DataString : IDataString
    {
        /// <summary>
        /// These sizes count hex characters, not bytes: 8 characters for a 4-byte int, 4 for a
        /// short and 2 for a byte.
        /// </summary>
        private const int RAW_INTEGER_SIZE = 8;
        private const int RAW_SHORT_SIZE = 4;
        private const int RAW_BYTE_SIZE = 2;

        private StringBuilder dataSB;
        private bool readOnly;

        public int BytesCount
        {
            get
            {
                if (dataSB != null)
                {
                    // Integer division drops a trailing odd digit, so a buffer of 5 digits reports
                    // 2 bytes.
                    return dataSB.Length / 2;
                }

                return 0;
            }
        }

        public byte[] Bytes
        {
            get
            {
                // Each two-digit pair is parsed in base 16, so "0AFF" becomes { 0x0A, 0xFF };
                // Convert.ToByte throws FormatException if a pair is not hex.
                byte[] result = new byte[BytesCount];

                string myData = dataSB.ToString();

                for (int i = 0; i < BytesCount; i++)
                {
                    string byteData = myData.Substring(i * 2, 2);
                    result[i] = System.Convert.ToByte(byteData, 16);
                }

                return result;
            }
        }

        public string Data
        {
            get
            {
                return dataSB.ToString();
            }
        }

        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
        }

        /// <summary>
        /// When true, multi-byte values are stored least significant byte first and bit indexes
        /// count from the top bit. The string constructors always set it; the sized constructor
        /// takes it as an argument.
        /// </summary>
        public bool IntelFormat { get; private set; }


        public DataString(string hexData)
            : this(hexData, false)
        {
            
        }

        /// <summary>
        /// ReadString strips NULs and spaces from both ends of its result; trimStringChars holds a
        /// single '\0' and is used to cut the result at the first embedded NUL.
        /// </summary>
        readonly char[] trimChars = new char[] { '\0', ' '};
        readonly char[] trimStringChars = new char[1];
        
        /// <summary>
        /// The hex text is used as given, without validation, and IntelFormat is forced to true.
        /// </summary>
        public DataString(string hexData, bool readOnly)
        {
            dataSB = new StringBuilder(hexData);
            IntelFormat = true;
            this.readOnly = readOnly;
        }

        public DataString(int bytesCount, bool intel)
        {
            // Creates a zero-filled buffer of bytesCount bytes, for example "0000" for 2.
            dataSB = new StringBuilder(new string('0', 2 * bytesCount));
            IntelFormat = intel;
            readOnly = false;
        }

        /// <summary>
        /// dataSize is in bytes. In Intel format, "3412" read with dataSize 2 is reordered to
        /// "1234" and returns 0x1234, which is 4660.
        /// </summary>
        public int GetIntegerValue(int dataSize, int byteOffset)
        {
            int rawDataSize = dataSize * 2;

            char[] rawData = new char[rawDataSize];

            dataSB.CopyTo(byteOffset * 2, rawData, 0, rawDataSize);

            return System.Convert.ToInt32(new string(SwitchEndian(rawData)), 16);
        }

        public void SetIntegerValue(int value, int dataSize, int byteOffset)
        {
            if (readOnly)
            {
                return;
            }

            int rawDataSize = 2 * dataSize;

            StringBuilder stringFormat = new StringBuilder();
            stringFormat.Append("{0,");
            stringFormat.Append(rawDataSize);
            stringFormat.Append(":X}");

            // The argument is already a lowercase hex string, so the "{0,N:X}" format only pads it
            // on the left with spaces to N characters.
            string rawValueString = string.Format(
                stringFormat.ToString(),
                System.Convert.ToString(value, 16));

            // The padding guarantees at least rawDataSize characters, so this Substring always
            // succeeds and keeps only the low-order digits. For example, -1 with dataSize 2 gives
            // "ffffffff", which is cut to "FFFF"; 0x1A gives "  1a", which becomes "001A" and is
            // stored as "1A00" in Intel format.
            char[] data = rawValueString.Substring(rawValueString.Length - rawDataSize, rawDataSize)
                .Replace(' ', '0').ToUpper().ToCharArray();

            Replace(SwitchEndian(data), byteOffset);
        }

        public sbyte ReadSByte(int byteOffset)
        {

            // Under the default unchecked arithmetic the cast keeps the low bits, so "FF" reads as
            // -1 here and as 255 from ReadUByte.
            return (sbyte)GetDataAsUInt(byteOffset, RAW_BYTE_SIZE);
        }

        public byte ReadUByte(int byteOffset)
        {

            return (byte)GetDataAsUInt(byteOffset, RAW_BYTE_SIZE);
        }

        public short ReadSShort(int byteOffset)
        {       
            return (short)GetDataAsUInt(byteOffset, RAW_SHORT_SIZE);
        }

        public ushort ReadUShort(int byteOffset)
        {

            return (ushort)GetDataAsUInt(byteOffset, RAW_SHORT_SIZE);
        }

        public int ReadSInt(int byteOffset)
        {
            return (int)GetDataAsUInt(byteOffset, RAW_INTEGER_SIZE);
        }

        public uint ReadUInt(int byteOffset)
        {
            return GetDataAsUInt(byteOffset, RAW_INTEGER_SIZE);
        }

        /// <summary>
        /// Each byte becomes the char with that code, so maxLength bytes yield maxLength characters
        /// before trimming. For example, "41420000" read with maxLength 4 gives "AB\0\0" and then
        /// "AB".
        /// </summary>
        public string ReadString(int maxLength, int byteOffset)
        {
            int offset = byteOffset * 2;
            char[] charArray = new char[maxLength];

            char[] rawCharArray = new char[2];

            for (int i = 0; i < maxLength; i++)
            {
                dataSB.CopyTo(offset + (i * 2), rawCharArray, 0, 2);

                string rawHexChar = new string(rawCharArray);
                charArray[i] = System.Convert.ToChar(System.Convert.ToByte(rawHexChar, 16));
            }

            string result = new string(charArray);

            // A one-byte string is returned untrimmed, so a single space or NUL is kept as it is.
            if (maxLength > 1)
            {
                result = result.Trim(trimChars);


                // Any NUL left inside after trimming ends the string at that point.
                int p = result.IndexOfAny(trimStringChars);
                if (p >= 0)
                {
                    result = result.Substring(0, p);
                }

            }

            return result;
        }

        public int ReadBitsFrom1Byte(int byteOffset, int bitIndex, int bitsCount)
        {
            byte value = ReadUByte(byteOffset);
            // The bit index is interpreted by GetBitsInternal and depends on IntelFormat.
            return GetBitsInternal(value, 8, bitIndex, bitsCount);
        }

        public int ReadBitsFrom2Bytes(int byteOffset, int bitIndex, int bitsCount)
        {
            ushort value = ReadUShort(byteOffset);
            return GetBitsInternal(value, 16, bitIndex, bitsCount);
        }

        public int ReadBitsFrom4Bytes(int byteOffset, int bitIndex, int bitsCount)
        {
            uint value = ReadUInt(byteOffset);
            return GetBitsInternal(value, 32, bitIndex, bitsCount);
        }

        public void WriteValue(sbyte value, int byteOffset)
        {
            // Casting a negative sbyte to uint sign-extends it, and SetDataAsUInt keeps only the
            // last 2 digits, so -1 is written as "FF".
            SetDataAsUInt((uint)value, byteOffset, RAW_BYTE_SIZE);
        }

        public void WriteValue(byte value, int byteOffset)
        {
            SetDataAsUInt(value, byteOffset, RAW_BYTE_SIZE);
        }

        public void WriteValue(short value, int byteOffset)
        {
            SetDataAsUInt((uint)value, byteOffset, RAW_SHORT_SIZE);
        }

        public void WriteValue(ushort value, int byteOffset)
        {
            SetDataAsUInt(value, byteOffset, RAW_SHORT_SIZE);
        }

        public void WriteValue(int value, int byteOffset)
        {
            SetDataAsUInt((uint)value, byteOffset, RAW_INTEGER_SIZE);
        }

        public void WriteValue(uint value, int byteOffset)
        {
            SetDataAsUInt(value, byteOffset, RAW_INTEGER_SIZE);
        }

        /// <summary>
        /// Replaces exactly maxLength bytes, so the buffer length does not change. The first bytes
        /// hold the characters; the rest is padded with "00" when nullTerminated and with "20"
        /// (space) otherwise. For example, "ABC" with maxLength 5 is written as "4142430000" when
        /// null-terminated and as "4142432020" otherwise.
        /// </summary>
        public void WriteValue(string value, int maxLength, bool nullTerminated, int byteOffset)
        {
            if (readOnly)
            {
                return;
            }

            if (value == null)
            {
                value = string.Empty;
            }

            int insertAt = value.Length;

            int offset = 2 * byteOffset;

            int raw_bytes_max_length = maxLength;
            int rawDataSize = raw_bytes_max_length * 2;

            // StringBuilder.Remove throws if the range runs past the end of the buffer.
            dataSB.Remove(offset, rawDataSize);

            // A null-terminated value is cut to maxLength - 1 characters so at least one "00" byte
            // follows it; a value that is not null-terminated may fill all maxLength bytes.
            if (nullTerminated && insertAt >= raw_bytes_max_length)
            {
                insertAt = maxLength - 1;
            }

            if (!nullTerminated && insertAt > raw_bytes_max_length)
            {
                insertAt = maxLength;
            }

            for (int i = 0; i < insertAt; i++)
            {
                // The cast keeps each character's low 8 bits. Codes below 0x10 give a single
                // digit, so a "0" is inserted in front of it to keep two digits per byte.
                string insertString = System.Convert.ToString((byte)value[i], 16).ToUpper();
                dataSB.Insert(offset + ((2 * i)), insertString);

                if (insertString.Length == 1)
                {
                    dataSB.Insert(offset + ((2 * i)), "0");
                }
            }

            string fillValue = "20";
            
            if (nullTerminated)
            {
                fillValue = "00";
            }

            for (int i = 0; i < raw_bytes_max_length - insertAt; i++)
            {
                dataSB.Insert(offset + (2 * insertAt) + (2 * i), fillValue);
            }
        }

        public void WriteBitsTo1Byte(int value, int byteOffset, int bitIndex, int bitsCount)
        {
            byte rawValue = ReadUByte(byteOffset);
            // Reads the whole byte, replaces only the chosen bits and writes the byte back, so the
            // neighbouring bits keep their values.
            byte bitsValue = (byte) SetBitsInternal(rawValue, (uint) value, 8, bitIndex, bitsCount);

            WriteValue(bitsValue, byteOffset);
        }

        public void WriteBitsTo2Bytes(int value, int byteOffset, int bitIndex, int bitsCount)
        {
            ushort rawValue = ReadUShort(byteOffset);
            ushort bitsValue = (ushort)SetBitsInternal(rawValue, (uint) value, 16, bitIndex, bitsCount);

            WriteValue(bitsValue, byteOffset);
        }

        public void WriteBitsTo4Bytes(int value, int byteOffset, int bitIndex, int bitsCount)
        {
            uint rawValue = ReadUInt(byteOffset);
            uint bitsValue = SetBitsInternal(rawValue, (uint) value, 32, bitIndex, bitsCount);

            WriteValue(bitsValue, byteOffset);
        }

        public string GetStructureData(int byteOffset, int size)
        {
            
            // Bounds are checked in bytes; for example, offset 1 with size 2 in "AABBCCDD" returns
            // "BBCC".
            if (byteOffset < 0 || byteOffset + size > dataSB.Length / 2)
            {
                throw new System.ArgumentOutOfRangeException("byteOffset", "Error reading datastring. End of data string exceeded.");
            }

            return Data.Substring(2 * byteOffset, 2 * size);
        }

        public void SetStructureData(int byteOffset, string newData)
        {
            if (readOnly)
            {
                return;
            }

            if (byteOffset < 0 || byteOffset + newData.Length / 2 > dataSB.Length / 2)
            {
                throw new System.ArgumentOutOfRangeException("byteOffset", "Error writing datastring. End of data string exceeded.");
            }

            // newData must already be hex digits in storage order; it is copied without any endian
            // swap.
            Replace(newData.ToCharArray(), byteOffset);
        }

        public void SetStructureData(int byteOffset, byte[] newData)
        {
            if (readOnly)
            {
                return;
            }

            if (byteOffset < 0 || byteOffset + newData.Length > dataSB.Length / 2)
            {
                throw new System.ArgumentOutOfRangeException("byteOffset", "Error writing datastring. End of data string exceeded.");
            }

            // BitConverter.ToString gives "AA-BB"; with the dashes removed the bytes are stored in
            // array order as uppercase hex digits, without any endian swap.
            Replace(System.BitConverter.ToString(newData).Replace("-", "").ToCharArray(), byteOffset);
        }

        public void FillChar(int byteOffset, int length, byte value)
        {
            if (readOnly)
            {
                return;
            }

            if (byteOffset < 0 || byteOffset + length > dataSB.Length / 2)
            {
                throw new System.ArgumentOutOfRangeException("byteOffset", "Error reading datastring. End of data string exceeded.");
            }

            // Each byte is written on its own through the byte overload, which also honours
            // readOnly.
            for (int i = 0; i < length; i++)
            {
                WriteValue(value, byteOffset + i);
            }

        }

        /// <summary>
        /// Unlike GetIntegerValue, rawDataSize here counts hex characters, matching the RAW_*_SIZE
        /// constants.
        /// </summary>
        private uint GetDataAsUInt(int byteOffset, int rawDataSize)
        {
            char[] rawData = new char[rawDataSize];

            dataSB.CopyTo(2 * byteOffset, rawData, 0, rawData.Length);

            return System.Convert.ToUInt32(new string(SwitchEndian(rawData)), 16);
        }

        private void SetDataAsUInt(uint value, int byteOffset, int rawDataSize)
        {
            if (readOnly)
            {
                return;
            }

            StringBuilder stringFormat = new StringBuilder();
            stringFormat.Append("{0,");
            stringFormat.Append(rawDataSize);
            stringFormat.Append(":X}");

            string rawValueString = string.Format(
                stringFormat.ToString(),
                System.Convert.ToString(value, 16));

            char[] data = rawValueString.Substring(rawValueString.Length - rawDataSize, rawDataSize)
                .Replace(' ', '0').ToUpper().ToCharArray();

            Replace(SwitchEndian(data), byteOffset);
        }

        /// <summary>
        /// In Intel format, reverses the order of the two-digit pairs while keeping the digits
        /// inside each pair, so "12345678" becomes "78563412". Otherwise the same array is returned
        /// unchanged.
        /// </summary>
        private char[] SwitchEndian(char[] value)
        {
            if (IntelFormat)
            {
                char[] result = new char[value.Length];

                for (int i = 0; i < value.Length / 2; i++)
                {
                    result[i * 2] = value[value.Length - i * 2 - 2];
                    result[i * 2 + 1] = value[value.Length - i * 2 - 1];
                }

                return result;
            }

            return value;

        }

        private void Replace(char[] newData, int byteOffset)
        {
            int offset = byteOffset * 2;
            
            for (int i = 0; i < newData.Length; i++)
            {
                // Overwrites characters in place, so the buffer length is unchanged; the
                // StringBuilder indexer throws past the end.
                dataSB[offset + i] = newData[i];
            }
        }

        private int GetBitsInternal(uint value, int valueBits, int bitIndex, int bitsCount)
        {
            // modify bit index in intel format
            if (IntelFormat)
            {
                // In Intel format the index counts from the most significant bit. For 8 bits,
                // bitIndex 0 and bitsCount 3 give a shift of 5 and a mask of 0xE0, which selects
                // the top three bits.
                bitIndex = valueBits - bitIndex - bitsCount;
            }

            uint bitMask = (1u << bitsCount) - 1u;
            bitMask <<= bitIndex;

            return (int)((value & bitMask) >> bitIndex);
        }

        private uint SetBitsInternal(uint value, uint valueToSet, int valueBits, int bitIndex, int bitsCount)
        {
            // modify bit index in intel format
            if (IntelFormat)
            {
                bitIndex = valueBits - bitIndex - bitsCount;
            }

            uint bitMask = (1u << bitsCount) - 1u;
            // valueToSet is masked to bitsCount bits, so extra high bits are dropped. The target
            // bits are cleared before the new bits are ORed in.
            uint bitsValueToSet = (valueToSet & bitMask) << bitIndex;

            value = value & ~(bitMask << bitIndex);

            return value | bitsValueToSet;

        }
    }
}
