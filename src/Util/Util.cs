/*
 * Provides conversions between bytes, hex text, strings, times and numbers, plus a fixed table of
 * regional RF frequency rows. The table is a static array of RFSettingFrequency records, and Utils
 * is a set of static helpers with no shared state. The 32- and 64-bit integer helpers use
 * little-endian order, the hex writers emit two uppercase digits per byte, and the BigInteger
 * helpers come in little-endian (_s) and big-endian (_MSB) pairs, where the byte-to-BigInteger
 * direction reads the bytes as unsigned.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;

namespace 第三代915发卡器V2.Util
{
	/// <summary>
	/// Holds one table row, a display label and three integers, all set together by the
	/// four-argument constructor; the empty constructor leaves chFreq null and the integers 0.
	/// </summary>
	internal class RFSettingFrequency
	{
		public string chFreq;

		public int iGrade;

		public int iSkip;

		public int dwFreq;

		public RFSettingFrequency(string freq, int grade, int skip, int ifreq)
		{
			chFreq = freq;
			iGrade = grade;
			iSkip = skip;
			dwFreq = ifreq;
		}

		public RFSettingFrequency()
		{
		}
	}
	internal class FreqCountry
	{
		/// <summary>
		/// Index i holds the row whose label starts with i as two digits, from 00 to 24, so a list
		/// position maps straight to its row. Rows 02 and 07 carry identical numbers, row 05 holds
		/// 0 in every numeric field and row 14 holds -1 in every numeric field.
		/// </summary>
		public static RFSettingFrequency[] FreqCountrys = new RFSettingFrequency[25]
		{
			new RFSettingFrequency("00---FCC(American)", 63, 400, 902600),
			new RFSettingFrequency("01---ETSI EN 300-220(Europe300-220)", 11, 200, 865500),
			new RFSettingFrequency("02---ETSI EN 302-208(Europe302-208)", 4, 600, 865700),
			new RFSettingFrequency("03---HK920-925(Hong Kong)", 10, 500, 920250),
			new RFSettingFrequency("04---TaiWan 922-928(Taiwan)", 12, 500, 922250),
			new RFSettingFrequency("05---Japan 952-954(Japan)", 0, 0, 0),
			new RFSettingFrequency("06---Japan 952-955(Japan)", 14, 200, 952200),
			new RFSettingFrequency("07---ETSI EN 302-208(Europe)", 4, 600, 865700),
			new RFSettingFrequency("08---Korea 917-921(Korea)", 6, 600, 917300),
			new RFSettingFrequency("09---Malaysia 919-923(Malaysia)", 8, 500, 919250),
			new RFSettingFrequency("10--China 920-925(China)", 16, 250, 920625),
			new RFSettingFrequency("11--Japan 952-956(Japan)", 4, 1200, 952400),
			new RFSettingFrequency("12--South Africa 915-919(Poncho)", 17, 200, 915600),
			new RFSettingFrequency("13--Brazil 902-907/915-928(Brazil)", 35, 500, 902750),
			new RFSettingFrequency("14--Thailand 920-925(Thailand)", -1, -1, -1),
			new RFSettingFrequency("15--Singapore 920-925(Singapore)", 10, 500, 920250),
			new RFSettingFrequency("16--Australia 920-926(Australia)", 12, 500, 920250),
			new RFSettingFrequency("17--India 865-867(India)", 4, 600, 865100),
			new RFSettingFrequency("18--Uruguay 916-928(Uruguay)", 23, 500, 916250),
			new RFSettingFrequency("19--Vietnam 920-925(Vietnam)", 10, 500, 920250),
			new RFSettingFrequency("20--Israel 915-917", 1, 0, 916250),
			new RFSettingFrequency("21--Philippines 918-920(Philippines)", 4, 500, 918250),
			new RFSettingFrequency("22--Canada 902-928(Canada)", 42, 500, 902750),
			new RFSettingFrequency("23--Indonesia 923-925(Indonesia)", 4, 500, 923250),
			new RFSettingFrequency("24--New Zealand 921.5-928(New Zealand)", 11, 500, 922250)
		};
	}
	internal class Utils
	{
		/// <summary>
		/// Encoding.ASCII turns every non-ASCII character into '?' (0x3F), and GetStringASCII below
		/// does the same.
		/// </summary>
		public static byte[] ASCStringToByteArray(string str)
		{
			return Encoding.ASCII.GetBytes(str);
		}

		public static string GetUnicodeString(string data)
		{
			// Decodes the hex pairs as UTF-16 little-endian, two bytes per character, so "4100"
			// gives "A".
			return Encoding.Unicode.GetString(HexStringToByteArray(data));
		}

		public static string ByteArrayToAsciiString(byte[] asciiData)
		{
			return Encoding.ASCII.GetString(asciiData);
		}

		public static byte[] GetStringASCII(string str)
		{
			return Encoding.ASCII.GetBytes(str);
		}

		/// <summary>
		/// Null or empty input gives an empty array, only a lowercase 0x prefix is removed, and an
		/// odd digit count throws ArgumentException. For example, "0x1A2B" becomes {0x1A, 0x2B},
		/// and a pair that is not hex makes byte.Parse throw FormatException.
		/// </summary>
		public static byte[] HexStringToByteArray(string hexStr)
		{
			if (string.IsNullOrEmpty(hexStr))
			{
				return new byte[0];
			}

			if (hexStr.StartsWith("0x"))
			{
				hexStr = hexStr.Remove(0, 2);
			}

			int length = hexStr.Length;
			if (length % 2 == 1)
			{
				throw new ArgumentException("Invalid length of bytes:" + length);
			}

			int byteCount = length / 2;
			byte[] array = new byte[byteCount];
			for (int i = 0; i < byteCount; i++)
			{
				array[i] = byte.Parse(hexStr.Substring(2 * i, 2), NumberStyles.HexNumber);
			}

			return array;
		}

		public static string ByteArrayToHexString(byte[] bytes)
		{
			if (bytes == null || bytes.Count() < 1)
			{
				return string.Empty;
			}

			int count = bytes.Count();
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < count; i++)
			{
				// Convert.ToString in base 16 drops the leading zero, so single digits are padded:
				// {0x0A, 0xFF} gives "0AFF".
				string hex = Convert.ToString(bytes[i], 16).ToUpper();
				stringBuilder.Append((hex.Length == 1) ? ("0" + hex) : hex);
			}

			return stringBuilder.ToString();
		}

		public static string ByteArrayToHexString(byte[] bytes, int startIndex, int length)
		{
			if (bytes == null || bytes.Count() < 1)
			{
				return string.Empty;
			}

			StringBuilder stringBuilder = new StringBuilder();
			// The range is not checked against the array: reading past its end throws
			// IndexOutOfRangeException, and a length of zero or less gives an empty string.
			for (int i = startIndex; i < startIndex + length; i++)
			{
				string hex = Convert.ToString(bytes[i], 16).ToUpper();
				stringBuilder.Append((hex.Length == 1) ? ("0" + hex) : hex);
			}

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Packs a decimal 0 to 99 into BCD with the tens digit in the high nibble, so 42 becomes
		/// 0x42. Larger values overflow the nibble and are cut by the byte cast, so 100 gives 0xA0.
		/// </summary>
		public static byte IntegerToHex(int value)
		{
			byte tens = (byte)(value / 10);
			byte units = (byte)(value % 10);
			return (byte)((tens << 4) + units);
		}

		public static DateTime ConvertIntDateTime(double d)
		{
			// TimeZone.ToLocalTime treats the unspecified 1970-01-01 as UTC, which shifts the
			// epoch into local time before d seconds are added; at UTC+8, d = 0 yields 08:00 local
			// time.
			return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddSeconds(d);
		}

		/// <summary>
		/// Inverse of IntegerToHex, so 0x42 gives 42. Nibbles above 9 are not rejected, so 0x1A
		/// gives 20.
		/// </summary>
		public static int HexToInteger(byte value)
		{
			int tens = (value >> 4) & 0xF;
			int units = value & 0xF;
			return tens * 10 + units;
		}

		public static string ByteArrayToString(byte[] btAryHex, int nIndex, int nLen)
		{
			// The length is clamped to the end of the array, so {1,2,3} from index 1 with length 5
			// gives "0203".
			if (nIndex + nLen > btAryHex.Length)
			{
				nLen = btAryHex.Length - nIndex;
			}

			string hex = string.Empty;
			for (int i = nIndex; i < nIndex + nLen; i++)
			{
				hex += $"{btAryHex[i]:X2}";
			}

			return hex;
		}

		public static int ByteArrayToInt(byte[] stream)
		{
			// Little-endian, with stream[0] as the lowest byte: {0x78,0x56,0x34,0x12} gives
			// 0x12345678, and a top byte of 0x80 or more gives a negative int. Only the first four
			// bytes are read, and a shorter array throws IndexOutOfRangeException.
			return ((((stream[3] << 8) + stream[2]) << 8) + stream[1] << 8) + stream[0];
		}

		public static int ByteArrayToInt(byte[] stream, int startByte)
		{
			byte[] array = new byte[4];
			// Array.Copy throws ArgumentException when fewer than four bytes remain after
			// startByte.
			Array.Copy(stream, startByte, array, 0, 4);
			return ((((array[3] << 8) + array[2]) << 8) + array[1] << 8) + array[0];
		}

		public static uint ByteArrayToUInt(byte[] stream)
		{
			// Uses the same byte order as ByteArrayToInt, and the cast to uint keeps the bit
			// pattern, so {0,0,0,0x80} gives 2147483648.
			return (uint)((((stream[3] << 8) + stream[2]) << 8) + stream[1] << 8) + stream[0];
		}

		public static uint ByteArrayToUInt(byte[] stream, int startByte)
		{
			byte[] array = new byte[4];
			Array.Copy(stream, startByte, array, 0, 4);
			return (uint)((((array[3] << 8) + array[2]) << 8) + array[1] << 8) + array[0];
		}

		public static byte[] IntegerToByteArray(int value)
		{
			// Inverse of ByteArrayToInt, lowest byte first, so 0x12345678 gives
			// {0x78,0x56,0x34,0x12}.
			return new byte[4]
			{
				(byte)(value & 0xFF),
				(byte)((value >> 8) & 0xFF),
				(byte)((value >> 16) & 0xFF),
				(byte)((value >> 24) & 0xFF)
			};
		}

		public static byte[] IntegerToByteArray(uint value)
		{
			return new byte[4]
			{
				(byte)(value & 0xFF),
				(byte)((value >> 8) & 0xFF),
				(byte)((value >> 16) & 0xFF),
				(byte)((value >> 24) & 0xFF)
			};
		}

		public static string UnicodetoUtf8String(string str)
		{
			// The UTF-8 round trip returns an equal string, except that unpaired surrogates come
			// back as U+FFFD.
			byte[] bytes = Encoding.UTF8.GetBytes(str);
			return Encoding.UTF8.GetString(bytes);
		}

		public static double ConvertDateTimeDouble(DateTime time)
		{
			// Inverse of ConvertIntDateTime with the same local-time epoch; time is subtracted as
			// given, whatever its Kind.
			return (time - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1))).TotalSeconds;
		}

		public static uint ConvertDateTimeInt(DateTime time)
		{
			// The cast to uint drops the fractional seconds.
			return (uint)(time - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1))).TotalSeconds;
		}

		/// <summary>
		/// Identical to ByteArrayToUInt without a start offset.
		/// </summary>
		public static uint ByteArrayToUInteger(byte[] array)
		{
			return (uint)((((array[3] << 8) + array[2]) << 8) + array[1] << 8) + array[0];
		}

		public static string DecimalStringFormat(double val)
		{
			// Formats with two decimals in the current culture, so 3.14159 gives "3.14" and the
			// separator may be a comma.
			return $"{val:F2}";
		}

		public static int ConvertDoubleToInt(double val)
		{
			// Scales by 100 and truncates toward zero, so binary rounding can lose one: 0.29 * 100
			// is 28.999999999999996 and yields 28.
			return (int)(val * 100.0);
		}

		/// <summary>
		/// Returns the same uint as ConvertDateTimeInt, not a byte array.
		/// </summary>
		public static uint ConvertDateTimeByteArray(DateTime time)
		{
			return (uint)(time - TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1))).TotalSeconds;
		}

		public static int GetRandom()
		{
			// Builds a fresh Random seeded from a Guid hash on each call; the upper bound of Next
			// is exclusive, so results run from 0 to 254.
			return new Random(Guid.NewGuid().GetHashCode()).Next(0, 255);
		}

		public static byte GetRandomToByte()
		{
			return (byte)new Random(Guid.NewGuid().GetHashCode()).Next(0, 255);
		}

		public static byte[] StringToUTF8Bytes(string utfString)
		{
			return Encoding.UTF8.GetBytes(utfString);
		}

		public static string UTF8BytesToString(byte[] utf8Bytes)
		{
			return Encoding.UTF8.GetString(utf8Bytes);
		}

		public static string UTF8BytesToString(byte[] utf8Bytes, int startPos, int length)
		{
			// Throws through GetSubByteArray when the range falls outside the array.
			return Encoding.UTF8.GetString(GetSubByteArray(utf8Bytes, startPos, length));
		}

		public static byte[] GetSubByteArray(byte[] stream, int startPos, int length)
		{
			// A negative length throws OverflowException at allocation, and a range past the end
			// makes Array.Copy throw ArgumentException.
			byte[] array = new byte[length];
			Array.Copy(stream, startPos, array, 0, length);
			return array;
		}

		public static bool IsHexadecimal(string str)
		{
			// Requires one or more hex digits and nothing else, so empty, 0x-prefixed or spaced
			// input fails; odd lengths pass here although HexStringToByteArray rejects them.
			return Regex.IsMatch(str, "^[A-Fa-f0-9]+$");
		}

		public static byte[] UInt64ToByteArray_S(ulong val)
		{
			// Little-endian, lowest byte first, like the 32-bit helpers.
			return new byte[8]
			{
				(byte)(val & 0xFF),
				(byte)((val >> 8) & 0xFF),
				(byte)((val >> 16) & 0xFF),
				(byte)((val >> 24) & 0xFF),
				(byte)((val >> 32) & 0xFF),
				(byte)((val >> 40) & 0xFF),
				(byte)((val >> 48) & 0xFF),
				(byte)((val >> 56) & 0xFF)
			};
		}

		public static byte[] BigIntegerToByteArray_s(BigInteger val)
		{
			// BigInteger.ToByteArray is little-endian two's complement and adds a 0x00 byte when a
			// positive value's top bit is set, so dropping one trailing zero leaves the magnitude.
			// For example, 255 gives {0xFF, 0x00}, returned as {0xFF}, and zero gives {0x00},
			// returned empty.
			byte[] array = val.ToByteArray();
			if (BitConverter.IsLittleEndian)
			{
				if (array[array.Length - 1] == 0)
				{
					array = GetSubByteArray(array, 0, array.Length - 1);
				}
			}
			else
			{
				if (array.Length > 12)
				{
					array = GetSubByteArray(array, 0, 12);
				}

				Array.Reverse(array, 0, array.Length);
			}

			return array;
		}

		public static byte[] BigIntegerToByteArray_MSB(BigInteger val)
		{
			// Reverses the _s result into big-endian order, so 0x1234 gives {0x12, 0x34}.
			byte[] array = BigIntegerToByteArray_s(val);
			Array.Reverse(array, 0, array.Length);
			return array;
		}

		public static BigInteger ByteArrayToBigInteger_s(byte[] val)
		{
			byte[] trimmed = new byte[val.Length];
			// Scans from the end to drop high-order zero bytes; if every byte is zero, trimmed
			// stays an all-zero array of the input's length and the result is 0.
			for (int i = val.Length - 1; i >= 0; i--)
			{
				if (val[i] != 0)
				{
					trimmed = GetSubByteArray(val, 0, i + 1);
					break;
				}
			}

			if (!BitConverter.IsLittleEndian)
			{
				Array.Reverse(trimmed);
			}

			// The extra 0x00 top byte makes the BigInteger constructor read the bytes as unsigned:
			// {0xFF} alone would be -1, while {0xFF, 0x00} is 255.
			byte[] padded = new byte[trimmed.Length + 1];
			Array.Copy(trimmed, 0, padded, 0, trimmed.Length);
			return new BigInteger(padded);
		}

		public static BigInteger ByteArrayToBigInteger_MSB(byte[] val)
		{
			byte[] trimmed = new byte[val.Length];
			// Skips leading zero bytes: {0x00, 0x12, 0x34} trims to {0x12, 0x34}, is reversed to
			// little-endian {0x34, 0x12}, and once padded gives 0x1234.
			for (int i = 0; i < val.Length; i++)
			{
				if (val[i] != 0)
				{
					trimmed = GetSubByteArray(val, i, val.Length - i);
					break;
				}
			}

			if (BitConverter.IsLittleEndian)
			{
				Array.Reverse(trimmed);
			}

			byte[] padded = new byte[trimmed.Length + 1];
			Array.Copy(trimmed, 0, padded, 0, trimmed.Length);
			return new BigInteger(padded);
		}
	}
}
