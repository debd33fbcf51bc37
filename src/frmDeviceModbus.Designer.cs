namespace Pulse_US_v_1_0
{
    partial class frmDeviceModbus
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeviceModbus));
            this.ts_Top = new System.Windows.Forms.ToolStrip();
            this.tsb_WriteSet = new System.Windows.Forms.ToolStripButton();
            this.tsb_ReadSet = new System.Windows.Forms.ToolStripButton();
            this.tsb_RestoreDefSet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_OpenCfgFile = new System.Windows.Forms.ToolStripButton();
            this.tsb_SaveCfgFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Polling = new System.Windows.Forms.ToolStripButton();
            this.tsl_ScanPeriod = new System.Windows.Forms.ToolStripLabel();
            this.tstb_ScanPeriod = new System.Windows.Forms.ToolStripTextBox();
            this.tsl_PollGreen = new System.Windows.Forms.ToolStripLabel();
            this.tsl_PollRed = new System.Windows.Forms.ToolStripLabel();
            this.tsb_AlarmReset = new System.Windows.Forms.ToolStripButton();
            this.imgLstDevSet = new System.Windows.Forms.ImageList(this.components);
            this.ssDeviceSet = new System.Windows.Forms.StatusStrip();
            this.tssl_DeviceStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssl_LastError = new System.Windows.Forms.ToolStripStatusLabel();
            this.tab_Main = new System.Windows.Forms.TabControl();
            this.tp_GenSetup = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.nud_QtyCells_AB_2 = new System.Windows.Forms.NumericUpDown();
            this.nud_QtyCells_AB_1 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbbx_VoltageRange = new System.Windows.Forms.ComboBox();
            this.lbl_Health = new System.Windows.Forms.Label();
            this.grbx_RS485_N1 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbbx_COMFormat = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.nud_MBAddr = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.cbbx_COMBaudRate = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tp_Measurement_Control = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_Alarm_MaxU = new System.Windows.Forms.Label();
            this.lbl_Alarm_PulseU = new System.Windows.Forms.Label();
            this.lbl_Alarm_Skew = new System.Windows.Forms.Label();
            this.lbl_Alarm_MinU = new System.Windows.Forms.Label();
            this.grbx_Show_I = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_Value_Skew = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_Value_UAB_1 = new System.Windows.Forms.Label();
            this.lbl_Value_UAB_2 = new System.Windows.Forms.Label();
            this.grbx_Show_U = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_PulseValue_U = new System.Windows.Forms.Label();
            this.lbl_PulsePercent_U = new System.Windows.Forms.Label();
            this.lbl_ActualValue_U = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tab_Set = new System.Windows.Forms.TabControl();
            this.tabPg_UI_Set = new System.Windows.Forms.TabPage();
            this.lbl_HandReset = new System.Windows.Forms.Label();
            this.nud_AlarmOff_Delay = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.nud_Skew_Delay = new System.Windows.Forms.NumericUpDown();
            this.nud_Pulse_U_Delay = new System.Windows.Forms.NumericUpDown();
            this.nud_Max_U_Delay = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.nud_Min_U_Delay = new System.Windows.Forms.NumericUpDown();
            this.nud_TimePulseMeas = new System.Windows.Forms.NumericUpDown();
            this.nud_MaxSkew_Off = new System.Windows.Forms.NumericUpDown();
            this.nud_MaxSkew_On = new System.Windows.Forms.NumericUpDown();
            this.nud_MaxPulsePerc_U_Off = new System.Windows.Forms.NumericUpDown();
            this.nud_MaxPulsePerc_U_On = new System.Windows.Forms.NumericUpDown();
            this.nud_Max_U_Off = new System.Windows.Forms.NumericUpDown();
            this.nud_Max_U_On = new System.Windows.Forms.NumericUpDown();
            this.nud_Min_U_Off = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.nud_Min_U_On = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPg_Calibration_V = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btn_CalPulse_U = new System.Windows.Forms.Button();
            this.chbx_CalPulse_U = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_CalPulseValue_U = new System.Windows.Forms.Button();
            this.nud_VPulse = new System.Windows.Forms.NumericUpDown();
            this.nud_CalPulse_U = new System.Windows.Forms.NumericUpDown();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btn_CalOffset_U = new System.Windows.Forms.Button();
            this.chbx_CalOffset_U = new System.Windows.Forms.CheckBox();
            this.btn_CalOffsetValue_U = new System.Windows.Forms.Button();
            this.nud_CalOffsetValue_U = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_CalSlope_U = new System.Windows.Forms.Button();
            this.chbx_CalSlope_U = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_CalSlopeValue_U = new System.Windows.Forms.Button();
            this.nud_VRef = new System.Windows.Forms.NumericUpDown();
            this.nud_CalSlopeValue_U = new System.Windows.Forms.NumericUpDown();
            this.tabPg_Calibration_AB = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btn_CalSlope_Skew = new System.Windows.Forms.Button();
            this.chbx_CalSlope_Skew = new System.Windows.Forms.CheckBox();
            this.nud_SkewRef = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.btn_CalSlopeValue_Skew = new System.Windows.Forms.Button();
            this.nud_CalSlopeSkew = new System.Windows.Forms.NumericUpDown();
            this.tab_TestRelay = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbtn_InWork = new System.Windows.Forms.RadioButton();
            this.rbtn_Off = new System.Windows.Forms.RadioButton();
            this.rbtn_On = new System.Windows.Forms.RadioButton();
            this.ttDS = new System.Windows.Forms.ToolTip(this.components);
            this.tmr_Polling = new System.Windows.Forms.Timer(this.components);
            this.bgw_ScanMB = new System.ComponentModel.BackgroundWorker();
            this.ts_Top.SuspendLayout();
            this.ssDeviceSet.SuspendLayout();
            this.tab_Main.SuspendLayout();
            this.tp_GenSetup.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_QtyCells_AB_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_QtyCells_AB_1)).BeginInit();
            this.grbx_RS485_N1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MBAddr)).BeginInit();
            this.tp_Measurement_Control.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grbx_Show_I.SuspendLayout();
            this.grbx_Show_U.SuspendLayout();
            this.tab_Set.SuspendLayout();
            this.tabPg_UI_Set.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AlarmOff_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Skew_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Pulse_U_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Max_U_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Min_U_Delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TimePulseMeas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxSkew_Off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxSkew_On)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxPulsePerc_U_Off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxPulsePerc_U_On)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Max_U_Off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Max_U_On)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Min_U_Off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Min_U_On)).BeginInit();
            this.tabPg_Calibration_V.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_VPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CalPulse_U)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CalOffsetValue_U)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_VRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CalSlopeValue_U)).BeginInit();
            this.tabPg_Calibration_AB.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SkewRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CalSlopeSkew)).BeginInit();
            this.tab_TestRelay.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ts_Top
            // 
            this.ts_Top.AutoSize = false;
            this.ts_Top.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ts_Top.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_WriteSet,
            this.tsb_ReadSet,
            this.tsb_RestoreDefSet,
            this.toolStripSeparator1,
            this.tsb_OpenCfgFile,
            this.tsb_SaveCfgFile,
            this.toolStripSeparator6,
            this.tsb_Polling,
            this.tsl_ScanPeriod,
            this.tstb_ScanPeriod,
            this.tsl_PollGreen,
            this.tsl_PollRed,
            this.tsb_AlarmReset});
            this.ts_Top.Location = new System.Drawing.Point(0, 0);
            this.ts_Top.Name = "ts_Top";
            this.ts_Top.Size = new System.Drawing.Size(694, 32);
            this.ts_Top.TabIndex = 0;
            this.ts_Top.Text = "ts_Top";
            // 
            // tsb_WriteSet
            // 
            this.tsb_WriteSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_WriteSet.Image = ((System.Drawing.Image)(resources.GetObject("tsb_WriteSet.Image")));
            this.tsb_WriteSet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_WriteSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_WriteSet.Name = "tsb_WriteSet";
            this.tsb_WriteSet.Size = new System.Drawing.Size(28, 29);
            this.tsb_WriteSet.Text = "Записать в устройство";
            this.tsb_WriteSet.Click += new System.EventHandler(this.tsb_WriteSet_Click);
            // 
            // tsb_ReadSet
            // 
            this.tsb_ReadSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_ReadSet.Image = ((System.Drawing.Image)(resources.GetObject("tsb_ReadSet.Image")));
            this.tsb_ReadSet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_ReadSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_ReadSet.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.tsb_ReadSet.Name = "tsb_ReadSet";
            this.tsb_ReadSet.Size = new System.Drawing.Size(28, 29);
            this.tsb_ReadSet.Text = "Прочитать из устройства";
            this.tsb_ReadSet.Click += new System.EventHandler(this.tsb_ReadSet_Click);
            // 
            // tsb_RestoreDefSet
            // 
            this.tsb_RestoreDefSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_RestoreDefSet.Image = ((System.Drawing.Image)(resources.GetObject("tsb_RestoreDefSet.Image")));
            this.tsb_RestoreDefSet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_RestoreDefSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_RestoreDefSet.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tsb_RestoreDefSet.Name = "tsb_RestoreDefSet";
            this.tsb_RestoreDefSet.Size = new System.Drawing.Size(24, 29);
            this.tsb_RestoreDefSet.Text = "Восстановить заводские";
            this.tsb_RestoreDefSet.Click += new System.EventHandler(this.tsb_RestoreDefSet_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // tsb_OpenCfgFile
            // 
            this.tsb_OpenCfgFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_OpenCfgFile.Image = ((System.Drawing.Image)(resources.GetObject("tsb_OpenCfgFile.Image")));
            this.tsb_OpenCfgFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_OpenCfgFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_OpenCfgFile.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.tsb_OpenCfgFile.Name = "tsb_OpenCfgFile";
            this.tsb_OpenCfgFile.Size = new System.Drawing.Size(28, 29);
            this.tsb_OpenCfgFile.Text = "Открыть файл уставок";
            this.tsb_OpenCfgFile.Click += new System.EventHandler(this.tsb_OpenCfgFile_Click);
            // 
            // tsb_SaveCfgFile
            // 
            this.tsb_SaveCfgFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_SaveCfgFile.Image = ((System.Drawing.Image)(resources.GetObject("tsb_SaveCfgFile.Image")));
            this.tsb_SaveCfgFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_SaveCfgFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SaveCfgFile.Margin = new System.Windows.Forms.Padding(3, 1, 3, 2);
            this.tsb_SaveCfgFile.Name = "tsb_SaveCfgFile";
            this.tsb_SaveCfgFile.Size = new System.Drawing.Size(28, 29);
            this.tsb_SaveCfgFile.Text = "Сохранить в файл уставок";
            this.tsb_SaveCfgFile.Click += new System.EventHandler(this.tsb_SaveCfgFile_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 32);
            // 
            // tsb_Polling
            // 
            this.tsb_Polling.CheckOnClick = true;
            this.tsb_Polling.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Polling.Image")));
            this.tsb_Polling.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Polling.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.tsb_Polling.Name = "tsb_Polling";
            this.tsb_Polling.Size = new System.Drawing.Size(71, 29);
            this.tsb_Polling.Text = "Опрос";
            this.tsb_Polling.ToolTipText = "Опрос вкл/выкл";
            this.tsb_Polling.Click += new System.EventHandler(this.tsb_Polling_Click);
            // 
            // tsl_ScanPeriod
            // 
            this.tsl_ScanPeriod.Name = "tsl_ScanPeriod";
            this.tsl_ScanPeriod.Size = new System.Drawing.Size(81, 29);
            this.tsl_ScanPeriod.Text = " Период (мс):";
            // 
            // tstb_ScanPeriod
            // 
            this.tstb_ScanPeriod.AutoSize = false;
            this.tstb_ScanPeriod.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tstb_ScanPeriod.Name = "tstb_ScanPeriod";
            this.tstb_ScanPeriod.Size = new System.Drawing.Size(50, 23);
            this.tstb_ScanPeriod.Text = "1000";
            this.tstb_ScanPeriod.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tsl_PollGreen
            // 
            this.tsl_PollGreen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsl_PollGreen.Image = ((System.Drawing.Image)(resources.GetObject("tsl_PollGreen.Image")));
            this.tsl_PollGreen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsl_PollGreen.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.tsl_PollGreen.Name = "tsl_PollGreen";
            this.tsl_PollGreen.Size = new System.Drawing.Size(16, 29);
            this.tsl_PollGreen.Text = "-";
            // 
            // tsl_PollRed
            // 
            this.tsl_PollRed.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsl_PollRed.Image = ((System.Drawing.Image)(resources.GetObject("tsl_PollRed.Image")));
            this.tsl_PollRed.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsl_PollRed.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.tsl_PollRed.Name = "tsl_PollRed";
            this.tsl_PollRed.Size = new System.Drawing.Size(16, 29);
            this.tsl_PollRed.Text = "-";
            // 
            // tsb_AlarmReset
            // 
            this.tsb_AlarmReset.ForeColor = System.Drawing.Color.Green;
            this.tsb_AlarmReset.Image = ((System.Drawing.Image)(resources.GetObject("tsb_AlarmReset.Image")));
            this.tsb_AlarmReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_AlarmReset.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.tsb_AlarmReset.Name = "tsb_AlarmReset";
            this.tsb_AlarmReset.Size = new System.Drawing.Size(205, 29);
            this.tsb_AlarmReset.Text = "Сброс аварийнного состояния";
            this.tsb_AlarmReset.Click += new System.EventHandler(this.tsb_AlarmReset_Click);
            // 
            // imgLstDevSet
            // 
            this.imgLstDevSet.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstDevSet.ImageStream")));
            this.imgLstDevSet.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLstDevSet.Images.SetKeyName(0, "circlecompass-icon-24.png");
            this.imgLstDevSet.Images.SetKeyName(1, "gear-icon-24.png");
            this.imgLstDevSet.Images.SetKeyName(2, "settings-icon-24.png");
            this.imgLstDevSet.Images.SetKeyName(3, "speedometer-icon-24.png");
            this.imgLstDevSet.Images.SetKeyName(4, "tools-icon-24.png");
            this.imgLstDevSet.Images.SetKeyName(5, "trends-icon-24.png");
            this.imgLstDevSet.Images.SetKeyName(6, "Relay-2.png");
            // 
            // ssDeviceSet
            // 
            this.ssDeviceSet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssl_DeviceStatus,
            this.tssl_LastError});
            this.ssDeviceSet.Location = new System.Drawing.Point(0, 560);
            this.ssDeviceSet.Name = "ssDeviceSet";
            this.ssDeviceSet.Size = new System.Drawing.Size(694, 22);
            this.ssDeviceSet.SizingGrip = false;
            this.ssDeviceSet.TabIndex = 2;
            this.ssDeviceSet.Text = "Status bar";
            // 
            // tssl_DeviceStatus
            // 
            this.tssl_DeviceStatus.Name = "tssl_DeviceStatus";
            this.tssl_DeviceStatus.Size = new System.Drawing.Size(42, 17);
            this.tssl_DeviceStatus.Text = "Status:";
            // 
            // tssl_LastError
            // 
            this.tssl_LastError.ForeColor = System.Drawing.Color.Black;
            this.tssl_LastError.Name = "tssl_LastError";
            this.tssl_LastError.Size = new System.Drawing.Size(78, 17);
            this.tssl_LastError.Text = "Last Error: No";
            // 
            // tab_Main
            // 
            this.tab_Main.Controls.Add(this.tp_GenSetup);
            this.tab_Main.Controls.Add(this.tp_Measurement_Control);
            this.tab_Main.ImageList = this.imgLstDevSet;
            this.tab_Main.Location = new System.Drawing.Point(2, 35);
            this.tab_Main.Name = "tab_Main";
            this.tab_Main.SelectedIndex = 0;
            this.tab_Main.Size = new System.Drawing.Size(692, 519);
            this.tab_Main.TabIndex = 1;
            this.tab_Main.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tp_GenSetup
            // 
            this.tp_GenSetup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tp_GenSetup.Controls.Add(this.panel2);
            this.tp_GenSetup.Controls.Add(this.groupBox5);
            this.tp_GenSetup.Controls.Add(this.grbx_RS485_N1);
            this.tp_GenSetup.ImageIndex = 1;
            this.tp_GenSetup.Location = new System.Drawing.Point(4, 25);
            this.tp_GenSetup.Name = "tp_GenSetup";
            this.tp_GenSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tp_GenSetup.Size = new System.Drawing.Size(684, 490);
            this.tp_GenSetup.TabIndex = 3;
            this.tp_GenSetup.Text = "  Общие настройки  ";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gainsboro;
            this.panel2.Enabled = false;
            this.panel2.Location = new System.Drawing.Point(-4, 153);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(688, 343);
            this.panel2.TabIndex = 92;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.nud_QtyCells_AB_2);
            this.groupBox5.Controls.Add(this.nud_QtyCells_AB_1);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.cbbx_VoltageRange);
            this.groupBox5.Controls.Add(this.lbl_Health);
            this.groupBox5.ForeColor = System.Drawing.Color.Teal;
            this.groupBox5.Location = new System.Drawing.Point(347, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(329, 118);
            this.groupBox5.TabIndex = 89;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "  Общие  ";
            // 
            // nud_QtyCells_AB_2
            // 
            this.nud_QtyCells_AB_2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_QtyCells_AB_2.ForeColor = System.Drawing.Color.Black;
            this.nud_QtyCells_AB_2.Location = new System.Drawing.Point(253, 79);
            this.nud_QtyCells_AB_2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_QtyCells_AB_2.Name = "nud_QtyCells_AB_2";
            this.nud_QtyCells_AB_2.Size = new System.Drawing.Size(59, 22);
            this.nud_QtyCells_AB_2.TabIndex = 90;
            this.nud_QtyCells_AB_2.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // nud_QtyCells_AB_1
            // 
            this.nud_QtyCells_AB_1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_QtyCells_AB_1.ForeColor = System.Drawing.Color.Black;
            this.nud_QtyCells_AB_1.Location = new System.Drawing.Point(253, 55);
            this.nud_QtyCells_AB_1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_QtyCells_AB_1.Name = "nud_QtyCells_AB_1";
            this.nud_QtyCells_AB_1.Size = new System.Drawing.Size(59, 22);
            this.nud_QtyCells_AB_1.TabIndex = 89;
            this.nud_QtyCells_AB_1.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(97, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 13);
            this.label12.TabIndex = 88;
            this.label12.Text = "Количество элементов АБ1:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(97, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 13);
            this.label14.TabIndex = 87;
            this.label14.Text = "Количество элементов АБ2:";
            // 
            // cbbx_VoltageRange
            // 
            this.cbbx_VoltageRange.ForeColor = System.Drawing.Color.Black;
            this.cbbx_VoltageRange.Items.AddRange(new object[] {
            "24",
            "48",
            "110",
            "220"});
            this.cbbx_VoltageRange.Location = new System.Drawing.Point(253, 32);
            this.cbbx_VoltageRange.Name = "cbbx_VoltageRange";
            this.cbbx_VoltageRange.Size = new System.Drawing.Size(59, 21);
            this.cbbx_VoltageRange.TabIndex = 86;
            this.cbbx_VoltageRange.Text = "220";
            // 
            // lbl_Health
            // 
            this.lbl_Health.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lbl_Health.AutoSize = true;
            this.lbl_Health.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbl_Health.Location = new System.Drawing.Point(11, 35);
            this.lbl_Health.Name = "lbl_Health";
            this.lbl_Health.Size = new System.Drawing.Size(236, 13);
            this.lbl_Health.TabIndex = 77;
            this.lbl_Health.Text = "Контролируемое / питающее напряжение, В:";
            // 
            // grbx_RS485_N1
            // 
            this.grbx_RS485_N1.Controls.Add(this.label4);
            this.grbx_RS485_N1.Controls.Add(this.cbbx_COMFormat);
            this.grbx_RS485_N1.Controls.Add(this.label27);
            this.grbx_RS485_N1.Controls.Add(this.nud_MBAddr);
            this.grbx_RS485_N1.Controls.Add(this.label26);
            this.grbx_RS485_N1.Controls.Add(this.cbbx_COMBaudRate);
            this.grbx_RS485_N1.Controls.Add(this.label7);
            this.grbx_RS485_N1.ForeColor = System.Drawing.Color.Teal;
            this.grbx_RS485_N1.Location = new System.Drawing.Point(8, 20);
            this.grbx_RS485_N1.Name = "grbx_RS485_N1";
            this.grbx_RS485_N1.Size = new System.Drawing.Size(329, 118);
            this.grbx_RS485_N1.TabIndex = 88;
            this.grbx_RS485_N1.TabStop = false;
            this.grbx_RS485_N1.Text = "  Modbus RTU RS-485";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(102, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 13);
            this.label4.TabIndex = 93;
            // 
            // cbbx_COMFormat
            // 
            this.cbbx_COMFormat.ForeColor = System.Drawing.Color.Black;
            this.cbbx_COMFormat.Items.AddRange(new object[] {
            "N, 8 ,1",
            "N, 8, 2",
            "E, 8, 1",
            "O, 8, 1"});
            this.cbbx_COMFormat.Location = new System.Drawing.Point(242, 79);
            this.cbbx_COMFormat.Name = "cbbx_COMFormat";
            this.cbbx_COMFormat.Size = new System.Drawing.Size(61, 21);
            this.cbbx_COMFormat.TabIndex = 24;
            this.cbbx_COMFormat.Text = "N, 8 ,1";
            this.cbbx_COMFormat.SelectedIndexChanged += new System.EventHandler(this.cbbx_COMFormat_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(143, 82);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(92, 13);
            this.label27.TabIndex = 86;
            this.label27.Text = "Формат данных:";
            // 
            // nud_MBAddr
            // 
            this.nud_MBAddr.ForeColor = System.Drawing.Color.Black;
            this.nud_MBAddr.Location = new System.Drawing.Point(242, 32);
            this.nud_MBAddr.Maximum = new decimal(new int[] { 247, 0, 0, 0 });
            this.nud_MBAddr.Name = "nud_MBAddr";
            this.nud_MBAddr.Size = new System.Drawing.Size(61, 20);
            this.nud_MBAddr.TabIndex = 22;
            this.nud_MBAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_MBAddr.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(93, 34);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(143, 13);
            this.label26.TabIndex = 93;
            this.label26.Text = "Адрес в сети Modbus RTU:";
            // 
            // cbbx_COMBaudRate
            // 
            this.cbbx_COMBaudRate.ForeColor = System.Drawing.Color.Black;
            this.cbbx_COMBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cbbx_COMBaudRate.Location = new System.Drawing.Point(242, 55);
            this.cbbx_COMBaudRate.Name = "cbbx_COMBaudRate";
            this.cbbx_COMBaudRate.Size = new System.Drawing.Size(61, 21);
            this.cbbx_COMBaudRate.TabIndex = 23;
            this.cbbx_COMBaudRate.Text = "115200";
            this.cbbx_COMBaudRate.SelectedIndexChanged += new System.EventHandler(this.cbbx_COMBaudRate_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(109, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(127, 13);
            this.label7.TabIndex = 88;
            this.label7.Text = "Скорость порта (бит/с):";
            // 
            // tp_Measurement_Control
            // 
            this.tp_Measurement_Control.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tp_Measurement_Control.Controls.Add(this.panel1);
            this.tp_Measurement_Control.Controls.Add(this.tab_Set);
            this.tp_Measurement_Control.ImageIndex = 3;
            this.tp_Measurement_Control.Location = new System.Drawing.Point(4, 25);
            this.tp_Measurement_Control.Name = "tp_Measurement_Control";
            this.tp_Measurement_Control.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Measurement_Control.Size = new System.Drawing.Size(684, 490);
            this.tp_Measurement_Control.TabIndex = 5;
            this.tp_Measurement_Control.Text = "  Измерение и контроль  ";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.grbx_Show_I);
            this.panel1.Controls.Add(this.grbx_Show_U);
            this.panel1.Location = new System.Drawing.Point(3, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 111);
            this.panel1.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_Alarm_MaxU);
            this.groupBox1.Controls.Add(this.lbl_Alarm_PulseU);
            this.groupBox1.Controls.Add(this.lbl_Alarm_Skew);
            this.groupBox1.Controls.Add(this.lbl_Alarm_MinU);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupBox1.ForeColor = System.Drawing.Color.Teal;
            this.groupBox1.Location = new System.Drawing.Point(523, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(146, 100);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  Авария  ";
            // 
            // lbl_Alarm_MaxU
            // 
            this.lbl_Alarm_MaxU.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Alarm_MaxU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Alarm_MaxU.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_Alarm_MaxU.Location = new System.Drawing.Point(7, 37);
            this.lbl_Alarm_MaxU.Name = "lbl_Alarm_MaxU";
            this.lbl_Alarm_MaxU.Size = new System.Drawing.Size(131, 13);
            this.lbl_Alarm_MaxU.TabIndex = 16;
            this.lbl_Alarm_MaxU.Text = "Высокое напряжение";
            this.lbl_Alarm_MaxU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Alarm_PulseU
            // 
            this.lbl_Alarm_PulseU.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Alarm_PulseU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Alarm_PulseU.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_Alarm_PulseU.Location = new System.Drawing.Point(7, 54);
            this.lbl_Alarm_PulseU.Name = "lbl_Alarm_PulseU";
            this.lbl_Alarm_PulseU.Size = new System.Drawing.Size(131, 13);
            this.lbl_Alarm_PulseU.TabIndex = 15;
            this.lbl_Alarm_PulseU.Text = "Пульсации напряжения";
            this.lbl_Alarm_PulseU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Alarm_Skew
            // 
            this.lbl_Alarm_Skew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Alarm_Skew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Alarm_Skew.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_Alarm_Skew.Location = new System.Drawing.Point(7, 71);
            this.lbl_Alarm_Skew.Name = "lbl_Alarm_Skew";
            this.lbl_Alarm_Skew.Size = new System.Drawing.Size(131, 13);
            this.lbl_Alarm_Skew.TabIndex = 14;
            this.lbl_Alarm_Skew.Text = "Перекос";
            this.lbl_Alarm_Skew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Alarm_MinU
            // 
            this.lbl_Alarm_MinU.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_Alarm_MinU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Alarm_MinU.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_Alarm_MinU.Location = new System.Drawing.Point(7, 20);
            this.lbl_Alarm_MinU.Name = "lbl_Alarm_MinU";
            this.lbl_Alarm_MinU.Size = new System.Drawing.Size(131, 13);
            this.lbl_Alarm_MinU.TabIndex = 13;
            this.lbl_Alarm_MinU.Text = "Низкое напряжение";
            this.lbl_Alarm_MinU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grbx_Show_I
            // 
            this.grbx_Show_I.Controls.Add(this.label20);
            this.grbx_Show_I.Controls.Add(this.label9);
            this.grbx_Show_I.Controls.Add(this.label6);
            this.grbx_Show_I.Controls.Add(this.lbl_Value_Skew);
            this.grbx_Show_I.Controls.Add(this.label8);
            this.grbx_Show_I.Controls.Add(this.label16);
            this.grbx_Show_I.Controls.Add(this.label15);
            this.grbx_Show_I.Controls.Add(this.lbl_Value_UAB_1);
            this.grbx_Show_I.Controls.Add(this.lbl_Value_UAB_2);
            this.grbx_Show_I.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.grbx_Show_I.ForeColor = System.Drawing.Color.Teal;
            this.grbx_Show_I.Location = new System.Drawing.Point(265, 5);
            this.grbx_Show_I.Name = "grbx_Show_I";
            this.grbx_Show_I.Size = new System.Drawing.Size(252, 100);
            this.grbx_Show_I.TabIndex = 6;
            this.grbx_Show_I.TabStop = false;
            this.grbx_Show_I.Text = "  Перекос  ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label20.Location = new System.Drawing.Point(33, 71);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 13);
            this.label20.TabIndex = 20;
            this.label20.Text = "Напряжение АБ2:";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Gainsboro;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label9.ForeColor = System.Drawing.Color.Teal;
            this.label9.Location = new System.Drawing.Point(215, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 22);
            this.label9.TabIndex = 19;
            this.label9.Text = "В";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gainsboro;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.ForeColor = System.Drawing.Color.Teal;
            this.label6.Location = new System.Drawing.Point(215, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 22);
            this.label6.TabIndex = 18;
            this.label6.Text = "В";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Value_Skew
            // 
            this.lbl_Value_Skew.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl_Value_Skew.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Value_Skew.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Value_Skew.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_Value_Skew.Location = new System.Drawing.Point(136, 18);
            this.lbl_Value_Skew.Name = "lbl_Value_Skew";
            this.lbl_Value_Skew.Size = new System.Drawing.Size(82, 22);
            this.lbl_Value_Skew.TabIndex = 11;
            this.lbl_Value_Skew.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gainsboro;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label8.ForeColor = System.Drawing.Color.Teal;
            this.label8.Location = new System.Drawing.Point(215, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 22);
            this.label8.TabIndex = 17;
            this.label8.Text = "В";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(33, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(97, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "Напряжение АБ1:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(21, 24);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(109, 13);
            this.label15.TabIndex = 13;
            this.label15.Text = "Значение перекоса:";
            // 
            // lbl_Value_UAB_1
            // 
            this.lbl_Value_UAB_1.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl_Value_UAB_1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Value_UAB_1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Value_UAB_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_Value_UAB_1.Location = new System.Drawing.Point(136, 46);
            this.lbl_Value_UAB_1.Name = "lbl_Value_UAB_1";
            this.lbl_Value_UAB_1.Size = new System.Drawing.Size(82, 22);
            this.lbl_Value_UAB_1.TabIndex = 15;
            this.lbl_Value_UAB_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Value_UAB_2
            // 
            this.lbl_Value_UAB_2.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl_Value_UAB_2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_Value_UAB_2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_Value_UAB_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_Value_UAB_2.Location = new System.Drawing.Point(136, 68);
            this.lbl_Value_UAB_2.Name = "lbl_Value_UAB_2";
            this.lbl_Value_UAB_2.Size = new System.Drawing.Size(82, 22);
            this.lbl_Value_UAB_2.TabIndex = 14;
            this.lbl_Value_UAB_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grbx_Show_U
            // 
            this.grbx_Show_U.Controls.Add(this.label3);
            this.grbx_Show_U.Controls.Add(this.label13);
            this.grbx_Show_U.Controls.Add(this.label10);
            this.grbx_Show_U.Controls.Add(this.lbl_PulseValue_U);
            this.grbx_Show_U.Controls.Add(this.lbl_PulsePercent_U);
            this.grbx_Show_U.Controls.Add(this.lbl_ActualValue_U);
            this.grbx_Show_U.Controls.Add(this.label2);
            this.grbx_Show_U.Controls.Add(this.label1);
            this.grbx_Show_U.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.grbx_Show_U.ForeColor = System.Drawing.Color.Teal;
            this.grbx_Show_U.Location = new System.Drawing.Point(7, 5);
            this.grbx_Show_U.Name = "grbx_Show_U";
            this.grbx_Show_U.Size = new System.Drawing.Size(252, 100);
            this.grbx_Show_U.TabIndex = 5;
            this.grbx_Show_U.TabStop = false;
            this.grbx_Show_U.Text = "  U  ";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gainsboro;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.ForeColor = System.Drawing.Color.Teal;
            this.label3.Location = new System.Drawing.Point(216, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 22);
            this.label3.TabIndex = 11;
            this.label3.Text = "В";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Gainsboro;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label13.ForeColor = System.Drawing.Color.Teal;
            this.label13.Location = new System.Drawing.Point(216, 68);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 22);
            this.label13.TabIndex = 10;
            this.label13.Text = "%";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Gainsboro;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label10.ForeColor = System.Drawing.Color.Teal;
            this.label10.Location = new System.Drawing.Point(216, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 22);
            this.label10.TabIndex = 9;
            this.label10.Text = "В";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_PulseValue_U
            // 
            this.lbl_PulseValue_U.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl_PulseValue_U.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_PulseValue_U.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_PulseValue_U.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_PulseValue_U.Location = new System.Drawing.Point(137, 46);
            this.lbl_PulseValue_U.Name = "lbl_PulseValue_U";
            this.lbl_PulseValue_U.Size = new System.Drawing.Size(82, 22);
            this.lbl_PulseValue_U.TabIndex = 7;
            this.lbl_PulseValue_U.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_PulsePercent_U
            // 
            this.lbl_PulsePercent_U.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl_PulsePercent_U.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_PulsePercent_U.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_PulsePercent_U.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_PulsePercent_U.Location = new System.Drawing.Point(137, 68);
            this.lbl_PulsePercent_U.Name = "lbl_PulsePercent_U";
            this.lbl_PulsePercent_U.Size = new System.Drawing.Size(82, 22);
            this.lbl_PulsePercent_U.TabIndex = 6;
            this.lbl_PulsePercent_U.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ActualValue_U
            // 
            this.lbl_ActualValue_U.BackColor = System.Drawing.Color.Gainsboro;
            this.lbl_ActualValue_U.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ActualValue_U.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lbl_ActualValue_U.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_ActualValue_U.Location = new System.Drawing.Point(137, 18);
            this.lbl_ActualValue_U.Name = "lbl_ActualValue_U";
            this.lbl_ActualValue_U.Size = new System.Drawing.Size(82, 22);
            this.lbl_ActualValue_U.TabIndex = 3;
            this.lbl_ActualValue_U.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(6, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Пульсации напряжения:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(13, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Значение напряжения:";
            // 
            // tab_Set
            // 
            this.tab_Set.Controls.Add(this.tabPg_UI_Set);
            this.tab_Set.Controls.Add(this.tabPg_Calibration_V);
            this.tab_Set.Controls.Add(this.tabPg_Calibration_AB);
            this.tab_Set.Controls.Add(this.tab_TestRelay);
            this.tab_Set.ImageList = this.imgLstDevSet;
            this.tab_Set.Location = new System.Drawing.Point(3, 119);
            this.tab_Set.Name = "tab_Set";
            this.tab_Set.SelectedIndex = 0;
            this.tab_Set.Size = new System.Drawing.Size(678, 369);
            this.tab_Set.TabIndex = 5;
            this.tab_Set.SelectedIndexChanged += new System.EventHandler(this.tab_Set_SelectedIndexChanged);
            // 
            // tabPg_UI_Set
            // 
            this.tabPg_UI_Set.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPg_UI_Set.Controls.Add(this.lbl_HandReset);
            this.tabPg_UI_Set.Controls.Add(this.nud_AlarmOff_Delay);
            this.tabPg_UI_Set.Controls.Add(this.label33);
            this.tabPg_UI_Set.Controls.Add(this.label34);
            this.tabPg_UI_Set.Controls.Add(this.nud_Skew_Delay);
            this.tabPg_UI_Set.Controls.Add(this.nud_Pulse_U_Delay);
            this.tabPg_UI_Set.Controls.Add(this.nud_Max_U_Delay);
            this.tabPg_UI_Set.Controls.Add(this.label40);
            this.tabPg_UI_Set.Controls.Add(this.label41);
            this.tabPg_UI_Set.Controls.Add(this.label42);
            this.tabPg_UI_Set.Controls.Add(this.nud_Min_U_Delay);
            this.tabPg_UI_Set.Controls.Add(this.nud_TimePulseMeas);
            this.tabPg_UI_Set.Controls.Add(this.nud_MaxSkew_Off);
            this.tabPg_UI_Set.Controls.Add(this.nud_MaxSkew_On);
            this.tabPg_UI_Set.Controls.Add(this.nud_MaxPulsePerc_U_Off);
            this.tabPg_UI_Set.Controls.Add(this.nud_MaxPulsePerc_U_On);
            this.tabPg_UI_Set.Controls.Add(this.nud_Max_U_Off);
            this.tabPg_UI_Set.Controls.Add(this.nud_Max_U_On);
            this.tabPg_UI_Set.Controls.Add(this.nud_Min_U_Off);
            this.tabPg_UI_Set.Controls.Add(this.label32);
            this.tabPg_UI_Set.Controls.Add(this.label28);
            this.tabPg_UI_Set.Controls.Add(this.label30);
            this.tabPg_UI_Set.Controls.Add(this.label31);
            this.tabPg_UI_Set.Controls.Add(this.label18);
            this.tabPg_UI_Set.Controls.Add(this.nud_Min_U_On);
            this.tabPg_UI_Set.Controls.Add(this.label24);
            this.tabPg_UI_Set.Controls.Add(this.label25);
            this.tabPg_UI_Set.Controls.Add(this.label23);
            this.tabPg_UI_Set.Controls.Add(this.label22);
            this.tabPg_UI_Set.ImageIndex = 2;
            this.tabPg_UI_Set.Location = new System.Drawing.Point(4, 25);
            this.tabPg_UI_Set.Name = "tabPg_UI_Set";
            this.tabPg_UI_Set.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg_UI_Set.Size = new System.Drawing.Size(670, 340);
            this.tabPg_UI_Set.TabIndex = 0;
            this.tabPg_UI_Set.Text = " Параметры контроля  ";
            // 
            // lbl_HandReset
            // 
            this.lbl_HandReset.AutoSize = true;
            this.lbl_HandReset.ForeColor = System.Drawing.Color.Red;
            this.lbl_HandReset.Location = new System.Drawing.Point(612, 311);
            this.lbl_HandReset.Name = "lbl_HandReset";
            this.lbl_HandReset.Size = new System.Drawing.Size(42, 26);
            this.lbl_HandReset.TabIndex = 70;
            this.lbl_HandReset.Text = "Ручной\r\n сброс";
            // 
            // nud_AlarmOff_Delay
            // 
            this.nud_AlarmOff_Delay.DecimalPlaces = 3;
            this.nud_AlarmOff_Delay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_AlarmOff_Delay.ForeColor = System.Drawing.Color.Black;
            this.nud_AlarmOff_Delay.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_AlarmOff_Delay.Location = new System.Drawing.Point(529, 313);
            this.nud_AlarmOff_Delay.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_AlarmOff_Delay.Name = "nud_AlarmOff_Delay";
            this.nud_AlarmOff_Delay.Size = new System.Drawing.Size(77, 22);
            this.nud_AlarmOff_Delay.TabIndex = 69;
            this.nud_AlarmOff_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_AlarmOff_Delay.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_AlarmOff_Delay.ValueChanged += new System.EventHandler(this.nud_AlarmOff_Delay_ValueChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(134, 315);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(386, 13);
            this.label33.TabIndex = 67;
            this.label33.Text = "Задержка времени автоматического сброса аварийного состояния, (сек):";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(178, 196);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(341, 13);
            this.label34.TabIndex = 66;
            this.label34.Text = "Время, в течение которого проводят наблюдение пульсаций (мс):";
            // 
            // nud_Skew_Delay
            // 
            this.nud_Skew_Delay.DecimalPlaces = 3;
            this.nud_Skew_Delay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_Skew_Delay.ForeColor = System.Drawing.Color.Black;
            this.nud_Skew_Delay.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Skew_Delay.Location = new System.Drawing.Point(529, 286);
            this.nud_Skew_Delay.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Skew_Delay.Name = "nud_Skew_Delay";
            this.nud_Skew_Delay.Size = new System.Drawing.Size(77, 22);
            this.nud_Skew_Delay.TabIndex = 65;
            this.nud_Skew_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_Skew_Delay.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Pulse_U_Delay
            // 
            this.nud_Pulse_U_Delay.DecimalPlaces = 3;
            this.nud_Pulse_U_Delay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_Pulse_U_Delay.ForeColor = System.Drawing.Color.Black;
            this.nud_Pulse_U_Delay.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Pulse_U_Delay.Location = new System.Drawing.Point(529, 264);
            this.nud_Pulse_U_Delay.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Pulse_U_Delay.Name = "nud_Pulse_U_Delay";
            this.nud_Pulse_U_Delay.Size = new System.Drawing.Size(77, 22);
            this.nud_Pulse_U_Delay.TabIndex = 64;
            this.nud_Pulse_U_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_Pulse_U_Delay.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Max_U_Delay
            // 
            this.nud_Max_U_Delay.DecimalPlaces = 3;
            this.nud_Max_U_Delay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_Max_U_Delay.ForeColor = System.Drawing.Color.Black;
            this.nud_Max_U_Delay.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Max_U_Delay.Location = new System.Drawing.Point(529, 242);
            this.nud_Max_U_Delay.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Max_U_Delay.Name = "nud_Max_U_Delay";
            this.nud_Max_U_Delay.Size = new System.Drawing.Size(77, 22);
            this.nud_Max_U_Delay.TabIndex = 63;
            this.nud_Max_U_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_Max_U_Delay.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(234, 289);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(279, 13);
            this.label40.TabIndex = 62;
            this.label40.Text = "Задержка времени срабатывания по перекосу, (сек):";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(275, 174);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(244, 13);
            this.label41.TabIndex = 61;
            this.label41.Text = "Максимальный уровень перекоса  возврат, В:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(246, 152);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(273, 13);
            this.label42.TabIndex = 60;
            this.label42.Text = "Максимальный уровень перекоса срабатывание, В:";
            // 
            // nud_Min_U_Delay
            // 
            this.nud_Min_U_Delay.DecimalPlaces = 3;
            this.nud_Min_U_Delay.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_Min_U_Delay.ForeColor = System.Drawing.Color.Black;
            this.nud_Min_U_Delay.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Min_U_Delay.Location = new System.Drawing.Point(529, 220);
            this.nud_Min_U_Delay.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Min_U_Delay.Name = "nud_Min_U_Delay";
            this.nud_Min_U_Delay.Size = new System.Drawing.Size(77, 22);
            this.nud_Min_U_Delay.TabIndex = 46;
            this.nud_Min_U_Delay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_Min_U_Delay.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_TimePulseMeas
            // 
            this.nud_TimePulseMeas.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_TimePulseMeas.ForeColor = System.Drawing.Color.Black;
            this.nud_TimePulseMeas.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_TimePulseMeas.Location = new System.Drawing.Point(529, 193);
            this.nud_TimePulseMeas.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nud_TimePulseMeas.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_TimePulseMeas.Name = "nud_TimePulseMeas";
            this.nud_TimePulseMeas.Size = new System.Drawing.Size(77, 22);
            this.nud_TimePulseMeas.TabIndex = 45;
            this.nud_TimePulseMeas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_TimePulseMeas.Value = new decimal(new int[] { 1000, 0, 0, 0 });
            // 
            // nud_MaxSkew_Off
            // 
            this.nud_MaxSkew_Off.DecimalPlaces = 3;
            this.nud_MaxSkew_Off.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_MaxSkew_Off.ForeColor = System.Drawing.Color.Black;
            this.nud_MaxSkew_Off.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_MaxSkew_Off.Location = new System.Drawing.Point(529, 171);
            this.nud_MaxSkew_Off.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_MaxSkew_Off.Name = "nud_MaxSkew_Off";
            this.nud_MaxSkew_Off.Size = new System.Drawing.Size(77, 22);
            this.nud_MaxSkew_Off.TabIndex = 44;
            this.nud_MaxSkew_Off.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_MaxSkew_Off.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_MaxSkew_On
            // 
            this.nud_MaxSkew_On.DecimalPlaces = 3;
            this.nud_MaxSkew_On.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_MaxSkew_On.ForeColor = System.Drawing.Color.Black;
            this.nud_MaxSkew_On.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_MaxSkew_On.Location = new System.Drawing.Point(529, 149);
            this.nud_MaxSkew_On.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_MaxSkew_On.Name = "nud_MaxSkew_On";
            this.nud_MaxSkew_On.Size = new System.Drawing.Size(77, 22);
            this.nud_MaxSkew_On.TabIndex = 43;
            this.nud_MaxSkew_On.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_MaxSkew_On.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_MaxPulsePerc_U_Off
            // 
            this.nud_MaxPulsePerc_U_Off.DecimalPlaces = 3;
            this.nud_MaxPulsePerc_U_Off.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_MaxPulsePerc_U_Off.ForeColor = System.Drawing.Color.Black;
            this.nud_MaxPulsePerc_U_Off.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_MaxPulsePerc_U_Off.Location = new System.Drawing.Point(529, 127);
            this.nud_MaxPulsePerc_U_Off.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_MaxPulsePerc_U_Off.Name = "nud_MaxPulsePerc_U_Off";
            this.nud_MaxPulsePerc_U_Off.Size = new System.Drawing.Size(77, 22);
            this.nud_MaxPulsePerc_U_Off.TabIndex = 42;
            this.nud_MaxPulsePerc_U_Off.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_MaxPulsePerc_U_Off.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_MaxPulsePerc_U_On
            // 
            this.nud_MaxPulsePerc_U_On.DecimalPlaces = 3;
            this.nud_MaxPulsePerc_U_On.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_MaxPulsePerc_U_On.ForeColor = System.Drawing.Color.Black;
            this.nud_MaxPulsePerc_U_On.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_MaxPulsePerc_U_On.Location = new System.Drawing.Point(529, 105);
            this.nud_MaxPulsePerc_U_On.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_MaxPulsePerc_U_On.Name = "nud_MaxPulsePerc_U_On";
            this.nud_MaxPulsePerc_U_On.Size = new System.Drawing.Size(77, 22);
            this.nud_MaxPulsePerc_U_On.TabIndex = 41;
            this.nud_MaxPulsePerc_U_On.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_MaxPulsePerc_U_On.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Max_U_Off
            // 
            this.nud_Max_U_Off.DecimalPlaces = 3;
            this.nud_Max_U_Off.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_Max_U_Off.ForeColor = System.Drawing.Color.Black;
            this.nud_Max_U_Off.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Max_U_Off.Location = new System.Drawing.Point(529, 83);
            this.nud_Max_U_Off.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Max_U_Off.Name = "nud_Max_U_Off";
            this.nud_Max_U_Off.Size = new System.Drawing.Size(77, 22);
            this.nud_Max_U_Off.TabIndex = 40;
            this.nud_Max_U_Off.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_Max_U_Off.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Max_U_On
            // 
            this.nud_Max_U_On.DecimalPlaces = 3;
            this.nud_Max_U_On.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_Max_U_On.ForeColor = System.Drawing.Color.Black;
            this.nud_Max_U_On.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Max_U_On.Location = new System.Drawing.Point(529, 61);
            this.nud_Max_U_On.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Max_U_On.Name = "nud_Max_U_On";
            this.nud_Max_U_On.Size = new System.Drawing.Size(77, 22);
            this.nud_Max_U_On.TabIndex = 39;
            this.nud_Max_U_On.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_Max_U_On.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // nud_Min_U_Off
            // 
            this.nud_Min_U_Off.DecimalPlaces = 3;
            this.nud_Min_U_Off.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_Min_U_Off.ForeColor = System.Drawing.Color.Black;
            this.nud_Min_U_Off.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Min_U_Off.Location = new System.Drawing.Point(529, 39);
            this.nud_Min_U_Off.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Min_U_Off.Name = "nud_Min_U_Off";
            this.nud_Min_U_Off.Size = new System.Drawing.Size(77, 22);
            this.nud_Min_U_Off.TabIndex = 38;
            this.nud_Min_U_Off.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_Min_U_Off.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(161, 266);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(358, 13);
            this.label32.TabIndex = 37;
            this.label32.Text = "Задержка времени срабатывания по пульсациям напряжения, (сек):";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(137, 244);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(382, 13);
            this.label28.TabIndex = 36;
            this.label28.Text = "Задержка времени срабатывания по максимальному напряжению, (сек):";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(211, 129);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(312, 13);
            this.label30.TabIndex = 34;
            this.label30.Text = "Максимальный уровень пульсаций напряжения возврат, %:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(179, 107);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(344, 13);
            this.label31.TabIndex = 33;
            this.label31.Text = "Максимальный уровень пульсаций напряжения срабатывание, %:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(147, 222);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(376, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Задержка времени срабатывания по минимальному напряжению, (сек):";
            // 
            // nud_Min_U_On
            // 
            this.nud_Min_U_On.DecimalPlaces = 3;
            this.nud_Min_U_On.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_Min_U_On.ForeColor = System.Drawing.Color.Black;
            this.nud_Min_U_On.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_Min_U_On.Location = new System.Drawing.Point(529, 17);
            this.nud_Min_U_On.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_Min_U_On.Name = "nud_Min_U_On";
            this.nud_Min_U_On.Size = new System.Drawing.Size(77, 22);
            this.nud_Min_U_On.TabIndex = 23;
            this.nud_Min_U_On.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_Min_U_On.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(314, 85);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(209, 13);
            this.label24.TabIndex = 12;
            this.label24.Text = "Максимальное напряжение возврат, В:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(282, 63);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(241, 13);
            this.label25.TabIndex = 11;
            this.label25.Text = "Максимальное напряжение срабатывание, В:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(320, 41);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(203, 13);
            this.label23.TabIndex = 10;
            this.label23.Text = "Минимальное напряжение возврат, В:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(288, 19);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(235, 13);
            this.label22.TabIndex = 9;
            this.label22.Text = "Минимальное напряжение срабатывания, В:";
            // 
            // tabPg_Calibration_V
            // 
            this.tabPg_Calibration_V.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPg_Calibration_V.Controls.Add(this.groupBox9);
            this.tabPg_Calibration_V.Controls.Add(this.groupBox7);
            this.tabPg_Calibration_V.Controls.Add(this.groupBox4);
            this.tabPg_Calibration_V.ImageIndex = 0;
            this.tabPg_Calibration_V.Location = new System.Drawing.Point(4, 25);
            this.tabPg_Calibration_V.Name = "tabPg_Calibration_V";
            this.tabPg_Calibration_V.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg_Calibration_V.Size = new System.Drawing.Size(670, 340);
            this.tabPg_Calibration_V.TabIndex = 1;
            this.tabPg_Calibration_V.Text = " Калибровка напряжения АБ ";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btn_CalPulse_U);
            this.groupBox9.Controls.Add(this.chbx_CalPulse_U);
            this.groupBox9.Controls.Add(this.label11);
            this.groupBox9.Controls.Add(this.btn_CalPulseValue_U);
            this.groupBox9.Controls.Add(this.nud_VPulse);
            this.groupBox9.Controls.Add(this.nud_CalPulse_U);
            this.groupBox9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.groupBox9.Location = new System.Drawing.Point(12, 169);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(646, 87);
            this.groupBox9.TabIndex = 97;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = " Калибровка величины пульсаций напряжения, Kf:  ";
            // 
            // btn_CalPulse_U
            // 
            this.btn_CalPulse_U.Image = ((System.Drawing.Image)(resources.GetObject("btn_CalPulse_U.Image")));
            this.btn_CalPulse_U.Location = new System.Drawing.Point(597, 51);
            this.btn_CalPulse_U.Name = "btn_CalPulse_U";
            this.btn_CalPulse_U.Size = new System.Drawing.Size(41, 23);
            this.btn_CalPulse_U.TabIndex = 33;
            this.btn_CalPulse_U.UseVisualStyleBackColor = true;
            this.btn_CalPulse_U.Visible = false;
            this.btn_CalPulse_U.Click += new System.EventHandler(this.btn_CalPulse_U_Click);
            // 
            // chbx_CalPulse_U
            // 
            this.chbx_CalPulse_U.AutoSize = true;
            this.chbx_CalPulse_U.ForeColor = System.Drawing.Color.Black;
            this.chbx_CalPulse_U.Location = new System.Drawing.Point(381, 53);
            this.chbx_CalPulse_U.Name = "chbx_CalPulse_U";
            this.chbx_CalPulse_U.Size = new System.Drawing.Size(130, 17);
            this.chbx_CalPulse_U.TabIndex = 32;
            this.chbx_CalPulse_U.Text = "Установить вручную";
            this.chbx_CalPulse_U.UseVisualStyleBackColor = true;
            this.chbx_CalPulse_U.CheckedChanged += new System.EventHandler(this.chbx_CalPulse_U_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(24, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(207, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Величина установленных пульсаций, В:";
            // 
            // btn_CalPulseValue_U
            // 
            this.btn_CalPulseValue_U.ForeColor = System.Drawing.Color.Black;
            this.btn_CalPulseValue_U.Location = new System.Drawing.Point(25, 49);
            this.btn_CalPulseValue_U.Name = "btn_CalPulseValue_U";
            this.btn_CalPulseValue_U.Size = new System.Drawing.Size(168, 23);
            this.btn_CalPulseValue_U.TabIndex = 27;
            this.btn_CalPulseValue_U.Text = "Расчитать и записать";
            this.btn_CalPulseValue_U.UseVisualStyleBackColor = true;
            this.btn_CalPulseValue_U.Click += new System.EventHandler(this.btn_CalPulseValue_U_Click);
            // 
            // nud_VPulse
            // 
            this.nud_VPulse.DecimalPlaces = 3;
            this.nud_VPulse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_VPulse.ForeColor = System.Drawing.Color.Black;
            this.nud_VPulse.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_VPulse.Location = new System.Drawing.Point(250, 25);
            this.nud_VPulse.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_VPulse.Name = "nud_VPulse";
            this.nud_VPulse.Size = new System.Drawing.Size(76, 22);
            this.nud_VPulse.TabIndex = 28;
            this.nud_VPulse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_VPulse.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // nud_CalPulse_U
            // 
            this.nud_CalPulse_U.DecimalPlaces = 3;
            this.nud_CalPulse_U.Enabled = false;
            this.nud_CalPulse_U.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_CalPulse_U.ForeColor = System.Drawing.Color.Black;
            this.nud_CalPulse_U.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud_CalPulse_U.Location = new System.Drawing.Point(516, 51);
            this.nud_CalPulse_U.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_CalPulse_U.Name = "nud_CalPulse_U";
            this.nud_CalPulse_U.Size = new System.Drawing.Size(75, 22);
            this.nud_CalPulse_U.TabIndex = 26;
            this.nud_CalPulse_U.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_CalPulse_U.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btn_CalOffset_U);
            this.groupBox7.Controls.Add(this.chbx_CalOffset_U);
            this.groupBox7.Controls.Add(this.btn_CalOffsetValue_U);
            this.groupBox7.Controls.Add(this.nud_CalOffsetValue_U);
            this.groupBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.groupBox7.Location = new System.Drawing.Point(11, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(646, 65);
            this.groupBox7.TabIndex = 96;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "  Калибровка смещение нуля напряжения, В:  ";
            // 
            // btn_CalOffset_U
            // 
            this.btn_CalOffset_U.Image = ((System.Drawing.Image)(resources.GetObject("btn_CalOffset_U.Image")));
            this.btn_CalOffset_U.Location = new System.Drawing.Point(599, 31);
            this.btn_CalOffset_U.Name = "btn_CalOffset_U";
            this.btn_CalOffset_U.Size = new System.Drawing.Size(41, 23);
            this.btn_CalOffset_U.TabIndex = 32;
            this.btn_CalOffset_U.UseVisualStyleBackColor = true;
            this.btn_CalOffset_U.Visible = false;
            this.btn_CalOffset_U.Click += new System.EventHandler(this.btn_CalOffset_U_Click);
            // 
            // chbx_CalOffset_U
            // 
            this.chbx_CalOffset_U.AutoSize = true;
            this.chbx_CalOffset_U.ForeColor = System.Drawing.Color.Black;
            this.chbx_CalOffset_U.Location = new System.Drawing.Point(382, 34);
            this.chbx_CalOffset_U.Name = "chbx_CalOffset_U";
            this.chbx_CalOffset_U.Size = new System.Drawing.Size(130, 17);
            this.chbx_CalOffset_U.TabIndex = 31;
            this.chbx_CalOffset_U.Text = "Установить вручную";
            this.chbx_CalOffset_U.UseVisualStyleBackColor = true;
            this.chbx_CalOffset_U.CheckedChanged += new System.EventHandler(this.chbx_CalOffset_U_CheckedChanged);
            // 
            // btn_CalOffsetValue_U
            // 
            this.btn_CalOffsetValue_U.ForeColor = System.Drawing.Color.Black;
            this.btn_CalOffsetValue_U.Location = new System.Drawing.Point(26, 30);
            this.btn_CalOffsetValue_U.Name = "btn_CalOffsetValue_U";
            this.btn_CalOffsetValue_U.Size = new System.Drawing.Size(168, 23);
            this.btn_CalOffsetValue_U.TabIndex = 3;
            this.btn_CalOffsetValue_U.Text = "Расчитать и записать";
            this.btn_CalOffsetValue_U.UseVisualStyleBackColor = true;
            this.btn_CalOffsetValue_U.Click += new System.EventHandler(this.btn_CalOffsetValue_U_Click);
            // 
            // nud_CalOffsetValue_U
            // 
            this.nud_CalOffsetValue_U.DecimalPlaces = 3;
            this.nud_CalOffsetValue_U.Enabled = false;
            this.nud_CalOffsetValue_U.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_CalOffsetValue_U.ForeColor = System.Drawing.Color.Black;
            this.nud_CalOffsetValue_U.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud_CalOffsetValue_U.Location = new System.Drawing.Point(518, 32);
            this.nud_CalOffsetValue_U.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_CalOffsetValue_U.Minimum = new decimal(new int[] { 1000, 0, 0, -2147483648 });
            this.nud_CalOffsetValue_U.Name = "nud_CalOffsetValue_U";
            this.nud_CalOffsetValue_U.Size = new System.Drawing.Size(75, 22);
            this.nud_CalOffsetValue_U.TabIndex = 24;
            this.nud_CalOffsetValue_U.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_CalSlope_U);
            this.groupBox4.Controls.Add(this.chbx_CalSlope_U);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.btn_CalSlopeValue_U);
            this.groupBox4.Controls.Add(this.nud_VRef);
            this.groupBox4.Controls.Add(this.nud_CalSlopeValue_U);
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.groupBox4.Location = new System.Drawing.Point(12, 77);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(646, 87);
            this.groupBox4.TabIndex = 94;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = " Калибровка наклона характеристики напряжения, Kf:  ";
            // 
            // btn_CalSlope_U
            // 
            this.btn_CalSlope_U.Image = ((System.Drawing.Image)(resources.GetObject("btn_CalSlope_U.Image")));
            this.btn_CalSlope_U.Location = new System.Drawing.Point(597, 51);
            this.btn_CalSlope_U.Name = "btn_CalSlope_U";
            this.btn_CalSlope_U.Size = new System.Drawing.Size(41, 23);
            this.btn_CalSlope_U.TabIndex = 33;
            this.btn_CalSlope_U.UseVisualStyleBackColor = true;
            this.btn_CalSlope_U.Visible = false;
            this.btn_CalSlope_U.Click += new System.EventHandler(this.btn_CalSlope_U_Click);
            // 
            // chbx_CalSlope_U
            // 
            this.chbx_CalSlope_U.AutoSize = true;
            this.chbx_CalSlope_U.ForeColor = System.Drawing.Color.Black;
            this.chbx_CalSlope_U.Location = new System.Drawing.Point(381, 53);
            this.chbx_CalSlope_U.Name = "chbx_CalSlope_U";
            this.chbx_CalSlope_U.Size = new System.Drawing.Size(130, 17);
            this.chbx_CalSlope_U.TabIndex = 32;
            this.chbx_CalSlope_U.Text = "Установить вручную";
            this.chbx_CalSlope_U.UseVisualStyleBackColor = true;
            this.chbx_CalSlope_U.CheckedChanged += new System.EventHandler(this.chbx_CalSlope_U_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(24, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 13);
            this.label5.TabIndex = 29;
            this.label5.Text = "Величина установленного напряжения, В:";
            // 
            // btn_CalSlopeValue_U
            // 
            this.btn_CalSlopeValue_U.ForeColor = System.Drawing.Color.Black;
            this.btn_CalSlopeValue_U.Location = new System.Drawing.Point(25, 49);
            this.btn_CalSlopeValue_U.Name = "btn_CalSlopeValue_U";
            this.btn_CalSlopeValue_U.Size = new System.Drawing.Size(168, 23);
            this.btn_CalSlopeValue_U.TabIndex = 27;
            this.btn_CalSlopeValue_U.Text = "Расчитать и записать";
            this.btn_CalSlopeValue_U.UseVisualStyleBackColor = true;
            this.btn_CalSlopeValue_U.Click += new System.EventHandler(this.btn_CalSlopeValue_U_Click);
            // 
            // nud_VRef
            // 
            this.nud_VRef.DecimalPlaces = 3;
            this.nud_VRef.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_VRef.ForeColor = System.Drawing.Color.Black;
            this.nud_VRef.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_VRef.Location = new System.Drawing.Point(250, 25);
            this.nud_VRef.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_VRef.Name = "nud_VRef";
            this.nud_VRef.Size = new System.Drawing.Size(76, 22);
            this.nud_VRef.TabIndex = 28;
            this.nud_VRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_VRef.Value = new decimal(new int[] { 220, 0, 0, 0 });
            // 
            // nud_CalSlopeValue_U
            // 
            this.nud_CalSlopeValue_U.DecimalPlaces = 3;
            this.nud_CalSlopeValue_U.Enabled = false;
            this.nud_CalSlopeValue_U.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_CalSlopeValue_U.ForeColor = System.Drawing.Color.Black;
            this.nud_CalSlopeValue_U.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud_CalSlopeValue_U.Location = new System.Drawing.Point(516, 51);
            this.nud_CalSlopeValue_U.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_CalSlopeValue_U.Name = "nud_CalSlopeValue_U";
            this.nud_CalSlopeValue_U.Size = new System.Drawing.Size(75, 22);
            this.nud_CalSlopeValue_U.TabIndex = 26;
            this.nud_CalSlopeValue_U.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_CalSlopeValue_U.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tabPg_Calibration_AB
            // 
            this.tabPg_Calibration_AB.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPg_Calibration_AB.Controls.Add(this.groupBox8);
            this.tabPg_Calibration_AB.ImageIndex = 0;
            this.tabPg_Calibration_AB.Location = new System.Drawing.Point(4, 25);
            this.tabPg_Calibration_AB.Name = "tabPg_Calibration_AB";
            this.tabPg_Calibration_AB.Padding = new System.Windows.Forms.Padding(3);
            this.tabPg_Calibration_AB.Size = new System.Drawing.Size(670, 340);
            this.tabPg_Calibration_AB.TabIndex = 3;
            this.tabPg_Calibration_AB.Text = " Калибровка  напряжения АБ1 ";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btn_CalSlope_Skew);
            this.groupBox8.Controls.Add(this.chbx_CalSlope_Skew);
            this.groupBox8.Controls.Add(this.nud_SkewRef);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.btn_CalSlopeValue_Skew);
            this.groupBox8.Controls.Add(this.nud_CalSlopeSkew);
            this.groupBox8.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox8.Location = new System.Drawing.Point(11, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(646, 87);
            this.groupBox8.TabIndex = 98;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "  Калибровочное значение наклона характеристики напряжения АБ1, Kf:  ";
            // 
            // btn_CalSlope_Skew
            // 
            this.btn_CalSlope_Skew.Image = ((System.Drawing.Image)(resources.GetObject("btn_CalSlope_Skew.Image")));
            this.btn_CalSlope_Skew.Location = new System.Drawing.Point(597, 51);
            this.btn_CalSlope_Skew.Name = "btn_CalSlope_Skew";
            this.btn_CalSlope_Skew.Size = new System.Drawing.Size(41, 23);
            this.btn_CalSlope_Skew.TabIndex = 98;
            this.btn_CalSlope_Skew.UseVisualStyleBackColor = true;
            this.btn_CalSlope_Skew.Visible = false;
            this.btn_CalSlope_Skew.Click += new System.EventHandler(this.btn_CalSlope_Skew_Click);
            // 
            // chbx_CalSlope_Skew
            // 
            this.chbx_CalSlope_Skew.AutoSize = true;
            this.chbx_CalSlope_Skew.ForeColor = System.Drawing.Color.Black;
            this.chbx_CalSlope_Skew.Location = new System.Drawing.Point(381, 53);
            this.chbx_CalSlope_Skew.Name = "chbx_CalSlope_Skew";
            this.chbx_CalSlope_Skew.Size = new System.Drawing.Size(130, 17);
            this.chbx_CalSlope_Skew.TabIndex = 35;
            this.chbx_CalSlope_Skew.Text = "Установить вручную";
            this.chbx_CalSlope_Skew.UseVisualStyleBackColor = true;
            this.chbx_CalSlope_Skew.CheckedChanged += new System.EventHandler(this.chbx_CalSlope_Skew_CheckedChanged);
            // 
            // nud_SkewRef
            // 
            this.nud_SkewRef.DecimalPlaces = 3;
            this.nud_SkewRef.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_SkewRef.ForeColor = System.Drawing.Color.Black;
            this.nud_SkewRef.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nud_SkewRef.Location = new System.Drawing.Point(273, 25);
            this.nud_SkewRef.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_SkewRef.Name = "nud_SkewRef";
            this.nud_SkewRef.Size = new System.Drawing.Size(76, 22);
            this.nud_SkewRef.TabIndex = 34;
            this.nud_SkewRef.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_SkewRef.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label17.Location = new System.Drawing.Point(24, 28);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(243, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "Величина установленного напряжения АБ1, В:";
            // 
            // btn_CalSlopeValue_Skew
            // 
            this.btn_CalSlopeValue_Skew.ForeColor = System.Drawing.Color.Black;
            this.btn_CalSlopeValue_Skew.Location = new System.Drawing.Point(25, 49);
            this.btn_CalSlopeValue_Skew.Name = "btn_CalSlopeValue_Skew";
            this.btn_CalSlopeValue_Skew.Size = new System.Drawing.Size(168, 23);
            this.btn_CalSlopeValue_Skew.TabIndex = 29;
            this.btn_CalSlopeValue_Skew.Text = "Расчитать и записать";
            this.btn_CalSlopeValue_Skew.UseVisualStyleBackColor = true;
            this.btn_CalSlopeValue_Skew.Click += new System.EventHandler(this.btn_CalSlopeValue_Skew_Click);
            // 
            // nud_CalSlopeSkew
            // 
            this.nud_CalSlopeSkew.DecimalPlaces = 3;
            this.nud_CalSlopeSkew.Enabled = false;
            this.nud_CalSlopeSkew.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.nud_CalSlopeSkew.ForeColor = System.Drawing.Color.Black;
            this.nud_CalSlopeSkew.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nud_CalSlopeSkew.Location = new System.Drawing.Point(516, 51);
            this.nud_CalSlopeSkew.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_CalSlopeSkew.Name = "nud_CalSlopeSkew";
            this.nud_CalSlopeSkew.Size = new System.Drawing.Size(75, 22);
            this.nud_CalSlopeSkew.TabIndex = 27;
            this.nud_CalSlopeSkew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nud_CalSlopeSkew.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // tab_TestRelay
            // 
            this.tab_TestRelay.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tab_TestRelay.Controls.Add(this.groupBox2);
            this.tab_TestRelay.ImageIndex = 6;
            this.tab_TestRelay.Location = new System.Drawing.Point(4, 25);
            this.tab_TestRelay.Name = "tab_TestRelay";
            this.tab_TestRelay.Padding = new System.Windows.Forms.Padding(3);
            this.tab_TestRelay.Size = new System.Drawing.Size(670, 340);
            this.tab_TestRelay.TabIndex = 4;
            this.tab_TestRelay.Text = " Тест реле ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbtn_InWork);
            this.groupBox2.Controls.Add(this.rbtn_Off);
            this.groupBox2.Controls.Add(this.rbtn_On);
            this.groupBox2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.groupBox2.Location = new System.Drawing.Point(11, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(232, 108);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Тестирование срабатывания всех реле ";
            // 
            // rbtn_InWork
            // 
            this.rbtn_InWork.AutoSize = true;
            this.rbtn_InWork.Checked = true;
            this.rbtn_InWork.ForeColor = System.Drawing.Color.Black;
            this.rbtn_InWork.Location = new System.Drawing.Point(19, 28);
            this.rbtn_InWork.Name = "rbtn_InWork";
            this.rbtn_InWork.Size = new System.Drawing.Size(104, 17);
            this.rbtn_InWork.TabIndex = 1;
            this.rbtn_InWork.TabStop = true;
            this.rbtn_InWork.Text = "Рабочий режим";
            this.rbtn_InWork.UseVisualStyleBackColor = true;
            this.rbtn_InWork.CheckedChanged += new System.EventHandler(this.rbtn_InWork_CheckedChanged);
            // 
            // rbtn_Off
            // 
            this.rbtn_Off.AutoSize = true;
            this.rbtn_Off.ForeColor = System.Drawing.Color.Black;
            this.rbtn_Off.Location = new System.Drawing.Point(19, 74);
            this.rbtn_Off.Name = "rbtn_Off";
            this.rbtn_Off.Size = new System.Drawing.Size(55, 17);
            this.rbtn_Off.TabIndex = 3;
            this.rbtn_Off.Text = "Выкл.";
            this.rbtn_Off.UseVisualStyleBackColor = true;
            this.rbtn_Off.CheckedChanged += new System.EventHandler(this.rbtn_Off_CheckedChanged);
            // 
            // rbtn_On
            // 
            this.rbtn_On.AutoSize = true;
            this.rbtn_On.ForeColor = System.Drawing.Color.Black;
            this.rbtn_On.Location = new System.Drawing.Point(19, 51);
            this.rbtn_On.Name = "rbtn_On";
            this.rbtn_On.Size = new System.Drawing.Size(47, 17);
            this.rbtn_On.TabIndex = 2;
            this.rbtn_On.Text = "Вкл.";
            this.rbtn_On.UseVisualStyleBackColor = true;
            this.rbtn_On.CheckedChanged += new System.EventHandler(this.rbtn_On_CheckedChanged);
            // 
            // tmr_Polling
            // 
            this.tmr_Polling.Interval = 10;
            this.tmr_Polling.Tick += new System.EventHandler(this.tmr_Polling_Tick);
            // 
            // bgw_ScanMB
            // 
            this.bgw_ScanMB.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_ScanMB_DoWork);
            this.bgw_ScanMB.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_ScanMB_RunWorkerCompleted);
            // 
            // frmDeviceModbus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(694, 582);
            this.Controls.Add(this.tab_Main);
            this.Controls.Add(this.ts_Top);
            this.Controls.Add(this.ssDeviceSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmDeviceModbus";
            this.ShowInTaskbar = false;
            this.Text = "frmDeviceSettings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDeviceModbus_FormClosing);
            this.Load += new System.EventHandler(this.frmDeviceSettings_Load);
            this.ts_Top.ResumeLayout(false);
            this.ts_Top.PerformLayout();
            this.ssDeviceSet.ResumeLayout(false);
            this.ssDeviceSet.PerformLayout();
            this.tab_Main.ResumeLayout(false);
            this.tp_GenSetup.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_QtyCells_AB_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_QtyCells_AB_1)).EndInit();
            this.grbx_RS485_N1.ResumeLayout(false);
            this.grbx_RS485_N1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MBAddr)).EndInit();
            this.tp_Measurement_Control.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grbx_Show_I.ResumeLayout(false);
            this.grbx_Show_I.PerformLayout();
            this.grbx_Show_U.ResumeLayout(false);
            this.grbx_Show_U.PerformLayout();
            this.tab_Set.ResumeLayout(false);
            this.tabPg_UI_Set.ResumeLayout(false);
            this.tabPg_UI_Set.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_AlarmOff_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Skew_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Pulse_U_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Max_U_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Min_U_Delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TimePulseMeas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxSkew_Off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxSkew_On)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxPulsePerc_U_Off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_MaxPulsePerc_U_On)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Max_U_Off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Max_U_On)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Min_U_Off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Min_U_On)).EndInit();
            this.tabPg_Calibration_V.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_VPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CalPulse_U)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CalOffsetValue_U)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_VRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CalSlopeValue_U)).EndInit();
            this.tabPg_Calibration_AB.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_SkewRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_CalSlopeSkew)).EndInit();
            this.tab_TestRelay.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ts_Top;
        private System.Windows.Forms.StatusStrip ssDeviceSet;
        private System.Windows.Forms.ImageList imgLstDevSet;
        private System.Windows.Forms.ToolStripStatusLabel tssl_DeviceStatus;
        private System.Windows.Forms.TabControl tab_Main;
        private System.Windows.Forms.ToolTip ttDS;
        private System.Windows.Forms.TabPage tp_GenSetup;
        private System.Windows.Forms.TabPage tp_Measurement_Control;
        private System.Windows.Forms.Timer tmr_Polling;
        private System.Windows.Forms.ToolStripLabel tsl_PollGreen;
        private System.Windows.Forms.ToolStripLabel tsl_ScanPeriod;
        private System.Windows.Forms.ToolStripTextBox tstb_ScanPeriod;
        private System.ComponentModel.BackgroundWorker bgw_ScanMB;
        private System.Windows.Forms.ToolStripStatusLabel tssl_LastError;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ComboBox cbbx_VoltageRange;
        private System.Windows.Forms.Label lbl_Health;
        private System.Windows.Forms.GroupBox grbx_RS485_N1;
        private System.Windows.Forms.ComboBox cbbx_COMFormat;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown nud_MBAddr;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cbbx_COMBaudRate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grbx_Show_I;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_Value_Skew;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_Value_UAB_1;
        private System.Windows.Forms.Label lbl_Value_UAB_2;
        private System.Windows.Forms.GroupBox grbx_Show_U;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_PulseValue_U;
        private System.Windows.Forms.Label lbl_PulsePercent_U;
        private System.Windows.Forms.Label lbl_ActualValue_U;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tab_Set;
        private System.Windows.Forms.TabPage tabPg_Calibration_V;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_Alarm_MaxU;
        private System.Windows.Forms.Label lbl_Alarm_PulseU;
        private System.Windows.Forms.Label lbl_Alarm_Skew;
        private System.Windows.Forms.Label lbl_Alarm_MinU;
        private System.Windows.Forms.ToolStripButton tsb_AlarmReset;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown nud_CalSlopeValue_U;
        private System.Windows.Forms.NumericUpDown nud_CalOffsetValue_U;
        private System.Windows.Forms.ToolStripLabel tsl_PollRed;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripButton tsb_WriteSet;
        private System.Windows.Forms.ToolStripButton tsb_ReadSet;
        private System.Windows.Forms.ToolStripButton tsb_RestoreDefSet;
        private System.Windows.Forms.ToolStripButton tsb_OpenCfgFile;
        private System.Windows.Forms.ToolStripButton tsb_SaveCfgFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsb_Polling;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btn_CalOffsetValue_U;
        private System.Windows.Forms.Button btn_CalSlopeValue_U;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nud_VRef;
        private System.Windows.Forms.Button btn_CalOffset_U;
        private System.Windows.Forms.CheckBox chbx_CalOffset_U;
        private System.Windows.Forms.Button btn_CalSlope_U;
        private System.Windows.Forms.CheckBox chbx_CalSlope_U;
        private System.Windows.Forms.TabPage tabPg_Calibration_AB;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btn_CalPulse_U;
        private System.Windows.Forms.CheckBox chbx_CalPulse_U;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btn_CalPulseValue_U;
        private System.Windows.Forms.NumericUpDown nud_VPulse;
        private System.Windows.Forms.NumericUpDown nud_CalPulse_U;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btn_CalSlope_Skew;
        private System.Windows.Forms.CheckBox chbx_CalSlope_Skew;
        private System.Windows.Forms.NumericUpDown nud_SkewRef;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btn_CalSlopeValue_Skew;
        private System.Windows.Forms.NumericUpDown nud_CalSlopeSkew;
        private System.Windows.Forms.TabPage tab_TestRelay;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbtn_InWork;
        private System.Windows.Forms.RadioButton rbtn_Off;
        private System.Windows.Forms.RadioButton rbtn_On;
        private System.Windows.Forms.TabPage tabPg_UI_Set;
        private System.Windows.Forms.Label lbl_HandReset;
        private System.Windows.Forms.NumericUpDown nud_AlarmOff_Delay;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.NumericUpDown nud_Skew_Delay;
        private System.Windows.Forms.NumericUpDown nud_Pulse_U_Delay;
        private System.Windows.Forms.NumericUpDown nud_Max_U_Delay;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown nud_Min_U_Delay;
        private System.Windows.Forms.NumericUpDown nud_TimePulseMeas;
        private System.Windows.Forms.NumericUpDown nud_MaxSkew_Off;
        private System.Windows.Forms.NumericUpDown nud_MaxSkew_On;
        private System.Windows.Forms.NumericUpDown nud_MaxPulsePerc_U_Off;
        private System.Windows.Forms.NumericUpDown nud_MaxPulsePerc_U_On;
        private System.Windows.Forms.NumericUpDown nud_Max_U_Off;
        private System.Windows.Forms.NumericUpDown nud_Max_U_On;
        private System.Windows.Forms.NumericUpDown nud_Min_U_Off;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown nud_Min_U_On;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown nud_QtyCells_AB_2;
        private System.Windows.Forms.NumericUpDown nud_QtyCells_AB_1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
    }
}
