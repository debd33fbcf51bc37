/*
 * Lets the user view and edit the settings of one Modbus RTU device over a serial port, watch its
 * live readings and calibrate it. The toolbar buttons call GetHolding and Put_Holding, which read
 * or write one block of 48 holding registers starting at 300 and map each register to a control.
 * Live readings come from a timer that starts a BackgroundWorker to read 14 input registers into
 * IRegs. RunWorkerCompleted then turns IRegs into text and alarm flags on the UI thread. The
 * gScanInRead_INP flag lets only one scan run at a time. Every Modbus call reports its outcome
 * through StatusView, and the calibration and relay-test handlers write single registers or float
 * pairs at fixed addresses.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Pulse_US_v_1_0
{
    public partial class frmDeviceModbus : Form
    {
        #region Variables
        /// <summary>
        /// Serial Modbus RTU client shared by every read and write on this form. ConnDevice opens
        /// it, and FormClosing closes it.
        /// </summary>
        ModbusRTU mb_rtu = new ModbusRTU();

        private string gStrDevLocate;
        /// <summary>
        /// Slave address sent with every request. It starts from the global setting and changes
        /// only after a successful settings write or a factory restore, so later requests reach the
        /// device at its new address.
        /// </summary>
        private byte gAddrMB;
        private string strFullDevID;
        /// <summary>
        /// Set when a background scan starts and cleared in RunWorkerCompleted. While it is true,
        /// no new scan is started, and the calibration handlers check it to see whether a scan may
        /// still be running.
        /// </summary>
        private bool gScanInRead_INP;
        /// <summary>
        /// Running counts shown in the status bar. StatusView raises the first on every call and
        /// the second only on failures.
        /// </summary>
        private uint gCntTxRxModbus;
        private uint gCntErrorsModbus;
        /// <summary>
        /// Receives the input-register block from the worker thread. It holds 128 entries, but only
        /// indexes 0..13 are filled (INPUT_QTY) and read back in RunWorkerCompleted.
        /// </summary>
        ushort[] IRegs = new ushort[128];

        mConverters mConv = new mConverters();

        /// <summary>
        /// Command codes written to CMD_REG so the device runs a calibration step itself. The
        /// offset button sends CALIBR_OFFSET_U.
        /// </summary>
        internal const ushort CALIBR_OFFSET_U = 1;
        internal const ushort CALIBR_SLOPE_U = 2;
        internal const ushort CALIBR_PULSE_U = 3;
        internal const ushort CALIBR_SLOPE_AB1 = 4;
        /// <summary>
        /// Command register, 300 + 35, which GetHolding skips. It is also written with 100, 101 and
        /// 102 by the relay test.
        /// </summary>
        internal const ushort CMD_REG = 335;

        internal const byte TAG_CMD = 0x55;

        internal const int TCP_PORT_MODBUS = 502;  // Стандартный порт MODBUS TCP	
        internal const int TRANS_ID = 0x55AA;
        internal const int PROTO_ID = 0;
        internal const int SLAVE_ID = 1;

        internal const byte No_TASKs = 0x00;
        /// <summary>
        /// Task codes checked in bgw_ScanMB_DoWork. The timer always sets Rd_INPUT_REGs before it
        /// starts a scan.
        /// </summary>
        internal const byte Rd_INPUT_REGs = 0xF0;
        internal const byte Rd_HOLDING_REGs = 0xF1;
        internal const byte Wr_HOLDING_REGs = 0xF2;

        internal const int IN_OUT_BUFFER_SIZE = 254;

        /// <summary>
        /// The holding block covers registers 300..347. wValues[i] in GetHolding and Put_Holding
        /// maps to register 300 + i, so index 38 is register 338.
        /// </summary>
        internal const ushort HOLDING_OFFSET = 300;
        internal const ushort HOLDING_QTY = 48;
        /// <summary>
        /// The input block covers registers 400..413. Indexes 0..11 hold six float pairs, index 12
        /// holds the alarm bits, and index 13 is fetched but not shown.
        /// </summary>
        internal const ushort INPUT_OFFSET = 400;
        internal const ushort INPUT_QTY = 14;

        /// <summary>
        /// Chooses what the next background run does. DoWork switches on this field.
        /// </summary>
        byte bgwTasks = Rd_INPUT_REGs;

        System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();


        #endregion

        #region UPD_DS_PARAM
        /// <summary>
        /// Address and location are copied from the globals before the controls are built. The
        /// window title is set afterwards, so it replaces the designer's placeholder text.
        /// </summary>
        public frmDeviceModbus()
        {
            gAddrMB = gVars.gDeviceModbusAddr;
            gStrDevLocate = gVars.gDeviceLocate;
            InitializeComponent();
            strFullDevID = gVars.gDeviceType + ", " + gVars.gDeviceLocateAddr;
            this.Text = strFullDevID;
        }

        /// <summary>
        /// Opens the port, sets the toolbar for the selected tab and reads the device settings
        /// once. Alarm labels and the reset button stay hidden until a poll reports an alarm.
        /// </summary>
        private void frmDeviceSettings_Load(object sender, EventArgs e)
        {
            lbl_HandReset.Visible = false;

            // The port must be open before GetHolding below, or the first read fails and the
            // status bar shows Fail.
            ConnDevice();

            // ----- Выбор вкладки
            tabStatusCTRL();
            tsl_PollRed.Visible = false;
            tsl_PollGreen.Visible = false;
            gScanInRead_INP = false;
            // The flag is cleared just above, so no scan is marked as running when this direct
            // read starts.
            GetHolding();
            lbl_Alarm_MinU.Visible = false;
            lbl_Alarm_MaxU.Visible = false;
            lbl_Alarm_PulseU.Visible = false;
            lbl_Alarm_Skew.Visible = false;
            tsb_AlarmReset.Visible = false;

            cbbx_VoltageRange.Enabled = false;
            lbl_Health.Enabled = false;
        }


        /// <summary>
        /// Frees this window's slot in the global window list, then stops background activity
        /// before the port is closed.
        /// </summary>
        private void frmDeviceModbus_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every slot holding this form's COM port name is blanked, so the port shows as free
            // to the rest of the program.
            for (int i = 0; i < gVars.StrChildWin.Length; i++)
            {
                if (gVars.gNumCOM == gVars.StrChildWin[i])
                    gVars.StrChildWin[i] = "";
            }

            // The worker is disposed and the timer is stopped first, so no new poll starts. The
            // port is closed next, and the 300 ms pause runs before the form goes away.
            bgw_ScanMB.Dispose();
            tmr_Polling.Enabled = false;
            mb_rtu.serialPortClose();
            System.Threading.Thread.Sleep(300);
        }



        /// <summary>
        /// Reopens the serial port using the global port name, baud rate and format index. Format
        /// index 0..3 selects the parity and stop bits, and any other value leaves the port closed
        /// after the first call, with no message.
        /// </summary>
        private void ConnDevice()
        {
            try
            {
                // Closing first lets this method be called again after a settings change without
                // the port being opened twice.
                mb_rtu.serialPortClose();

                // #0 - 8 data bits, None, One Stop bits
                if (gVars.gFormatCOM == 0)
                    mb_rtu.serialPortOpen(gVars.gNumCOM, gVars.gBaudrateCOM, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, 500, 500);
                // #1 - 8 data bits, None, Two Stop bits
                if (gVars.gFormatCOM == 1)
                    mb_rtu.serialPortOpen(gVars.gNumCOM, gVars.gBaudrateCOM, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.Two, 500, 500);
                // #2 - 8 data bits, Even, One Stop bits
                if (gVars.gFormatCOM == 2)
                    mb_rtu.serialPortOpen(gVars.gNumCOM, gVars.gBaudrateCOM, 8, System.IO.Ports.Parity.Even, System.IO.Ports.StopBits.One, 500, 500);
                // #3 - 8 data bits, Odd, One Stop bits
                if (gVars.gFormatCOM == 3)
                    mb_rtu.serialPortOpen(gVars.gNumCOM, gVars.gBaudrateCOM, 8, System.IO.Ports.Parity.Odd, System.IO.Ports.StopBits.One, 500, 500);
            }
            catch
            {
                // Any failure to open shows one message naming the device. The form stays open,
                // and later Modbus calls then report Fail through StatusView.
                MessageBox.Show("Ошибка при открытии: " + strFullDevID);
            }
        }


        private void tsb_ReadSet_Click(object sender, EventArgs e)
        {
            GetHolding();
        }

        /// <summary>
        /// Reads the 48 holding registers and writes each one into its control, in a fixed order.
        /// If the read fails, no control is changed. Any error while setting a control stops the
        /// fill at that point.
        /// </summary>
        private void GetHolding()
        {
            ushort[] wValues = new ushort[128];
            byte n = 0;


            try
            {
                // wValues is passed by ref and filled from index 0. On a false return, StatusView
                // records the failure and the controls keep their old values.
                if (!mb_rtu.ReadHoldingRegisters(gAddrMB, HOLDING_OFFSET, HOLDING_QTY, ref wValues))
                {
                    StatusView(false);
                    return;
                }

                // Index 0 is the Modbus address. A value above 247 is out of the control's range,
                // so it throws and the catch below shows the read error.
                nud_MBAddr.Value = Convert.ToDecimal(wValues[n++]);
                // Indexes 1..3 are list positions, not raw values. For example, 3 selects 9600 in
                // the baud list. Setting SelectedIndex raises the SelectedIndexChanged handlers,
                // so a read also updates gBaudrateCOM and gFormatCOM.
                cbbx_COMBaudRate.SelectedIndex = wValues[n++];
                cbbx_COMFormat.SelectedIndex = wValues[n++];
                cbbx_VoltageRange.SelectedIndex = wValues[n++];
                // Indexes 4 and 5 (registers 304..305) are skipped.
                n++;
                n++;
                // Each float spans two registers; C# evaluates arguments left to right, so the
                // first n++ is the lower register of the pair. Thirteen pairs here cover [6..31].
                nud_Min_U_On.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_Min_U_Off.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_Max_U_On.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_Max_U_Off.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_MaxPulsePerc_U_On.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_MaxPulsePerc_U_Off.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_MaxSkew_On.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_MaxSkew_Off.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_Min_U_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_Max_U_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_Pulse_U_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_Skew_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_AlarmOff_Delay.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                // An auto-reset delay of zero shows the manual-reset label. The ValueChanged
                // handler would also do this, since setting Value raises that event.
                if (nud_AlarmOff_Delay.Value == 0)
                    lbl_HandReset.Visible = true;
                else
                    lbl_HandReset.Visible = false;
                // [32] is a plain 16-bit value, not a float; [33..35] are skipped, so the
                // calibration floats start at [36], register 336.
                nud_TimePulseMeas.Value = Convert.ToDecimal(wValues[n++]);
                n++;
                n++;
                n++;
                nud_CalOffsetValue_U.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_CalSlopeValue_U.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                nud_CalPulse_U.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                // [42..43] are skipped; the float at [44..45] is read into nud_CalSlopeSkew, which
                // matches register 344 in device address terms.
                n++;
                n++;
                nud_CalSlopeSkew.Value = Convert.ToDecimal(mConv.MBRegsToFloat(wValues[n++], wValues[n++]));
                // The two cell counts are read by absolute index, not through n. Their control
                // maximum is 1000, so a larger count throws.
                nud_QtyCells_AB_1.Value = Convert.ToDecimal(wValues[46]);
                nud_QtyCells_AB_2.Value = Convert.ToDecimal(wValues[47]);

                // Success is reported only after every control was filled without an exception.
                StatusView(true);
            }
            catch
            {
                // The catch runs on conversion or range errors, not on Modbus failure. Controls
                // filled before the error keep their new values.
                MessageBox.Show("Ошибка чтения", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tsb_WriteSet_Click(object sender, EventArgs e)
        {
            Put_Holding();
        }

        /// <summary>
        /// Builds the same 48-register image from the controls, writes it in one request, then
        /// reconnects using the new address and format.
        /// </summary>
        private void Put_Holding()
        {

            ushort[] wValues = new ushort[128];
            byte n = 0;

            try
            {
                // Must mirror GetHolding's layout exactly, or every later field lands in the wrong
                // register. Reserved slots are written as zero here, but [42..43] are only
                // skipped, so they stay zero from the new array.
                wValues[n++] = Convert.ToUInt16(nud_MBAddr.Value);
                // Baud rate, format and voltage range are stored as list positions, the same form
                // GetHolding reads back. An empty selection (-1) cannot convert to UInt16, so it
                // throws and the catch runs.
                wValues[n++] = Convert.ToUInt16(cbbx_COMBaudRate.SelectedIndex);
                wValues[n++] = Convert.ToUInt16(cbbx_COMFormat.SelectedIndex);
                wValues[n++] = Convert.ToUInt16(cbbx_VoltageRange.SelectedIndex);
                wValues[n++] = 0;
                wValues[n++] = 0;
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Min_U_On.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Min_U_Off.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Max_U_On.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Max_U_Off.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_MaxPulsePerc_U_On.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_MaxPulsePerc_U_Off.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_MaxSkew_On.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_MaxSkew_Off.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Min_U_Delay.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Max_U_Delay.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Pulse_U_Delay.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_Skew_Delay.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_AlarmOff_Delay.Value), ref wValues[n++], ref wValues[n++]);
                wValues[n++] = Convert.ToUInt16(nud_TimePulseMeas.Value);
                wValues[n++] = 0;
                wValues[n++] = 0;
                wValues[n++] = 0;

                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_CalOffsetValue_U.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_CalSlopeValue_U.Value), ref wValues[n++], ref wValues[n++]);
                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_CalPulse_U.Value), ref wValues[n++], ref wValues[n++]);
                n++;
                n++;

                mConv.FloatToMBRegs_Ref(Convert.ToSingle(nud_CalSlopeSkew.Value), ref wValues[n++], ref wValues[n++]);

                wValues[46] = Convert.ToUInt16(nud_QtyCells_AB_1.Value);
                wValues[47] = Convert.ToUInt16(nud_QtyCells_AB_2.Value);

                // The whole block is sent even if only one field changed. If the write fails, no
                // local settings change, so the form keeps talking at the old address and format.
                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, HOLDING_OFFSET, HOLDING_QTY, wValues))
                {
                    StatusView(false);
                    return;
                }
                StatusView(true);

                // The write succeeded, so the device is taken to be using its new address and port
                // settings. The baud rate global was already set by the combo box handler, and
                // ConnDevice reopens the port with all of them.
                gAddrMB = Convert.ToByte(nud_MBAddr.Value);
                gVars.gFormatCOM = cbbx_COMFormat.SelectedIndex;
                ConnDevice();
            }
            catch
            {
                MessageBox.Show("Ошибка записи\r\nПроверьте корректность параметров", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// After the user confirms, asks the device to reload its defaults, then reconnects and
        /// reads the settings back.
        /// </summary>
        private void tsb_RestoreDefSet_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Будут восстановлены заводские настройки.\r\nВы уверены?", "Заводские уставки", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;
            try
            {
                // Register 334 (index 34, skipped in the block layout) receives command value 1.
                if (!mb_rtu.WriteSingleRegister(gAddrMB, 334, 1))
                {
                    StatusView(false);
                    return;
                }
                StatusView(true);

                // The form then uses address 1 and format index 0 (no parity, one stop bit). The
                // baud rate global is not changed here.
                gAddrMB = 1;
                gVars.gFormatCOM = 0;
                ConnDevice();

                // A short pause before GetHolding gives the device time to apply the restore.
                System.Threading.Thread.Sleep(50);

                GetHolding();
            }
            catch
            {
                MessageBox.Show("Ошибка записи", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// CheckOnClick toggles Checked before this runs, so Checked is already the new state.
        /// Turning polling on starts the timer and locks the settings buttons, so no settings
        /// request overlaps a poll.
        /// </summary>
        private void tsb_Polling_Click(object sender, EventArgs e)
        {
            if (tsb_Polling.Checked)
            {
                tmr_Polling.Enabled = true;
                tsl_PollGreen.Visible = true;
                tsl_ScanPeriod.Visible = true;
                tstb_ScanPeriod.Visible = true;
                tsb_AlarmReset.Visible = false;
                tsb_WriteSet.Enabled = false;
                tsb_ReadSet.Enabled = false;
                tsb_RestoreDefSet.Enabled = false;
            }
            else
            {
                tmr_Polling.Enabled = false;
                tsl_PollRed.Visible = false;
                tsl_PollGreen.Visible = false;
                tsl_ScanPeriod.Visible = false;
                tstb_ScanPeriod.Visible = false;
                // The reset button appears only if the last completed poll left an alarm label
                // showing.
                if (lbl_Alarm_MinU.Visible || lbl_Alarm_MaxU.Visible || lbl_Alarm_PulseU.Visible || lbl_Alarm_Skew.Visible)
                    tsb_AlarmReset.Visible = true;

                tsb_WriteSet.Enabled = true;
                tsb_ReadSet.Enabled = true;
                tsb_RestoreDefSet.Enabled = true;
            }
        }


        /// <summary>
        /// Each tick reloads the period from the text box, so an edit takes effect on the next
        /// interval. The designer interval of 10 ms makes the first poll come almost at once.
        /// </summary>
        private void tmr_Polling_Tick(object sender, EventArgs e)
        {
            int pd;
            // Text that is not a number, or is below 100, is replaced by 100. For example, "50"
            // becomes 100 ms and the box then shows "100", while "1000" stays at 1000 ms.
            if (!int.TryParse(tstb_ScanPeriod.Text, out pd) || pd < 100)
            {
                pd = 100;
                tstb_ScanPeriod.Text = "100";
            }
            tmr_Polling.Interval = pd;

            // Timer-driven scans always read input registers.
            bgwTasks = Rd_INPUT_REGs;

            bgw_ScanMB_Run();
        }

        /// <summary>
        /// Starts one background scan unless the last one has not finished. A tick that arrives
        /// while a scan is busy is skipped, not queued.
        /// </summary>
        private void bgw_ScanMB_Run()
        {
            try
            {
                // bgw запускать только в том случае, если предыдущая процедура завершилана!!!!!!!!!!!!!
                if (!gScanInRead_INP)
                {
                    // The flag is set before RunWorkerAsync so that a second tick cannot get past
                    // the check. The red icon marks a scan in progress until RunWorkerCompleted
                    // swaps it back.
                    gScanInRead_INP = true;
                    bgw_ScanMB.RunWorkerAsync();
                    tsl_PollRed.Visible = true;
                    tsl_PollGreen.Visible = false;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Runs on a worker thread. StatusView uses Invoke for the status bar, so it can be called
        /// from here.
        /// </summary>
        private void bgw_ScanMB_DoWork(object sender, DoWorkEventArgs e)
        {

            switch (bgwTasks)
            {
                case Rd_INPUT_REGs:
                    // IRegs is filled in place and read later in RunWorkerCompleted. On failure,
                    // the early return skips the StatusView(true) call below, so each scan counts
                    // once.
                    if (!mb_rtu.ReadInputRegisters(gAddrMB, INPUT_OFFSET, INPUT_QTY, ref IRegs))
                    {
                        StatusView(false);
                        return;
                    }
                    break;
                // These two cases call the same routines as the toolbar buttons, then set the task
                // back to input reads for the next run.
                case Rd_HOLDING_REGs:
                    GetHolding();
                    bgwTasks = Rd_INPUT_REGs;
                    break;
                case Wr_HOLDING_REGs:
                    Put_Holding();
                    bgwTasks = Rd_INPUT_REGs;
                    break;
            }
            // This counts the success of whichever case ran.
            StatusView(true);
        }


        /// <summary>
        /// Runs on the UI thread once DoWork ends, even after a failed read. In that case IRegs
        /// still holds the previous scan, so the old values are shown again.
        /// </summary>
        private void bgw_ScanMB_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {          
            string strFormat = "F3";
            float ftmp;

            ftmp = mConv.MBRegsToFloat(IRegs[0], IRegs[1]);
            // Negative voltage is shown as 0, except on tab_Set index 1 (the voltage calibration
            // page). There the raw sign is kept, so the offset can be seen during zero
            // calibration.
            if (tab_Set.SelectedIndex != 1 && ftmp < 0)
                ftmp = 0;
            lbl_ActualValue_U.Text = ftmp.ToString(strFormat);
            lbl_PulseValue_U.Text = mConv.MBRegsToFloat(IRegs[2], IRegs[3]).ToString(strFormat);
            lbl_PulsePercent_U.Text = mConv.MBRegsToFloat(IRegs[4], IRegs[5]).ToString("F3");
            lbl_Value_Skew.Text = mConv.MBRegsToFloat(IRegs[6], IRegs[7]).ToString(strFormat);
            lbl_Value_UAB_1.Text= mConv.MBRegsToFloat(IRegs[8], IRegs[9]).ToString(strFormat);
            lbl_Value_UAB_2.Text = mConv.MBRegsToFloat(IRegs[10], IRegs[11]).ToString(strFormat);

            // Bits 0..3 of IRegs[12] map to the low-voltage, high-voltage, ripple and skew alarm
            // labels. For example, 0x05 shows low voltage and ripple and hides the other two.
            if ((IRegs[12] & 0x01) == 0x01)
                lbl_Alarm_MinU.Visible = true;
            else
                lbl_Alarm_MinU.Visible = false;
            
            if ((IRegs[12] & 0x02) == 0x02)
                lbl_Alarm_MaxU.Visible = true;
            else
                lbl_Alarm_MaxU.Visible = false;

            if ((IRegs[12] & 0x04) == 0x04)
                lbl_Alarm_PulseU.Visible = true;
            else
                lbl_Alarm_PulseU.Visible = false;

            if ((IRegs[12] & 0x08) == 0x08)
                lbl_Alarm_Skew.Visible = true;
            else
                lbl_Alarm_Skew.Visible = false;

            // The icon goes back to green only while polling is still on, so the green icon does
            // not come back after polling was turned off mid-scan.
            tsl_PollRed.Visible = false;
            if (tsb_Polling.Checked)
                tsl_PollGreen.Visible = true;
            // Clearing the flag last lets the next tick start a new scan.
            gScanInRead_INP = false;
        }


        /// <summary>
        /// Writes value 1 to register 333 (index 33, skipped in the block layout). If that
        /// succeeds, the alarm labels are hidden at once without waiting for the next poll.
        /// </summary>
        private void tsb_AlarmReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (!mb_rtu.WriteSingleRegister(gAddrMB, 333, 1))
                {
                    StatusView(false);
                    return;
                }
                lbl_Alarm_MinU.Visible = false;
                lbl_Alarm_MaxU.Visible = false;
                lbl_Alarm_PulseU.Visible = false;
                lbl_Alarm_Skew.Visible = false;
            }
            catch
            {
                MessageBox.Show("Ошибка записи", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabStatusCTRL();
        }

        /// <summary>
        /// Called on load and on every main-tab change. It stops polling and hides its controls,
        /// then enables what the selected tab needs.
        /// </summary>
        private void tabStatusCTRL()
        {
            // Setting Checked in code does not raise Click, so the timer is stopped here directly.
            tsb_Polling.Checked = false;
            tmr_Polling.Enabled = false;
            tsb_Polling.Visible = false;
            tsl_ScanPeriod.Visible = false;
            tstb_ScanPeriod.Visible = false;
            tsb_AlarmReset.Visible = false;

            // The settings tab gets the read, write and restore buttons. The measurement tab
            // (index 1) gets only the polling button, which the user must switch on again.
            if (tab_Main.SelectedIndex==0)
            {
                tsl_PollRed.Visible = false;
                tsl_PollGreen.Visible = false;
                tsb_WriteSet.Enabled = true;
                tsb_ReadSet.Enabled = true;
                tsb_RestoreDefSet.Enabled = true;
            }

            if (tab_Main.SelectedIndex == 1)
            {
                tsb_Polling.Visible = true;
            }
        }

        /// <summary>
        /// Records one Modbus outcome in the status bar. The counters are raised on the calling
        /// thread, but the label updates run through Invoke on the UI thread. Any exception, such
        /// as one thrown after the form is gone, is swallowed.
        /// </summary>
        private void StatusView(bool ok)
        {
            try
            {
                gCntTxRxModbus++;
                ssDeviceSet.Invoke((EventHandler)(delegate
                {
                    if (ok)
                    {
                        tssl_DeviceStatus.Text = " Modbus RTU - Successful";
                        tssl_DeviceStatus.ForeColor = Color.Black;
                    }
                    else
                    {
                        tssl_DeviceStatus.Text = " Modbus RTU - Fail";
                        tssl_DeviceStatus.ForeColor = Color.Red;
                        tssl_LastError.Text = "Last Error: " + mb_rtu.mbStatusRTU;
                        tssl_LastError.ForeColor = Color.Red;
                        gCntErrorsModbus++;
                    }
                    // Example text after five calls with one failure: " Modbus RTU - Successful,
                    // Total Packets TxRx: 5, Errors: 1". The last-error text is kept after later
                    // successes.
                    tssl_DeviceStatus.Text += ", Total Packets TxRx: " + Convert.ToString(gCntTxRxModbus);
                    tssl_DeviceStatus.Text += ", Errors: " + Convert.ToString(gCntErrorsModbus);
                }));
            }

            catch { }
        }
        #endregion

        #region UPD_DS_GENERAL
        /// <summary>
        /// Parses the chosen text, for example "19200", into the global baud rate. The next
        /// ConnDevice uses that value, for example after a successful settings write.
        /// </summary>
        private void cbbx_COMBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            gVars.gBaudrateCOM = Convert.ToInt32(cbbx_COMBaudRate.Text);
        }


        /// <summary>
        /// Stores the list position 0..3 that ConnDevice maps to parity and stop bits.
        /// </summary>
        private void cbbx_COMFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            gVars.gFormatCOM = cbbx_COMFormat.SelectedIndex;
        }
        #endregion

        #region FILES
        /// <summary>
        /// Loads a settings file into the controls only. Nothing is sent to the device until the
        /// user writes.
        /// </summary>
        private void tsb_OpenCfgFile_Click(object sender, EventArgs e)
        {
            try
            {
                // Line breaks are reduced to '\r' before the split. A saved file has a header, 19
                // values and a final line break, so it splits into 21 parts, the last one empty. A
                // cancelled dialog returns "", which gives 1 part and fails the check.
                string[] strArrayTmp = OpenFile().Replace("\r\n", "\r").Split('\r');
                if (strArrayTmp.Length != 21 || strArrayTmp[0] != "RKNS_v_1_0")
                { 
                    MessageBox.Show("Не соответствие формата файла конфигурации");
                    return;
                }

                // Part 5 ("Reserved") is skipped. Numbers are parsed with the current culture,
                // matching Convert.ToString in the save handler. Any value out of range throws and
                // shows the file error, leaving earlier fields already changed.
                nud_MBAddr.Value = Convert.ToDecimal(strArrayTmp[1]);
                cbbx_COMBaudRate.SelectedIndex = Convert.ToInt32(strArrayTmp[2]);
                cbbx_COMFormat.SelectedIndex = Convert.ToInt32(strArrayTmp[3]);
                cbbx_VoltageRange.SelectedIndex = Convert.ToInt32(strArrayTmp[4]);
                nud_Min_U_On.Value = Convert.ToDecimal(strArrayTmp[6]);
                nud_Min_U_Off.Value = Convert.ToDecimal(strArrayTmp[7]);
                nud_Max_U_On.Value = Convert.ToDecimal(strArrayTmp[8]);
                nud_Max_U_Off.Value = Convert.ToDecimal(strArrayTmp[9]);
                nud_MaxPulsePerc_U_On.Value = Convert.ToDecimal(strArrayTmp[10]);
                nud_MaxPulsePerc_U_Off.Value = Convert.ToDecimal(strArrayTmp[11]);
                nud_MaxSkew_On.Value = Convert.ToDecimal(strArrayTmp[12]);
                nud_MaxSkew_Off.Value = Convert.ToDecimal(strArrayTmp[13]);
                nud_Min_U_Delay.Value = Convert.ToDecimal(strArrayTmp[14]);
                nud_Max_U_Delay.Value = Convert.ToDecimal(strArrayTmp[15]);
                nud_Pulse_U_Delay.Value = Convert.ToDecimal(strArrayTmp[16]);
                nud_Skew_Delay.Value = Convert.ToDecimal(strArrayTmp[17]);
                nud_AlarmOff_Delay.Value = Convert.ToDecimal(strArrayTmp[18]);
                if (nud_AlarmOff_Delay.Value == 0)
                    lbl_HandReset.Visible = true;
                else
                    lbl_HandReset.Visible = false;
                nud_TimePulseMeas.Value = Convert.ToDecimal(strArrayTmp[19]);
            }
            catch
            {
                MessageBox.Show("Ошибка открытия файла");
            }
        }

        /// <summary>
        /// Returns the chosen file's text in the system default encoding. It returns "" on cancel
        /// or on a read error, after showing a message for the error.
        /// </summary>
        private string OpenFile()
        {
            OpenFileDialog openFile = new OpenFileDialog();
            string strRez = "";

            try
            {
                openFile.Filter = "Параметры Пульс-НС(*.rkns)|*.rkns";
                openFile.FileName = "";

                if (openFile.ShowDialog() == DialogResult.OK)
                    strRez = File.ReadAllText(openFile.FileName, Encoding.Default);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения файла");
            }

            return strRez;
        }


        /// <summary>
        /// Writes the header followed by fields 1..19, one per line, each ending in CRLF.
        /// Calibration values and cell counts are not saved.
        /// </summary>
        private void tsb_SaveCfgFile_Click(object sender, EventArgs e)
        {
            string strTmp = "RKNS_v_1_0\r\n";
            strTmp += Convert.ToString(nud_MBAddr.Value) + "\r\n";                  //1
            strTmp += Convert.ToString(cbbx_COMBaudRate.SelectedIndex) + "\r\n";    //2
            strTmp += Convert.ToString(cbbx_COMFormat.SelectedIndex) + "\r\n";      //3
            strTmp += Convert.ToString(cbbx_VoltageRange.SelectedIndex) + "\r\n";   //4
            strTmp += "Reserved" + "\r\n";                                          //5
            strTmp += Convert.ToString(nud_Min_U_On.Value) + "\r\n";                //6
            strTmp += Convert.ToString(nud_Min_U_Off.Value) + "\r\n";               //7
            strTmp += Convert.ToString(nud_Max_U_On.Value) + "\r\n";                //8
            strTmp += Convert.ToString(nud_Max_U_Off.Value) + "\r\n";               //9
            strTmp += Convert.ToString(nud_MaxPulsePerc_U_On.Value) + "\r\n";       //10
            strTmp += Convert.ToString(nud_MaxPulsePerc_U_Off.Value) + "\r\n";      //11
            strTmp += Convert.ToString(nud_MaxSkew_On.Value) + "\r\n";              //12
            strTmp += Convert.ToString(nud_MaxSkew_Off.Value) + "\r\n";             //13
            strTmp += Convert.ToString(nud_Min_U_Delay.Value) + "\r\n";             //14
            strTmp += Convert.ToString(nud_Max_U_Delay.Value) + "\r\n";             //15
            strTmp += Convert.ToString(nud_Pulse_U_Delay.Value) + "\r\n";           //16
            strTmp += Convert.ToString(nud_Skew_Delay.Value) + "\r\n";              //17
            strTmp += Convert.ToString(nud_AlarmOff_Delay.Value) + "\r\n";          //18
            strTmp += Convert.ToString(nud_TimePulseMeas.Value) + "\r\n";           //19

            SaveFile(strTmp);
        }

        /// <summary>
        /// Offers a default name built from the current date and time, with ':' replaced by '-'
        /// because colons are not allowed in Windows file names. The text is written in the system
        /// default encoding.
        /// </summary>
        private void SaveFile(string StrToSave)
        {
            SaveFileDialog sf = new SaveFileDialog();
            string fileName = "Пульс-НС (" + Convert.ToString(DateTime.Now);
            fileName = fileName.Replace(':', '-');
            fileName += ")";

            try
            {
                sf.Filter = "Параметры Пульс-НС (*.rkns)|*.rkns";
                sf.FileName = fileName;

                if (sf.ShowDialog() == DialogResult.OK)
                    File.WriteAllText(sf.FileName, StrToSave, Encoding.Default);
            }
            catch
            {
                MessageBox.Show("Ошибка сохранения файла");
            }
        }
        #endregion

        #region UPD_DS_CALIBRATION
        
        /// <summary>
        /// Writes command 1 to CMD_REG (335) and lets the device work out the offset itself.
        /// Polling is stopped, with a one-second wait so a pending read can finish first, then the
        /// result is read back and polling resumes if it was on.
        /// </summary>
        private void btn_CalOffsetValue_U_Click(object sender, EventArgs e)
        {
            btn_CalOffsetValue_U.Enabled = false;
            try
            {
                tmr_Polling.Enabled = false;
                // This one-second wait runs on the UI thread, so the window does not respond
                // during it.
                System.Threading.Thread.Sleep(1000);
                if (!mb_rtu.WriteSingleRegister(gAddrMB, CMD_REG, CALIBR_OFFSET_U))
                {
                    StatusView(false);
                    return;
                }
                StatusView(true);
                System.Threading.Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                // This finally block also runs after the early return on a failed write. It
                // restores the timer to match the polling button and enables the button again.
                tmr_Polling.Enabled = tsb_Polling.Checked;
                btn_CalOffsetValue_U.Enabled = true;
            }
        }
        
        /// <summary>
        /// Computes a new voltage slope from the reading on screen and a reference voltage, then
        /// writes it to registers 338..339. Polling must be on, so that the value on screen is a
        /// fresh reading.
        /// </summary>
        private void btn_CalSlopeValue_U_Click(object sender, EventArgs e)
        {
            if (!tmr_Polling.Enabled)
            {
                MessageBox.Show("Периодический опрос должен быть включен");
                return;
            }
            btn_CalSlopeValue_U.Enabled = false;
            try
            {
                ushort[] wBuf = new ushort[2];
                byte n = 0;

                tmr_Polling.Enabled = false;
                System.Threading.Thread.Sleep(1000);
                // If a scan is still marked as running after the wait, the worker is disposed and
                // the handler waits another second.
                if (gScanInRead_INP)
                {
                    bgw_ScanMB.Dispose();
                    System.Threading.Thread.Sleep(1000);
                }
                float ftmp, fref, f2;
                fref = Convert.ToSingle(nud_VRef.Value);
                // Parses the display text, which is in "F3" format under the current culture; a
                // zero reading is refused, as it would give an infinite slope.
                ftmp = Convert.ToSingle(lbl_ActualValue_U.Text);
                if (ftmp == 0)
                {
                    MessageBox.Show("Измеренное значение равно нулю");
                    return;
                }
                f2 = Convert.ToSingle(nud_CalSlopeValue_U.Value);
                // The reading is first divided by the current slope, then the reference is divided
                // by that result. For example, with reference 220, display 200.000 and slope
                // 1.000, the handler gets 200 and writes 1.1.
                ftmp = ftmp / f2;
                mConv.FloatToMBRegs_Ref(fref / ftmp, ref wBuf[n++], ref wBuf[n++]);
                // Registers 338..339 are indexes 38..39 of the block, which GetHolding then reads
                // back into the slope field.
                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, 338, 2, wBuf))
                {
                    StatusView(false);
                    return;
                }
                StatusView(true);
                System.Threading.Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                // Polling is turned back on without condition, which matches the rule above that
                // it was on when the calibration started.
                tmr_Polling.Enabled = true;
                btn_CalSlopeValue_U.Enabled = true;
            }
        }

        /// <summary>
        /// The same procedure as the slope calibration, but it uses the ripple reading and the set
        /// ripple voltage, and writes to registers 340..341.
        /// </summary>
        private void btn_CalPulseValue_U_Click(object sender, EventArgs e)
        {
            if (!tmr_Polling.Enabled)
            {
                MessageBox.Show("Периодический опрос должен быть включен");
                return;
            }
            btn_CalPulseValue_U.Enabled = false;
            try
            {
                ushort[] wBuf = new ushort[2];
                byte n = 0;

                tmr_Polling.Enabled = false;
                System.Threading.Thread.Sleep(1000);
                if (gScanInRead_INP)
                {
                    bgw_ScanMB.Dispose();
                    System.Threading.Thread.Sleep(1000);
                }
                float ftmp, fref, f2;
                fref = Convert.ToSingle(nud_VPulse.Value);
                ftmp = Convert.ToSingle(lbl_PulseValue_U.Text);
                if (ftmp == 0)
                {
                    MessageBox.Show("Измеренное значение равно нулю");
                    return;
                }
                f2 = Convert.ToSingle(nud_CalPulse_U.Value);
                // Example: set ripple 5, display 4.000, coefficient 1.000. The handler gets 4,
                // then writes 5 / 4 = 1.25.
                ftmp = ftmp / f2;
                mConv.FloatToMBRegs_Ref(fref / ftmp, ref wBuf[n++], ref wBuf[n++]);
                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, 340, 2, wBuf))
                {
                    StatusView(false);
                    return;
                }
                StatusView(true);
                System.Threading.Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                tmr_Polling.Enabled = true;
                btn_CalPulseValue_U.Enabled = true;
            }
        }

        /// <summary>
        /// The same procedure for the first battery voltage. The new coefficient goes to registers
        /// 344..345, which are indexes 44..45 of the block.
        /// </summary>
        private void btn_CalSlopeValue_Skew_Click(object sender, EventArgs e)
        {
            if (!tmr_Polling.Enabled)
            {
                MessageBox.Show("Периодический опрос должен быть включен");
                return;
            }
            btn_CalSlopeValue_Skew.Enabled = false;
            try
            {
                ushort[] wBuf = new ushort[2];
                byte n = 0;

                tmr_Polling.Enabled = false;
                System.Threading.Thread.Sleep(1000);
                if (gScanInRead_INP)
                {
                    bgw_ScanMB.Dispose();
                    System.Threading.Thread.Sleep(1000);
                }
                float ftmp, fref, f2;
                fref = Convert.ToSingle(nud_SkewRef.Value);
                // A displayed value of 0.000 is refused below, so the division cannot go by zero.
                ftmp = Convert.ToSingle(lbl_Value_UAB_1.Text);
                if (ftmp == 0)
                {
                    MessageBox.Show("Измеренное значение равно нулю");
                    return;
                }
                f2 = Convert.ToSingle(nud_CalSlopeSkew.Value);
                ftmp = ftmp / f2;
                mConv.FloatToMBRegs_Ref(fref / ftmp, ref wBuf[n++], ref wBuf[n++]);
                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, 344, 2, wBuf))
                {
                    StatusView(false);
                    return;
                }
                StatusView(true);
                System.Threading.Thread.Sleep(50);
                GetHolding();
            }
            finally
            {
                btn_CalSlopeValue_Skew.Enabled = true;
                tmr_Polling.Enabled = true;
            }
        }


        /// <summary>
        /// One checkbox both enables the manual-entry field and shows its write button. Unchecking
        /// hides the button, but the field keeps whatever value was typed.
        /// </summary>
        private void chbx_CalOffset_U_CheckedChanged(object sender, EventArgs e)
        {
            btn_CalOffset_U.Visible = nud_CalOffsetValue_U.Enabled = chbx_CalOffset_U.Checked;
        }

        private void chbx_CalSlope_U_CheckedChanged(object sender, EventArgs e)
        {
            btn_CalSlope_U.Visible = nud_CalSlopeValue_U.Enabled = chbx_CalSlope_U.Checked;
        }

        private void chbx_CalPulse_U_CheckedChanged(object sender, EventArgs e)
        {
            btn_CalPulse_U.Visible = nud_CalPulse_U.Enabled = chbx_CalPulse_U.Checked;
        }

        private void chbx_CalSlope_Skew_CheckedChanged(object sender, EventArgs e)
        {
            btn_CalSlope_Skew.Visible = nud_CalSlopeSkew.Enabled = chbx_CalSlope_Skew.Checked;
        }



        /// <summary>
        /// Each manual button writes its field as a float to the same register pair that the
        /// matching auto-calibration uses: 336, 338, 340 or 344. The button is disabled during the
        /// write so a second click cannot start another write.
        /// </summary>
        private void btn_CalOffset_U_Click(object sender, EventArgs e)
        {
            btn_CalOffset_U.Enabled = false;
            WrCal_Flt(336, Convert.ToSingle(nud_CalOffsetValue_U.Value));
            btn_CalOffset_U.Enabled = true;
        }

        private void btn_CalSlope_U_Click(object sender, EventArgs e)
        {
            btn_CalSlope_U.Enabled = false;
            WrCal_Flt(338, Convert.ToSingle(nud_CalSlopeValue_U.Value));
            btn_CalSlope_U.Enabled = true;
        }

        private void btn_CalPulse_U_Click(object sender, EventArgs e)
        {
            btn_CalPulse_U.Enabled = false;
            WrCal_Flt(340, Convert.ToSingle(nud_CalPulse_U.Value));
            btn_CalPulse_U.Enabled = true;
        }

        private void btn_CalSlope_Skew_Click(object sender, EventArgs e)
        {
            btn_CalSlope_Skew.Enabled = false;
            WrCal_Flt(344, Convert.ToSingle(nud_CalSlopeSkew.Value));
            btn_CalSlope_Skew.Enabled = true;
        }

        /// <summary>
        /// Writes one float as two registers at addr. Polling is paused for a second beforehand,
        /// then turned back on if it was on.
        /// </summary>
        private void WrCal_Flt(ushort addr, float fval)
        {
            try
            {
                // The float is split into two registers before polling is paused, in the same word
                // order that the block write uses.
                ushort[] wBuf = mConv.FloatToMBRegs(fval);
                tmr_Polling.Enabled = false;
                tmr_Polling.Stop();
                System.Threading.Thread.Sleep(1000);
                if (!mb_rtu.WriteMultipleRegisters(gAddrMB, addr, 2, wBuf))
                {
                    StatusView(false);
                    return;
                }
                StatusView(true);
                System.Threading.Thread.Sleep(100);
            }
            finally
            {
                // This runs after a failed write as well.
                tmr_Polling.Enabled = tsb_Polling.Checked;
            }
        }
        #endregion

        #region UPD_DS_Control
        /// <summary>
        /// Zero means the device does not reset alarms on its own, so the "Ручной сброс" label is
        /// shown.
        /// </summary>
        private void nud_AlarmOff_Delay_ValueChanged(object sender, EventArgs e)
        {
            if (nud_AlarmOff_Delay.Value==0)
                lbl_HandReset.Visible = true;
            else
                lbl_HandReset.Visible = false;
        }

        #endregion

        #region UPD_DS_RelayTest
        // Вкл/выкл реле для проверки
        private void rbtn_InWork_CheckedChanged(object sender, EventArgs e)
        {
            // Selecting a radio button raises CheckedChanged on the old and new buttons, and the
            // Checked test sends only the new command. CMD_REG receives 100 for work mode, 101 for
            // relays on and 102 for relays off. The designer sets the work-mode button checked
            // before it attaches this handler, so no command is sent when the form opens.
            if (rbtn_InWork.Checked)
                WrCal_1Reg(CMD_REG, 100);
        }

        // Вкл/выкл реле для проверки
        private void rbtn_On_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtn_On.Checked)
                WrCal_1Reg(CMD_REG, 101);
        }

        // Вкл/выкл реле для проверки
        private void rbtn_Off_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtn_Off.Checked)
                WrCal_1Reg(CMD_REG, 102);
        }

        //Запись 1фиксированного регистра общего назначения 16-ми разрядного
        private void WrCal_1Reg(ushort addr, ushort reg)
        {
            // A 100 ms pause comes before and after the single-register write. Unlike WrCal_Flt,
            // this neither pauses polling nor catches exceptions.
            System.Threading.Thread.Sleep(100);
            if (!mb_rtu.WriteSingleRegister(gAddrMB, addr, reg))
            {
                StatusView(false);
                return;
            }
            StatusView(true);
            System.Threading.Thread.Sleep(100);
        }
        #endregion

        /// <summary>
        /// Selecting the control-parameters page (index 0) stops polling through tabStatusCTRL and
        /// disables the polling button, so that only the read and write buttons are available while
        /// thresholds are edited. Any other page enables the polling button.
        /// </summary>
        private void tab_Set_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tab_Set.SelectedIndex == 0)
            {
                tabStatusCTRL();
                tsl_PollRed.Visible = false;
                tsl_PollGreen.Visible = false;
                tsb_Polling.Enabled = false;
                tsb_WriteSet.Enabled = true;
                tsb_ReadSet.Enabled = true;
                tsb_RestoreDefSet.Enabled = true;
            }
            else
            {
                tsb_Polling.Enabled = true;
            }
        }
    }
}
