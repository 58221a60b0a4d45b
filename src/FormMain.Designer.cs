using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.IO.Ports;
using System.Collections.Generic;
using static System.Net.Mime.MediaTypeNames;
using System.Security.Cryptography;

namespace CyroNix
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.MenuTermClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuBleSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuPort = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCom_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCom_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCom_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCom_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCom_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCom_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCom_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCom_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTerm = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTermOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTermKind_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTermKind_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTermKind_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTermKind_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTermKind_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTermKind_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTermKind_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRange = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRange_DeviceSet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSensorRange_Auto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSensorRangePlus_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangePlus_12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSensorRangeNonMinus = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangeCoupling = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangeMinus_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangeMinus_02 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangeMinus_03 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangeMinus_04 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSensorRangeMinus_05 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSampling = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSampling_Auto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuSamplingKind_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_12 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_13 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_14 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSamplingKind_15 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAvarage = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnit_Auto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuUnitKind_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_9 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuUnitKind_11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuUnitKind_Input = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuCoefficient = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuLimitSetiing = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceSettingMode1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceSettingMode2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuDeviceSettingLog = new System.Windows.Forms.ToolStripMenuItem();
            this.BtnMeasStart = new System.Windows.Forms.Button();
            this.BtnMeasStop = new System.Windows.Forms.Button();
            this.BtnFileDisp = new System.Windows.Forms.Button();
            this.BtnPrint = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RadioBtmSelFile = new System.Windows.Forms.RadioButton();
            this.RadioBtmSelMeas = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CheckBoxDispMode = new System.Windows.Forms.CheckBox();
            this.LblMeasData = new System.Windows.Forms.Label();
            this.LblUnit = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxAverage = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LblBattry = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LblAverage = new System.Windows.Forms.Label();
            this.LblCoefficient = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBoxLmtUpper = new System.Windows.Forms.CheckBox();
            this.checkBoxLmtLower = new System.Windows.Forms.CheckBox();
            this.LblLmtUpper = new System.Windows.Forms.Label();
            this.LblLmtLower = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.LblStartTime = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.TxtWriteFileName = new System.Windows.Forms.TextBox();
            this.checkBoxChartAutoShrink = new System.Windows.Forms.CheckBox();
            this.BtnChartExpansion = new System.Windows.Forms.Button();
            this.BtnChartShrink = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripComStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LblSampling = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.PlotScrollBar = new System.Windows.Forms.HScrollBar();
            this.FormsPlot = new ScottPlot.FormsPlot();
            this.BtnSaveCsv = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.PlotRenderTimer = new System.Windows.Forms.Timer(this.components);
            this.LblAveData = new System.Windows.Forms.Label();
            this.CreatePlotTimer = new System.Windows.Forms.Timer(this.components);
            this.cmbPageSec = new System.Windows.Forms.ComboBox();
            this.LblSelectLine = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.LblDataCount = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.GetAllModeDataTimer = new System.Windows.Forms.Timer(this.components);
            this.PrintDocument1 = new System.Drawing.Printing.PrintDocument();
            this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
            this.TxtReadFileName = new System.Windows.Forms.TextBox();
            this.BlinkTimer = new System.Windows.Forms.Timer(this.components);
            this.checkBoxLogSelect = new System.Windows.Forms.CheckBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.LblDeviceStatus = new System.Windows.Forms.Label();
            this.TimerBleStartCheck = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuTermClose
            // 
            this.MenuTermClose.Name = "MenuTermClose";
            this.MenuTermClose.Size = new System.Drawing.Size(122, 22);
            this.MenuTermClose.Text = "接続停止";
            this.MenuTermClose.Click += new System.EventHandler(this.MenuStripTremClose_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuFile,
            this.MenuBleSetting,
            this.MenuPort,
            this.MenuTerm,
            this.MenuSensorRange,
            this.MenuSampling,
            this.MenuAvarage,
            this.MenuUnit,
            this.MenuCoefficient,
            this.MenuLimitSetiing,
            this.MenuDeviceSetting});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1284, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // MenuFile
            // 
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuExit});
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.ShortcutKeyDisplayString = "F";
            this.MenuFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.MenuFile.Size = new System.Drawing.Size(66, 20);
            this.MenuFile.Text = "メニュー(&F)";
            // 
            // MenuExit
            // 
            this.MenuExit.Name = "MenuExit";
            this.MenuExit.Size = new System.Drawing.Size(98, 22);
            this.MenuExit.Text = "終了";
            this.MenuExit.Click += new System.EventHandler(this.MenuExit_Click);
            // 
            // MenuBleSetting
            // 
            this.MenuBleSetting.Name = "MenuBleSetting";
            this.MenuBleSetting.ShortcutKeyDisplayString = "B";
            this.MenuBleSetting.Size = new System.Drawing.Size(77, 20);
            this.MenuBleSetting.Text = "BLE接続(&B)";
            this.MenuBleSetting.Visible = false;
            this.MenuBleSetting.Click += new System.EventHandler(this.MenuBleSetting_Click);
            // 
            // MenuPort
            // 
            this.MenuPort.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuCom_0,
            this.MenuCom_1,
            this.MenuCom_2,
            this.MenuCom_3,
            this.MenuCom_4,
            this.MenuCom_5,
            this.MenuCom_6,
            this.MenuCom_7});
            this.MenuPort.Name = "MenuPort";
            this.MenuPort.RightToLeftAutoMirrorImage = true;
            this.MenuPort.ShortcutKeyDisplayString = "C";
            this.MenuPort.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Alt)));
            this.MenuPort.Size = new System.Drawing.Size(61, 20);
            this.MenuPort.Text = "COM(&C)";
            // 
            // MenuCom_0
            // 
            this.MenuCom_0.Name = "MenuCom_0";
            this.MenuCom_0.Size = new System.Drawing.Size(107, 22);
            this.MenuCom_0.Text = "COM1";
            this.MenuCom_0.Click += new System.EventHandler(this.MenuStripComPort_Click);
            // 
            // MenuCom_1
            // 
            this.MenuCom_1.Name = "MenuCom_1";
            this.MenuCom_1.Size = new System.Drawing.Size(107, 22);
            this.MenuCom_1.Text = "COM2";
            this.MenuCom_1.Click += new System.EventHandler(this.MenuStripComPort_Click);
            // 
            // MenuCom_2
            // 
            this.MenuCom_2.Name = "MenuCom_2";
            this.MenuCom_2.Size = new System.Drawing.Size(107, 22);
            this.MenuCom_2.Text = "COM3";
            this.MenuCom_2.Click += new System.EventHandler(this.MenuStripComPort_Click);
            // 
            // MenuCom_3
            // 
            this.MenuCom_3.Name = "MenuCom_3";
            this.MenuCom_3.Size = new System.Drawing.Size(107, 22);
            this.MenuCom_3.Text = "COM4";
            this.MenuCom_3.Click += new System.EventHandler(this.MenuStripComPort_Click);
            // 
            // MenuCom_4
            // 
            this.MenuCom_4.Name = "MenuCom_4";
            this.MenuCom_4.Size = new System.Drawing.Size(107, 22);
            this.MenuCom_4.Text = "COM5";
            this.MenuCom_4.Click += new System.EventHandler(this.MenuStripComPort_Click);
            // 
            // MenuCom_5
            // 
            this.MenuCom_5.Name = "MenuCom_5";
            this.MenuCom_5.Size = new System.Drawing.Size(107, 22);
            this.MenuCom_5.Text = "COM6";
            this.MenuCom_5.Click += new System.EventHandler(this.MenuStripComPort_Click);
            // 
            // MenuCom_6
            // 
            this.MenuCom_6.Name = "MenuCom_6";
            this.MenuCom_6.Size = new System.Drawing.Size(107, 22);
            this.MenuCom_6.Text = "COM7";
            this.MenuCom_6.Click += new System.EventHandler(this.MenuStripComPort_Click);
            // 
            // MenuCom_7
            // 
            this.MenuCom_7.Name = "MenuCom_7";
            this.MenuCom_7.Size = new System.Drawing.Size(107, 22);
            this.MenuCom_7.Text = "COM8";
            this.MenuCom_7.Click += new System.EventHandler(this.MenuStripComPort_Click);
            // 
            // MenuTerm
            // 
            this.MenuTerm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuTermOpen,
            this.MenuTermClose,
            this.MenuTermKind_0,
            this.MenuTermKind_1,
            this.MenuTermKind_2,
            this.MenuTermKind_3,
            this.MenuTermKind_4,
            this.MenuTermKind_5,
            this.MenuTermKind_6});
            this.MenuTerm.Name = "MenuTerm";
            this.MenuTerm.ShortcutKeyDisplayString = "T";
            this.MenuTerm.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Alt)));
            this.MenuTerm.Size = new System.Drawing.Size(58, 20);
            this.MenuTerm.Text = "Term(&T)";
            // 
            // MenuTermOpen
            // 
            this.MenuTermOpen.Name = "MenuTermOpen";
            this.MenuTermOpen.Size = new System.Drawing.Size(122, 22);
            this.MenuTermOpen.Text = "接続開始";
            this.MenuTermOpen.Click += new System.EventHandler(this.MenuStripTremOpen_Click);
            // 
            // MenuTermKind_0
            // 
            this.MenuTermKind_0.Name = "MenuTermKind_0";
            this.MenuTermKind_0.Size = new System.Drawing.Size(122, 22);
            this.MenuTermKind_0.Text = "KDM30α";
            this.MenuTermKind_0.Visible = false;
            this.MenuTermKind_0.CheckedChanged += new System.EventHandler(this.MenuStripTremSel_CheckedChanged);
            this.MenuTermKind_0.Click += new System.EventHandler(this.MenuStripTremSel_Click);
            // 
            // MenuTermKind_1
            // 
            this.MenuTermKind_1.Name = "MenuTermKind_1";
            this.MenuTermKind_1.Size = new System.Drawing.Size(122, 22);
            this.MenuTermKind_1.Text = "KS3200";
            this.MenuTermKind_1.Visible = false;
            this.MenuTermKind_1.CheckedChanged += new System.EventHandler(this.MenuStripTremSel_CheckedChanged);
            this.MenuTermKind_1.Click += new System.EventHandler(this.MenuStripTremSel_Click);
            // 
            // MenuTermKind_2
            // 
            this.MenuTermKind_2.Name = "MenuTermKind_2";
            this.MenuTermKind_2.Size = new System.Drawing.Size(122, 22);
            this.MenuTermKind_2.Text = "KSM901";
            this.MenuTermKind_2.Visible = false;
            this.MenuTermKind_2.CheckedChanged += new System.EventHandler(this.MenuStripTremSel_CheckedChanged);
            this.MenuTermKind_2.Click += new System.EventHandler(this.MenuStripTremSel_Click);
            // 
            // MenuTermKind_3
            // 
            this.MenuTermKind_3.Name = "MenuTermKind_3";
            this.MenuTermKind_3.Size = new System.Drawing.Size(122, 22);
            this.MenuTermKind_3.Text = "予備１";
            this.MenuTermKind_3.CheckedChanged += new System.EventHandler(this.MenuStripTremSel_CheckedChanged);
            this.MenuTermKind_3.Click += new System.EventHandler(this.MenuStripTremSel_Click);
            // 
            // MenuTermKind_4
            // 
            this.MenuTermKind_4.Name = "MenuTermKind_4";
            this.MenuTermKind_4.Size = new System.Drawing.Size(122, 22);
            this.MenuTermKind_4.Text = "予備２";
            this.MenuTermKind_4.CheckedChanged += new System.EventHandler(this.MenuStripTremSel_CheckedChanged);
            this.MenuTermKind_4.Click += new System.EventHandler(this.MenuStripTremSel_Click);
            // 
            // MenuTermKind_5
            // 
            this.MenuTermKind_5.Name = "MenuTermKind_5";
            this.MenuTermKind_5.Size = new System.Drawing.Size(122, 22);
            this.MenuTermKind_5.Text = "予備３";
            this.MenuTermKind_5.CheckedChanged += new System.EventHandler(this.MenuStripTremSel_CheckedChanged);
            this.MenuTermKind_5.Click += new System.EventHandler(this.MenuStripTremSel_Click);
            // 
            // MenuTermKind_6
            // 
            this.MenuTermKind_6.Name = "MenuTermKind_6";
            this.MenuTermKind_6.Size = new System.Drawing.Size(122, 22);
            this.MenuTermKind_6.Text = "予備４";
            this.MenuTermKind_6.CheckedChanged += new System.EventHandler(this.MenuStripTremSel_CheckedChanged);
            this.MenuTermKind_6.Click += new System.EventHandler(this.MenuStripTremSel_Click);
            // 
            // MenuSensorRange
            // 
            this.MenuSensorRange.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSensorRange_DeviceSet,
            this.toolStripSeparator2,
            this.MenuSensorRange_Auto,
            this.toolStripSeparator3,
            this.MenuSensorRangePlus_0,
            this.MenuSensorRangePlus_1,
            this.MenuSensorRangePlus_2,
            this.MenuSensorRangePlus_3,
            this.MenuSensorRangePlus_4,
            this.MenuSensorRangePlus_5,
            this.MenuSensorRangePlus_6,
            this.MenuSensorRangePlus_7,
            this.MenuSensorRangePlus_8,
            this.MenuSensorRangePlus_9,
            this.MenuSensorRangePlus_10,
            this.MenuSensorRangePlus_11,
            this.MenuSensorRangePlus_12,
            this.toolStripSeparator7,
            this.MenuSensorRangeNonMinus,
            this.MenuSensorRangeCoupling,
            this.MenuSensorRangeMinus_01,
            this.MenuSensorRangeMinus_02,
            this.MenuSensorRangeMinus_03,
            this.MenuSensorRangeMinus_04,
            this.MenuSensorRangeMinus_05});
            this.MenuSensorRange.Name = "MenuSensorRange";
            this.MenuSensorRange.ShortcutKeyDisplayString = "R";
            this.MenuSensorRange.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.MenuSensorRange.Size = new System.Drawing.Size(99, 20);
            this.MenuSensorRange.Text = "センサーレンジ(&R)";
            // 
            // MenuSensorRange_DeviceSet
            // 
            this.MenuSensorRange_DeviceSet.Name = "MenuSensorRange_DeviceSet";
            this.MenuSensorRange_DeviceSet.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRange_DeviceSet.Text = "自動（機器設定）";
            this.MenuSensorRange_DeviceSet.Click += new System.EventHandler(this.MenuRange_Auto_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // MenuSensorRange_Auto
            // 
            this.MenuSensorRange_Auto.Name = "MenuSensorRange_Auto";
            this.MenuSensorRange_Auto.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRange_Auto.Text = "AutoRange";
            this.MenuSensorRange_Auto.Click += new System.EventHandler(this.MenuRange_AutoRange_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(167, 6);
            // 
            // MenuSensorRangePlus_0
            // 
            this.MenuSensorRangePlus_0.Name = "MenuSensorRangePlus_0";
            this.MenuSensorRangePlus_0.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_0.Text = "1.0";
            this.MenuSensorRangePlus_0.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_1
            // 
            this.MenuSensorRangePlus_1.Name = "MenuSensorRangePlus_1";
            this.MenuSensorRangePlus_1.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_1.Text = "2.0";
            this.MenuSensorRangePlus_1.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_2
            // 
            this.MenuSensorRangePlus_2.Name = "MenuSensorRangePlus_2";
            this.MenuSensorRangePlus_2.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_2.Text = "5.0";
            this.MenuSensorRangePlus_2.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_3
            // 
            this.MenuSensorRangePlus_3.Name = "MenuSensorRangePlus_3";
            this.MenuSensorRangePlus_3.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_3.Text = "10.0";
            this.MenuSensorRangePlus_3.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_4
            // 
            this.MenuSensorRangePlus_4.Name = "MenuSensorRangePlus_4";
            this.MenuSensorRangePlus_4.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_4.Text = "20.0";
            this.MenuSensorRangePlus_4.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_5
            // 
            this.MenuSensorRangePlus_5.Name = "MenuSensorRangePlus_5";
            this.MenuSensorRangePlus_5.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_5.Text = "35.0";
            this.MenuSensorRangePlus_5.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_6
            // 
            this.MenuSensorRangePlus_6.Name = "MenuSensorRangePlus_6";
            this.MenuSensorRangePlus_6.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_6.Text = "70.0";
            this.MenuSensorRangePlus_6.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_7
            // 
            this.MenuSensorRangePlus_7.Name = "MenuSensorRangePlus_7";
            this.MenuSensorRangePlus_7.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_7.Text = "100";
            this.MenuSensorRangePlus_7.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_8
            // 
            this.MenuSensorRangePlus_8.Name = "MenuSensorRangePlus_8";
            this.MenuSensorRangePlus_8.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_8.Text = "200";
            this.MenuSensorRangePlus_8.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_9
            // 
            this.MenuSensorRangePlus_9.Name = "MenuSensorRangePlus_9";
            this.MenuSensorRangePlus_9.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_9.Text = "500";
            this.MenuSensorRangePlus_9.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_10
            // 
            this.MenuSensorRangePlus_10.Name = "MenuSensorRangePlus_10";
            this.MenuSensorRangePlus_10.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_10.Text = "1000";
            this.MenuSensorRangePlus_10.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_11
            // 
            this.MenuSensorRangePlus_11.Name = "MenuSensorRangePlus_11";
            this.MenuSensorRangePlus_11.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_11.Text = "2500";
            this.MenuSensorRangePlus_11.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // MenuSensorRangePlus_12
            // 
            this.MenuSensorRangePlus_12.Name = "MenuSensorRangePlus_12";
            this.MenuSensorRangePlus_12.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangePlus_12.Text = "5000";
            this.MenuSensorRangePlus_12.Click += new System.EventHandler(this.MenuStripPlusRange_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(167, 6);
            // 
            // MenuSensorRangeNonMinus
            // 
            this.MenuSensorRangeNonMinus.Name = "MenuSensorRangeNonMinus";
            this.MenuSensorRangeNonMinus.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangeNonMinus.Text = "0(マイナス無し)";
            this.MenuSensorRangeNonMinus.Click += new System.EventHandler(this.MenuRange_PlusOnly_Click);
            // 
            // MenuSensorRangeCoupling
            // 
            this.MenuSensorRangeCoupling.Name = "MenuSensorRangeCoupling";
            this.MenuSensorRangeCoupling.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangeCoupling.Text = " 連成";
            this.MenuSensorRangeCoupling.Click += new System.EventHandler(this.MenuRange_Coupling_Click);
            // 
            // MenuSensorRangeMinus_01
            // 
            this.MenuSensorRangeMinus_01.Name = "MenuSensorRangeMinus_01";
            this.MenuSensorRangeMinus_01.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangeMinus_01.Text = "-1.0";
            this.MenuSensorRangeMinus_01.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSensorRangeMinus_02
            // 
            this.MenuSensorRangeMinus_02.Name = "MenuSensorRangeMinus_02";
            this.MenuSensorRangeMinus_02.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangeMinus_02.Text = "-10.0";
            this.MenuSensorRangeMinus_02.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSensorRangeMinus_03
            // 
            this.MenuSensorRangeMinus_03.Name = "MenuSensorRangeMinus_03";
            this.MenuSensorRangeMinus_03.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangeMinus_03.Text = "-20.0";
            this.MenuSensorRangeMinus_03.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSensorRangeMinus_04
            // 
            this.MenuSensorRangeMinus_04.Name = "MenuSensorRangeMinus_04";
            this.MenuSensorRangeMinus_04.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangeMinus_04.Text = "-50.0";
            this.MenuSensorRangeMinus_04.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSensorRangeMinus_05
            // 
            this.MenuSensorRangeMinus_05.Name = "MenuSensorRangeMinus_05";
            this.MenuSensorRangeMinus_05.Size = new System.Drawing.Size(170, 22);
            this.MenuSensorRangeMinus_05.Text = "-100.0";
            this.MenuSensorRangeMinus_05.Click += new System.EventHandler(this.MenuStripMinusRange_Click);
            // 
            // MenuSampling
            // 
            this.MenuSampling.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuSampling_Auto,
            this.toolStripSeparator6,
            this.MenuSamplingKind_0,
            this.MenuSamplingKind_1,
            this.MenuSamplingKind_2,
            this.MenuSamplingKind_3,
            this.MenuSamplingKind_4,
            this.MenuSamplingKind_5,
            this.MenuSamplingKind_6,
            this.MenuSamplingKind_7,
            this.MenuSamplingKind_8,
            this.MenuSamplingKind_9,
            this.MenuSamplingKind_10,
            this.MenuSamplingKind_11,
            this.MenuSamplingKind_12,
            this.MenuSamplingKind_13,
            this.MenuSamplingKind_14,
            this.MenuSamplingKind_15});
            this.MenuSampling.Name = "MenuSampling";
            this.MenuSampling.ShortcutKeyDisplayString = "S";
            this.MenuSampling.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.MenuSampling.Size = new System.Drawing.Size(87, 20);
            this.MenuSampling.Text = "サンプリング(&S)";
            // 
            // MenuSampling_Auto
            // 
            this.MenuSampling_Auto.Name = "MenuSampling_Auto";
            this.MenuSampling_Auto.Size = new System.Drawing.Size(180, 22);
            this.MenuSampling_Auto.Text = "自動";
            this.MenuSampling_Auto.Click += new System.EventHandler(this.MenuSampling_Auto_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(177, 6);
            // 
            // MenuSamplingKind_0
            // 
            this.MenuSamplingKind_0.Name = "MenuSamplingKind_0";
            this.MenuSamplingKind_0.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_0.Text = "10 ms";
            this.MenuSamplingKind_0.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_1
            // 
            this.MenuSamplingKind_1.Name = "MenuSamplingKind_1";
            this.MenuSamplingKind_1.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_1.Text = "100 ms";
            this.MenuSamplingKind_1.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_2
            // 
            this.MenuSamplingKind_2.Name = "MenuSamplingKind_2";
            this.MenuSamplingKind_2.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_2.Text = "200 ms";
            this.MenuSamplingKind_2.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_3
            // 
            this.MenuSamplingKind_3.Name = "MenuSamplingKind_3";
            this.MenuSamplingKind_3.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_3.Text = "500 ms";
            this.MenuSamplingKind_3.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_4
            // 
            this.MenuSamplingKind_4.Name = "MenuSamplingKind_4";
            this.MenuSamplingKind_4.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_4.Text = "1 sec";
            this.MenuSamplingKind_4.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_5
            // 
            this.MenuSamplingKind_5.Name = "MenuSamplingKind_5";
            this.MenuSamplingKind_5.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_5.Text = "2 sec";
            this.MenuSamplingKind_5.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_6
            // 
            this.MenuSamplingKind_6.Name = "MenuSamplingKind_6";
            this.MenuSamplingKind_6.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_6.Text = "5 sec";
            this.MenuSamplingKind_6.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_7
            // 
            this.MenuSamplingKind_7.Name = "MenuSamplingKind_7";
            this.MenuSamplingKind_7.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_7.Text = "10 sec";
            this.MenuSamplingKind_7.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_8
            // 
            this.MenuSamplingKind_8.Name = "MenuSamplingKind_8";
            this.MenuSamplingKind_8.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_8.Text = "20 sec";
            this.MenuSamplingKind_8.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_9
            // 
            this.MenuSamplingKind_9.Name = "MenuSamplingKind_9";
            this.MenuSamplingKind_9.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_9.Text = "30 sec";
            this.MenuSamplingKind_9.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_10
            // 
            this.MenuSamplingKind_10.Name = "MenuSamplingKind_10";
            this.MenuSamplingKind_10.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_10.Text = "60 sec";
            this.MenuSamplingKind_10.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_11
            // 
            this.MenuSamplingKind_11.Name = "MenuSamplingKind_11";
            this.MenuSamplingKind_11.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_11.Text = "180 sec";
            this.MenuSamplingKind_11.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_12
            // 
            this.MenuSamplingKind_12.Name = "MenuSamplingKind_12";
            this.MenuSamplingKind_12.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_12.Text = "300 sec";
            this.MenuSamplingKind_12.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_13
            // 
            this.MenuSamplingKind_13.Name = "MenuSamplingKind_13";
            this.MenuSamplingKind_13.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_13.Text = "600 sec";
            this.MenuSamplingKind_13.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_14
            // 
            this.MenuSamplingKind_14.Name = "MenuSamplingKind_14";
            this.MenuSamplingKind_14.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_14.Text = "1800 sec";
            this.MenuSamplingKind_14.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuSamplingKind_15
            // 
            this.MenuSamplingKind_15.Name = "MenuSamplingKind_15";
            this.MenuSamplingKind_15.Size = new System.Drawing.Size(180, 22);
            this.MenuSamplingKind_15.Text = "3600 sec";
            this.MenuSamplingKind_15.Click += new System.EventHandler(this.MenuStripSampling_Click);
            // 
            // MenuAvarage
            // 
            this.MenuAvarage.Name = "MenuAvarage";
            this.MenuAvarage.ShortcutKeyDisplayString = "A";
            this.MenuAvarage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.MenuAvarage.Size = new System.Drawing.Size(83, 20);
            this.MenuAvarage.Text = "移動平均(&A)";
            this.MenuAvarage.Click += new System.EventHandler(this.MenuAvarage_Click);
            // 
            // MenuUnit
            // 
            this.MenuUnit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuUnit_Auto,
            this.toolStripSeparator4,
            this.MenuUnitKind_0,
            this.MenuUnitKind_1,
            this.MenuUnitKind_2,
            this.MenuUnitKind_3,
            this.MenuUnitKind_4,
            this.MenuUnitKind_5,
            this.MenuUnitKind_6,
            this.MenuUnitKind_7,
            this.MenuUnitKind_8,
            this.MenuUnitKind_9,
            this.MenuUnitKind_10,
            this.MenuUnitKind_11,
            this.toolStripSeparator5,
            this.MenuUnitKind_Input});
            this.MenuUnit.Name = "MenuUnit";
            this.MenuUnit.ShortcutKeyDisplayString = "U";
            this.MenuUnit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
            this.MenuUnit.Size = new System.Drawing.Size(59, 20);
            this.MenuUnit.Text = "単位(&U)";
            // 
            // MenuUnit_Auto
            // 
            this.MenuUnit_Auto.Name = "MenuUnit_Auto";
            this.MenuUnit_Auto.Size = new System.Drawing.Size(124, 22);
            this.MenuUnit_Auto.Text = "自動";
            this.MenuUnit_Auto.Click += new System.EventHandler(this.MenuUnit_Auto_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(121, 6);
            // 
            // MenuUnitKind_0
            // 
            this.MenuUnitKind_0.Name = "MenuUnitKind_0";
            this.MenuUnitKind_0.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_0.Text = "Pa";
            this.MenuUnitKind_0.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_1
            // 
            this.MenuUnitKind_1.Name = "MenuUnitKind_1";
            this.MenuUnitKind_1.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_1.Text = "kPa";
            this.MenuUnitKind_1.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_2
            // 
            this.MenuUnitKind_2.Name = "MenuUnitKind_2";
            this.MenuUnitKind_2.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_2.Text = "MPa";
            this.MenuUnitKind_2.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_3
            // 
            this.MenuUnitKind_3.Name = "MenuUnitKind_3";
            this.MenuUnitKind_3.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_3.Text = "PSI";
            this.MenuUnitKind_3.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_4
            // 
            this.MenuUnitKind_4.Name = "MenuUnitKind_4";
            this.MenuUnitKind_4.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_4.Text = "kPSI";
            this.MenuUnitKind_4.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_5
            // 
            this.MenuUnitKind_5.Name = "MenuUnitKind_5";
            this.MenuUnitKind_5.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_5.Text = "N";
            this.MenuUnitKind_5.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_6
            // 
            this.MenuUnitKind_6.Name = "MenuUnitKind_6";
            this.MenuUnitKind_6.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_6.Text = "kN";
            this.MenuUnitKind_6.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_7
            // 
            this.MenuUnitKind_7.Name = "MenuUnitKind_7";
            this.MenuUnitKind_7.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_7.Text = "mmHg";
            this.MenuUnitKind_7.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_8
            // 
            this.MenuUnitKind_8.Name = "MenuUnitKind_8";
            this.MenuUnitKind_8.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_8.Text = "kmmHg";
            this.MenuUnitKind_8.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_9
            // 
            this.MenuUnitKind_9.Name = "MenuUnitKind_9";
            this.MenuUnitKind_9.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_9.Text = "kgf/cm2";
            this.MenuUnitKind_9.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_10
            // 
            this.MenuUnitKind_10.Name = "MenuUnitKind_10";
            this.MenuUnitKind_10.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_10.Text = "kkgf/cm2";
            this.MenuUnitKind_10.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // MenuUnitKind_11
            // 
            this.MenuUnitKind_11.Name = "MenuUnitKind_11";
            this.MenuUnitKind_11.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_11.Text = "無し";
            this.MenuUnitKind_11.Click += new System.EventHandler(this.MenuStripUnit_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(121, 6);
            // 
            // MenuUnitKind_Input
            // 
            this.MenuUnitKind_Input.Name = "MenuUnitKind_Input";
            this.MenuUnitKind_Input.Size = new System.Drawing.Size(124, 22);
            this.MenuUnitKind_Input.Text = "入力";
            this.MenuUnitKind_Input.Click += new System.EventHandler(this.MenuUnit_Input_Click);
            // 
            // MenuCoefficient
            // 
            this.MenuCoefficient.Name = "MenuCoefficient";
            this.MenuCoefficient.ShortcutKeyDisplayString = "K";
            this.MenuCoefficient.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Alt)));
            this.MenuCoefficient.Size = new System.Drawing.Size(58, 20);
            this.MenuCoefficient.Text = "係数(&K)";
            this.MenuCoefficient.Click += new System.EventHandler(this.MenuCoefficient_Click);
            // 
            // MenuLimitSetiing
            // 
            this.MenuLimitSetiing.Name = "MenuLimitSetiing";
            this.MenuLimitSetiing.ShortcutKeyDisplayString = "L";
            this.MenuLimitSetiing.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Alt)));
            this.MenuLimitSetiing.Size = new System.Drawing.Size(93, 20);
            this.MenuLimitSetiing.Text = "上下限設定(&L)";
            this.MenuLimitSetiing.Click += new System.EventHandler(this.MenuLimitSetiing_Click);
            // 
            // MenuDeviceSetting
            // 
            this.MenuDeviceSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuDeviceSettingMode1,
            this.MenuDeviceSettingMode2,
            this.MenuDeviceSettingLog});
            this.MenuDeviceSetting.Name = "MenuDeviceSetting";
            this.MenuDeviceSetting.ShortcutKeyDisplayString = "X";
            this.MenuDeviceSetting.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.MenuDeviceSetting.Size = new System.Drawing.Size(82, 20);
            this.MenuDeviceSetting.Text = "機器設定(&X)";
            // 
            // MenuDeviceSettingMode1
            // 
            this.MenuDeviceSettingMode1.Name = "MenuDeviceSettingMode1";
            this.MenuDeviceSettingMode1.Size = new System.Drawing.Size(169, 22);
            this.MenuDeviceSettingMode1.Text = "Mode1";
            this.MenuDeviceSettingMode1.Click += new System.EventHandler(this.MenuDeviceSettingMode1_Click);
            // 
            // MenuDeviceSettingMode2
            // 
            this.MenuDeviceSettingMode2.Name = "MenuDeviceSettingMode2";
            this.MenuDeviceSettingMode2.Size = new System.Drawing.Size(169, 22);
            this.MenuDeviceSettingMode2.Text = "Mode2";
            this.MenuDeviceSettingMode2.Click += new System.EventHandler(this.MenuDeviceSettingMode2_Click);
            // 
            // MenuDeviceSettingLog
            // 
            this.MenuDeviceSettingLog.Name = "MenuDeviceSettingLog";
            this.MenuDeviceSettingLog.Size = new System.Drawing.Size(169, 22);
            this.MenuDeviceSettingLog.Text = "ログ取得/日付設定";
            this.MenuDeviceSettingLog.Click += new System.EventHandler(this.MenuDeviceSettingLog_Click);
            // 
            // BtnMeasStart
            // 
            this.BtnMeasStart.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMeasStart.Location = new System.Drawing.Point(26, 622);
            this.BtnMeasStart.Name = "BtnMeasStart";
            this.BtnMeasStart.Size = new System.Drawing.Size(105, 35);
            this.BtnMeasStart.TabIndex = 21;
            this.BtnMeasStart.Text = "測定開始";
            this.BtnMeasStart.UseVisualStyleBackColor = true;
            this.BtnMeasStart.Click += new System.EventHandler(this.BtnMeasStart_Click);
            // 
            // BtnMeasStop
            // 
            this.BtnMeasStop.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnMeasStop.Location = new System.Drawing.Point(145, 622);
            this.BtnMeasStop.Name = "BtnMeasStop";
            this.BtnMeasStop.Size = new System.Drawing.Size(105, 35);
            this.BtnMeasStop.TabIndex = 22;
            this.BtnMeasStop.Text = "測定停止";
            this.BtnMeasStop.UseVisualStyleBackColor = true;
            this.BtnMeasStop.Click += new System.EventHandler(this.BtnMeasStop_Click);
            // 
            // BtnFileDisp
            // 
            this.BtnFileDisp.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnFileDisp.Location = new System.Drawing.Point(415, 622);
            this.BtnFileDisp.Name = "BtnFileDisp";
            this.BtnFileDisp.Size = new System.Drawing.Size(105, 35);
            this.BtnFileDisp.TabIndex = 23;
            this.BtnFileDisp.Text = "読出し";
            this.BtnFileDisp.UseVisualStyleBackColor = true;
            this.BtnFileDisp.Click += new System.EventHandler(this.BtnFileDisp_Click);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnPrint.Location = new System.Drawing.Point(1108, 622);
            this.BtnPrint.Name = "BtnPrint";
            this.BtnPrint.Size = new System.Drawing.Size(140, 35);
            this.BtnPrint.TabIndex = 25;
            this.BtnPrint.Text = "印 刷";
            this.BtnPrint.UseVisualStyleBackColor = true;
            this.BtnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RadioBtmSelFile);
            this.groupBox1.Controls.Add(this.RadioBtmSelMeas);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(11, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(217, 65);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "測定/読出しモード";
            // 
            // RadioBtmSelFile
            // 
            this.RadioBtmSelFile.Appearance = System.Windows.Forms.Appearance.Button;
            this.RadioBtmSelFile.AutoCheck = false;
            this.RadioBtmSelFile.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RadioBtmSelFile.Location = new System.Drawing.Point(111, 22);
            this.RadioBtmSelFile.Name = "RadioBtmSelFile";
            this.RadioBtmSelFile.Size = new System.Drawing.Size(90, 30);
            this.RadioBtmSelFile.TabIndex = 12;
            this.RadioBtmSelFile.TabStop = true;
            this.RadioBtmSelFile.Text = "読出し";
            this.RadioBtmSelFile.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RadioBtmSelFile.UseVisualStyleBackColor = true;
            this.RadioBtmSelFile.CheckedChanged += new System.EventHandler(this.RadioBtmSelFile_CheckedChanged);
            this.RadioBtmSelFile.Click += new System.EventHandler(this.RadioBtmSelFile_Click);
            // 
            // RadioBtmSelMeas
            // 
            this.RadioBtmSelMeas.Appearance = System.Windows.Forms.Appearance.Button;
            this.RadioBtmSelMeas.AutoCheck = false;
            this.RadioBtmSelMeas.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RadioBtmSelMeas.Location = new System.Drawing.Point(15, 22);
            this.RadioBtmSelMeas.Name = "RadioBtmSelMeas";
            this.RadioBtmSelMeas.Size = new System.Drawing.Size(90, 30);
            this.RadioBtmSelMeas.TabIndex = 11;
            this.RadioBtmSelMeas.TabStop = true;
            this.RadioBtmSelMeas.Text = "測 定";
            this.RadioBtmSelMeas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.RadioBtmSelMeas.UseVisualStyleBackColor = true;
            this.RadioBtmSelMeas.CheckedChanged += new System.EventHandler(this.RadioBtmSelMeas_CheckedChanged);
            this.RadioBtmSelMeas.Click += new System.EventHandler(this.RadioBtmSelMeas_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CheckBoxDispMode);
            this.groupBox2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox2.Location = new System.Drawing.Point(234, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(150, 65);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "表示切替";
            // 
            // CheckBoxDispMode
            // 
            this.CheckBoxDispMode.Appearance = System.Windows.Forms.Appearance.Button;
            this.CheckBoxDispMode.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CheckBoxDispMode.Location = new System.Drawing.Point(15, 22);
            this.CheckBoxDispMode.Name = "CheckBoxDispMode";
            this.CheckBoxDispMode.Size = new System.Drawing.Size(123, 30);
            this.CheckBoxDispMode.TabIndex = 16;
            this.CheckBoxDispMode.Text = "リアルタイム値";
            this.CheckBoxDispMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CheckBoxDispMode.UseVisualStyleBackColor = true;
            this.CheckBoxDispMode.CheckedChanged += new System.EventHandler(this.CheckBoxDispMode_CheckedChanged);
            // 
            // LblMeasData
            // 
            this.LblMeasData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblMeasData.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblMeasData.Location = new System.Drawing.Point(405, 39);
            this.LblMeasData.Name = "LblMeasData";
            this.LblMeasData.Size = new System.Drawing.Size(172, 55);
            this.LblMeasData.TabIndex = 8;
            this.LblMeasData.Text = "----";
            this.LblMeasData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblUnit
            // 
            this.LblUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblUnit.Font = new System.Drawing.Font("MS UI Gothic", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblUnit.Location = new System.Drawing.Point(583, 39);
            this.LblUnit.Name = "LblUnit";
            this.LblUnit.Size = new System.Drawing.Size(172, 55);
            this.LblUnit.TabIndex = 9;
            this.LblUnit.Text = "--";
            this.LblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(6, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 10;
            this.label1.Text = "電池電圧：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxAverage
            // 
            this.checkBoxAverage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxAverage.Location = new System.Drawing.Point(883, 618);
            this.checkBoxAverage.Name = "checkBoxAverage";
            this.checkBoxAverage.Size = new System.Drawing.Size(109, 20);
            this.checkBoxAverage.TabIndex = 35;
            this.checkBoxAverage.Text = "移動平均：";
            this.checkBoxAverage.UseVisualStyleBackColor = true;
            this.checkBoxAverage.CheckedChanged += new System.EventHandler(this.checkBoxAverage_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(6, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 20);
            this.label4.TabIndex = 14;
            this.label4.Text = "係数：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblBattry
            // 
            this.LblBattry.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblBattry.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblBattry.Location = new System.Drawing.Point(88, 15);
            this.LblBattry.Name = "LblBattry";
            this.LblBattry.Size = new System.Drawing.Size(52, 20);
            this.LblBattry.TabIndex = 15;
            this.LblBattry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label6.Location = new System.Drawing.Point(146, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 20);
            this.label6.TabIndex = 16;
            this.label6.Text = "V";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblAverage
            // 
            this.LblAverage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblAverage.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblAverage.Location = new System.Drawing.Point(983, 617);
            this.LblAverage.Name = "LblAverage";
            this.LblAverage.Size = new System.Drawing.Size(52, 20);
            this.LblAverage.TabIndex = 20;
            this.LblAverage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblCoefficient
            // 
            this.LblCoefficient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblCoefficient.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblCoefficient.Location = new System.Drawing.Point(90, 39);
            this.LblCoefficient.Name = "LblCoefficient";
            this.LblCoefficient.Size = new System.Drawing.Size(66, 20);
            this.LblCoefficient.TabIndex = 19;
            this.LblCoefficient.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(1041, 617);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 20);
            this.label12.TabIndex = 23;
            this.label12.Text = "回";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxLmtUpper
            // 
            this.checkBoxLmtUpper.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxLmtUpper.Location = new System.Drawing.Point(641, 618);
            this.checkBoxLmtUpper.Name = "checkBoxLmtUpper";
            this.checkBoxLmtUpper.Size = new System.Drawing.Size(135, 20);
            this.checkBoxLmtUpper.TabIndex = 33;
            this.checkBoxLmtUpper.Text = "上限設定有効：";
            this.checkBoxLmtUpper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxLmtUpper.UseVisualStyleBackColor = true;
            this.checkBoxLmtUpper.CheckedChanged += new System.EventHandler(this.checkBoxLmtUpper_CheckedChanged);
            // 
            // checkBoxLmtLower
            // 
            this.checkBoxLmtLower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxLmtLower.Location = new System.Drawing.Point(641, 640);
            this.checkBoxLmtLower.Name = "checkBoxLmtLower";
            this.checkBoxLmtLower.Size = new System.Drawing.Size(135, 20);
            this.checkBoxLmtLower.TabIndex = 34;
            this.checkBoxLmtLower.Text = "下限設定有効：";
            this.checkBoxLmtLower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxLmtLower.UseVisualStyleBackColor = true;
            this.checkBoxLmtLower.CheckedChanged += new System.EventHandler(this.checkBoxLmtLower_CheckedChanged);
            // 
            // LblLmtUpper
            // 
            this.LblLmtUpper.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblLmtUpper.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblLmtUpper.Location = new System.Drawing.Point(771, 617);
            this.LblLmtUpper.Name = "LblLmtUpper";
            this.LblLmtUpper.Size = new System.Drawing.Size(100, 20);
            this.LblLmtUpper.TabIndex = 26;
            this.LblLmtUpper.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LblLmtLower
            // 
            this.LblLmtLower.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblLmtLower.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblLmtLower.Location = new System.Drawing.Point(771, 643);
            this.LblLmtLower.Name = "LblLmtLower";
            this.LblLmtLower.Size = new System.Drawing.Size(100, 20);
            this.LblLmtLower.TabIndex = 27;
            this.LblLmtLower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label17.Location = new System.Drawing.Point(13, 106);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(127, 23);
            this.label17.TabIndex = 30;
            this.label17.Text = "測定開始時間：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblStartTime
            // 
            this.LblStartTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblStartTime.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblStartTime.Location = new System.Drawing.Point(121, 106);
            this.LblStartTime.Name = "LblStartTime";
            this.LblStartTime.Size = new System.Drawing.Size(195, 23);
            this.LblStartTime.TabIndex = 31;
            this.LblStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(333, 106);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 23);
            this.label19.TabIndex = 32;
            this.label19.Text = "ファイル名：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtWriteFileName
            // 
            this.TxtWriteFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtWriteFileName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtWriteFileName.Location = new System.Drawing.Point(405, 106);
            this.TxtWriteFileName.Name = "TxtWriteFileName";
            this.TxtWriteFileName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.TxtWriteFileName.Size = new System.Drawing.Size(181, 23);
            this.TxtWriteFileName.TabIndex = 17;
            this.TxtWriteFileName.Tag = "";
            this.TxtWriteFileName.DoubleClick += new System.EventHandler(this.TxtWriteFileName_DoubleClick);
            this.TxtWriteFileName.Enter += new System.EventHandler(this.TxtWriteFileName_Enter);
            this.TxtWriteFileName.Validating += new System.ComponentModel.CancelEventHandler(this.TxtWriteFileName_Validating);
            this.TxtWriteFileName.Validated += new System.EventHandler(this.TxtWriteFileName_Validated);
            // 
            // checkBoxChartAutoShrink
            // 
            this.checkBoxChartAutoShrink.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxChartAutoShrink.Location = new System.Drawing.Point(880, 107);
            this.checkBoxChartAutoShrink.Name = "checkBoxChartAutoShrink";
            this.checkBoxChartAutoShrink.Size = new System.Drawing.Size(144, 20);
            this.checkBoxChartAutoShrink.TabIndex = 30;
            this.checkBoxChartAutoShrink.Text = "：自動縮小 有効";
            this.checkBoxChartAutoShrink.UseVisualStyleBackColor = false;
            this.checkBoxChartAutoShrink.CheckedChanged += new System.EventHandler(this.checkBoxChartAutoShrink_CheckedChanged);
            // 
            // BtnChartExpansion
            // 
            this.BtnChartExpansion.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnChartExpansion.Location = new System.Drawing.Point(1039, 101);
            this.BtnChartExpansion.Name = "BtnChartExpansion";
            this.BtnChartExpansion.Size = new System.Drawing.Size(93, 30);
            this.BtnChartExpansion.TabIndex = 31;
            this.BtnChartExpansion.Text = "拡 大";
            this.BtnChartExpansion.UseVisualStyleBackColor = true;
            this.BtnChartExpansion.Click += new System.EventHandler(this.BtnChartExpansion_Click);
            // 
            // BtnChartShrink
            // 
            this.BtnChartShrink.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnChartShrink.Location = new System.Drawing.Point(1138, 101);
            this.BtnChartShrink.Name = "BtnChartShrink";
            this.BtnChartShrink.Size = new System.Drawing.Size(93, 30);
            this.BtnChartShrink.TabIndex = 32;
            this.BtnChartShrink.Text = "縮 小";
            this.BtnChartShrink.UseVisualStyleBackColor = true;
            this.BtnChartShrink.Click += new System.EventHandler(this.BtnChartShrink_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComStatus,
            this.toolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 670);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1284, 25);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripComStatus
            // 
            this.toolStripComStatus.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripComStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripComStatus.Name = "toolStripComStatus";
            this.toolStripComStatus.Size = new System.Drawing.Size(109, 20);
            this.toolStripComStatus.Text = "KS2300：接続中";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(0, 20);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.LblSampling);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.LblCoefficient);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Location = new System.Drawing.Point(924, 32);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(174, 65);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            // 
            // LblSampling
            // 
            this.LblSampling.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblSampling.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblSampling.Location = new System.Drawing.Point(88, 13);
            this.LblSampling.Name = "LblSampling";
            this.LblSampling.Size = new System.Drawing.Size(52, 20);
            this.LblSampling.TabIndex = 21;
            this.LblSampling.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label5.Location = new System.Drawing.Point(6, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 20);
            this.label5.TabIndex = 20;
            this.label5.Text = "サンプリング：";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label7.Location = new System.Drawing.Point(146, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 20);
            this.label7.TabIndex = 22;
            this.label7.Text = "秒";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.LblBattry);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Location = new System.Drawing.Point(1104, 32);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(173, 42);
            this.groupBox4.TabIndex = 42;
            this.groupBox4.TabStop = false;
            // 
            // PlotScrollBar
            // 
            this.PlotScrollBar.LargeChange = 1;
            this.PlotScrollBar.Location = new System.Drawing.Point(16, 587);
            this.PlotScrollBar.Maximum = 0;
            this.PlotScrollBar.Name = "PlotScrollBar";
            this.PlotScrollBar.Size = new System.Drawing.Size(1256, 17);
            this.PlotScrollBar.TabIndex = 43;
            this.PlotScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.PlotScrollBar_Scroll);
            // 
            // FormsPlot
            // 
            this.FormsPlot.BackColor = System.Drawing.Color.Transparent;
            this.FormsPlot.Location = new System.Drawing.Point(16, 141);
            this.FormsPlot.Name = "FormsPlot";
            this.FormsPlot.Size = new System.Drawing.Size(1256, 442);
            this.FormsPlot.TabIndex = 44;
            this.FormsPlot.TabStop = false;
            this.FormsPlot.AxesChanged += new System.EventHandler(this.FormsPlot_AxesChanged);
            this.FormsPlot.RightClicked += new System.EventHandler(this.FormsPlot_RightClicked);
            this.FormsPlot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormsPlot_MouseDown);
            this.FormsPlot.MouseLeave += new System.EventHandler(this.FormsPlot_MouseLeave);
            this.FormsPlot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormsPlot_MouseMove);
            this.FormsPlot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormsPlot_MouseUp);
            // 
            // BtnSaveCsv
            // 
            this.BtnSaveCsv.Enabled = false;
            this.BtnSaveCsv.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.BtnSaveCsv.Location = new System.Drawing.Point(273, 622);
            this.BtnSaveCsv.Name = "BtnSaveCsv";
            this.BtnSaveCsv.Size = new System.Drawing.Size(105, 35);
            this.BtnSaveCsv.TabIndex = 24;
            this.BtnSaveCsv.Text = "CSV保存";
            this.BtnSaveCsv.UseVisualStyleBackColor = true;
            this.BtnSaveCsv.Visible = false;
            this.BtnSaveCsv.Click += new System.EventHandler(this.BtnSaveCsv_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(11, 130);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1266, 480);
            this.groupBox5.TabIndex = 46;
            this.groupBox5.TabStop = false;
            // 
            // PlotRenderTimer
            // 
            this.PlotRenderTimer.Tick += new System.EventHandler(this.PlotRenderTimer_Tick);
            // 
            // LblAveData
            // 
            this.LblAveData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblAveData.Font = new System.Drawing.Font("MS UI Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblAveData.Location = new System.Drawing.Point(405, 39);
            this.LblAveData.Name = "LblAveData";
            this.LblAveData.Size = new System.Drawing.Size(172, 55);
            this.LblAveData.TabIndex = 47;
            this.LblAveData.Text = "----";
            this.LblAveData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LblAveData.Visible = false;
            // 
            // CreatePlotTimer
            // 
            this.CreatePlotTimer.Tick += new System.EventHandler(this.CreatePlotTimer_Tick);
            // 
            // cmbPageSec
            // 
            this.cmbPageSec.FormattingEnabled = true;
            this.cmbPageSec.Location = new System.Drawing.Point(766, 80);
            this.cmbPageSec.Name = "cmbPageSec";
            this.cmbPageSec.Size = new System.Drawing.Size(108, 20);
            this.cmbPageSec.TabIndex = 48;
            this.cmbPageSec.SelectedIndexChanged += new System.EventHandler(this.cmbPageSec_SelectedIndexChanged);
            // 
            // LblSelectLine
            // 
            this.LblSelectLine.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblSelectLine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblSelectLine.Location = new System.Drawing.Point(508, 141);
            this.LblSelectLine.Name = "LblSelectLine";
            this.LblSelectLine.Size = new System.Drawing.Size(749, 19);
            this.LblSelectLine.TabIndex = 50;
            this.LblSelectLine.Text = "yyy/mm/dd HH:mm:ss.fff";
            this.LblSelectLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LblSelectLine.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.LblDataCount);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Location = new System.Drawing.Point(766, 32);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(152, 42);
            this.groupBox6.TabIndex = 42;
            this.groupBox6.TabStop = false;
            // 
            // LblDataCount
            // 
            this.LblDataCount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblDataCount.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblDataCount.Location = new System.Drawing.Point(76, 15);
            this.LblDataCount.Name = "LblDataCount";
            this.LblDataCount.Size = new System.Drawing.Size(66, 20);
            this.LblDataCount.TabIndex = 31;
            this.LblDataCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label16.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label16.Location = new System.Drawing.Point(6, 15);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(73, 20);
            this.label16.TabIndex = 30;
            this.label16.Text = "データ数：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GetAllModeDataTimer
            // 
            this.GetAllModeDataTimer.Tick += new System.EventHandler(this.GetAllModeDataTimer_Tick);
            // 
            // PrintDocument1
            // 
            this.PrintDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument1_PrintPage);
            // 
            // PrintDialog1
            // 
            this.PrintDialog1.UseEXDialog = true;
            // 
            // TxtReadFileName
            // 
            this.TxtReadFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TxtReadFileName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TxtReadFileName.Location = new System.Drawing.Point(405, 106);
            this.TxtReadFileName.Name = "TxtReadFileName";
            this.TxtReadFileName.ReadOnly = true;
            this.TxtReadFileName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.TxtReadFileName.Size = new System.Drawing.Size(469, 23);
            this.TxtReadFileName.TabIndex = 51;
            this.TxtReadFileName.TabStop = false;
            this.TxtReadFileName.Tag = "";
            this.TxtReadFileName.Visible = false;
            // 
            // BlinkTimer
            // 
            this.BlinkTimer.Interval = 500;
            this.BlinkTimer.Tick += new System.EventHandler(this.BlinkTimer_Tick);
            // 
            // checkBoxLogSelect
            // 
            this.checkBoxLogSelect.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.checkBoxLogSelect.Location = new System.Drawing.Point(527, 630);
            this.checkBoxLogSelect.Name = "checkBoxLogSelect";
            this.checkBoxLogSelect.Size = new System.Drawing.Size(88, 20);
            this.checkBoxLogSelect.TabIndex = 52;
            this.checkBoxLogSelect.Text = "ログ読出";
            this.checkBoxLogSelect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxLogSelect.UseVisualStyleBackColor = true;
            this.checkBoxLogSelect.Visible = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.lblVersion.ForeColor = System.Drawing.Color.Gray;
            this.lblVersion.Location = new System.Drawing.Point(1196, 7);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(56, 12);
            this.lblVersion.TabIndex = 53;
            this.lblVersion.Text = "lblVersion";
            // 
            // LblDeviceStatus
            // 
            this.LblDeviceStatus.BackColor = System.Drawing.Color.Red;
            this.LblDeviceStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblDeviceStatus.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblDeviceStatus.ForeColor = System.Drawing.Color.Yellow;
            this.LblDeviceStatus.Location = new System.Drawing.Point(601, 100);
            this.LblDeviceStatus.Name = "LblDeviceStatus";
            this.LblDeviceStatus.Size = new System.Drawing.Size(195, 32);
            this.LblDeviceStatus.TabIndex = 54;
            this.LblDeviceStatus.Text = "装置状態： 01:ログフル";
            this.LblDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TimerBleStartCheck
            // 
            this.TimerBleStartCheck.Tick += new System.EventHandler(this.TimerBleStartCheck_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1284, 695);
            this.Controls.Add(this.LblDeviceStatus);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.checkBoxLogSelect);
            this.Controls.Add(this.TxtWriteFileName);
            this.Controls.Add(this.TxtReadFileName);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.LblSelectLine);
            this.Controls.Add(this.LblAveData);
            this.Controls.Add(this.BtnSaveCsv);
            this.Controls.Add(this.PlotScrollBar);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.BtnChartShrink);
            this.Controls.Add(this.BtnChartExpansion);
            this.Controls.Add(this.checkBoxChartAutoShrink);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.LblStartTime);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.LblLmtLower);
            this.Controls.Add(this.LblLmtUpper);
            this.Controls.Add(this.checkBoxLmtLower);
            this.Controls.Add(this.checkBoxLmtUpper);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.LblAverage);
            this.Controls.Add(this.checkBoxAverage);
            this.Controls.Add(this.LblUnit);
            this.Controls.Add(this.LblMeasData);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.BtnPrint);
            this.Controls.Add(this.BtnFileDisp);
            this.Controls.Add(this.BtnMeasStop);
            this.Controls.Add(this.BtnMeasStart);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.FormsPlot);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.cmbPageSec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Text = "TORVOVAN-Monitor RS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_Closing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
