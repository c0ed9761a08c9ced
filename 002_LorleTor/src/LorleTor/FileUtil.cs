/*
 * Writes and reads bytes, 32-bit ints, 64-bit unsigned ints and raw byte arrays on an open
 * FileStream. Numbers use BitConverter bytes in the running machine's byte order, so a file reads
 * back correctly only on a machine with the same order. Callers must check each Read's bool result
 * before using the value.
 */
using System;
using System.IO;

namespace ALVARIOUtils {
    /// <summary>
    /// Binary reads and writes on a file, numbers in BitConverter order. A Read returns false when
    /// the file ends before the value.
    /// </summary>
    public static class FileUtil {
        public static void WriteBYTE(FileStream file, byte value) {
            file.WriteByte(value);
        }

        public static void WriteInt(FileStream file, int value) {
            WriteBytes(file, BitConverter.GetBytes(value));
        }

        public static void WriteUInt64(FileStream file, UInt64 value) {
            WriteBytes(file, BitConverter.GetBytes(value));
        }

        public static void WriteBytes(FileStream file, byte[] bytes) {
            if (bytes != null)
                file.Write(bytes, 0, bytes.Length);
        }

        public static bool ReadBYTE(FileStream file, out byte value) {
            int b = file.ReadByte();
            // ReadByte gives -1 at end of file; the value then becomes 0 and false is returned.
            value = (byte) (b < 0 ? 0 : b);
            return b >= 0;
        }

        public static bool ReadInt(FileStream file, out int value) {
            byte[] bytes;
            bool ok = ReadBytes(file, out bytes, 4);
            value = ok ? BitConverter.ToInt32(bytes, 0) : 0;
            return ok;
        }

        public static bool ReadBytes(FileStream file, out byte[] bytes, int length) {
            bytes = new byte[length];
            int read = 0, n;
            // Read may return fewer bytes than asked, so this loops until length bytes have
            // arrived or Read returns 0 at end of file.
            while (read < length && (n = file.Read(bytes, read, length - read)) > 0)
                read += n;
            return read == length;
        }
    }
}
