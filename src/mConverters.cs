using System;
namespace Pulse_US_v_1_0
{
	/// <summary>
	/// Converts Modbus register groups to and from floats, doubles, 64-bit integers, dates and hex
	/// text. Register r0 always holds the low 16 bits.
	/// </summary>
	public class mConverters
	{
		/// <summary>Преобразование метки времени NTP в тип данных System.DateTime</summary>
		/// <param name="timestamp">Метка времени в формате NTP</param>
		/// <returns>Возвращает значение даты/времени конвертированное из NTP формата</returns>
		public DateTime NTPToDateTime(ulong timestamp)
		{   // Возвращает System.DateTime преобразованый из формата NTP
			// Counts seconds from 1900-01-01, the NTP epoch. For example, 86400 gives 1900-01-02.
			return new DateTime(1900, 1, 1, 0, 0, 0, 0).AddSeconds(timestamp);
		}

		public ulong DateTimeToNTP(DateTime dt)
		{
			// Casting to ulong drops the fractional seconds, so a round trip through NTPToDateTime
			// loses sub-second precision.
			return (ulong)(dt - new DateTime(1900, 1, 1)).TotalSeconds;
		}

		public DateTime UnixTimeToDateTime(ulong timestamp)
		{
			// Counts seconds from 1970-01-01. For example, 86400 gives 1970-01-02.
			return new DateTime(1970, 1, 1, 0, 0, 0, 0).AddSeconds(timestamp);
		}

		public ulong DateTimeToUnixTime(DateTime dt)
		{
			return (ulong)(dt - new DateTime(1970, 1, 1)).TotalSeconds;
		}

		public DateTime MBRegsOADateToDateTime(ushort r0, ushort r1, ushort r2, ushort r3)
		{
			// The four registers are read as an OLE Automation date, so the whole part is days
			// since 1899-12-30 and the fraction is the time of day.
			return DateTime.FromOADate(MBRegsToDouble(r0, r1, r2, r3));
		}

		public float StringHexX4ToFloat(string StrHex)
		{
			byte[] f_bytes = new byte[4];
			// The input must hold four space-separated hex tokens. Only the first two characters
			// of each token are used, and a token shorter than two characters throws.
			StrHex = StrHex.Replace("0x", "");
			string[] hh_val = StrHex.Split(' ');
			// The bytes are swapped within each register. For example, "0x3F 0x80 0x00 0x00" gives
			// bytes 80 3F 00 00, which is not 1.0f.
			f_bytes[1] = Convert.ToByte(hh_val[0].Substring(0, 2), 16); // байт 0
			f_bytes[0] = Convert.ToByte(hh_val[1].Substring(0, 2), 16); // байт 1
			f_bytes[3] = Convert.ToByte(hh_val[2].Substring(0, 2), 16); // байт 2
			f_bytes[2] = Convert.ToByte(hh_val[3].Substring(0, 2), 16); // байт 3
			return BitConverter.ToSingle(f_bytes, 0);
		}

		public string DecAsFloatHexString(decimal decVal)
		{
			byte[] flb = BitConverter.GetBytes(Convert.ToSingle(decVal));
			// The highest byte comes first, so 1.0 gives "0x3F800000".
			return "0x" + flb[3].ToString("X2") + flb[2].ToString("X2") +
			       flb[1].ToString("X2") + flb[0].ToString("X2");
		}

		public string UInt64ToHexString(ulong ui64_temp)
		{
			byte[] flb = BitConverter.GetBytes(ui64_temp);
			return "0x" + flb[7].ToString("X2") + flb[6].ToString("X2") +
			       flb[5].ToString("X2") + flb[4].ToString("X2") + flb[3].ToString("X2") + flb[2].ToString("X2") +
			       flb[1].ToString("X2") + flb[0].ToString("X2");
		}

		public string DoubleToHexString(double dbl_temp)
		{
			byte[] flb = BitConverter.GetBytes(dbl_temp);
			return "0x" + flb[7].ToString("X2") + flb[6].ToString("X2") +
			       flb[5].ToString("X2") + flb[4].ToString("X2") + flb[3].ToString("X2") + flb[2].ToString("X2") +
			       flb[1].ToString("X2") + flb[0].ToString("X2");
		}

		public string DecAsU16HexString(decimal decVal)
		{
			// Convert.ToUInt16 rounds to the nearest integer and throws outside 0 to 65535.
			byte[] flb_u16 = BitConverter.GetBytes(Convert.ToUInt16(decVal));
			return "0x" + flb_u16[1].ToString("X2") + flb_u16[0].ToString("X2");
		}

		/// <summary>Преобразование четырех значений типа ushort (Modbus) в тип данных double</summary>
		/// <param name="r0">Один из регистров MB результата операции чтения</param>
		/// <param name="r1">Один из регистров MB результата операции чтения</param>
		/// <param name="r2">Один из регистров MB результата операции чтения</param>
		/// <param name="r3">Один из регистров MB результата операции чтения</param>
		/// <returns>Возвращает значение типа double сформированное из четырех переменных типа ushort</returns>
		public double MBRegsToDouble(ushort r0, ushort r1, ushort r2, ushort r3)
		{   // Возвращает double из четырех регистров типа ushort полученых в ходе чтения регистров MB
			// This is the same packing as MBRegsToUInt64, reinterpreted as the bits of an IEEE
			// double.
			return BitConverter.ToDouble(BitConverter.GetBytes((((((ulong)r3 << 0x10) + r2) << 0x10) + r1) << 0x10 | r0), 0);
		}

		/// <summary>Преобразование четырех значений типа ushort (Modbus) в тип данных ulong</summary>
		/// <param name="r0">Один из регистров MB результата операции чтения</param>
		/// <param name="r1">Один из регистров MB результата операции чтения</param>
		/// <param name="r2">Один из регистров MB результата операции чтения</param>
		/// <param name="r3">Один из регистров MB результата операции чтения</param>
		/// <returns>Возвращает значение типа ulong сформированное из четырех переменных типа ushort</returns>
		public ulong MBRegsToUInt64(ushort r0, ushort r1, ushort r2, ushort r3)
		{   // Возвращает 64-битный ulong из четырех регистров типа ushort полученных в ходе чтения регистров MB
			// The registers are packed as r3:r2:r1:r0, high to low. For example, r3=0x0001 and the
			// rest 0 give 0x0001000000000000.
			return ((((ulong)r3 << 0x10) + r2) << 0x10) + r1 << 0x10 | r0;
		}

		/// <summary>Преобразование двух значений типа ushort (Modbus) в тип данных float</summary>
		/// <param name="r0">Один из регистров MB результата операции чтения</param>
		/// <param name="r1">Один из регистров MB результата операции чтения</param>
		/// <returns>Возвращает значение типа float сформированное из двух переменных типа ushort</returns>
		public float MBRegsToFloat(ushort r0, ushort r1)
		{   // Возвращает 32-битный float (с плавающей десятичной точкой) из двух регистров типа ushort полученных в ходе чтения регистров MB
			// r1 is the high word. For example, r1=0x3F80 and r0=0x0000 give 1.0f.
			return BitConverter.ToSingle(BitConverter.GetBytes((uint)r1 << 0x10 | r0), 0);
		}

		/// <summary> Преобразование значения типа float в пару значений типа ushort для записи в MB</summary>
		/// <param name="fval">Входное значение типа float для преобразования в регистры типа ushort</param>
		/// <returns>Возвращает значение типа ushort[] сформированное из входящего значения типа float из двух значений ushort</returns>
		public ushort[] FloatToMBRegs(float fval)
		{   // Конвертирует float в 2 регистра типа ushort[0] - для записи в MODBUS
			// fval - значение  типа float для преобразования в два регистра типа ushort
			// возвращает массив типа ushorе[2] с результатом преобразования float в два регистра ushort для записи в Modbus
			byte[] float_bytes = BitConverter.GetBytes(fval);

			// result[0] holds the low word and result[1] the high word, which is the inverse of
			// MBRegsToFloat. For example, 1.0f gives {0x0000, 0x3F80}.
			ushort[] result = { float_bytes[1], 0 };
			result[0] <<= 8;
			result[0] += float_bytes[0];
			result[1] = float_bytes[3];
			result[1] <<= 8;
			result[1] += float_bytes[2];

			return result;
		}

		/// <summary>
		/// This gives the same split as FloatToMBRegs without allocating an array.
		/// </summary>
		public void FloatToMBRegs_Ref(float fval, ref ushort Reg0, ref ushort Reg1)
		{   // Конвертирует float в 2 регистра типа ushort[0] - для записи в MODBUS
			// fval - значение  типа float для преобразования в два регистра типа ushort
			// Reg0, Reg1 - переменные типа ushort выходного результата для записи в Modbus
			byte[] float_bytes = BitConverter.GetBytes(fval);

			Reg0 = float_bytes[1];
			Reg0 <<= 8;
			Reg0 += float_bytes[0];
			Reg1 = float_bytes[3];
			Reg1 <<= 8;
			Reg1 += float_bytes[2];
		}
	} // class mConverters
}
