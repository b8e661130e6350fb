/*
 * Serializes values into a growable byte list and reads them back in the same order through a
 * single read cursor. Ints are written as their four raw memory bytes, byte arrays and UTF-16
 * strings as a four-byte length followed by their bytes, and string arrays as a count followed by
 * each string. Objects implementing the nested SerializerBase interface write and read themselves
 * through this archive. Writes always append and reads always advance the cursor, so a reader must
 * call Out in the same order and with the same types the writer used with In. GetData can prepend
 * a total-size header that serves as message framing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaskToolNet {
    public class BinaryArchive {
        /// <summary>
        /// Index of the next unread byte in _dataBuffer; only reads move it forward, and Reset
        /// returns it to zero.
        /// </summary>
        private int _deserializePos = 0;
        private List<byte> _dataBuffer = new List<byte>(256);

        public BinaryArchive() {
        }

        /// <summary>
        /// Each argument becomes its own length-prefixed string with no leading count, so it is
        /// read back with repeated Out(out string) calls rather than Out(out string[]).
        /// </summary>
        public BinaryArchive(string[] args) {
            foreach (var str in args) {
                In(str);
            }
        }

        public BinaryArchive(byte[] data) {
            _dataBuffer.AddRange(data);
        }

        /// <summary>
        /// Copies count bytes starting at offset; a range past the end of the source array throws
        /// from the array indexer.
        /// </summary>
        public BinaryArchive(byte[] data, int offset, int count) {
            for (int i = 0; i < count; ++i) {
                _dataBuffer.Add(data[offset + i]);
            }
        }

        public void Reset() {
            _deserializePos = 0;
            _dataBuffer.Clear();
        }

        /// <summary>
        /// With the header, the result starts with an int equal to the buffered length plus the
        /// four header bytes, so the value counts itself: for 15 buffered bytes the header holds 19
        /// and 19 bytes are returned.
        /// </summary>
        public byte[] GetData(bool prependBufferSize = false) {
            if (prependBufferSize) {
                BinaryArchive sizeHdrAr = new BinaryArchive();
                sizeHdrAr.In(_dataBuffer.Count + 4).SerializeSimple(_dataBuffer);
                return sizeHdrAr.GetData();
            } else {
                return _dataBuffer.ToArray();
            }
        }

        /// <summary>
        /// Reads an int from the first four bytes of a plain array without any cursor, returning
        /// false when fewer than four bytes exist.
        /// </summary>
        unsafe public static bool Read(byte[] fromBuffer, out int out_val) {
            out_val = 0;
            int tmpOutVal = 0;
            if (!ReadBytes(fromBuffer, 0, 4, (byte*)&tmpOutVal)) {
                return false;
            }
            out_val = tmpOutVal;
            return true;
        }

        /// <summary>
        /// Copies the int's four bytes as laid out in memory, so the byte order is the machine's
        /// native one.
        /// </summary>
        unsafe public BinaryArchive In(int val) {
            SerializeRawData((byte*)&val, 4);
            return this;
        }

        /// <summary>
        /// The prefix is the byte count of the UTF-16 encoding, not the character count: "ab" is
        /// written as a length of 4 followed by 4 bytes.
        /// </summary>
        public BinaryArchive In(string val) {
            return In(System.Text.Encoding.Unicode.GetBytes(val));
        }

        public BinaryArchive In(string[] stringArray) {
            In(stringArray.Length); // Serialize Length
            foreach (var s in stringArray) {
                In(s);
            }
            return this;
        }

        public BinaryArchive In(byte[] ar) {
            In(ar.Length); // Serialize Length
            this.SerializeSimple(ar);
            return this;
        }

        /// <summary>
        /// Overload resolution picks this only when no more specific In matches, so any other type
        /// lands here and must implement SerializerBase or an exception is thrown.
        /// </summary>
        public BinaryArchive In(Object obj) {
            //Check that it is a SerializerBase compliant type.
            if (!typeof(SerializerBase).IsAssignableFrom(obj.GetType())) {
                throw new Exception(string.Format("BinaryArchive: cannot serialize object of type {0}", obj.GetType()));
            }

            (obj as SerializerBase).Serialize(this);
            return this;
        }

        private void SerializeSimple(byte[] ar) {
            _dataBuffer.AddRange(ar);
        }

        private void SerializeSimple(List<byte> ar) {
            _dataBuffer.AddRange(ar);
        }

        unsafe private void SerializeRawData(byte* ar, int count) {
            for (int i = 0; i < count; i++) {
                _dataBuffer.Add(ar[i]);
            }
        }

        unsafe public BinaryArchive Out(out int out_val) {
            out_val = 0;
            int tmpOutVal = 0;
            //Deserialize the int value
            if (!DeserializeRawData(4, (byte*)&tmpOutVal)) {
                throw new Exception("BinaryArchive: cannot de-serialize int");
            }
            out_val = tmpOutVal;
            return this;
        }

        /// <summary>
        /// Reads the byte-count prefix, decodes that many bytes as UTF-16, then drops one trailing
        /// NUL character if present, so zero-terminated strings come back without the terminator.
        /// </summary>
        public BinaryArchive Out(out string out_val) {
            out_val = string.Empty;
            int dataSize;
            if (Out(out dataSize) == null) {
                return null;
            }

            var data = DeserializeByteArray(dataSize);
            if (data == null) {
                throw new Exception("BinaryArchive: cannot de-serialize byte array for string");
            }

            out_val = new string(System.Text.Encoding.Unicode.GetChars(data));

            if (out_val.Length > 0 && out_val.Last() == 0) {
                out_val = out_val.Remove(out_val.Length - 1);
            }
            return this;
        }

        public BinaryArchive Out(out string[] out_stringArray) {
            out_stringArray = null;
            int dataSize;
            if (Out(out dataSize) == null) {
                return null;
            }

            // Every string carries at least a four-byte length prefix, so a count above the
            // remaining bytes divided by four cannot be valid: with 10 bytes left, a count of 3
            // exceeds 2 and is rejected before any allocation.
            if (dataSize < 0 || dataSize > (_dataBuffer.Count - _deserializePos) / 4) {
                throw new Exception("BinaryArchive: cannot de-serialize string array");
            }

            var outArrayList = new List<string>(dataSize);
            for (int i = 0; i < dataSize; i++) {
                string val;
                if (Out(out val) == null) {
                    return null;
                }
                outArrayList.Add(val);
            }
            out_stringArray = outArrayList.ToArray();
            return this;
        }

        /// <summary>
        /// Unlike the string read, a negative or oversized length is not an error here: out_ar is
        /// set to null and the cursor stays just past the length prefix.
        /// </summary>
        public BinaryArchive Out(out byte[] out_ar) {
            out_ar = null;
            int dataSize;
            if (Out(out dataSize) == null) {
                return null;
            }
            out_ar = DeserializeByteArray(dataSize);
            return this;
        }

        public BinaryArchive Out(Object obj) {
            //Check that it is a SerializerBase compliant type.
            if (!typeof(SerializerBase).IsAssignableFrom(obj.GetType())) {
                throw new Exception(string.Format("BinaryArchive: cannot de-serialize object of type {0}", obj.GetType()));
            } else if (!(obj as SerializerBase).Deserialize(this)) {
                throw new Exception(string.Format("BinaryArchive: failed to de-serialize object of type {0}", obj.GetType()));
            } else {
                return this;
            }
        }

        /// <summary>
        /// Returns null without moving the cursor when count is negative or larger than the unread
        /// remainder.
        /// </summary>
        private byte[] DeserializeByteArray(int count) {
            if (!CanDeserializeSize(count)) {
                return null;
            }

            byte[] out_ar = _dataBuffer.GetRange(_deserializePos, count).ToArray();
            _deserializePos += count;
            return out_ar;
        }

        unsafe private bool DeserializeRawData(int sizeToRead, byte* out_data) {
            if (!ReadBytes(_dataBuffer, _deserializePos, sizeToRead, out_data)) {
                return false;
            }

            _deserializePos += sizeToRead;
            return true;
        }

        /// <summary>
        /// Checks only the end of the range; the cursor passed in never exceeds the buffer size,
        /// because it advances only after this check succeeds.
        /// </summary>
        unsafe private static bool ReadBytes(List<byte> fromBuffer, int offset, int sizeToRead, byte* out_data) {
            if (sizeToRead > fromBuffer.Count - offset) {
                return false;
            }

            for (int i = 0; i < sizeToRead; i++) {
                out_data[i] = fromBuffer[offset + i];
            }

            return true;
        }

        unsafe private static bool ReadBytes(byte[] fromBuffer, int offset, int sizeToRead, byte* out_data) {
            if (sizeToRead > fromBuffer.Length - offset) {
                return false;
            }

            for (int i = 0; i < sizeToRead; i++) {
                out_data[i] = fromBuffer[offset + i];
            }

            return true;
        }

        private bool CanDeserializeSize(int sizeToCheck) {
            int unserializedSize = _dataBuffer.Count - _deserializePos;
            return (sizeToCheck >= 0 && unserializedSize >= sizeToCheck);
        }

        /// <summary>
        /// Contract for custom types: Deserialize must read exactly what Serialize wrote, in the
        /// same order, and return false on failure, which Out(Object) turns into an exception.
        /// </summary>
        public interface SerializerBase {
            void Serialize(BinaryArchive ar);

            bool Deserialize(BinaryArchive ar);
        }
    }
}
