/*
 * Drives the ModbusRTU class directly against the device script, checking its status texts on open
 * and close, register and coil traffic compared with the device's state file, exception replies
 * and the reply timeout.
 */
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using Xunit;

namespace Pulse_US_v_1_0.Tests
{
    public class ModbusRTUTests
    {
        static ModbusRTU Open(Bench b)
        {
            var mb = new ModbusRTU();
            // 115200 baud, 8 bits, no parity, one stop bit and 500 ms timeouts; a failed open
            // reports its status text.
            Assert.True(mb.serialPortOpen(b.Link, 115200, 8, Parity.None, StopBits.One, 500, 500), mb.mbStatusRTU);
            return mb;
        }

        [Fact]
        public void OpenAndClose_ReportWhatHappened()
        {
            using (var b = new Bench())
            {
                var mb = Open(b);
                Assert.Equal(b.Link + " opened successfully", mb.mbStatusRTU);
                // Opening twice is refused, even with other settings.
                Assert.False(mb.serialPortOpen(b.Link, 9600, 8, Parity.Even, StopBits.One, 500, 500));
                Assert.Equal(b.Link + " already opened", mb.mbStatusRTU);
                Assert.True(mb.serialPortClose());
                Assert.Equal(b.Link + " closed successfully", mb.mbStatusRTU);
                Assert.False(mb.serialPortClose());
                Assert.Equal(b.Link + " is not open", mb.mbStatusRTU);

                string none = Path.Combine(b.Dir, "ttyNONE");
                Assert.False(mb.serialPortOpen(none, 115200, 8, Parity.None, StopBits.One, 500, 500));
                // A path with nothing behind it fails with the system's error text after the port
                // name.
                Assert.StartsWith("Error opening " + none + ": ", mb.mbStatusRTU);

                ushort[] values = new ushort[1];
                // Requests on a closed port fail with the same status whatever the call.
                Assert.False(mb.ReadHoldingRegisters(1, 300, 1, ref values));
                Assert.Equal("Serial port not open", mb.mbStatusRTU);
                Assert.False(mb.WriteSingleRegister(1, 346, 5));
                Assert.Equal("Serial port not open", mb.mbStatusRTU);
            }
        }

        [Fact]
        public void ReadsAndWrites_ReachTheDevice()
        {
            using (var b = new Bench("--voltage 230 --alarms 6"))
            {
                var mb = Open(b);
                var conv = new mConverters();
                ushort[] values = new ushort[48];
                // 48 registers from 300 cover 300 to 347, the whole holding array the device
                // keeps.
                Assert.True(mb.ReadHoldingRegisters(1, 300, 48, ref values));
                Assert.Equal("Read successful", mb.mbStatusRTU);
                Assert.Equal(b.Holding, values);

                ushort[] inputs = new ushort[14];
                Assert.True(mb.ReadInputRegisters(1, 400, 14, ref inputs));
                // The voltage float sits in input registers 400 and 401, the alarm word at 412.
                Assert.Equal(230f, conv.MBRegsToFloat(inputs[0], inputs[1]));
                Assert.Equal(6, inputs[12]);

                Assert.True(mb.WriteSingleRegister(1, 347, 77));
                Assert.Equal("Write successful", mb.mbStatusRTU);
                // Register 347 is holding index 47.
                Assert.Equal(77, b.Holding[47]);

                // A float is written as two registers starting at 306.
                Assert.True(mb.WriteMultipleRegisters(1, 306, 2, conv.FloatToMBRegs(123.5f)));
                Assert.Equal(123.5f, b.Float(306));

                Assert.True(mb.WriteSingleCoil(1, 5, true));
                Assert.True(mb.WriteSingleCoil(1, 6, false));
                // The device logs each coil written as address:state.
                Assert.Equal("5:1 6:0", b.Coils);
                mb.serialPortClose();
            }
        }

        [Fact]
        public void ExceptionReply_IsReportedByName()
        {
            using (var b = new Bench())
            {
                var mb = Open(b);
                ushort[] values = new ushort[2];
                // 400 lies above the holding registers and 299 below them, and both give exception
                // code 2.
                Assert.False(mb.ReadHoldingRegisters(1, 400, 2, ref values));
                Assert.Equal("Modbus Exception: 0x02 - ILLEGAL DATA ADDRESS", mb.mbStatusRTU);
                Assert.False(mb.WriteSingleRegister(1, 299, 1));
                Assert.Equal("Modbus Exception: 0x02 - ILLEGAL DATA ADDRESS", mb.mbStatusRTU);
                mb.serialPortClose();
            }
        }

        [Fact]
        public void DeviceThatDoesNotAnswer_TimesOutAfterTheSetTimeout()
        {
            using (var b = new Bench())
            {
                var mb = Open(b);
                mb.setDTR(true);
                mb.setRTS(true);
                mb.setHandshake(Handshake.None);
                mb.setTimeout(1200, 1200);
                ushort[] values = new ushort[1];
                var sw = Stopwatch.StartNew();
                // No device answers at address 2, so the call waits at least the 1200 ms timeout
                // set just above.
                Assert.False(mb.ReadHoldingRegisters(2, 300, 1, ref values));
                Assert.True(sw.ElapsedMilliseconds >= 1200, sw.ElapsedMilliseconds + " ms");
                Assert.StartsWith("Error in read event: ", mb.mbStatusRTU);
                Assert.Contains("time", mb.mbStatusRTU.ToLower());

                // The link still works afterwards; register 300 holds the device's address, 1.
                Assert.True(mb.ReadHoldingRegisters(1, 300, 1, ref values));
                Assert.Equal(1, values[0]);
                mb.serialPortClose();
            }
        }
    }
}
