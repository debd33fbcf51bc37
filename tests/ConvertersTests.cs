/*
 * Checks the mConverters conversions between Modbus register words and floats, 64-bit values, OLE
 * dates, NTP and Unix seconds and hex texts, each both ways where both directions exist.
 */
using System;
using Xunit;

namespace Pulse_US_v_1_0.Tests
{
    public class ConvertersTests
    {
        readonly mConverters conv = new mConverters();

        [Fact]
        public void Float_LowWordFirst_BothWays()
        {
            // 1.0f is 0x3F800000, and its low word 0x0000 comes first.
            Assert.Equal(1.0f, conv.MBRegsToFloat(0x0000, 0x3F80));
            Assert.Equal(new ushort[] { 0x0000, 0x3F80 }, conv.FloatToMBRegs(1.0f));
            ushort r0 = 0, r1 = 0;
            conv.FloatToMBRegs_Ref(-123.456f, ref r0, ref r1);
            Assert.Equal(conv.FloatToMBRegs(-123.456f), new[] { r0, r1 });
            Assert.Equal(-123.456f, conv.MBRegsToFloat(r0, r1));
        }

        [Fact]
        public void FourRegisters_AsDoubleInt64AndOleDate()
        {
            // Four registers likewise go lowest word first: 0x4444 ends up in the lowest 16 bits.
            Assert.Equal(0x1111222233334444UL, conv.MBRegsToUInt64(0x4444, 0x3333, 0x2222, 0x1111));
            Assert.Equal(1.0, conv.MBRegsToDouble(0, 0, 0, 0x3FF0));
            var when = new DateTime(2026, 12, 13, 18, 30, 0);
            ulong bits = BitConverter.ToUInt64(BitConverter.GetBytes(when.ToOADate()), 0);
            // The OLE date's double bit pattern is split into four words, low first, to feed the
            // converter.
            Assert.Equal(when, conv.MBRegsOADateToDateTime((ushort)bits, (ushort)(bits >> 16), (ushort)(bits >> 32), (ushort)(bits >> 48)));
        }

        [Fact]
        public void NtpAndUnixTime_BothWays()
        {
            // 86400 seconds is one day after each epoch.
            Assert.Equal(new DateTime(1900, 1, 2), conv.NTPToDateTime(86400));
            Assert.Equal(new DateTime(1970, 1, 2), conv.UnixTimeToDateTime(86400));
            var when = new DateTime(2026, 12, 13, 14, 55, 23);
            Assert.Equal(when, conv.NTPToDateTime(conv.DateTimeToNTP(when)));
            Assert.Equal(1797173723UL, conv.DateTimeToUnixTime(when));
            Assert.Equal(when, conv.UnixTimeToDateTime(conv.DateTimeToUnixTime(when)));
            // NTP counts from 1900 and Unix time from 1970, so the two differ by a fixed number of
            // seconds.
            Assert.Equal(conv.DateTimeToUnixTime(when) + 2208988800UL, conv.DateTimeToNTP(when));
        }

        [Fact]
        public void HexTexts()
        {
            Assert.Equal("0x3F800000", conv.DecAsFloatHexString(1.0m));
            Assert.Equal("0x1234", conv.DecAsU16HexString(4660m));
            Assert.Equal("0x0123456789ABCDEF", conv.UInt64ToHexString(0x0123456789ABCDEFUL));
            Assert.Equal("0x3FF0000000000000", conv.DoubleToHexString(1.0));
            // The four bytes in the order the two registers of a float come on the line.
            Assert.Equal(1.0f, conv.StringHexX4ToFloat("0x00 0x00 0x3F 0x80"));
            // 65536 does not fit in 16 bits.
            Assert.Throws<OverflowException>(() => conv.DecAsU16HexString(65536m));
        }
    }
}
