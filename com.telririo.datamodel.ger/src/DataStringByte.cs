using System;
using System.Linq;
using System.Text;

namespace com.telririo.datamodel.ger
{
    /// <summary>
    /// Represents the byte array class
    /// </summary>
    public class DataStringByte : IDataString
    {
        private const int RAW_INTEGER_SIZE = 4;
        private const int RAW_SHORT_SIZE = 2;
        private const int RAW_BYTE_SIZE = 1;
        private byte[] data;
        private readonly char[] trimChars = new char[2] { '\0', ' ' };
        private readonly char[] trimStringChars = new char[1] { '\0' };
        private bool readOnly;

        /// <summary>
        /// Initializes a new instance of the DataStringByte
        /// </summary>
        /// <param name="hexData">The string value to initialize from</param>
        public DataStringByte(string hexData)
            : this(hexData, false)
        { }

        /// <summary>
        /// Initializes a new instance of the DataStringByte
        /// </summary>
        /// <param name="hexData">The string value to initialize from</param>
        /// <param name="readOnly">The data is read only or not</param>
        public DataStringByte(string hexData, bool readOnly)
        {
            this.InitializeData(hexData);
            this.IntelFormat = true;
            this.readOnly = readOnly;
        }

        /// <summary>
        /// Initializes a new instance of the DataStringByte
        /// </summary>
        /// <param name="bytesCount">Number of Bytes to use</param>
        /// <param name="intel">Intel format or not</param>
        public DataStringByte(int bytesCount, bool intel)
        {
            data = new byte[bytesCount];
            for (int i = 0; i < bytesCount; i++)
            {
                data[i] = 0;
            }
            this.IntelFormat = intel;
        }

        /// <summary>
        /// Gets the number of byte
        /// </summary>
        public int BytesCount
        {
            get
            {
                if (data != null)
                {
                    return data.Length;
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets the bytes
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                byte[] byteData = new byte[this.BytesCount];
                Array.Copy(data, byteData, this.BytesCount);
                return byteData;
            }
        }

        /// <summary>
        /// Gets the value as hex demical string
        /// </summary>
        public string Data
        {
            get
            {
                return ConvertBytesToHexa(data);
            }
        }

        /// <summary>
        /// Gets a value indicating whether gets the value as readonly
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
        }

        /// <summary>
        /// Gets a value indicating the bytes in line reading as intel or motorola format
        /// </summary>
        public bool IntelFormat
        {
            get;
            private set;
        }

        /// <summary>
        /// Get given number of bytes starting with byteOffset.
        /// </summary>
        /// <param name="dataSize">Number of bytes to read starting with byteOffset.</param>
        /// <param name="byteOffset">Byte offset form the start of the data array.</param>
        /// <returns>Interger value based on number of bytes and byte offset.</returns>
        public int GetIntegerValue(int dataSize, int byteOffset)
        {
           // Reads dataSize bytes as hex text and reorders them for Intel format, so with Intel
           // format the bytes 34 12 give 0x1234. More than 4 bytes, or a top bit set in 4 bytes,
           // makes Convert.ToInt32 throw an overflow error.
           string byteString = BitConverter.ToString(data, byteOffset, dataSize).Replace("-", String.Empty);
           return Convert.ToInt32(SwitchEndian(byteString), 16);
        }

        /// <summary>
        /// Write given number of bytes starting with byteOffset from value
        /// </summary>
        /// <param name="value">Value to write.</param>
        /// <param name="dataSize">Number of bytes to write.</param>
        /// <param name="byteOffset">Byte offset form the start of the data array.</param>
        public void SetIntegerValue(int value, int dataSize, int byteOffset)
        {
            if (readOnly) { return; }
            // Format integer number to be string with exact number of chars (4 bytes for integer)
            int stringSize = 2 * dataSize;
            // Writes the value's hex text right-aligned in a field of 2*dataSize characters. A
            // negative value gives 8 hex digits, so the substring below keeps only its low bytes.
            string newByteString = string.Format("{0," + stringSize + ":X}", Convert.ToString(value, 16));

            // Remove any padding
            newByteString = newByteString.Substring(newByteString.Length - stringSize, stringSize);

            // Replace all blanks with '0' - raw data string format
            newByteString = newByteString.Replace(' ', '0').ToUpper();
            
            // Change string to be in motorola or intel format
            this.Replace(SwitchEndian(newByteString), byteOffset);
        }

        /// <summary>
        /// Switches the endian mode of the string.
        /// </summary>
        /// <param name="hexData">String with hex representation data.</param>
        /// <returns>String with hex representation data.</returns>
        private string SwitchEndian(string hexData)
        {
            // An odd length would split a byte across character pairs, so it is rejected before
            // any reordering.
            if ((hexData.Length % 2) != 0)
            {
                throw new ArgumentException("Hexa format data string must have even length.", "hexData");
            }

            if (this.IntelFormat)
            {
                // Reverses the order of the two-character byte pairs and keeps the characters
                // inside each pair, so "A1B2C3" becomes "C3B2A1".
                char[] switchedData = new char[hexData.Length];

                for (int i = 0; i < hexData.Length / 2; i++)
                {
                    switchedData[i * 2] = hexData[hexData.Length - i * 2 - 2];
                    switchedData[i * 2 + 1] = hexData[hexData.Length - i * 2 - 1];
                }

                return new string(switchedData);
            }
            
            return hexData;
        }
        
        /// <summary>
        /// Replace data with given string data starting with byteOffset.
        /// </summary>
        /// <param name="hexData">String with hex representation data.</param>
        /// <param name="byteOffset">Byte offset form the start of the data array.</param>
        private void Replace(string hexData, int byteOffset)
        {
            byte[] newData = DataStringByte.ConvertHexaToBytes(hexData);

            // Copies over the bytes in place, so the other bytes outside
            // byteOffset..byteOffset+length stay as they were.
            Array.Copy(newData, 0, data, byteOffset, newData.Length);
        }

        /// <summary>
        /// Reads a signed byte
        /// </summary>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <returns>sbyte with data at index</returns>
        public sbyte ReadSByte(int byteOffset)
        {
            return (sbyte)GetData(byteOffset, 1)[0];
        }

        /// <summary>
        /// Reads a unsigned byte
        /// </summary>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <returns>Uint with data at index</returns>
        public byte ReadUByte(int byteOffset)
        {
            return GetData(byteOffset, 1)[0];
        }

        /// <summary>
        /// Reads a signed short
        /// </summary>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <returns>Int with data at index</returns>
        public short ReadSShort(int byteOffset)
        {
            return BitConverter.ToInt16(GetData(byteOffset, 2), 0);
        }

        /// <summary>
        /// Reads a unsigned short
        /// </summary>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <returns>Uint with data at index</returns>
        public ushort ReadUShort(int byteOffset)
        {
            return BitConverter.ToUInt16(GetData(byteOffset, 2), 0);
        }

        /// <summary>
        /// Reads a signed integer
        /// </summary>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <returns>Int with data at index</returns>
        public int ReadSInt(int byteOffset)
        {
            return BitConverter.ToInt32(GetData(byteOffset, 4), 0);
        }

        /// <summary>
        /// Reads a unsigned integer
        /// </summary>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <returns>Uint with data at index</returns>
        public uint ReadUInt(int byteOffset)
        {
            return BitConverter.ToUInt32(GetData(byteOffset, 4), 0);
        }

        /// <summary>
        /// Reads given number of bytes as string and parses it.
        /// </summary>
        /// <param name="maxLength">Number of bytes to read.</param>
        /// <param name="byteOffset">Byte offset form the start of the data array.</param>
        /// <returns>String containing chars in byte array.</returns>
        public string ReadString(int maxLength, int byteOffset)
        {
            // The read must end inside the array, so offset 10 with maxLength 4 needs at least 14
            // bytes.
            if (byteOffset + maxLength > data.Length)
            {
                throw new ArgumentOutOfRangeException("Error reading datastring. End of data string exceeded.");
            }

            string result = string.Empty;
            for (int i = 0; i < maxLength; i++)
            {
                // Each byte is turned into the char with the same code, from 0 to 255, without any
                // text encoding.
                result += Convert.ToChar(data[byteOffset + i]).ToString();
            }

            // A single byte is returned as it is, so one-character fields keep a '\0' or a blank.
            // Longer fields drop outer '\0' and blanks, then cut at the first '\0' left inside.
            if (maxLength > 1)
            {
                result = result.Trim(trimChars);

                int stopIndex = result.IndexOfAny(trimStringChars);
                if (stopIndex >= 0)
                {
                    result = result.Substring(0, stopIndex);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Reads a group of bits in a single byte to get an integer value
        /// </summary>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <param name="bitIndex">The starting bitIndex in the sequence</param>
        /// <param name="bitsCount">The bit sequence length</param>
        /// <returns>Value for the given bit sequence</returns>
        public int ReadBitsFrom1Byte(int byteOffset, int bitIndex, int bitsCount)
        {
            byte value = this.ReadUByte(byteOffset);
            // The unsigned read has already put the bytes in native order, so the bit index counts
            // within the whole value and not within one byte of the array.
            return this.GetBitsInternal((uint)value, 8, bitIndex, bitsCount);
        }

        /// <summary>
        /// Reads a group of bits in a two bytes to get an integer value
        /// </summary>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <param name="bitIndex">The starting bitIndex in the sequence</param>
        /// <param name="bitsCount">The bit sequence length</param>
        /// <returns>Value for the given bit sequence</returns>
        public int ReadBitsFrom2Bytes(int byteOffset, int bitIndex, int bitsCount)
        {
            ushort value = this.ReadUShort(byteOffset);
            return this.GetBitsInternal((uint)value, 16, bitIndex, bitsCount);
        }

        /// <summary>
        /// Reads a group of bits in a four bytes to get an integer value
        /// </summary>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <param name="bitIndex">The starting bitIndex in the sequence</param>
        /// <param name="bitsCount">The bit sequence length</param>
        /// <returns>Value for the given bit sequence</returns>
        public int ReadBitsFrom4Bytes(int byteOffset, int bitIndex, int bitsCount)
        {
            uint value = this.ReadUInt(byteOffset);
            return this.GetBitsInternal(value, 32, bitIndex, bitsCount);
        }

        /// <summary>
        /// Write a signed byte
        /// </summary>
        /// <param name="value">Value to write</param>
        /// <param name="byteOffset">Offset in the data string</param>
        public void WriteValue(sbyte value, int byteOffset)
        {
            SetData(byteOffset, new byte[] { (byte)value });
        }

        /// <summary>
        /// Write a unsigned byte
        /// </summary>
        /// <param name="value">Value to write</param>
        /// <param name="byteOffset">Offset in the data string</param>
        public void WriteValue(byte value, int byteOffset)
        {
            SetData(byteOffset, new byte[] { value });
        }

        /// <summary>
        /// Write a signed short
        /// </summary>
        /// <param name="value">Value to write</param>
        /// <param name="byteOffset">Offset in the data string</param>
        public void WriteValue(short value, int byteOffset)
        {
            SetData(byteOffset, BitConverter.GetBytes(value));
        }

        /// <summary>
        /// Write a unsigned short
        /// </summary>
        /// <param name="value">Value to write</param>
        /// <param name="byteOffset">Offset in the data string</param>
        public void WriteValue(ushort value, int byteOffset)
        {
            SetData(byteOffset, BitConverter.GetBytes(value));
        }

        /// <summary>
        /// Write a signed integer
        /// </summary>
        /// <param name="value">Value to write</param>
        /// <param name="byteOffset">Offset in the data string</param>
        public void WriteValue(int value, int byteOffset)
        {
            SetData(byteOffset, BitConverter.GetBytes(value));
        }

        /// <summary>
        /// Write a unsigned integer
        /// </summary>
        /// <param name="value">Value to write</param>
        /// <param name="byteOffset">Offset in the data string</param>
        public void WriteValue(uint value, int byteOffset)
        {
            SetData(byteOffset, BitConverter.GetBytes(value));
        }

        /// <summary>
        /// Writes a string into the data array
        /// </summary>
        /// <param name="value">Value to write</param>
        /// <param name="maxLength">Maximum string length - 1</param>
        /// <param name="nullTerminated">Write blanlks (false) or '\0' (true)</param>
        /// <param name="byteOffset">Offset in the data string</param>
        public void WriteValue(string value, int maxLength, bool nullTerminated, int byteOffset)
        {
            if (readOnly) { return; }

            if (byteOffset + maxLength > data.Length)
            {
                throw new ArgumentOutOfRangeException("Error reading datastring. End of data string exceeded.");
            }

            // Null-terminated fields keep at most maxLength-1 characters so that at least one '\0'
            // is written. Blank-filled fields may use all maxLength characters.
            int length = value.Length;
            byte fillChar = 0;
            if (nullTerminated)
            {
                fillChar = 0;
                if (value.Length >= maxLength)
                {
                    length = maxLength - 1;
                }
            }
            else
            {
                fillChar = 32; // Blank
                if (value.Length > maxLength)
                {
                    length = maxLength;
                }
            }

            // Write the string
            for (int i = 0; i < length; i++)
            {
                // Convert.ToByte throws for characters above 255, which can leave the field only
                // partly written.
                data[byteOffset + i] = Convert.ToByte(value[i]);
            }

            // End the string with \0 or fill with blanks
            for (int i = length; i < maxLength; i++)
            {
                data[byteOffset + i] = fillChar;
            }
        }

        /// <summary>
        /// Writes a group of bits in a single byte from an integer value
        /// </summary>
        /// <param name="value">The integer value to split the bits from</param>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <param name="bitIndex">The starting bitIndex in the sequence</param>
        /// <param name="bitsCount">The bit sequence length</param>
        public void WriteBitsTo1Byte(int value, int byteOffset, int bitIndex, int bitsCount)
        {
            // Read-modify-write: the other bits in the byte are kept and only the chosen field is
            // replaced.
            byte data1 = this.ReadUByte(byteOffset);
            byte result = (byte)this.SetBitsInternal((uint)data1, (uint)value, 8, bitIndex, bitsCount);
            WriteValue(result, byteOffset);
        }

        /// <summary>
        /// Writes a group of bits in two bytes from an integer value
        /// </summary>
        /// <param name="value">The integer value to split the bits from</param>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <param name="bitIndex">The starting bitIndex in the sequence</param>
        /// <param name="bitsCount">The bit sequence length</param>
        public void WriteBitsTo2Bytes(int value, int byteOffset, int bitIndex, int bitsCount)
        {
            ushort data1 = this.ReadUShort(byteOffset);
            ushort result = (ushort)this.SetBitsInternal((uint)data1, (uint)value, 16, bitIndex, bitsCount);
            WriteValue(result, byteOffset);
        }

        /// <summary>Writes a group of bits in four bytes from an integer value
        /// </summary>
        /// <param name="value">The integer value to split the bits from</param>
        /// <param name="byteOffset">Offset in the data string</param>
        /// <param name="bitIndex">The starting bitIndex in the sequence</param>
        /// <param name="bitsCount">The bit sequence length</param>
        public void WriteBitsTo4Bytes(int value, int byteOffset, int bitIndex, int bitsCount)
        {
            uint data1 = this.ReadUInt(byteOffset);
            uint result = this.SetBitsInternal((uint)data1, (uint)value, 32, bitIndex, bitsCount);
            WriteValue(result, byteOffset);
        }

        /// <summary>
        /// Gets the structure data for any structure.
        /// This will return all the data from the structure start in the data array and takes in size for the number of bytes for the structure.
        /// </summary>
        /// <param name="byteOffset">Byte offset form the start of the data array.</param>
        /// <param name="size">Size/number of bytes of the structure.</param>
        /// <returns>Hex string presentataion of bytes in structure.</returns>
        public string GetStructureData(int byteOffset, int size)
        {
            if (byteOffset < 0 || byteOffset + size > data.Length)
            {
                throw new ArgumentOutOfRangeException("byteOffset", "Error reading datastring. End of data string exceeded.");
            }

            return BitConverter.ToString(data, byteOffset, size).Replace("-", String.Empty);
        }

        /// <summary>
        /// Changes the data in the structure.
        /// This will set new table data from byte offset to size of the structure.
        /// </summary>
        /// <param name="byteOffset">Byte offset form the start of the data array.</param>
        /// <param name="newData">String with hex representation of bytes values.</param>
        public void SetStructureData(int byteOffset, string newData)
        {
            if (readOnly) { return; }

            // The length is counted in hex characters, so two characters make one byte.
            if (byteOffset < 0 || byteOffset + (newData.Length / 2) > data.Length)
            {
                throw new ArgumentOutOfRangeException("byteOffset", "Error writing datastring. End of data string exceeded.");
            }

            byte[] bytes = DataStringByte.ConvertHexaToBytes(newData);
            Array.Copy(bytes, 0, data, byteOffset, bytes.Length);
        }

        /// <summary>
        /// Changes the data in the structure
        /// </summary>
        /// <param name="byteOffset">Byte offset from the start of the data array.</param>
        /// <param name="newData">String with hex representation of bytes values.</param>
        public void SetStructureData(int byteOffset, byte[] newData)
        {
            if (readOnly) { return; }

            if (byteOffset < 0 || byteOffset + newData.Length > data.Length)
            {
                throw new ArgumentOutOfRangeException("byteOffset", "Error writing datastring. End of data string exceeded.");
            }

            Array.Copy(newData, 0, data, byteOffset, newData.Length);
        }

        /// <summary>
        /// Fills the bytestring with the given value
        /// </summary>
        /// <param name="byteOffset">Byte offset from the start of the data array.</param>
        /// <param name="length">Number of bytes to set</param>
        /// <param name="value">The value to set</param>
        public void FillChar(int byteOffset, int length, byte value)
        {
            if (readOnly) { return; }

            if (byteOffset < 0 || byteOffset + length > data.Length)
            {
                throw new ArgumentOutOfRangeException("byteOffset", "Error reading datastring. End of data string exceeded.");
            }

            for (int i = 0; i < length; i++)
            {
                // Each byte goes through WriteValue, which does the read-only check again and
                // needs no byte reordering for a single byte.
                this.WriteValue(value, byteOffset + i);
            }
        }

        /// <summary>
        /// Initialize data - get bytes from given string
        /// </summary>
        /// <param name="hexData">String with hex representation data.</param>
        private void InitializeData(string hexData)
        {
            data = ConvertHexaToBytes(hexData);
        }

        /// <summary>
        /// Gets the data requested from the bytestring taking into account the bit order in structure
        /// </summary>
        /// <param name="byteOffset">Byte offset from the start of the data array.</param>
        /// <param name="length">Number of bytes to set</param>
        /// <returns>The data requested</returns>
        private byte[] GetData(int byteOffset, int length)
        {
            byte[] result = new byte[length];
            Array.Copy(data, byteOffset, result, 0, length);
            // BitConverter uses the machine's byte order. The bytes are reversed only when the
            // data's order differs from it, so Intel data on a little-endian machine is copied
            // unchanged.
            if ((IntelFormat != BitConverter.IsLittleEndian))
            {
                Array.Reverse(result);
            }

            return result;
        }

        /// <summary>
        /// Sets the data in the bytestring taking into account the bit order of the structure
        /// </summary>
        /// <param name="byteOffset">Byte offset from the start of the data array.</param>
        /// <param name="bytes">Number of bytes to set</param>
        private void SetData(int byteOffset, byte[] bytes)
        {
            if (readOnly) { return; }
            if ((IntelFormat != BitConverter.IsLittleEndian))
            {
                // Reverses the caller's array in place. Every caller passes a new array, so this
                // has no visible effect outside.
                Array.Reverse(bytes);
            }

            Array.Copy(bytes, 0, data, byteOffset, bytes.Length);
        }
        
        /// <summary>
        /// Method used for processing a string with a hexa decimal data set.
        /// </summary>
        /// <param name="hexData">String with hex representation data.</param>
        /// <returns>Array of bytes.</returns>
        public static byte[] ConvertHexaToBytes(string hexData)
        {
            if (hexData.Length % 2 != 0)
            {
                throw new ArgumentException("Hexa format data string must have even length.", "hexData");
            }

            byte[] byteData = new byte[hexData.Length / 2];
            for (int i = 0; i < byteData.Length; i++)
            {
                byteData[i] = Convert.ToByte(hexData.Substring(i * 2, 2), 16);
            }

            return byteData;
        }

        /// <summary>
        /// Convert bytes array to hex string
        /// </summary>
        /// <param name="data">The bytes to convert</param>
        /// <returns>The bytes as string in hex format</returns>
        public static string ConvertBytesToHexa(byte[] data)
        {
            if (data != null)
            {
                return BitConverter.ToString(data).Replace("-", String.Empty);
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the bit pattern value for an integer value
        /// </summary>
        /// <param name="value">The number to set the bits in</param>
        /// <param name="valueBits">The count of bits the value to set</param>
        /// <param name="bitIndex">The starting bitIndex in the sequence</param>
        /// <param name="bitsCount">The bit sequence length</param>
        /// <returns>Value for the given bit sequence</returns>
        private int GetBitsInternal(uint value, int valueBits, int bitIndex, int bitsCount)
        {
            if (this.IntelFormat)
            {
                // In Intel format bitIndex counts from the most significant bit. For example, with
                // 8 bits, index 0 and count 3, the field moves to 8-0-3, which is bit 5.
                bitIndex = valueBits - bitIndex - bitsCount;
            }

            // A bitsCount of 32 shifts by 32, and C# masks that shift to 0, so the mask becomes 0
            // and not all ones.
            uint bitMask = ((uint)1 << bitsCount) - 1;
            bitMask <<= bitIndex;
            return (int)((value & bitMask) >> bitIndex);
        }

        /// <summary>
        /// Sets the bit pattern to a value
        /// </summary>
        /// <param name="value">The number to set the bits in</param>
        /// <param name="valueToSet">The value to set the</param>
        /// <param name="valueBits">The count of bits the value contains</param>
        /// <param name="bitIndex">The starting bitIndex in the sequence</param>
        /// <param name="bitsCount">The bit sequence length</param>
        /// <returns>Value with the bits set</returns>
        private uint SetBitsInternal(uint value, uint valueToSet, int valueBits, int bitIndex, int bitsCount)
        {
            if (this.IntelFormat)
            {
                bitIndex = valueBits - bitIndex - bitsCount;
            }

            uint bitMask = ((uint)1 << bitsCount) - 1;
            uint bitsToSet = (uint)((valueToSet & bitMask) << bitIndex);
            // Clears the target field before OR-ing the new bits in. valueToSet is first masked to
            // bitsCount so it cannot overflow into the bits next to it.
            value &= ~(bitMask << bitIndex);
            return value |= bitsToSet;
        }
    }
}
