/*
 * Prints one result from each UMathUtils conversion, writing one console line per call.
 */
using System;

namespace QuateRia.Example
{
	public class Program
	{
		/// <summary>
		/// Calls each of the UMathUtils conversions once and prints what comes back
		/// </summary>
		public static void Main()
		{
			// The Byte cast selects the byte-argument overload; without it 0xFE would be an int
			// literal and go to the int overload instead.
			Console.WriteLine("ConvertSignedByteToInt32(0xFE) = " + UMathUtils.ConvertSignedByteToInt32((Byte)0xFE));
			// The int argument selects the overload that returns a byte, so its result is printed
			// as two hex digits.
			Console.WriteLine("ConvertSignedByteToInt32(-128) = 0x" + UMathUtils.ConvertSignedByteToInt32(-128).ToString("X2"));
			Console.WriteLine("ConvertUshortToBytes(0x1234) = " + BitConverter.ToString(UMathUtils.ConvertUshortToBytes(0x1234)));
			Console.WriteLine("ConvertBytesToUshort({ 0x78, 0x56 }) = 0x" + UMathUtils.ConvertBytesToUshort(new byte[] { 0x78, 0x56 }).ToString("X4"));
			Console.WriteLine("ConvertIntToUshort(-1) = 0x" + UMathUtils.ConvertIntToUshort(-1).ToString("X4"));
			Console.WriteLine("ConvertUshortToInt(40000) = " + UMathUtils.ConvertUshortToInt(40000));
		}
	}
}
