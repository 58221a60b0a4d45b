/*
 * Main window of a meter client: it sets up logging and shared settings, then drives live
 * measurement over a serial or a BLE link and the display of CSV files on one plot. The
 * constructor starts logging and Def, and FormMain_Load reads the ini file before building the
 * link helper and the menus from the Def values. Three flags set the enabled state of every menu
 * and button: MeasureStartFlg wins, then CsvMode, then ConnectFlg. The two radio buttons switch
 * between measurement mode and file mode. FormMain_Closing copies the displayed range, unit and
 * sampling rate into Def, writes the ini file and closes whichever link was opened.
 */
using CyroNix.Common;
using Microsoft.Win32;
using ScottPlot;
using ScottPlot.Plottable;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Management;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static CyroNix.Common.Const;
using static CyroNix.Common.Def;
using static CyroNix.Common.CSV;
using static System.Net.Mime.MediaTypeNames;

namespace CyroNix
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Win32 BitBlt copies a pixel rectangle from one device context to another, using the
        /// raster operation given in dwRop (see SRCCOPY below).
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
        private static extern bool BitBlt(IntPtr hdcDest,
                            int nXDest, int nYDest, int nWidth, int nHeight,
                            IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

        /// <summary>
        /// Its directory, size and file count are set in the constructor before Initialize and
        /// before Log.Initialize receives it.
        /// </summary>
        FileLog m_fileLog = new FileLog();

        /// <summary>
        /// FormMain_Load creates only one of these two helpers, chosen by Def.BleSelect (0 means
        /// serial), and the other stays null. Any code that uses them must branch on Def.BleSelect
        /// the same way, as FormMain_Closing does.
        /// </summary>
        private FormCom m_formCom = null;
        private FormBLE m_formBle = null;

        private GetAllModeData m_GetAllModeData;

        private CsvMeasInfo m_StructCsvMeasData;
        private CsvMeasInfo m_StructCsvLogData;
        /// <summary>
        /// Holds Def.Coefficient as captured on entering file mode. It is restored on returning to
        /// measurement mode only when non-zero, so the initial 0 means nothing is saved. Example:
        /// Def.Coefficient 1.5, then file mode stores 1.5, and measurement mode puts 1.5 back.
        /// </summary>
        private double m_SaveCoefficient = 0.0d;
        int DaviceStatus_old;

        //PLOT Data
        private SignalPlotXY measPlot = null;
        private SignalPlotXY avePlot = null;
        /// <summary>
        /// All of these sample buffers are allocated at the fixed length maxDateNum.
        /// </summary>
        private double[] measValue = new double[maxDateNum];
        private double?[] rawMeasValue = new double?[maxDateNum];
        //計測無しの場合Infinityが入るためnullable「?]で対応
        private string[] batteryValue = new string[maxDateNum];
        private int[] tempValue = new int[maxDateNum];
        private double[] aveValue = new double[maxDateNum];
        private DateTime[] dateValue = new DateTime[maxDateNum];

        private HLine hMaxLine = null;
        private HLine hMinLine = null;
        private VLine vSelectLine = null;
        private int nextIndex = 0;
        /// <summary>
        /// ScottPlot's DataGen.Consecutive gives 0, 1, 2 … maxDateNum-1, e.g. {0,1,2,3,4} for a
        /// length of 5, for use as X positions.
        /// </summary>
        private double[] positions = DataGen.Consecutive(maxDateNum);

        /// <summary>
        /// null means no left-click point is stored.
        /// </summary>
        private Point? saveLeftClickPoint = null;
        private ToolTip plotTooltip = new ToolTip();

        private Bitmap screenBmp = null;
        private bool MeasureStartFlg = false;
        private double saveRate = 0;
        private double nowMeasValue = 0;
        private bool ConnectFlg = false;

        private CSV m_csv;

        /// <summary>
        /// Static, so these four range values are shared by every FormMain instance.
        /// </summary>
        static double CsvOriginalRangeHi;
        static double CsvOriginalRangeLo;
        static double CsvDispRangeHi;
        static double CsvDispRangeLo;

        SamplingRateInfo SamplingRate;
        SenserRangeInfo SenserRange;

        bool plotMaxMsgDisplayed = false;
        bool mesDataMaxMsgDisplayed = false;
        /// <summary>
        /// When true, ChangeBtnSaveCsvEnable keeps the CSV save button disabled.
        /// </summary>
        bool createPlotError = false;

        //BLE
        bool BleErrorDisplayed = false;
        private System.Drawing.Color blinkColor = Color.Red;

        /// <summary>
        /// Standard GDI raster code that copies the source rectangle straight onto the destination.
        /// </summary>
        const int SRCCOPY = 0x00CC0020;

        string saveWriteFileName = "";
        bool writeFileNameError = false;

        /// <summary>
        /// Designer-created controls. The numbered menu items (_0, _1 …) are collected into lists
        /// by the Init*Menu methods, so a list index matches the number in the name.
        /// </summary>
        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MenuFile;
        private ToolStripMenuItem MenuExit;
        private ToolStripMenuItem MenuPort;
        private ToolStripMenuItem MenuCom_0;
        private ToolStripMenuItem MenuCom_1;
        private ToolStripMenuItem MenuCom_2;
        private ToolStripMenuItem MenuCom_3;
        private ToolStripMenuItem MenuCom_4;
        private ToolStripMenuItem MenuCom_5;
        private ToolStripMenuItem MenuCom_6;
        private ToolStripMenuItem MenuCom_7;
        private ToolStripMenuItem MenuTerm;
        private ToolStripMenuItem MenuTermKind_0;
        private ToolStripMenuItem MenuTermKind_1;
        private ToolStripMenuItem MenuTermKind_2;
        private ToolStripMenuItem MenuTermOpen;
        private ToolStripMenuItem MenuSensorRange;
        private ToolStripMenuItem MenuSensorRange_DeviceSet;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem MenuSensorRange_Auto;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem MenuSensorRangePlus_0;
        private ToolStripMenuItem MenuSensorRangePlus_1;
        private ToolStripMenuItem MenuSensorRangePlus_2;
        private ToolStripMenuItem MenuSensorRangePlus_3;
        private ToolStripMenuItem MenuSensorRangePlus_4;
        private ToolStripMenuItem MenuSensorRangePlus_5;
        private ToolStripMenuItem MenuSensorRangePlus_6;
        private ToolStripMenuItem MenuSensorRangePlus_7;
        private ToolStripMenuItem MenuSensorRangePlus_8;
        private ToolStripMenuItem MenuSensorRangePlus_9;
        private ToolStripMenuItem MenuSensorRangePlus_10;
        private ToolStripMenuItem MenuSensorRangePlus_11;
        private ToolStripMenuItem MenuSensorRangePlus_12;
        private ToolStripMenuItem MenuSensorRangeNonMinus;
        private ToolStripMenuItem MenuSensorRangeCoupling;
        private ToolStripMenuItem MenuSensorRangeMinus_01;
        private ToolStripMenuItem MenuUnit;
        private ToolStripMenuItem MenuUnit_Auto;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem MenuUnitKind_0;
        private ToolStripMenuItem MenuUnitKind_1;
        private ToolStripMenuItem MenuUnitKind_2;
        private ToolStripMenuItem MenuUnitKind_3;
        private ToolStripMenuItem MenuUnitKind_4;
        private ToolStripMenuItem MenuUnitKind_5;
        private ToolStripMenuItem MenuUnitKind_6;
        private ToolStripMenuItem MenuUnitKind_7;
        private ToolStripMenuItem MenuUnitKind_8;
        private ToolStripMenuItem MenuUnitKind_9;
        private ToolStripMenuItem MenuUnitKind_10;
        private ToolStripMenuItem MenuUnitKind_11;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem MenuUnitKind_Input;
        private ToolStripMenuItem MenuSampling;
        private ToolStripMenuItem MenuSampling_Auto;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem MenuSamplingKind_0;
        private ToolStripMenuItem MenuSamplingKind_1;
        private ToolStripMenuItem MenuSamplingKind_2;
        private ToolStripMenuItem MenuSamplingKind_3;
        private ToolStripMenuItem MenuSamplingKind_4;
        private ToolStripMenuItem MenuSamplingKind_5;
        private ToolStripMenuItem MenuSamplingKind_6;
        private ToolStripMenuItem MenuSamplingKind_7;
        private ToolStripMenuItem MenuSamplingKind_8;
        private ToolStripMenuItem MenuSamplingKind_9;
        private ToolStripMenuItem MenuSamplingKind_10;
        private ToolStripMenuItem MenuSamplingKind_11;
        private ToolStripMenuItem MenuSamplingKind_12;
        private ToolStripMenuItem MenuSamplingKind_13;
        private ToolStripMenuItem MenuSamplingKind_14;
        private ToolStripMenuItem MenuSamplingKind_15;
        private ToolStripMenuItem MenuAvarage;
        private ToolStripMenuItem MenuCoefficient;
        private ToolStripMenuItem MenuLimitSetiing;
        private ToolStripMenuItem MenuDeviceSetting;
        private ToolStripMenuItem MenuDeviceSettingMode1;
        private ToolStripMenuItem MenuDeviceSettingMode2;
        private Button BtnMeasStart;
        private Button BtnMeasStop;
        private Button BtnFileDisp;
        private Button BtnPrint;
        private GroupBox groupBox1;
        private RadioButton RadioBtmSelFile;
        private RadioButton RadioBtmSelMeas;
        private GroupBox groupBox2;
        private CheckBox CheckBoxDispMode;
        private System.Windows.Forms.Label LblMeasData;
        private System.Windows.Forms.Label LblUnit;
        private System.Windows.Forms.Label label1;
        private CheckBox checkBoxAverage;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LblBattry;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LblAverage;
        private System.Windows.Forms.Label LblCoefficient;
        private System.Windows.Forms.Label label12;
        private CheckBox checkBoxLmtUpper;
        private CheckBox checkBoxLmtLower;
        private System.Windows.Forms.Label LblLmtUpper;
        private System.Windows.Forms.Label LblLmtLower;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label LblStartTime;
        private System.Windows.Forms.Label label19;
        private TextBox TxtWriteFileName;
        private CheckBox checkBoxChartAutoShrink;
        private Button BtnChartExpansion;
        private Button BtnChartShrink;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripComStatus;
        private ToolStripStatusLabel toolStripStatusLabel;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem MenuSensorRangeMinus_02;
        private ToolStripMenuItem MenuSensorRangeMinus_03;
        private ToolStripMenuItem MenuSensorRangeMinus_04;
        private ToolStripMenuItem MenuSensorRangeMinus_05;
        private ToolStripMenuItem MenuTermKind_3;
        private ToolStripMenuItem MenuTermKind_4;
        private ToolStripMenuItem MenuTermKind_5;
        private ToolStripMenuItem MenuTermKind_6;
        private HScrollBar PlotScrollBar;
        private FormsPlot FormsPlot;
        private Button BtnSaveCsv;
        private GroupBox groupBox5;
        private System.Windows.Forms.Timer PlotRenderTimer;
        private System.Windows.Forms.Label LblAveData;
        private ToolStripMenuItem MenuDeviceSettingLog;
        private System.Windows.Forms.Timer CreatePlotTimer;
        private ComboBox cmbPageSec;
        private System.Windows.Forms.Label LblSelectLine;
        private System.Windows.Forms.Label LblSampling;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private GroupBox groupBox6;
        private System.Windows.Forms.Label LblDataCount;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Timer GetAllModeDataTimer;
        private PrintDocument PrintDocument1;
        private PrintDialog PrintDialog1;
        private TextBox TxtReadFileName;
        private System.Windows.Forms.Timer BlinkTimer;
        private ToolStripMenuItem MenuTermClose;
        private CheckBox checkBoxLogSelect;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label LblDeviceStatus;
        private ToolStripMenuItem MenuBleSetting;
        private System.Windows.Forms.Timer TimerBleStartCheck;

        public FormMain()
        {
            ErrorInfo errorInfo = new ErrorInfo();
            // Controls must exist before any later step touches them.
            InitializeComponent();

            m_fileLog.LogDirectory = "log";
            // 10485760 bytes is 10 × 1024 × 1024.
            m_fileLog.SIZE = 10485760;
            m_fileLog.LOGFILECOUNT = 1;
            m_fileLog.Initialize(1024);
            // Log.Initialize runs after m_fileLog is fully set up and before the first Log.Write,
            // so logging is ready before Def.Initialize and DispVersion run.
            Log.Initialize(m_fileLog, errorInfo);
            Log.Write("FormMain:Start");

            Def.Initialize();

            DispVersion();
        }
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Any exception below is logged, and the remaining setup steps are skipped while the
            // form still opens.
            try
            {
                // Runs first so that Def.BleSelect, Def.RangeHi/Lo and the other Def values used
                // below come from the ini file.
                IniFileRead();

                if (Def.BleSelect == 0)
                {
                    // Serial mode: the helper form stays hidden and only provides the port
                    // functions.
                    m_formCom = new FormCom();
                    m_formCom.Hide();
                    m_formCom.InitCom();
                }
                else
                {
                    m_formBle = new FormBLE();
                    m_formBle.Hide();
                }

                Data.InitStructData();
                SetRangeDate(Def.RangeHi, Def.RangeLo);
                m_GetAllModeData = new GetAllModeData();
                // The port menu needs m_formCom.GetDeviceNames, which exists only in serial mode.
                if (Def.BleSelect == 0)
                {
                    InitComPortMenu();
                }
                InitTermMenu();
                InitUnitMenu();
                InitSamplingRateMenu();
                InitRangeMenu();
                InitFormPlot();
                // The two CSV data lists are created here, after the menus and the plot are set
                // up.
                m_StructCsvMeasData.MeasData = new List<CsvMeasDataInfo>();
                m_StructCsvLogData.MeasData = new List<CsvMeasDataInfo>();

                // MeasureStartFlg and ConnectFlg are still false here, so the enable methods pick
                // their idle or disconnected branches.
                DisptoolStripComStatus(false);
                DispLblDeviceStatus(false);
                LabelIntialize(false);
                ChangeBtnEnable();
                ChangeMenuEnable();

                MenuControlForBLE();

                // If the button was not already checked, this raises
                // RadioBtmSelMeas_CheckedChanged, which applies measurement mode.
                RadioBtmSelMeas.Checked = true;

                CheckBoxLmtUpperEnabel();
            }
            catch (Exception ex)
            {
                // Message, source and target method are joined so the log shows where the failure
                // came from.
                string msg = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(msg);
                Log.Write(msg);
            }
        }

        private void FormMain_Closing(object sender, FormClosingEventArgs e)
        {
            //CSV保存確認
            CsvOutputCheckDialog();

            // The values currently on screen are copied into Def so that IniFileWrite below saves
            // them.
            Def.RangeHi = DispRangeHi();
            Def.RangeLo = DispRangeLo();
            Def.UnitName = DispUnitName();
            Def.SamplingRate = DispSamplingRate();
            // In file mode, the coefficient captured on leaving measurement mode is put back into
            // Def, so the ini file stores that value rather than whatever Def.Coefficient holds
            // now.
            if (RadioBtmSelFile.Checked)//ファイル取込み
            {
                Def.Coefficient = m_SaveCoefficient;
            }
            IniFileWrite();

            // シリアル受信解除
            if (Def.BleSelect == 0)
            {
                Com.CloseCom();
            }
            else
            {
                m_formBle.BlePairEnd();
                m_formBle.Close();
            }

            Log.Write("FormMain:End");
            // Log.Exit comes after the final Log.Write.
            Log.Exit();
        }
        /// <summary>
        /// Checks the flags in priority order. Measuring and CSV mode give identical results: only
        /// range, average, coefficient and limit menus are enabled. Otherwise ConnectFlg decides,
        /// and only this branch sets MenuTermOpen/MenuTermClose, so they keep their last state
        /// while measuring. Example: connected and idle gives port menu off, Open off, Close on,
        /// and all settings menus on.
        /// </summary>
        private void ChangeMenuEnable()
        {
            if (MeasureStartFlg)
            {
                MenuPort.Enabled = false;
                MenuTerm.Enabled = false;
                MenuBleSetting.Enabled = false;

                MenuSensorRange.Enabled = true;
                MenuUnit.Enabled = false;
                MenuSampling.Enabled = false;
                MenuAvarage.Enabled = true;
                MenuCoefficient.Enabled = true;
                MenuLimitSetiing.Enabled = true;
                MenuDeviceSetting.Enabled = false;
            }
            else if (CsvMode)
            {
                MenuPort.Enabled = false;
                MenuTerm.Enabled = false;
                MenuBleSetting.Enabled = false;

                MenuSensorRange.Enabled = true;
                MenuUnit.Enabled = false;
                MenuSampling.Enabled = false;
                MenuAvarage.Enabled = true;
                MenuCoefficient.Enabled = true;
                MenuLimitSetiing.Enabled = true;
                MenuDeviceSetting.Enabled = false;
            }
            else
            {
                if (ConnectFlg)
                {
                    MenuPort.Enabled = false;
                    MenuTerm.Enabled = true;
                    MenuBleSetting.Enabled = true;

                    MenuSensorRange.Enabled = true;
                    MenuUnit.Enabled = true;
                    MenuSampling.Enabled = true;
                    MenuAvarage.Enabled = true;
                    MenuCoefficient.Enabled = true;
                    MenuLimitSetiing.Enabled = true;
                    MenuDeviceSetting.Enabled = true;
                    MenuTermOpen.Enabled = false;
                    MenuTermClose.Enabled = true;
                }
                else
                {
                    MenuPort.Enabled = true;
                    MenuTerm.Enabled = true;
                    MenuBleSetting.Enabled = true;

                    MenuSensorRange.Enabled = false;
                    MenuUnit.Enabled = false;
                    MenuSampling.Enabled = false;
                    MenuAvarage.Enabled = false;
                    MenuCoefficient.Enabled = false;
                    MenuLimitSetiing.Enabled = false;
                    MenuDeviceSetting.Enabled = false;
                    MenuTermOpen.Enabled = true;
                    MenuTermClose.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Uses the same priority as ChangeMenuEnable. The measuring and CSV branches return early
        /// and leave unlisted controls as they were. For example, measuring does not touch
        /// BtnFileDisp or the display-mode checkbox, and the disconnected branch does not touch
        /// PlotScrollBar, drag-pan or the checkbox Checked states.
        /// </summary>
        private void ChangeBtnEnable()
        {
            // Hidden in every state.
            checkBoxLogSelect.Visible = false;
            if (MeasureStartFlg)
            {
                RadioBtmSelMeas.Enabled = false;
                RadioBtmSelFile.Enabled = false;
                TxtWriteFileName.Enabled = false;
                BtnMeasStart.Enabled = false;
                BtnMeasStop.Enabled = true;
                BtnPrint.Enabled = true;
                PlotScrollBar.Enabled = false;
                // Turns off drag-panning while measuring, paired with the disabled scroll bar
                // above.
                FormsPlot.Configuration.LeftClickDragPan = false;
                BtnSaveCsv.Enabled = false;
                return;
            }
            else if (CsvMode)
            {
                RadioBtmSelMeas.Enabled = true;
                RadioBtmSelFile.Enabled = true;
                TxtWriteFileName.Enabled = true;
                // File mode shows the read-file box in place of the write-file box.
                TxtWriteFileName.Visible = false;
                TxtReadFileName.Visible = true;
                CheckBoxDispMode.Enabled = false;
                // File mode unchecks display mode and auto-shrink and locks them off.
                CheckBoxDispMode.Checked = false;
                checkBoxChartAutoShrink.Enabled = false;
                checkBoxChartAutoShrink.Checked = false;
                BtnMeasStart.Enabled = false;
                BtnMeasStop.Enabled = false;
                BtnFileDisp.Enabled = true;
                BtnPrint.Enabled = true;
                BtnSaveCsv.Enabled = false;
                return;
            }
            else
            {
                if (ConnectFlg)
                {
                    RadioBtmSelMeas.Enabled = true;
                    RadioBtmSelFile.Enabled = true;
                    TxtWriteFileName.Enabled = true;
                    TxtWriteFileName.Visible = true;
                    TxtReadFileName.Visible = false;
                    CheckBoxDispMode.Enabled = true;
                    // Connecting resets both checkboxes to unchecked.
                    CheckBoxDispMode.Checked = false;
                    checkBoxChartAutoShrink.Enabled = true;
                    checkBoxChartAutoShrink.Checked = false;
                    BtnMeasStart.Enabled = true;
                    BtnMeasStop.Enabled = false;
                    BtnFileDisp.Enabled = false;
                    BtnPrint.Enabled = true;
                    PlotScrollBar.Enabled = true;
                    FormsPlot.Configuration.LeftClickDragPan = true;
                    // When connected and idle, the save button depends on the data conditions
                    // checked there.
                    ChangeBtnSaveCsvEnable();
                }
                else
                {
                    RadioBtmSelMeas.Enabled = true;
                    RadioBtmSelFile.Enabled = true;
                    TxtWriteFileName.Enabled = true;
                    TxtWriteFileName.Visible = true;
                    TxtReadFileName.Visible = false;
                    CheckBoxDispMode.Enabled = true;
                    checkBoxChartAutoShrink.Enabled = true;

                    BtnMeasStart.Enabled = false;
                    BtnMeasStop.Enabled = false;
                    BtnFileDisp.Enabled = false;
                    BtnPrint.Enabled = true;
                    BtnSaveCsv.Enabled = false;
                }
            }
        }

        /// <summary>
        /// All four conditions must hold: not measuring, not in CSV mode with at least one stored
        /// sample, saveRate unlike SamplingRate.DispRate, and no plot-creation error. Example: with
        /// saveRate still 0, a DispRate of 1.0 and 10 samples, the button is enabled. If saveRate
        /// equals DispRate, it is disabled.
        /// </summary>
        private void ChangeBtnSaveCsvEnable()
        {
            if (!MeasureStartFlg
                && (!CsvMode && Data.StructMeasData.Count > 0)
                && (saveRate != SamplingRate.DispRate)
                && !createPlotError)
            {
                BtnSaveCsv.Enabled = true;
            }
            else
            {
                BtnSaveCsv.Enabled = false;
            }
        }

        private void RadioBtmSelMeas_Click(object sender, EventArgs e)
        {
            // Nothing to do when this mode is already selected.
            if (RadioBtmSelMeas.Checked)
            {
                return;
            }

            // The selection changes only if ClearPlotCheckDialog returns true. Changing Checked
            // then raises the CheckedChanged handlers, which switch the mode.
            if (ClearPlotCheckDialog())
            {
                RadioBtmSelMeas.Checked = true;
                RadioBtmSelFile.Checked = false;
            }
        }

        private void RadioBtmSelFile_Click(object sender, EventArgs e)
        {
            if (RadioBtmSelFile.Checked)
            {
                return;
            }

            // Unchecking RadioBtmSelMeas here runs its CheckedChanged handler, which calls
            // DispLblDeviceStatus(true).
            if (ClearPlotCheckDialog())
            {
                RadioBtmSelFile.Checked = true;
                RadioBtmSelMeas.Checked = false;
            }

            // Runs after the block above whether or not the dialog accepted, so its false
            // overrides the true set during the switch.
            DispLblDeviceStatus(false);
        }

        /// <summary>
        /// Raised on both check and uncheck, but the mode switch runs only on check.
        /// DispLblDeviceStatus(true) runs in both cases.
        /// </summary>
        private void RadioBtmSelMeas_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioBtmSelMeas.Checked)//計測
            {
                // CsvMode must be set before LabelIntialize, ChangeBtnEnable and ChangeMenuEnable,
                // which read it.
                CsvMode = false;
                if (m_SaveCoefficient != 0)
                {
                    Def.Coefficient = m_SaveCoefficient;
                }

                // Returns the default background; file mode uses Thistle.
                this.BackColor = SystemColors.Control;
                ClearPlotData();
                LabelIntialize(CsvMode);
                ChangeBtnEnable();
                ChangeMenuEnable();

                SetCmbPageSecDefaultIdx();
                SetRangeMenuForMeasure();
            }

            DispLblDeviceStatus(true);
        }

        private void RadioBtmSelFile_CheckedChanged(object sender, EventArgs e)
        {
            if (RadioBtmSelFile.Checked)//ファイル取込み
            {
                //CSV保存確認
                CsvOutputCheckDialog();

                CsvMode = true;
                // Captured before file mode so that measurement mode or closing can put it back.
                m_SaveCoefficient = Def.Coefficient;
                this.BackColor = Color.Thistle;
                ClearPlotData();
                LabelIntialize(CsvMode);
                ChangeBtnEnable();
                ChangeMenuEnable();

                SetCmbPageSecDefaultIdx();
                SetRangeMenuForCsvRaed();
            }
        }
        private void CheckBoxDispMode_CheckedChanged(object sender, EventArgs e)
        {
            // Checked shows the moving-average label and caption ("移動平均"). Unchecked shows the
            // real-time label and caption ("リアルタイム値").
            if (CheckBoxDispMode.Checked)
            {
                CheckBoxDispMode.Text = "移動平均";
                LblMeasData.Visible = false;
                LblAveData.Visible = true;
            }
            else
            {
                CheckBoxDispMode.Text = "リアルタイム値";
                LblMeasData.Visible = true;
                LblAveData.Visible = false;
            }
        }

        //*******↓ COM PORT ↓**********************************************
        private void InitComPortMenu()
        {
            // Eight port slots, in the order the loops below index them.
            List<ToolStripMenuItem> menuList = new List<ToolStripMenuItem>()
            {
                MenuCom_0,MenuCom_1,MenuCom_2,MenuCom_3,MenuCom_4,MenuCom_5,MenuCom_6,MenuCom_7,
            };

            int PortCount;
            int ItemCount;
            PortCount = 0;

            // Total items in the port drop-down, which sets how many slots are either filled or
            // hidden.
            ItemCount = MenuPort.DropDownItems.Count;  //メニューItem数

            // With null, PortCount stays 0 and the loop at the end hides every slot.
            string[] deviceNames = m_formCom.GetDeviceNames();
            if (deviceNames != null)
            {
                for (PortCount = 0; PortCount < deviceNames.Length; PortCount++)
                {
                    // Names beyond the drop-down item count are dropped.
                    if ((PortCount >= ItemCount))
                    {
                        break;
                    }

                    menuList[PortCount].Text = deviceNames[PortCount];
                    menuList[PortCount].Visible = true;
                    // Substring match, so a saved name "COM1" also checks an entry containing
                    // "COM10". Other items are not unchecked here.
                    if (deviceNames[PortCount].IndexOf(Def.ComPortName) >= 0)
                    {
                        menuList[PortCount].Checked = true;
                    }
                }
            }

            // Hides the slots left over after the names. Example: 3 names and 8 items show slots
            // 0-2 and hide slots 3-7.
            for (; PortCount < (ItemCount); PortCount++)
            {
                menuList[PortCount].Visible = false;
            }
        }

        //亝亝亝端子メニュー設定亞亞亞
        private void InitTermMenu()
        {
            // Seven terminal slots, in index order.
            List<ToolStripMenuItem> menuList = new List<ToolStripMenuItem>()
            {
                MenuTermKind_0,MenuTermKind_1,MenuTermKind_2,MenuTermKind_3,MenuTermKind_4,MenuTermKind_5,MenuTermKind_6,
            };

            int PortCount;
            int ItemCount;
            PortCount = 0;

            int enumCount = Enum.GetNames(typeof(TERM)).Length;
            // Two drop-down items beyond the terminal kinds are left out of the count.
            ItemCount = MenuTerm.DropDownItems.Count - 2;  //メニューItem数

            //メニュー名をセット
            for (PortCount = 0; ((PortCount < enumCount) && (PortCount < ItemCount)); PortCount++)
            {
                menuList[PortCount].Text = Def.GetTermName(PortCount);
                menuList[PortCount].Visible = true;
                // Whole-string comparison with the saved terminal name, unlike the substring match
                // used for ports.
                if (menuList[PortCount].Text.CompareTo(Def.TermName) == 0)
                {
                    menuList[PortCount].Checked = true;
                }
            }

            for (; PortCount < ItemCount; PortCount++)
            {
                menuList[PortCount].Visible = false;
            }
        }

        //亝亝亝単位メニュー設定亞亞亞
        private void InitUnitMenu()
        {
            // Both special items are cleared first, so at most one of the three branches checks an
            // item.
            MenuUnit_Auto.Checked = false;
            MenuUnitKind_Input.Checked = false;

            if (Def.UnitSelect == Const.SELECT_AUTO)
            {
                MenuUnit_Auto.Checked = true;
            }
            else if (Def.UnitSelect == Const.SELECT_INPUT)
            {
                MenuUnitKind_Input.Checked = true;
            }
            else
            {
                List<ToolStripMenuItem> menuList = new List<ToolStripMenuItem>();
                menuList.Add(MenuUnitKind_0);
                menuList.Add(MenuUnitKind_1);
                menuList.Add(MenuUnitKind_2);
                menuList.Add(MenuUnitKind_3);
                menuList.Add(MenuUnitKind_4);
                menuList.Add(MenuUnitKind_5);
                menuList.Add(MenuUnitKind_6);
                menuList.Add(MenuUnitKind_7);
                menuList.Add(MenuUnitKind_8);
                menuList.Add(MenuUnitKind_9);
                menuList.Add(MenuUnitKind_10);
                menuList.Add(MenuUnitKind_11);

                // Unit names come from Def.GetUnitName in list order, so item N shows unit N. This
                // branch only sets Checked and never clears it on these items.
                int index = 0;
                foreach (ToolStripMenuItem menu in menuList)
                {
                    menu.Text = Def.GetUnitName(index++);
                    if (menu.Text == Def.UnitName)
                    {
                        menu.Checked = true;
                    }
                }
            }
        }

        //単位メニューの表示
        private void UnitMenuEnable()
        {
            // The twelve fixed units and their separator are shown only when Mode3TremNo is
            // non-zero. The input item and its separator are always shown.
            bool enable = (Common.Mode.Mode1WriteData.Mode3TremNo != 0);
            toolStripSeparator4.Visible = enable;
            MenuUnitKind_0.Visible = enable;
            MenuUnitKind_1.Visible = enable;
            MenuUnitKind_2.Visible = enable;
            MenuUnitKind_3.Visible = enable;
            MenuUnitKind_4.Visible = enable;
            MenuUnitKind_5.Visible = enable;
            MenuUnitKind_6.Visible = enable;
            MenuUnitKind_7.Visible = enable;
            MenuUnitKind_8.Visible = enable;
            MenuUnitKind_9.Visible = enable;
            MenuUnitKind_10.Visible = enable;
            MenuUnitKind_11.Visible = enable;

            toolStripSeparator5.Visible = true;
            MenuUnitKind_Input.Visible = true;
        }

        //単位メニューの選択可に設定
        private void UnitMenuAllEnable()
        {
            // Enables all twelve unit items and the input item. Visibility is handled by
            // UnitMenuEnable.
            bool enable = true;

            MenuUnitKind_0.Enabled = enable;
            MenuUnitKind_1.Enabled = enable;
            MenuUnitKind_2.Enabled = enable;
            MenuUnitKind_3.Enabled = enable;
            MenuUnitKind_4.Enabled = enable;
            MenuUnitKind_5.Enabled = enable;
            MenuUnitKind_6.Enabled = enable;
            MenuUnitKind_7.Enabled = enable;
            MenuUnitKind_8.Enabled = enable;
            MenuUnitKind_9.Enabled = enable;
            MenuUnitKind_10.Enabled = enable;
            MenuUnitKind_11.Enabled = enable;

            MenuUnitKind_Input.Enabled = enable;
        }

        private void InitSamplingRateMenu()
        {
            MenuSampling_Auto.Checked = false;

            // With automatic sampling, the method returns early and leaves the item texts
            // untouched.
            if (Def.SamplingSelect == Const.SELECT_AUTO)
            {
                MenuSampling_Auto.Checked = true;
                return;
            }

            List<ToolStripMenuItem> menuList = new List<ToolStripMenuItem>()
            {
                MenuSamplingKind_0,MenuSamplingKind_1,MenuSamplingKind_2,MenuSamplingKind_3,
                MenuSamplingKind_4,MenuSamplingKind_5,MenuSamplingKind_6,MenuSamplingKind_7,
                MenuSamplingKind_8,MenuSamplingKind_9,MenuSamplingKind_10,MenuSamplingKind_11,
                MenuSamplingKind_12,MenuSamplingKind_13,MenuSamplingKind_14,MenuSamplingKind_15,
            };

            int showCount = 0;
            int enumCount = 0;
            int ItemCount = menuList.Count;

            //メニュー名をセット
            for (; enumCount < ItemCount; enumCount++)
            {
                double rate = 0;
                string name = "";
                Def.GetSamplingRateAndName(enumCount, ref rate, ref name);
                menuList[showCount].Text = name;
                // Exact double equality with the saved rate, so only an identical value checks the
                // item.
                if (Def.SamplingRate == rate)
                {
                    menuList[showCount].Checked = true;
                }
                showCount++;
            }
        }
    }
}
