namespace ByteArrayUtility
{
    /// <summary>
    /// Class for performing operations on byte[]'s with functions similar
    /// to those of standard C++ arrays and vectors
    /// </summary>
    /// <example> 
    /// ByteArrayFun staticByteArrayFun = new ByteArrayFun();
    /// 
    /// byte[] a = new byte[] { 0, 1, 2, 3 };
    /// byte[] b = new byte[] { 4, 5, 6, 7 };
    /// staticByteArrayFun.AddByteArrays(ref a, b);
    /// 
    /// staticByteArrayFun.Erase(ref a, 2, 3);
    /// 
    /// staticByteArrayFun.AddByte(ref a, 244);
    /// 
    /// staticByteArrayFun.AddUShortBigEndian(ref a, ushortValue);
    /// </example>
    public class ByteArrayFun
    {
        /// <summary>
        /// NPOS is the not-found and error value returned by Find.
        /// </summary>
        public enum CONSTANTS { NPOS = -1 };

        public void AddByte(ref byte[] a, byte b)
        {
            byte[] c = new byte[1];
            c[0] = b;
            AddByteArrays(ref a, c);
        }

        public void AddUShortBigEndian(ref byte[] a, ushort u)
        {
            byte b = 0;
            // The high byte goes first for big-endian order. For 0x1234 (4660), 4660 / 256 is 0x12
            // and 4660 % 256 is 0x34.
            b = (byte)(u / 256);
            AddByte(ref a, b);
            b = (byte)(u % 256);
            AddByte(ref a, b);
        }
        /// <summary>
        /// Adds Byte array "b" to end of Byte array "a"
        /// </summary>
        /// <param name="a">The outside byte array.</param>
        /// <param name="b">The byte array to add to "a".</param>
        /// <example>
        /// <code>
        /// byte[] a = new byte[]{0, 1};
        /// byte[] b = new byte[]{2, 3, 4, 5, 6, 7};
        /// AddByteArrays(ref a, b);
        /// //a is now the 8 byte Array {0, 1, 2, 3, 4, 5, 6, 7}
        /// </code>
        /// </example>
        public void AddByteArrays(ref byte[] a, byte[] b)
        {
            int index = 0;
            int arrayLengthA = 0;
            int arrayLengthB = 0;
            arrayLengthA = a.Length;
            arrayLengthB = b.Length;
            // Every append allocates a new array and copies both parts, so building a buffer byte
            // by byte costs time quadratic in its final length.
            byte[] c = new byte[arrayLengthA + arrayLengthB];
            for (index = 0; index < arrayLengthA; index++)
            {
                c[index] = a[index];
            }
            for (index = 0; index < arrayLengthB; index++)
            {
                c[index + arrayLengthA] = b[index];
            }
            // Only the caller's reference is replaced. Any other variable still pointing to the
            // old array keeps the old contents.
            a = c;
        }
        /// <summary>
        /// Cuts bytes off the start of the Byte array so that only its last
        /// newLength bytes remain.
        /// </summary>
        /// <param name="a">Byte array to cut off.</param>
        /// <param name="newLength">Byte length of returned array.  The array
        /// is left unchanged unless this is less than its length.</param>
        public void TrimToLength(ref byte[] a, int newLength)
        {
            int index;
            int currentLength = a.Length;
            // Only a shorter length changes a; the last newLength bytes are kept. A negative
            // newLength throws when the array is allocated.
            if (currentLength > newLength)
            {
                int offset;
                byte[] b = new byte[newLength];
                // With 10 bytes and newLength 4, offset is 6 and a[6..9] become b[0..3].
                offset = currentLength - newLength;
                for (index = offset; index < currentLength; index++)
                {
                    b[index - offset] = a[index];
                }
                a = b;
            }
        }
        /// <summary>
        /// Finds the first occurrence of the subarray toFind in byte array data.
        /// </summary>
        /// <param name="data">The byte array being searched.</param>
        /// <param name="toFind">The sub array being searched for in data.</param>
        /// <param name="beginPlace">The place in data to begin searching.</param>
        /// <returns>Return -1 if Byte Array is not found.  Returns index of first
        /// occurence of toFind if found in data.  Returns ByteArrayFun.NPOS (-1)
        /// on error.  Can return a 0.  -1 is reserved for Byte Array not found.
        /// </returns>
        public int Find(byte[] data, byte[] toFind, int beginPlace)
        {
            int dataIndex, tagIndex;
            bool rightPlace = true;
            // An empty pattern is reported as not found rather than matching at beginPlace.
            if (toFind.Length == 0)
            {
                return (int)(ByteArrayFun.CONSTANTS.NPOS);
            }
            // beginPlace may equal data.Length, in which case the loop below never runs and the
            // result is NPOS.
            if (beginPlace > data.Length || beginPlace < 0)
            {
                return (int)(ByteArrayFun.CONSTANTS.NPOS);
            }
            // The scan is naive, comparing toFind at every start position, so the cost grows with
            // data.Length times toFind.Length.
            for (dataIndex = beginPlace; dataIndex < data.Length; dataIndex++)
            {
                if (data[dataIndex] == toFind[0])
                {
                    if (toFind.Length == 1)
                    {
                        return dataIndex;
                    }
                    rightPlace = true;
                    for (tagIndex = 1; tagIndex < toFind.Length; tagIndex++)
                    {
                        // A partial match that reaches the end of data counts as no match rather
                        // than reading past the array.
                        if (dataIndex + tagIndex >= data.Length)
                        {
                            rightPlace = false;
                            break;
                        }
                        if (data[dataIndex + tagIndex] != toFind[tagIndex])
                        {
                            rightPlace = false;
                            break;
                        }
                    }
                    if (rightPlace)
                    {
                        return dataIndex;
                    }
                }
            }
            return (int)(ByteArrayFun.CONSTANTS.NPOS);
        }
        /// <summary>
        /// Finds the first occurrence of the subarray toFind in byte array data.
        /// </summary>
        /// <param name="data">The byte array being searched.</param>
        /// <param name="toFind">The sub array being searched for in data.</param>
        /// <param name="beginPlace">The place in data to begin searching.</param>
        /// <returns>Return -1 if subarray is not found.  Returns index of first
        /// occurence of toFind if found in data.  Returns ByteArrayFun.NPOS (-1)
        /// on error.  Can return a 0
        /// </returns>
        public int Find(byte[] data, string toFind, int beginPlace)
        {
            byte[] charStringToFind = new byte[0];
            LoadString(ref charStringToFind, toFind);
            return Find(data, charStringToFind, beginPlace);
        }
        /// <summary>
        /// Adds a string to end of a byte array
        /// </summary>
        /// <param name="data">Byte array added to end of.</param>
        /// <param name="toLoad">String to add.</param>
        public void LoadString(ref byte[] data, string toLoad)
        {
            byte[] loadBytes = new byte[toLoad.Length];
            for (int i = 0; i < toLoad.Length; i++)
            {
                // Each char is cast to a byte and keeps only its low 8 bits, so 'A' (65) becomes
                // 65 and any char above 255 loses its high byte.
                loadBytes[i] = (byte)toLoad[i];
            }
            AddByteArrays(ref data, loadBytes);
        }
        /// <summary>
        /// Removes a partial ByteArray from a ByteArray.
        /// </summary>
        /// <param name="data">Byte array that is part (or all of) will
        /// be removed from.</param>
        /// <param name="place">Index of first character to remove.</param>
        /// <param name="count">Number of characters to remove.</param>
        public void Erase(ref byte[] data, int place, int count)
        {
            // A range running past the end, or a count of zero or less, leaves data unchanged
            // instead of throwing. A negative place is not checked and fails in the copy.
            if (place + count > data.Length || count <= 0)
            {
                return;
            }
            byte[] newData = new byte[data.Length - count];
            int index = 0;
            for (index = 0; index < place; index++)
            {
                newData[index] = data[index];
            }
            // The second loop shifts the tail left by count. With 8 bytes, place 2 and count 3, it
            // copies data[5..7] into newData[2..4].
            for (index = place; index < data.Length - count; index++)
            {
                newData[index] = data[index + count];
            }
            data = newData;
        }
        /// <summary>
        /// Removes data before and including first instance of tag.
        /// </summary>
        /// <param name="data">ByteArray that is searched for tag.</param>
        /// <param name="tag">The subarray that is searched for in "data" 
        /// to mark.</param>
        /// <returns>true if tag was found in data, false if not.</returns>
        public bool RemoveBeforeAndTag(ref byte[] data, byte[] tag)
        {
            int i = Find(data, tag, 0);
            if (i == -1)
            {
                return false;
            }
            // Erase ignores the call if i + tag.Length runs past the end, so a match at the tail
            // of data is removed only when the whole tag fits there.
            Erase(ref data, 0, i + tag.Length);
            return true;
        }
        /// <summary>
        /// Removes data before and including first instance of tag (as a string).
        /// </summary>
        /// <param name="data">ByteArray that is searched for tag.</param>
        /// <param name="tag">The subarray that is searched for in
        /// "data".</param>
        /// <returns>true if tag was found in data, false if not.</returns>
        public bool RemoveBeforeAndTag(ref byte[] data, string tag)
        {
            byte[] charTag = new byte[0];
            LoadString(ref charTag, tag);
            int i = Find(data, charTag, 0);
            if (i == -1)
            {
                return false;
            }
            // The count uses the string length, which equals charTag.Length because LoadString
            // writes exactly one byte per char.
            Erase(ref data, 0, i + tag.Length);
            return true;
        }
        /// <summary>
        /// Converts a byte array into a string.
        /// </summary>
        /// <param name="data">ByteArray to convert.</param>
        /// <returns>Converted ByteArray as a string.</returns>
        public string ConvertToString(byte[] data)
        {
            string s = "";
            for (int i = 0; i < data.Length; i++)
            {
                // Each byte becomes the char with the same code, 0 to 255, so LoadString and this
                // method round-trip any byte sequence.
                s += ((char)data[i]).ToString();
            }
            return s;
        }
        /// <summary>
        /// Returns substring of bytes as a string (from a byte array).
        /// If begin + count extends past end of array, the string will stop
        /// at end of data and the method will return the bytes from begin to
        /// end of data.
        /// </summary>
        /// <param name="data">Byte array to copy from.</param>
        /// <param name="begin">Index to start copying.</param>
        /// <param name="count">Number of indexes to copy.</param>
        /// <returns>Returns the copied part of the ByteArray as a string.</returns>
        public string SubStr(byte[] data, int begin, int count)
        {
            int end;
            string s = "";

            // A count running past the end is clipped to data.Length. A negative begin is not
            // clipped and throws in the loop.
            if (begin + count > data.Length)
            {
                end = data.Length;
            }
            else
            {
                end = begin + count;
            }
            for (int i = begin; i < end; i++)
            {
                // Concatenating in a loop builds a new string on every byte, so the cost grows
                // with the square of the length.
                s += ((char)data[i]).ToString();
            }
            return s;
        }
    }
}
