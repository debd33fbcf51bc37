/*
 * Runs the window against the device script with set measured values, and checks what polling
 * shows, how alarm bits map to labels, the calibration buttons and the registers they write, the
 * relay test commands and the cleanup on close. Poll selects a sub-tab of the measurement tab and
 * turns polling on; labels are compared as three-decimal text.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Pulse_US_v_1_0.Tests
{
    public class MeasurementTests
    {
        /// <summary>
        /// Measured values the device script reports: voltage, ripple, imbalance and the values
        /// shown as UAB_1 and UAB_2.
        /// </summary>
        const string Raw = "--voltage 230 --ripple 2.3 --imbalance 0.4 --ab1 110 --ab2 114.5";

        static string F3(float value)
        {
            // Both sides use the current culture, so the comparison holds whatever the decimal
            // separator is.
            return value.ToString("F3");
        }

        /// <summary>Opens the measurement tab at the given sub-tab and turns polling on.</summary>
        static void Poll(Bench b, int subTab)
        {
            b.Ui(() => b.Get<TabControl>("tab_Main").SelectedIndex = 1);
            b.Ui(() => b.Get<TabControl>("tab_Set").SelectedIndex = subTab);
            b.Click("tsb_Polling");
            Assert.True(b.Ui(() => b.Get<Timer>("tmr_Polling").Enabled));
        }

        static void UntilShows(Bench b, string label, float value)
        {
            // The failure message reads the label again, so it shows the latest text.
            Bench.Until(() => b.Text(label) == F3(value), label + " = " + F3(value) + ", is " + b.Text(label));
        }

        [Fact]
        public void Polling_ShowsMeasurementsAndAlarms_UntilTheTabIsLeft()
        {
            using (var b = new Bench(Raw + " --alarms 5"))
            {
                b.Start();
                Poll(b, 1);
                UntilShows(b, "lbl_ActualValue_U", 230f);
                Assert.Equal(F3(2.3f), b.Text("lbl_PulseValue_U"));
                // 1.000 matches the ripple as a percent of the voltage, 2.3 / 230 * 100.
                Assert.Equal(F3(1f), b.Text("lbl_PulsePercent_U"));
                Assert.Equal(F3(0.4f), b.Text("lbl_Value_Skew"));
                Assert.Equal(F3(110f), b.Text("lbl_Value_UAB_1"));
                Assert.Equal(F3(114.5f), b.Text("lbl_Value_UAB_2"));
                // Alarm word 5 sets bits 0 and 2, shown as MinU and PulseU; 10 below sets bits 1
                // and 3, shown as MaxU and Skew.
                Assert.True(b.Shown("lbl_Alarm_MinU") && b.Shown("lbl_Alarm_PulseU"));
                Assert.False(b.Shown("lbl_Alarm_MaxU") || b.Shown("lbl_Alarm_Skew"));

                // The empty change keeps all registers and only rewrites the alarm word.
                b.SetDevice(h => { }, alarms: 10);
                Bench.Until(() => b.Shown("lbl_Alarm_MaxU") && b.Shown("lbl_Alarm_Skew"), "alarms 1 and 3");
                Assert.False(b.Shown("lbl_Alarm_MinU") || b.Shown("lbl_Alarm_PulseU"));

                // A period below the limit and a non-number both end as 100, in the box and in the
                // timer.
                foreach (string period in new[] { "50", "abc" })
                {
                    b.Ui(() => b.Get<ToolStripItem>("tstb_ScanPeriod").Text = period);
                    Bench.Until(() => b.Ui(() => b.Get<ToolStripItem>("tstb_ScanPeriod").Text) == "100", "period 100");
                    Assert.Equal(100, b.Ui(() => b.Get<Timer>("tmr_Polling").Interval));
                }

                // Leaving the measurement tab stops polling and unchecks its button.
                b.Ui(() => b.Get<TabControl>("tab_Main").SelectedIndex = 0);
                Assert.False(b.Ui(() => b.Get<Timer>("tmr_Polling").Enabled));
                Assert.False(b.Ui(() => b.Get<ToolStripButton>("tsb_Polling").Checked));
            }
        }

        [Fact]
        public void AlarmReset_ClearsTheDeviceFlagsAndHidesTheLabels()
        {
            using (var b = new Bench(Raw + " --alarms 3"))
            {
                b.Start();
                Poll(b, 1);
                Bench.Until(() => b.Shown("lbl_Alarm_MinU"), "alarm shown");
                // The reset button shows only once polling is off.
                Assert.False(b.Shown("tsb_AlarmReset"));
                b.Click("tsb_Polling");
                Assert.True(b.Shown("tsb_AlarmReset"));

                b.Click("tsb_AlarmReset");
                // The reset clears the device's alarm word and the labels at once, without another
                // poll.
                Assert.Equal(0, b.Alarms);
                Assert.False(b.Shown("lbl_Alarm_MinU") || b.Shown("lbl_Alarm_MaxU"));
            }
        }

        [Fact]
        public void VoltageCalibration_ByReference_Automatic_AndManual()
        {
            using (var b = new Bench(Raw))
            {
                b.Start();
                b.Ui(() => b.Get<TabControl>("tab_Main").SelectedIndex = 1);
                b.Ui(() => b.Get<TabControl>("tab_Set").SelectedIndex = 1);
                // Without polling the calibration is refused by a message box asking for periodic
                // polling, and slope register 338 keeps 1.
                Assert.Equal("Периодический опрос должен быть включен", b.Press("btn_CalSlopeValue_U", DialogResult.OK).Single());
                Assert.Equal(1f, b.Float(338));

                b.Click("tsb_Polling");
                UntilShows(b, "lbl_ActualValue_U", 230f);
                b.Set("nud_VRef", 220);
                b.Press("btn_CalSlopeValue_U");
                // Slope = reference / reading = 220 / 230, and the device then reports the
                // corrected 220.
                Assert.Equal(220f / 230f, b.Float(338), 5);
                UntilShows(b, "lbl_ActualValue_U", 220f);

                UntilShows(b, "lbl_PulseValue_U", 2.3f);
                b.Set("nud_VPulse", 2);
                b.Press("btn_CalPulseValue_U");
                // Pulse factor = 2 / 2.3, written to register 340.
                Assert.Equal(2f / 2.3f, b.Float(340), 5);
                UntilShows(b, "lbl_PulseValue_U", 2f);

                b.Press("btn_CalOffsetValue_U");
                // The offset takes the negated reading, -220, which brings the shown voltage to 0.
                Assert.Equal(-220f, b.Float(336), 3);
                Assert.Equal(-220m, decimal.Round(b.Value("nud_CalOffsetValue_U"), 3));
                UntilShows(b, "lbl_ActualValue_U", 0f);

                // Each manual checkbox shows its write button and enables its box; the box's value
                // goes unchanged into its register.
                foreach (var manual in new[] { new { Check = "chbx_CalOffset_U", Nud = "nud_CalOffsetValue_U", Button = "btn_CalOffset_U", Reg = 336 },
                                               new { Check = "chbx_CalSlope_U", Nud = "nud_CalSlopeValue_U", Button = "btn_CalSlope_U", Reg = 338 },
                                               new { Check = "chbx_CalPulse_U", Nud = "nud_CalPulse_U", Button = "btn_CalPulse_U", Reg = 340 } })
                {
                    Assert.False(b.Shown(manual.Button));
                    b.Ui(() => b.Get<CheckBox>(manual.Check).Checked = true);
                    Assert.True(b.Shown(manual.Button) && b.Ui(() => b.Get<Control>(manual.Nud).Enabled));
                    b.Set(manual.Nud, 1.375m);
                    b.Press(manual.Button);
                    Assert.Equal(1.375f, b.Float(manual.Reg));
                }
            }
        }

        [Fact]
        public void AB1Calibration_ByReference_AndManual()
        {
            using (var b = new Bench(Raw))
            {
                b.Start();
                Poll(b, 2);
                UntilShows(b, "lbl_Value_UAB_1", 110f);
                b.Set("nud_SkewRef", 100);
                b.Press("btn_CalSlopeValue_Skew");
                // 100 / 110, written to register 344.
                Assert.Equal(100f / 110f, b.Float(344), 5);
                UntilShows(b, "lbl_Value_UAB_1", 100f);

                b.Ui(() => b.Get<CheckBox>("chbx_CalSlope_Skew").Checked = true);
                b.Set("nud_CalSlopeSkew", 1.25m);
                b.Press("btn_CalSlope_Skew");
                Assert.Equal(1.25f, b.Float(344));
            }
        }

        [Fact]
        public void RelayTest_WritesItsCommands()
        {
            using (var b = new Bench())
            {
                b.Start();
                b.Ui(() => b.Get<TabControl>("tab_Main").SelectedIndex = 1);
                b.Ui(() => b.Get<TabControl>("tab_Set").SelectedIndex = 3);
                // Each radio button writes its command to register 335, holding index 35.
                foreach (var step in new[] { new { Radio = "rbtn_On", Command = 101 }, new { Radio = "rbtn_Off", Command = 102 }, new { Radio = "rbtn_InWork", Command = 100 } })
                {
                    b.Do(() => b.Get<RadioButton>(step.Radio).PerformClick());
                    Assert.Equal(step.Command, b.Holding[35]);
                }
            }
        }

        [Fact]
        public void Closing_StopsPollingClosesThePortAndFreesTheSlot()
        {
            using (var b = new Bench(Raw))
            {
                b.Start();
                // Slot 0 holds the port path while the window is open and is emptied on close.
                Assert.Equal(b.Link, gVars.StrChildWin[0]);
                Poll(b, 1);
                UntilShows(b, "lbl_ActualValue_U", 230f);
                b.Close();
                Assert.Equal("", gVars.StrChildWin[0]);
                Assert.False(b.Get<Timer>("tmr_Polling").Enabled);
                // Closing the port again returns false, showing the window already closed it.
                Assert.False(b.Get<ModbusRTU>("mb_rtu").serialPortClose());
            }
        }
    }
}
