using System;
using Xunit;

namespace QuateRia.Tests
{
	public class UMathUtilsTests
	{
		/// <summary>
		/// A signed byte to an int
		/// </summary>
		[Fact]
		public void SignedByteToInt32()
		{
			Assert.Equal(127, UMathUtils.ConvertSignedByteToInt32((Byte)0x7F));
		}

		/// <summary>
		/// An int from -128 to 127 to a signed byte
		/// </summary>
		[Fact]
		public void Int32ToSignedByte()
		{
			Assert.Equal((Byte)0x7F, UMathUtils.ConvertSignedByteToInt32(127));
		}

		/// <summary>
		/// A ushort to its two bytes, low byte first
		/// </summary>
		[Fact]
		public void UshortToBytes()
		{
			Assert.Equal(new byte[] { 0x34, 0x12 }, UMathUtils.ConvertUshortToBytes(0x1234));
			Assert.Equal(new byte[] { 0xFE, 0xFF }, UMathUtils.ConvertUshortToBytes(0xFFFE));
		}

		/// <summary>
		/// Two bytes back to a ushort
		/// </summary>
		[Fact]
		public void BytesToUshort()
		{
			Assert.Equal((ushort)0x1234, UMathUtils.ConvertBytesToUshort(new byte[] { 0x34, 0x12 }));
			Assert.Equal((ushort)0xFFFE, UMathUtils.ConvertBytesToUshort(new byte[] { 0xFE, 0xFF }));
		}

		/// <summary>
		/// An int to a ushort, keeping bit 12 and setting the sign bit for a negative value
		/// </summary>
		[Fact]
		public void IntToUshort()
		{
			Assert.Equal((ushort)0x1234, UMathUtils.ConvertIntToUshort(0x1234));
			Assert.Equal((ushort)0xFFFE, UMathUtils.ConvertIntToUshort(-2));
		}

		/// <summary>
		/// A ushort to an int
		/// </summary>
		[Fact]
		public void UshortToInt()
		{
			Assert.Equal(65535, UMathUtils.ConvertUshortToInt(0xFFFF));
		}

		/// <summary>
		/// The negative branch of the signed byte conversions, both ways
		/// </summary>
		[Fact]
		public void SignedByteNegativeBothWays()
		{
			Assert.Equal(-128, UMathUtils.ConvertSignedByteToInt32((Byte)0x80));
			Assert.Equal(-2, UMathUtils.ConvertSignedByteToInt32((Byte)0xFE));
			Assert.Equal((Byte)0x80, UMathUtils.ConvertSignedByteToInt32(-128));
			Assert.Equal((Byte)0xFE, UMathUtils.ConvertSignedByteToInt32(-2));
		}

		/// <summary>
		/// Values outside -128 to 127 throw instead of wrapping
		/// </summary>
		[Fact]
		public void Int32ToSignedByteOutOfRangeThrows()
		{
			Assert.Throws<Exception>(() => UMathUtils.ConvertSignedByteToInt32(128));
			Assert.Throws<Exception>(() => UMathUtils.ConvertSignedByteToInt32(-129));
		}

		/// <summary>
		/// An array of fewer than two bytes throws
		/// </summary>
		[Fact]
		public void BytesToUshortShortArrayThrows()
		{
			Assert.Throws<IndexOutOfRangeException>(() => UMathUtils.ConvertBytesToUshort(new byte[1]));
		}
	}
}
