using System;
using System.Globalization;

namespace ConvertCALDELIX
{
    /// <summary>
    /// Decodes the fields of the legacy fixed-length records. Numbers are little-endian and unsigned,
    /// amounts are in cents, and a date is day, month, then a 16-bit year.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// A 1x1 white GIF, stored as a new customer's picture.
        /// </summary>
        public static readonly byte[] blankImage =
        {
            0x47, 0x49, 0x46, 0x38, 0x39, 0x61, 0x01, 0x00, 0x01, 0x00, 0x80, 0x00, 0x00, 0xFF, 0xFF, 0xFF,
            0x00, 0x00, 0x00, 0x2C, 0x00, 0x00, 0x00, 0x00, 0x01, 0x00, 0x01, 0x00, 0x00, 0x02, 0x02, 0x44,
            0x01, 0x00, 0x3B
        };

        /// <summary>
        /// The bytes as single-byte characters, with trailing NULs and spaces cut.
        /// </summary>
        public static string ByteToString(byte[] data, int start, int len)
        {
            char[] chars = new char[len];
            for (int i = 0; i < len; i++)
                chars[i] = (char)data[start + i];
            return BTCharToString(new string(chars));
        }

        public static string BTCharToString(string s)
        {
            return s.TrimEnd('\0', ' ');
        }

        public static long HexToInt(byte[] data, int start, int len)
        {
            long value = 0;
            for (int i = len - 1; i >= 0; i--)
                value = (value << 8) | data[start + i];
            return value;
        }

        public static string HexToString(byte[] data, int start, int len)
        {
            return HexToInt(data, start, len).ToString();
        }

        /// <summary>
        /// The number in cents as an amount; a 4-byte number is signed.
        /// </summary>
        public static decimal HexToDecimal(byte[] data, int start, int len)
        {
            long cents = len == 4 ? BitConverter.ToInt32(data, start) : HexToInt(data, start, len);
            return cents / 100m;
        }

        /// <summary>
        /// Throws for an impossible date, such as all zeros.
        /// </summary>
        public static DateTime StringToDate(byte[] data, int start)
        {
            return new DateTime((int)HexToInt(data, start + 2, 2), data[start + 1], data[start]);
        }

        public static string DTtoString(DateTime date)
        {
            return date.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }

        public static Int16 StringToInt16(string s)
        {
            return Convert.ToInt16(HexToInt(ToBytes(s), 0, s.Length));
        }

        public static int StringToInt(string s)
        {
            return Convert.ToInt32(HexToInt(ToBytes(s), 0, s.Length));
        }

        public static decimal StringToDecimal(string s)
        {
            return HexToDecimal(ToBytes(s), 0, s.Length);
        }

        public static string StringToYesNo(string s)
        {
            return HexToInt(ToBytes(s), 0, s.Length) != 0 ? "Yes" : "No";
        }

        static byte[] ToBytes(string s)
        {
            byte[] bytes = new byte[s.Length];
            for (int i = 0; i < s.Length; i++)
                bytes[i] = (byte)s[i];
            return bytes;
        }
    }
}
