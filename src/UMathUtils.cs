using System;

namespace QuateRia
{
	public class UMathUtils
	{
		public UMathUtils()
		{
		}
		/// <summary>
		/// Converts a signed byte (128 - +127) to an (-128) to (+127) integer value
		/// </summary>
		/// <param name="SignedByte"></param>
		/// <returns> integer value</returns>
		public static Int32 ConvertSignedByteToInt32(Byte SignedByte)
		{
			// The byte is read as two's complement: 0x00-0x7F are 0 to 127 and 0x80-0xFF are -128
			// to -1.
			byte bytesub = 1;
			byte byteinv = 255;
			byte bneg1 = 0;
            Int32 rneg;

			if(SignedByte == 0)
			{
				return 0;
			}

			if(SignedByte < 128) // convert a positive value
			{
				return Convert.ToInt32(SignedByte);
			}
			else
			{
				// convert a negative value
				bneg1 = Convert.ToByte(SignedByte - bytesub);
				// Subtracting one and then inverting all eight bits gives the magnitude. For 0xFE:
				// 254 - 1 = 253, 253 ^ 255 = 2, so the result is -2. For 0x80 the magnitude is
				// 128, so the result is -128.
				Int32 rpos2 = bneg1 ^ byteinv;// xor it for the negative value
				rneg = rpos2 * -1; // negative time
				return rneg;
			}

		}

		/// <summary>
		/// Converts an (-128) to (+127) integer value to a signed byte (128 - +127)
		/// </summary>
		/// <param name="IntValue"></param>
		/// <returns> signed byte value</returns>
		public static Byte ConvertSignedByteToInt32(Int32 IntValue)
		{
			// This overload shares its name with the byte-to-int conversion, and the argument type
			// decides which one runs. Values outside -128 to 127 throw instead of wrapping.
			if(IntValue == 0)
			{
				return 0;
			}

			if(IntValue > 127)
			{
				throw (new Exception("Integer value is too large to convert to signed byte. (+127 to -127)"));
			}

			if(IntValue < -128)
			{
				throw (new Exception("Integer negative value is too large to convert to signed byte. (+127 to -127)"));
			}
			
			if(IntValue > 0)
			{
				return Convert.ToByte(IntValue);
			}
			else
			{

				// The two's complement is built by inverting the magnitude and adding one. For -2:
				// 2 ^ 255 = 253, plus 1 gives 254 (0xFE). For -128: 128 ^ 255 = 127, plus 1 gives
				// 128 (0x80), which still fits in a byte.
				Int32 intAbs = Math.Abs(IntValue);
				Byte bytPos = Convert.ToByte(intAbs);
				Byte b255 = 255;
				Byte bytX1 = Convert.ToByte(bytPos ^ b255);
				Byte b1 = 1;
				Byte retVal = Convert.ToByte(bytX1 + b1);

				return retVal;
			}

		}

		/// <summary>
		/// Converts a UShort (unsigned int) into the 2 byte values
		/// </summary>
		/// <param name="IntValue"></param>
		/// <returns> byte array</returns>
		public static byte[] ConvertUshortToBytes(ushort IntValue)
		{
			byte[] bytArr = new byte[2];
			UInt16 msb1 = 0;
			bool neg = false;

			// the top bit picks the branch below
			if ((IntValue & 0x8000) > 0)
				neg = true;


			if(IntValue == 0)
			{
				bytArr[0] = 0;
				bytArr[1] = 0;
				return bytArr;
			}
			
			if(!neg) // Convert a positive value
			{
				// Index 0 holds the low byte and index 1 holds the high byte (little-endian). For
				// example, 0x1234 gives { 0x34, 0x12 }.
				bytArr[0] = Convert.ToByte(IntValue & 0x00ff);
				msb1 = Convert.ToUInt16((IntValue & 0xff00) / 256);
				bytArr[1] = Convert.ToByte(msb1);
				return bytArr;
			}
			else
			{
				// Convert a value with the top bit set: its bytes are taken as they stand
				bytArr[0] = Convert.ToByte(IntValue & 0x00ff);
				msb1 = Convert.ToUInt16((IntValue & 0xff00) / 256);
				bytArr[1] = Convert.ToByte(msb1);
				return bytArr;
			}
		}

		/// <summary>
		/// Converts 2 byte values into a UShort (unsigned int) 
		/// </summary>
		/// <param name="Bytes"></param>
		/// <returns> unsigned int</returns>
		public static ushort ConvertBytesToUshort(byte[] Bytes)
		{
			ushort msb = 0;
			ushort msb1 = 0;
			ushort msb2 = 0;
			bool neg = false;

			// The method reads Bytes[1] before anything else, so an array with fewer than two
			// elements throws here. Bit 7 of the high byte picks the branch below.
			if ((Bytes[1] & 0x80) > 0)
				neg = true;


			if(Bytes[0] == 0 && Bytes[1] == 0)
			{
				return 0;
			}
			
			if(!neg) // Convert a positive value
			{
				// High byte times 256 plus the low byte. For example, { 0x34, 0x12 } gives 0x1234.
				msb = Convert.ToUInt16(Bytes[1] * 256);
				msb2 = Convert.ToUInt16(Bytes[0]);
				msb = (Convert.ToUInt16(msb + msb2));
				return msb;
			}
			else
			{
				// Convert a value with the top bit set: high byte times 256 plus the low byte
				msb = Convert.ToUInt16(msb | Bytes[0]);
				msb1 = Convert.ToUInt16(msb1 | Bytes[1]);
				msb1 = Convert.ToUInt16(msb1 * 256);
				msb = Convert.ToUInt16(msb | msb1);
				return msb;
			}
		}

		/// <summary>
		/// Converts an int value into a UShort
		/// </summary>
		/// <param name="IntValue"></param>
		/// <returns> unsigned int value </returns>
		public static ushort ConvertIntToUshort(int IntValue)
		{
			bool neg = false;
			int intmask = 0x7fff;
			ushort sum = 0;

			if ((IntValue & 0x80000000) > 0)
				neg = true;
			sum = Convert.ToUInt16(sum + (IntValue & intmask));


			if(neg)
				sum = Convert.ToUInt16(sum | 0x8000);

			return sum;
		}


		/// <summary>
		/// Converts a UShort (unsigned int) into an int value 
		/// </summary>
		/// <param name="UshortValue"></param>
		/// <returns> int </returns>
		public static int ConvertUshortToInt(ushort UshortValue)
		{
			int intVal = 0;
			// Every ushort fits in an Int32, so the result is always between 0 and 65535 and never
			// negative.
			intVal = Convert.ToInt32(UshortValue);
			return intVal;
		}

		
	}
}
