/*
 * Checks the settings path between the window and the device's holding registers: reading at start
 * and on request, writing, restoring factory values after a confirmation, and saving to and
 * loading from a settings file. The layout the tests rely on is address, baud index and format
 * index at 300 to 302, the voltage range at 303, thirteen floats from 306, the pulse time at 332,
 * calibration floats at 336, 338, 340 and 344, and the two cell counts at 346 and 347.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Pulse_US_v_1_0.Tests
{
    public class SettingsTests
    {
        /// <summary>The thirteen thresholds and delays, in register order from 306.</summary>
        static readonly string[] Floats = { "nud_Min_U_On", "nud_Min_U_Off", "nud_Max_U_On", "nud_Max_U_Off",
            "nud_MaxPulsePerc_U_On", "nud_MaxPulsePerc_U_Off", "nud_MaxSkew_On", "nud_MaxSkew_Off",
            "nud_Min_U_Delay", "nud_Max_U_Delay", "nud_Pulse_U_Delay", "nud_Skew_Delay", "nud_AlarmOff_Delay" };

        /// <summary>
        /// Sets the index on the UI thread, which raises the combo box's change events as a user's
        /// pick would.
        /// </summary>
        static void Select(Bench b, string combo, int index)
        {
            b.Ui(() => b.Get<ComboBox>(combo).SelectedIndex = index);
        }

        [Fact]
        public void Start_ShowsTheDeviceSettings()
        {
            using (var b = new Bench())
            {
                // Register values set before the window starts agree with its command line:
                // address 5, baud index 3 shown as 9600, format index 2 shown as E, 8, 1.
                b.SetDevice(h => { h[0] = 5; h[1] = 3; h[2] = 2; b.SetFloat(h, 306, 190.5f); h[46] = 52; h[47] = 53; });
                b.Start(b.Link, "9600", "2", "5");
                Assert.Equal(5m, b.Value("nud_MBAddr"));
                Assert.Equal("9600", b.Text("cbbx_COMBaudRate"));
                Assert.Equal("E, 8, 1", b.Text("cbbx_COMFormat"));
                Assert.Equal(190.5m, b.Value("nud_Min_U_On"));
                Assert.Equal(52m, b.Value("nud_QtyCells_AB_1"));
                Assert.Equal(53m, b.Value("nud_QtyCells_AB_2"));
                Assert.StartsWith(" Modbus RTU - Successful", b.Status);
            }
        }

        [Fact]
        public void ReadSettings_ShowsWhatTheDeviceHoldsNow()
        {
            using (var b = new Bench())
            {
                b.Start();
                b.SetDevice(h =>
                {
                    // Baud index 4 shows as 19200, format index 3 as O, 8, 1 and range index 1 as
                    // 48.
                    h[1] = 4; h[2] = 3; h[3] = 1;
                    for (int i = 0; i < Floats.Length; i++)
                        b.SetFloat(h, 306 + 2 * i, 10.25f + i);
                    h[32] = 700;
                    b.SetFloat(h, 336, -1.5f); b.SetFloat(h, 338, 1.25f); b.SetFloat(h, 340, 0.75f); b.SetFloat(h, 344, 1.125f);
                    h[46] = 30; h[47] = 31;
                });
                b.Click("tsb_ReadSet");
                Assert.Equal("19200", b.Text("cbbx_COMBaudRate"));
                Assert.Equal("O, 8, 1", b.Text("cbbx_COMFormat"));
                Assert.Equal("48", b.Text("cbbx_VoltageRange"));
                for (int i = 0; i < Floats.Length; i++)
                    Assert.Equal(10.25m + i, b.Value(Floats[i]));
                Assert.Equal(700m, b.Value("nud_TimePulseMeas"));
                Assert.Equal(-1.5m, b.Value("nud_CalOffsetValue_U"));
                Assert.Equal(1.25m, b.Value("nud_CalSlopeValue_U"));
                Assert.Equal(0.75m, b.Value("nud_CalPulse_U"));
                Assert.Equal(1.125m, b.Value("nud_CalSlopeSkew"));
                Assert.Equal(30m, b.Value("nud_QtyCells_AB_1"));
                Assert.Equal(31m, b.Value("nud_QtyCells_AB_2"));
            }
        }

        [Fact]
        public void WriteSettings_ReachTheDeviceRegisters_AndANewAddressIsTaken()
        {
            using (var b = new Bench())
            {
                b.Start();
                Select(b, "cbbx_COMBaudRate", 5);
                Select(b, "cbbx_COMFormat", 1);
                for (int i = 0; i < Floats.Length; i++)
                    b.Set(Floats[i], 20.5m + i);
                b.Set("nud_TimePulseMeas", 900);
                b.Set("nud_CalOffsetValue_U", -2.25m);
                b.Set("nud_CalSlopeValue_U", 1.5m);
                b.Set("nud_CalPulse_U", 0.5m);
                b.Set("nud_CalSlopeSkew", 1.75m);
                b.Set("nud_QtyCells_AB_1", 40);
                b.Set("nud_QtyCells_AB_2", 41);
                b.Set("nud_MBAddr", 9);
                b.Click("tsb_WriteSet");

                ushort[] h = b.Holding;
                // The baud and format registers take the combo boxes' selected indexes.
                Assert.Equal(new ushort[] { 9, 5, 1 }, h.Take(3));
                for (int i = 0; i < Floats.Length; i++)
                    Assert.Equal(20.5f + i, b.Float(306 + 2 * i));
                Assert.Equal(900, h[32]);
                Assert.Equal(-2.25f, b.Float(336));
                Assert.Equal(1.5f, b.Float(338));
                Assert.Equal(0.5f, b.Float(340));
                Assert.Equal(1.75f, b.Float(344));
                Assert.Equal(new ushort[] { 40, 41 }, h.Skip(46));

                // The window now talks to the device at its new address.
                b.SetDevice(r => r[46] = 44);
                b.Click("tsb_ReadSet");
                Assert.Equal(44m, b.Value("nud_QtyCells_AB_1"));
                Assert.EndsWith("Errors: 0", b.Status);
            }
        }

        [Fact]
        public void RestoreFactorySettings_OnlyWhenConfirmed()
        {
            using (var b = new Bench())
            {
                b.SetDevice(h => { h[0] = 6; b.SetFloat(h, 306, 150f); });
                b.Start(b.Link, "115200", "0", "6");
                // The register snapshot before cancelling, as one string for comparison.
                string before = string.Join(" ", b.Holding);

                // Cancel still opens one message box, and the registers stay exactly as before.
                Assert.Single(b.Click("tsb_RestoreDefSet", DialogResult.Cancel));
                Assert.Equal(before, string.Join(" ", b.Holding));

                Assert.Equal("Будут восстановлены заводские настройки.\r\nВы уверены?", b.Click("tsb_RestoreDefSet", DialogResult.OK).Single());
                // Confirming resets the address to 1 and register 306 to 180, and the window reads
                // them back.
                Assert.Equal(1, b.Holding[0]);
                Assert.Equal(180f, b.Float(306));
                Assert.Equal(1m, b.Value("nud_MBAddr"));
                Assert.Equal(180m, b.Value("nud_Min_U_On"));
                Assert.EndsWith("Errors: 0", b.Status);
            }
        }

        [Fact]
        public void SettingsFile_RoundTrip_AndAnotherFormatIsRefused()
        {
            using (var b = new Bench())
            {
                b.Start();
                string file = Path.Combine(b.Dir, "settings.rkns");
                b.Set("nud_MBAddr", 12);
                Select(b, "cbbx_COMBaudRate", 2);
                Select(b, "cbbx_COMFormat", 3);
                Select(b, "cbbx_VoltageRange", 0);
                for (int i = 0; i < Floats.Length; i++)
                    b.Set(Floats[i], 30.125m + i);
                b.Set("nud_TimePulseMeas", 1200);
                b.Click("tsb_SaveCfgFile", file);
                // The file starts with a format line, then address, baud index, format index and
                // voltage range index, each on its own CRLF line, then Reserved.
                Assert.StartsWith("RKNS_v_1_0\r\n12\r\n2\r\n3\r\n0\r\nReserved\r\n", File.ReadAllText(file));

                b.Click("tsb_ReadSet");
                // Reading the device replaces the window's values, so the load below must bring 12
                // back.
                Assert.Equal(1m, b.Value("nud_MBAddr"));
                b.Click("tsb_OpenCfgFile", file);
                Assert.Equal(12m, b.Value("nud_MBAddr"));
                Assert.Equal("4800", b.Text("cbbx_COMBaudRate"));
                Assert.Equal("O, 8, 1", b.Text("cbbx_COMFormat"));
                Assert.Equal("24", b.Text("cbbx_VoltageRange"));
                for (int i = 0; i < Floats.Length; i++)
                    Assert.Equal(30.125m + i, b.Value(Floats[i]));
                Assert.Equal(1200m, b.Value("nud_TimePulseMeas"));

                string other = Path.Combine(b.Dir, "other.rkns");
                // The copy differs in its header and its address; the refusal leaves the address
                // at 12, so nothing from it was taken.
                File.WriteAllText(other, File.ReadAllText(file).Replace("RKNS_v_1_0", "RKNS_v_2_0").Replace("\r\n12\r\n", "\r\n13\r\n"));
                Assert.Equal("Не соответствие формата файла конфигурации", b.Click("tsb_OpenCfgFile", other, DialogResult.OK).Single());
                Assert.Equal(12m, b.Value("nud_MBAddr"));
            }
        }

        [Fact]
        public void AlarmOffDelayZero_ShowsManualReset_FromDeviceFileAndUser()
        {
            using (var b = new Bench())
            {
                b.Start();
                b.Ui(() => b.Get<TabControl>("tab_Main").SelectedIndex = 1);
                Assert.False(b.Shown("lbl_HandReset"));

                // Register 330 is the last of the thirteen floats (306 + 2 * 12), the alarm-off
                // delay; zero there shows lbl_HandReset.
                b.SetDevice(h => b.SetFloat(h, 330, 0f));
                b.Click("tsb_ReadSet");
                Assert.True(b.Shown("lbl_HandReset"));

                // The label follows the box's value directly, with no write to the device.
                b.Set("nud_AlarmOff_Delay", 2);
                Assert.False(b.Shown("lbl_HandReset"));
                b.Set("nud_AlarmOff_Delay", 0);
                Assert.True(b.Shown("lbl_HandReset"));

                string file = Path.Combine(b.Dir, "zero.rkns");
                // A saved zero delay shows the label again when the file is loaded.
                b.Click("tsb_SaveCfgFile", file);
                b.Set("nud_AlarmOff_Delay", 3);
                b.Click("tsb_OpenCfgFile", file);
                Assert.True(b.Shown("lbl_HandReset"));
            }
        }

        [Fact]
        public void DeviceThatDoesNotAnswer_StatusBarShowsTheFailure()
        {
            using (var b = new Bench())
            {
                b.Start(b.Link, "115200", "0", "9");
                // Address 9 gets no answer: the one read at start counts as one packet and one
                // error.
                Assert.Equal(" Modbus RTU - Fail, Total Packets TxRx: 1, Errors: 1", b.Status);
                Assert.StartsWith("Last Error: Error in read event: ", b.LastError);
            }
            using (var b = new Bench())
            {
                // A port path with nothing behind it gives the not-open status instead of a read
                // error.
                b.Start(Path.Combine(b.Dir, "ttyNONE"));
                Assert.Equal(" Modbus RTU - Fail, Total Packets TxRx: 1, Errors: 1", b.Status);
                Assert.Equal("Last Error: Serial port not open", b.LastError);
            }
        }
    }
}
