/*
 * Implements the dialog that configures a connected device. It switches the device between
 * measurement and setting mode, reads and writes two parameter groups (Mode1 and Mode2), sets the
 * device clock, and fetches or deletes the device log. Every device command follows the same
 * pattern: a handler passes ComStartCheck, calls a Common.Com.Send_* method, stores the command
 * kind from CmdModeNo in m_cmdModeNo, disables the UI and starts TimerSendCheck.
 * TimerSendCheck_Tick then polls Send_Status; when the exchange ends or fails, it re-enables the
 * UI, calls Send_End and branches on m_cmdModeNo to refresh the screen or report the error. Edits
 * are copied into the shared Common.Mode.Mode1WriteData, and the Mode1/Mode2 change flags guard
 * against discarding unsaved edits when reading again or switching tabs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CyroNix.CustomControlLibrary;
using CyroNix.Common;

namespace CyroNix
{
    public partial class FormMode : Form
    {

        /// <summary>
        /// 引数リスト
        /// </summary>
        private int[] argumentValues;
        /// <summary>
        /// Created in FormMode_Load only when Mode3TremNo is not 2, where it hides the tab page at
        /// index 1. Otherwise it stays null.
        /// </summary>
        private CyroNix.CustomControlLibrary.TabPageManager _tabPageManager;
        /// <summary>
        /// Mode1 edit handlers set this through ChangeMode1(true), and a completed Mode1 write
        /// clears it. While it is set, BtnMode1Read_Click and TabCtrlMode_Selecting ask before
        /// throwing the edits away.
        /// </summary>
        private bool  m_Mode1Canged = false;
        /// <summary>
        /// The Mode2 counterpart of m_Mode1Canged. A completed Mode2 write clears it through
        /// ChangeMode2(false), and leaving the tab at index 1 while it is set asks for
        /// confirmation.
        /// </summary>
        private bool  m_Mode2Canged = false;
        /// <summary>
        /// Reset to false on every load of the form.
        /// </summary>
        private bool  m_ExitFlag = false;
        /// <summary>
        /// Zero-based tab index taken from the first constructor argument minus one, so an argument
        /// of 1 selects tab 0. FormMode_Load applies it to TabCtrlMode.
        /// </summary>
        private int   m_SelectTabNo = 0;
        private int   m_CarbSelectNo = 0;
        /// <summary>
        /// Kind of the command most recently sent, read from Common.Com.CmdModeNo right after each
        /// Send_* call. TimerSendCheck_Tick switches on it to decide what a finished or failed
        /// exchange means.
        /// </summary>
        private CmdProc.CmdModeNo m_cmdModeNo;

        /// <summary>
        /// Created anew in each FormMode_Load. When a LogGet exchange completes, MadeLogCsvFile
        /// writes the received log to the file named in TxtLogName.
        /// </summary>
        private Common.CSV m_csv;

        /// <summary>
        /// Designer container for the form's components. The fields after it are the controls that
        /// the handlers below read and write.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl TabCtrlMode;
        private TabPage tabMode1;
        private GroupBox GrpBoxUserScale;
        private TabPage tabMode2;
        private TabPage tabLog;
        private GroupBox GrpBoxUnit;
        private Label LblKnPipingRadius;
        private Label label22;
        private Label label24;
        private GroupBox GrpBoxCompare;
        private Label LblCompOutHi;
        private Label LblCompDirHi;
        private Label LblCompHystHi;
        private Panel PnlCompOutHi;
        private RadioButton RdoBtnCompOutHi_Off;
        private RadioButton RdoBtnCompOutHi_On;
        private Panel PnlCompDirHi;
        private RadioButton RdoBtnCompDirHi_Off;
        private RadioButton RdoBtnCompDirHi_On;
        private Panel PnlCompOutLo;
        private RadioButton RdoBtnCompOutLo_Off;
        private RadioButton RdoBtnCompOutLo_On;
        private Panel PnlCompDirLo;
        private RadioButton RdoBtnCompDirLo_Off;
        private RadioButton RdoBtnCompDirLo_On;
        private Label LblCompOutLo;
        private Label LblCompDirLo;
        private Label LblCompHystLo;
        private Label LblBlink;
        private Panel PnlBlink;
        private RadioButton RdoBtnBlink_Off;
        private RadioButton RdoBtnBlink_On;
        private Label LblCompDelayTime;
        private Panel PnlCompOut;
        private RadioButton RdoBtnCompOut_Off;
        private RadioButton RdoBtnCompOut_On;
        private Label LblCompOut;
        private Panel PnlCompDelay;
        private RadioButton RdoBtnCompDelay_Off;
        private Label LblCompDelay;
        private Panel PnlCompOutGo;
        private RadioButton RdoBtnCompOutGo_Off;
        private RadioButton RdoBtnCompOutGo_On;
        private Label LblCompOutGo;
        private GroupBox GrpBoxOparetionSetting;
        private Panel panel12;
        private RadioButton RdoBtnZeroSuppression_Off;
        private RadioButton RdoBtnZeroSuppression_On;
        private Label label26;
        private Label label29;
        private Panel panel16;
        private RadioButton RdoBtnForcedZero_Off;
        private RadioButton RdoBtnForcedZero_On;
        private Label label34;
        private Panel panel11;
        private RadioButton RdoBtnFixNumberDigits_Off;
        private RadioButton RdoBtnFixNumberDigits_On;
        private Label label28;
        private Label label33;
        private Label label35;
        private Label label30;
        private Label label31;
        private RadioButton RdoBtnCompDelay_On;
        private Label LblSelctCompoundGauge;
        private Label label37;
        private GroupBox GrpBoxCaribrationSetting;
        private Label label59;
        private Label label61;
        private Label label62;
        private GroupBox GrpBoxScaleSetting;
        private Label label54;
        private Label label58;
        private Label label60;
        private Label label63;
        private GroupBox GrpBoxBackLight;
        private Label label57;
        private Button BtnMode1Write;
        private Button BtnMode1Read;
        private GroupBox GrpBoxEtc;
        private Panel panel15;
        private RadioButton RdoBtnLogExec_Off;
        private RadioButton RdoBtnLogExec_On;
        private Label label39;
        private GroupBox GrpBoxOutputTiming;
        private Label label41;
        private GroupBox grpBoxLog;
        private Panel panel18;
        private RadioButton RdoBtnLogType_Off;
        private RadioButton RdoBtnLogType_On;
        private Label label42;
        private GroupBox grpBoxDate;
        private Label label44;
        private Button BtnGetDate;
        private Label label43;
        private Label label38;
        private Button BtnDateSet;
        private Button BtnMode2Write;
        private Button BtnMode2Read;
        private Button BtnEnd;
        private ComboBox CmbBoxUnit;
        private ComboBox CmbBoxDisplayRate;
        private ComboBox CmbBoxSamplingRate;
        private ComboBox CmbBoxDecimalpoint;
        private ComboBox CmbBoxDecimalpoint2;
        private ComboBox CmbBoxOutputTiming;
        private GroupBox groupBox13;
        private Button BtnLogDelete;
        private GroupBox groupBox12;
        private Label label46;
        private Button BtnLogGet;
        private Label label7;
        private Label label5;
        private Label label25;
        private Label label9;
        /// <summary>
        /// Polls the send state while a command is pending. Every command handler enables it, and
        /// TimerSendCheck_Tick disables it once Send_Status reports END or a failure.
        /// </summary>
        private System.Windows.Forms.Timer TimerSendCheck;
        private Marlboroman.Windows.Forms.CustomTextBox TxtCompHi;
        private Marlboroman.Windows.Forms.CustomTextBox TxtKnPipingRadius;
        private Marlboroman.Windows.Forms.CustomTextBox TxtCompHystHi;
        private Marlboroman.Windows.Forms.CustomTextBox TxtCompHystLo;
        private Marlboroman.Windows.Forms.CustomTextBox TxtCompDelayTime;
        private Marlboroman.Windows.Forms.CustomTextBox TxtLowCutRate;
        private Marlboroman.Windows.Forms.CustomTextBox TxtCompLo;
        private Marlboroman.Windows.Forms.CustomTextBox TxtScaleMainus1;
        private Marlboroman.Windows.Forms.CustomTextBox TxtScaleFull1;
        private Marlboroman.Windows.Forms.CustomTextBox TxtScaleZero1;
        private Marlboroman.Windows.Forms.CustomTextBox TxtSecond;
        private Marlboroman.Windows.Forms.CustomTextBox TxtMinute;
        private Marlboroman.Windows.Forms.CustomTextBox TxtHour;
        private Marlboroman.Windows.Forms.CustomTextBox TxtDay;
        private Marlboroman.Windows.Forms.CustomTextBox TxtMonth;
        private Marlboroman.Windows.Forms.CustomTextBox TxtYear;
        private Marlboroman.Windows.Forms.CustomTextBox TxtLogName;
        private ComboBox ComBoxBacklightOnTime;
        private MenuStrip MenuStripSetting;
        private ToolStripMenuItem ToolStripMenu;
        private ToolStripMenuItem ToolStripMenuItemSettingStart;
        private ToolStripMenuItem ToolStripMenuItemSettingEnd;
        private ToolStripMenuItem ToolStripMenuIReconnect;
        private Panel panel13;
        private RadioButton RdoBtnCarbEnable_Off;
        private RadioButton RdoBtnCarbEnable_On;
        private Label label40;
        private Panel panel9;
        private RadioButton RdoBtnScaleEnable_Off;
        private RadioButton RdoBtnScaleEnable_On;
        private Label label36;
        private GroupBox GrpBoxAverege;
        private Marlboroman.Windows.Forms.CustomTextBox TxtMoveAverage;
        private Label label32;
        private GroupBox GrpBoxAnalogOut;
        private Label LblAnalogCA;
        private Panel PnlAnalogCA;
        private RadioButton RdoBtnAnalogCA_Off;
        private RadioButton RdoBtnAnalogCA_On;
        private Panel panel14;
        private RadioButton RdoBtnAnalogOut_Off;
        private RadioButton RdoBtnAnalogOut_On;
        private Label label45;
        private GroupBox grpBoxProtect;
        private Panel panel10;
        private RadioButton RdoBtnProtect_Off;
        private RadioButton RdoBtnProtect_On;
        private Label label27;
        private Button BtnReadCarbMinus;
        private Button BtnReadCarbZero;
        private Button BtnReadCarbFull;
        private Label LblNewCarbMinus;
        private Label LblNewCarbZero;
        private Label LblNewCarbFull;
        private Label LblCarbMinus;
        private Label LblCarbZero;
        private Label LblCarbFull;
        private Label label13;
        private Label label11;
        private Label LblLine2;
        private Label LblLine1;
        private GroupBox GrpBoxIVSetting;
        private Panel panel1;
        private RadioButton RdoBtnSelect_InputVolt;
        private RadioButton RdoBtnSelect_InputCurrent;
        private Label label12;
        private ComboBox CmbBoxUDecimalpoint;
        private Panel panel3;
        private RadioButton RdoBtnUserScale_Off;
        private RadioButton RdoBtnUserScale_On;
        private Label label8;
        private Label label6;
        private Label label2;
        private Label label4;
        private Label label3;
        private Label label1;
        private Marlboroman.Windows.Forms.CustomTextBox TxtScaleZero;
        private Marlboroman.Windows.Forms.CustomTextBox TxtScaleMainus;
        private Marlboroman.Windows.Forms.CustomTextBox TxtScaleFull;
        private ComboBox CmbBoxUUnit;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        private PictureBox pictureBox7;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox17;
        private PictureBox pictureBox18;
        private PictureBox pictureBox19;
        private PictureBox pictureBox20;
        private PictureBox pictureBox22;
        private PictureBox pictureBox23;
        private PictureBox pictureBox24;
        private PictureBox pictureBox25;
        private PictureBox pictureBox26;
        private PictureBox pictureBox27;
        private PictureBox pictureBox28;
        private PictureBox pictureBox50;
        private PictureBox pictureBox51;
        private PictureBox pictureBox54;
        private PictureBox pictureBox55;
        private PictureBox pictureBox56;
        private PictureBox pictureBox57;
        private PictureBox pictureBox60;
        private PictureBox pictureBox61;
        private PictureBox pictureBox62;
        private PictureBox pictureBox63;
        private PictureBox pictureBox65;
        private PictureBox pictureBox66;
        private PictureBox pictureBox68;
        private PictureBox pictureBox69;
        private PictureBox pictureBox70;
        private PictureBox pictureBox71;
        private PictureBox pictureBox74;
        private PictureBox pictureBox75;
        private Label LblCompLo;
        private ComboBox CmbBoxUnitStandard;
        private RadioButton RdoBtnCompHystHi_On;

        /// <summary>
        /// Back color for a checked "On" radio button. The CheckedChanged handlers switch the
        /// button back to SystemColors.Control when it is unchecked.
        /// </summary>
        private Color RDOBTN_ON_COLOR = Color.LightCoral;
        private Color RDOBTN_OFF_COLOR = Color.SkyBlue;

        /// <summary>
        /// FormModeコンストラクタ
        /// </summary>
        /// <param name="argumentValues">引数リスト</param>
        public FormMode(params int[] argumentValues)
        {
            // 引数リストのコピー
            this.argumentValues = argumentValues;
            // コンポーネントの初期化
            InitializeComponent();
            // Removing the title-bar control box means the form's own close button is not offered.
            // Normal exits go through BtnEnd or the setting-end command, which closes the form
            // from the timer tick.
            ControlBox = false;

            // 表示モードセット
            this.m_SelectTabNo = argumentValues[0] - 1;
            // argumentValues[0] is read without a length check, so the constructor needs at least
            // one argument. An empty params array throws IndexOutOfRangeException here.
            Log.Write("FormMode:Start(" + m_SelectTabNo + ")");
        }

        /// <summary>
        /// FormMode_Loadイベントデリゲート
        /// </summary>
        private void FormMode_Load(object sender, EventArgs e)
        {
            // Buttons stay disabled until a command finishes; TimerSendCheck_Tick calls
            // EnableButton(true) on both success and failure.
            this.EnableButton(false);
            this.m_ExitFlag = false;
            this.BtnEnd.Enabled = true;
            // InitCsvLogStructData prepares the CSV object before any log is received, so a later
            // LogGet completion can write the file.
            m_csv = new Common.CSV();
            m_csv.InitCsvLogStructData();
            // Both parameter pages are filled from whatever Common.Mode currently holds before any
            // new read from the device.
            this.DispR1();
            this.DispR2();
            this.DispNowTime();
            this.TxtLogName.Text = CyroNix.Common.Def.LogFileName;
            // These three calls set enable states from the current data; the ReadMode1 completion
            // repeats them after fresh data arrives.
            ProtectEnable();
            this.KdmMenuEnable();
            this.AnalogOutEnable();
            // The tab control stays disabled until the SettingStart exchange completes in
            // TimerSendCheck_Tick, so no page can be edited before the device is in setting mode.
            this.TabCtrlMode.Enabled = false;
            // The tab page at index 1 is hidden whenever Mode3TremNo has any value other than 2.
            if (Common.Mode.Mode1WriteData.Mode3TremNo != 2)
            {
                _tabPageManager = new CustomControlLibrary.TabPageManager(TabCtrlMode);
                _tabPageManager.ChangeTabPageVisible(1, false);
            }
            // Applies the tab chosen by the constructor argument.
            this.TabCtrlMode.SelectedIndex = this.m_SelectTabNo;

            // 計測モード → 「モード変更(設定開始)」中でなければ送信
            if(Common.Com.Send_Status() != Common.Com.SEND_STAT.START)
            {
                //---------------------------
                // 「モード変更(設定開始)」
                //---------------------------
                Common.Com.SendCM_Setting();
                // Records the command kind for the tick handler. When a send is already at START,
                // this block is skipped and no polling is started here.
                m_cmdModeNo = Common.Com.CmdModeNo();
                this.TimerSendCheck.Enabled = true;
            }
            // Called for its effect only; the returned bool is ignored here.
            this.ComStartCheck();
        }

        /// <summary>
        /// FormMode_FormClosingイベントデリゲート
        /// </summary>
        private void FormMode_FormClosing(object sender, FormClosingEventArgs e)
        {
            // EndProc decides whether closing may go ahead: false cancels the close and keeps the
            // form open.
            e.Cancel = !EndProc();
        }

        /// <summary>
        /// FormMode_FormClosedイベントデリゲート
        /// </summary>
        private void FormMode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 現在の送信を終了
            Common.Com.Send_End();

            // Send_End runs before this log line, so any exchange still in progress is ended once
            // the form has closed.
            Log.Write("FormMode:End");
        }

        /// <summary>
        /// BtnEndイベントデリゲート
        /// </summary>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            // The ComStartCheck result is ignored; EndProc alone decides whether the form closes.
            this.ComStartCheck();

            // Close raises FormClosing, whose handler calls EndProc again, so on this path EndProc
            // runs twice when the first call returns true.
            if (EndProc())
            {
                this.Close();
            }
        }

        /// <summary>
        /// ToolStripMenuIReconnect_Clickイベントデリゲート
        /// </summary>
        private void ToolStripMenuIReconnect_Click(object sender, EventArgs e)
        {
            // Reopens the port on request. Only a failure is reported; a successful reconnect is
            // silent.
            if (Common.Com.OpenCom() == false)
            {
                MessageBox.Show("機器との接続に失敗しました。", "注意");
            }
        }

        /// <summary>
        /// ToolStripMenuItemSettingStart_Clickイベントデリゲート
        /// </summary>
        private void ToolStripMenuItemSettingStart_Click(object sender, EventArgs e)
        {
            // Sends the switch into setting mode. The tab control is enabled only when
            // TimerSendCheck_Tick sees this exchange end successfully.
            if (ComStartCheck())
            {
                //---------------------------
                // 「モード変更(設定開始)」
                //---------------------------
                Common.Com.SendCM_Setting();
                m_cmdModeNo = Common.Com.CmdModeNo();
                this.TimerSendCheck.Enabled = true;
                this.CommonEnable(false);
            }
        }
        /// <summary>
        /// Sends the switch back to measurement mode. The tick closes the form after this command,
        /// whether it succeeded or failed.
        /// </summary>
        private void ToolStripMenuItemSettingEnd_Click(object sender, EventArgs e)
        {
            if (ComStartCheck())
            {
                //---------------------------
                // 「モード変更(設定終了)」
                //---------------------------
                Common.Com.Send_CM_Meas();

                // CommonEnable(false) below locks the shared controls until the tick re-enables
                // them.
                m_cmdModeNo = Common.Com.CmdModeNo();
                this.TimerSendCheck.Enabled = true;
                this.CommonEnable(false);
            }
        }

        /// <summary>
        /// BtnMode1Read_Clickイベントデリゲート
        /// </summary>
        private void BtnMode1Read_Click(object sender, EventArgs e)
        {
            // Reading Mode1 replaces the on-screen values, so unsaved edits are checked for first.
            Log.Write("FormMode:Mode1Read");

            // The dialog appears only when m_Mode1Canged is set, because of short-circuit
            // evaluation. "No" aborts; "Yes" goes on, and the edits are overwritten when the read
            // completes.
            if (this.m_Mode1Canged && MessageBox.Show("Mode1 が修正されています。破棄しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return ;
            }

            // Without a communication start the read is abandoned with no message from this
            // handler.
            if (!this.ComStartCheck())
            {
                return ;
            }

            // 送信していないか確認
            if (Common.Com.Send_Status() != Common.Com.SEND_STAT.START)
            {
                // mode1数値抽出
                Common.Com.Send_R1();
                // Unlike most handlers here, this one sends only when no send is at START, so a
                // click during a pending exchange does nothing.
                m_cmdModeNo = Common.Com.CmdModeNo();
                this.TimerSendCheck.Enabled = true;
                // The button is disabled on its own as well as through CommonEnable.
                // EnableButton(true) in the tick is what brings it back.
                this.BtnMode1Read.Enabled = false;
                this.CommonEnable(false);
            }
        }

        /// <summary>
        /// BtnMode2Read_Clickイベントデリゲート
        /// </summary>
        private void BtnMode2Read_Click(object sender, EventArgs e)
        {
            Log.Write("FormMode:Mode2Read");
            // Same guard as the Mode1 read, applied to the Mode2 change flag.
            if (this.m_Mode2Canged && MessageBox.Show("Mode2 が修正されています。破棄しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return ;
            }

            if (this.ComStartCheck())
            {
                // mode2数値抽出
                Common.Com.Send_R2();
                m_cmdModeNo = Common.Com.CmdModeNo();
                this.TimerSendCheck.Enabled = true;
                // The tick's ReadMode2 branch refreshes the page and recomputes DeviceRangeHi/Lo.
                this.BtnMode2Read.Enabled = false;
                this.CommonEnable(false);
            }
        }


        /// <summary>
        /// BtnMode1Write_Clickイベントデリゲート
        /// </summary>
        private void BtnMode1Write_Click(object sender, EventArgs e)
        {
            Log.Write("FormMode:Mode1Write");
            // CheckMode1CmbBox must accept the combo box selections before anything is sent; a
            // false result returns without communication.
            if (!this.CheckMode1CmbBox())
            {
                return ;
            }

            if (this.ComStartCheck())
            {
                // mode1数値送信
                Common.Com.Send_W1();
                m_cmdModeNo = Common.Com.CmdModeNo();
                this.TimerSendCheck.Enabled = true;
                this.BtnMode1Write.Enabled = false;
                this.CommonEnable(false);
            }
        }

        /// <summary>
        /// BtnMode2Write_Clickイベントデリゲート
        /// </summary>
        private void BtnMode2Write_Click(object sender, EventArgs e)
        {
            Log.Write("FormMode:Mode2Write");

            // Mode2 combo boxes are validated before anything is stored or sent.
            if (!this.CheckMode2CmbBox())
            {
                return ;
            }

            // 画面にあるカリブ値を保存する
            SetCaribData();

            // SetCaribData has already stored the on-screen calibration values at this point, even
            // if ComStartCheck fails and nothing is sent.
            if (this.ComStartCheck())
            {
                // mode2数値送信
                Common.Com.Send_W2();
                m_cmdModeNo = Common.Com.CmdModeNo();
                this.TimerSendCheck.Enabled = true;
                this.BtnMode2Write.Enabled = false;
                this.CommonEnable(false);
                // The device range is taken from Common.Mode as soon as the write is sent, before
                // the device confirms it; the ReadMode1 and ReadMode2 completions recompute the
                // same two values.
                Common.Def.DeviceRangeHi = Common.Mode.GetScaleHi();
                Common.Def.DeviceRangeLo = Common.Mode.GetScaleLo();
            }
        }

        /// <summary>
        /// BtnLogGet_Clickイベントデリゲート
        /// </summary>
        private void BtnLogGet_Click(object sender, EventArgs e)
        {
            // The received log is saved only in the tick's LogGet branch, after the exchange ends
            // successfully.
            Log.Write("FormMode:GetLog");
            if (this.ComStartCheck())
            {
                // ログ取得送信
                Common.Com.Send_GL();
                m_cmdModeNo = Common.Com.CmdModeNo();
                this.TimerSendCheck.Enabled = true;
                this.CommonEnable(false);
            }
        }

        /// <summary>
        /// BtnLogDelete_Clickイベントデリゲート
        /// </summary>
        private void BtnLogDelete_Click(object sender, EventArgs e)
        {
            // The tick's LogClaer branch follows a successful delete with a Mode1 read, so the
            // timer runs a second exchange.
            Log.Write("FormMode:DeleteLog");
            if (this.ComStartCheck())
            {
                // ログ削除送信
                Common.Com.Send_DL();
                m_cmdModeNo = Common.Com.CmdModeNo();
                this.TimerSendCheck.Enabled = true;
                this.CommonEnable(false);
            }
        }

        /// <summary>
        /// BtnDateSet_Clickイベントデリゲート
        /// </summary>
        private void BtnDateSet_Click(object sender, EventArgs e)
        {
            Log.Write("FormMode:SetDate");
            // The try block covers the text parsing, the date validation and the send itself, so
            // one catch handles all of them.
            try
            {
                if (this.ComStartCheck())
                {
                    string temp;
                    // Zero-pads each field so that, for example, month "3", day "7" and hour "9"
                    // become "03", "07" and "09". A negative entry produces a minus sign and makes
                    // ParseExact fail.
                    temp = String.Format("{0:D4}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}",
                        Int32.Parse(TxtYear.Text),
                        Int32.Parse(TxtMonth.Text),
                        Int32.Parse(TxtDay.Text),
                        Int32.Parse(TxtHour.Text),
                        Int32.Parse(TxtMinute.Text),
                        Int32.Parse(TxtSecond.Text));
                    string format = "yyyyMMddHHmmss";
                    // ParseExact rejects a day that the month does not have, and an hour above 23
                    // or a minute or second above 59. It runs before Send_SD, so an invalid date
                    // never reaches the device.
                    Common.Mode.dtDateTime = DateTime.ParseExact(temp, format, null);
                    // 計測時刻送信
                    Common.Com.Send_SD();
                    // The failure branch of the tick words its message according to the value
                    // stored here.
                    m_cmdModeNo = Common.Com.CmdModeNo();
                    this.TimerSendCheck.Enabled = true;
                    this.CommonEnable(false);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception in the try block, including an empty or non-numeric field rejected
                // by Int32.Parse, is reported with this same message and logged.
                MessageBox.Show("存在しない日付設定です。", "警告");
                Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }

        /// <summary>
        /// BtnGetDate_Clickイベントデリゲート
        /// </summary>
        private void BtnGetDate_Click(object sender, EventArgs e)
        {
            Log.Write("FormMode:GetSystemTime");
            // Refills the date fields from the current time, so the user can send them with
            // BtnDateSet.
            this.DispNowTime();
        }


        /// <summary>
        /// TabCtrlMode_Selectingイベントデリゲート
        /// </summary>
        private void TabCtrlMode_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // 保存しないで他のタブに切り替えるかを確認
            if (this.m_Mode1Canged && e.TabPageIndex != 0)
            {
                // Leaving tab 0 with unsaved Mode1 edits prompts the user. "Yes" restores the
                // Mode1 data through DataRestore(1) and allows the switch; "No" cancels the
                // switch.
                DialogResult ret;
                ret = MessageBox.Show("Mode1 が修正されています。破棄しますか？", "確認", MessageBoxButtons.YesNo);
                if (ret == DialogResult.Yes)
                {
                    this.DataRestore(1);
                }
                else if (ret == DialogResult.No)
                {
                    // タブの移動をキャンセルする
                    e.Cancel = true;
                    return;
                }
            }
            // Checked after the Mode1 prompt, so a move to a third tab with both pages edited can
            // ask twice. A "No" on either prompt stops the move.
            if (this.m_Mode2Canged && e.TabPageIndex != 1)
            {
                DialogResult ret;
                ret = MessageBox.Show("Mode2 が修正されています。破棄しますか？", "確認", MessageBoxButtons.YesNo);
                if (ret == DialogResult.Yes)
                {
                    this.DataRestore(2);
                }
                else if (ret == DialogResult.No)
                {
                    // タブの移動をキャンセルする
                    e.Cancel = true;
                    return;
                }
            }

            // Entering tab index 2 refreshes the date fields to the current time.
            if (e.TabPageIndex == 2)
            {
                DispNowTime();
            }
        }


        /// <summary>
        /// TimerSendCheck_Tickイベントデリゲート
        /// </summary>
        private void TimerSendCheck_Tick(object sender, EventArgs e)
        {
            // END means the exchange finished successfully; the branches below apply its result.
            if (Common.Com.Send_Status() == Common.Com.SEND_STAT.END)
            {
                // The timer stops before anything else, so a slow dialog box later in this handler
                // cannot cause the same completion to be handled twice.
                this.TimerSendCheck.Enabled = false;
                this.EnableButton(true);
                this.CommonEnable(true);
                // 現在の送信を終了
                Common.Com.Send_End();

                // The command recorded at send time decides what the completion does.
                switch (this.m_cmdModeNo)
                {
                case CmdProc.CmdModeNo.Meas:
                    break;
                // 計測モード→設定モード
                case CmdProc.CmdModeNo.SettingStart:
                    // The device is now in setting mode, so the parameter tabs become usable.
                    this.TabCtrlMode.Enabled = true;
                    this.CommonEnable(true);
                    break;
                // 設定モード→計測モード
                case CmdProc.CmdModeNo.SettingEnd:
                    // The device is back in measurement mode, so the form closes; FormClosing then
                    // calls EndProc.
                    this.TabCtrlMode.Enabled = false;
                    this.Close();
                    break;
                // モード1-読み込み
                case CmdProc.CmdModeNo.ReadMode1:
                    // Common.Mode handles the received Mode1 data before DispR1 redraws it. The
                    // enable states and device range depending on Mode1 are then recomputed.
                    Common.Mode.Mode1ReadToWrite();
                    this.DispR1();
                    ProtectEnable();
                    this.KdmMenuEnable();
                    this.AnalogOutEnable();
                    Common.Def.DeviceRangeHi = Common.Mode.GetScaleHi();
                    Common.Def.DeviceRangeLo = Common.Mode.GetScaleLo();
                    break;
                // モード2-読み込み
                case CmdProc.CmdModeNo.ReadMode2:
                    // The Mode2 counterpart; the Mode1 enable states are not recomputed on this
                    // path.
                    Common.Mode.Mode2ReadToWrite();
                    this.DispR2();
                    Common.Def.DeviceRangeHi = Common.Mode.GetScaleHi();
                    Common.Def.DeviceRangeLo = Common.Mode.GetScaleLo();
                    break;
                // モード1-設定
                case CmdProc.CmdModeNo.WriteMode1:
                    // After a confirmed write the page is redrawn and the Mode1 change flag is
                    // cleared, so later reads and tab switches stop prompting.
                    Common.Mode.Mode1WriteToRead();
                    this.DispR1();
                    this.ChangeMode1(false);
                    break;
                // モード2-設定
                case CmdProc.CmdModeNo.WriteMode2:
                    Common.Mode.Mode2WriteToRead();
                    // A Mode2 write also redraws the calibration values and the Mode1 page,
                    // besides clearing the Mode2 change flag.
                    this.DispCaribData();
                    this.ChangeMode2(false);
                    this.DispR1();
                    break;
                // ログ取得
                case CmdProc.CmdModeNo.LogGet:
                    //ログデータ保存処理追記
                    m_csv.MadeLogCsvFile(TxtLogName.Text);
                    //完了通知追記送信
                    LogCompInfo();
                    // Before this break, the received log has been written to the file named by
                    // TxtLogName and the "受信完了" notice has been shown.
                    break;
                // ログ削除
                case CmdProc.CmdModeNo.LogClaer:
                    // コメント：この前の処理で切断してしまったため繋ぎ直す
                    Common.Com.Send_R1();
                    // m_cmdModeNo is overwritten and the timer restarted, so the next completed
                    // tick handles this follow-up read instead of the delete.
                    m_cmdModeNo = Common.Com.CmdModeNo();
                    this.TimerSendCheck.Enabled = true;
                    break;
                // カリブデータ取得
                case CmdProc.CmdModeNo.ReadCaribData:
                    // Shows the raw A/D data read for calibration.
                    this.DispCaribReadData();
                    break;
                default:
                    break;
                }
            }
            else if(Common.Com.Send_Status() >= Common.Com.SEND_STAT.NAK)
            {
                // Send_Status at or above NAK counts as failure, which covers NAK and every later
                // enum value. The UI is restored in the same way as on success.
                this.TimerSendCheck.Enabled = false;
                this.EnableButton(true);
                this.CommonEnable(true);
                // 現在の送信を終了
                Common.Com.Send_End();
                // Builds the message from the command label plus a reason. For example, a failed
                // Mode1 read that got a NAK gives "「Mode1 取得」の通信処理に失敗しました。[NAK応答]". A command kind
                // with no case leaves the label empty.
                String err_msg = "";
                switch (this.m_cmdModeNo)
                {
                case CmdProc.CmdModeNo.Meas:
                    err_msg = "「計測モード」";
                    break;
                // 計測モード→設定モード
                case CmdProc.CmdModeNo.SettingStart:
                    err_msg = "「モード変更（設定開始）」";
                    break;
                // 設定モード→計測モード
                case CmdProc.CmdModeNo.SettingEnd:
                    err_msg = "「モード変更（設定終了）」";
                    break;
                // モード1-読み込み
                case CmdProc.CmdModeNo.ReadMode1:
                    err_msg = "「Mode1 取得」";
                    break;
                // モード2-読み込み
                case CmdProc.CmdModeNo.ReadMode2:
                    err_msg = "「Mode2 取得」";
                    break;
                // モード1-設定
                case CmdProc.CmdModeNo.WriteMode1:
                    err_msg = "「Mode1 設定」";
                    break;
                // モード2-設定
                case CmdProc.CmdModeNo.WriteMode2:
                    err_msg = "「Mode2 設定」";
                    break;
                // 時刻同期
                case CmdProc.CmdModeNo.AdjTime:
                    err_msg = "「時刻同期」";
                    break;
                // ログ取得
                case CmdProc.CmdModeNo.LogGet:
                    err_msg = "「ログ受信」";
                    break;
                // ログ削除
                case CmdProc.CmdModeNo.LogClaer:
                    err_msg = "「ログ削除」";
                    break;
                // カリブデータ取得
                case CmdProc.CmdModeNo.ReadCaribData:
                    err_msg = "「AD変換データ 取得」";
                    break;
                default:
                    break;
                }
                err_msg = err_msg + "の通信処理に失敗しました。";
                // Only an exact NAK is labeled as such; any other failure status is reported as a
                // timeout.
                if (Common.Com.Send_Status() == Common.Com.SEND_STAT.NAK)
                {
                    err_msg = err_msg + "[NAK応答]";
                }
                else
                {
                    err_msg = err_msg + "[タイムアウト]";
                }
                MessageBox.Show(err_msg, "警告");
                err_msg = "ERROR「FormMode]:" + err_msg;
                Log.Write(err_msg);
                // A failed return to measurement mode still closes the form, just as a successful
                // one does.
                if(m_cmdModeNo == CmdProc.CmdModeNo.SettingEnd)
                {
                    this.Close();
                }
            }
            else if (Common.Com.Send_Status() == Common.Com.SEND_STAT.NONE)
            {
                // 自動送信中に「計測モード送信」
                Common.Com.Send_End();
            }
        }

        /// <summary>
        /// LogCompInfo
        /// </summary>
        private void LogCompInfo()
        {
            // Informational notice shown after the log file has been written.
            MessageBox.Show("受信完了","通知",MessageBoxButtons.OK,MessageBoxIcon.Information);
        }

        #region イベントデリゲート
        /// <summary>
        /// TabCtrlMode_SelectedIndexChangedイベントデリゲート
        /// </summary>
        private void TabCtrlMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        ///<summary>
        /// TxtCompHi_TextChangedインベントデリゲート
        /// Mode1_TextChanged
        ///</summary>
        private void TxtCompHi_TextChanged(object sender, EventArgs e)
        {
            // Any text change, including one made by the program when the page is filled, marks
            // Mode1 as modified.
            ChangeMode1(true);
        }
        ///<summary>
        /// TxtCompHi_LeaveインベントデリゲートMode1_Leave
        ///</summary>
        private void TxtCompHi_Leave(object sender, EventArgs e)
        {
            // Decimal places and the ±limit are recomputed from the current decimal point setting
            // every time the box is left, because that setting can change between edits.
            this.TxtCompHi.DecimalPlace = this.ScaleDecimalpoint(Common.Mode.GetDecimalpoint());
            this.TxtCompHi.MaxValue = (decimal)this.ScaleMaxValue(Common.Mode.GetDecimalpoint());
            this.TxtCompHi.MinValue = -(decimal)this.ScaleMaxValue(Common.Mode.GetDecimalpoint());
            try
            {
                int  temp;
                // Scales by DecimalpointOverMagnification and rounds half away from zero before
                // truncating to int. With a factor of 100, "12.345" gives 1234.5 + 0.5 = 1235, and
                // "-12.345" gives -1234.5 - 0.5 = -1235.
                if (Double.Parse(this.TxtCompHi.Text) > 0)
                {
                    temp = (int)((Double.Parse(this.TxtCompHi.Text) * Common.Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (Double.Parse(this.TxtCompHi.Text) < 0)
                {
                    temp = (int)((Double.Parse(this.TxtCompHi.Text) * Common.Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    temp = 0;
                }
                // If parsing throws, for example on empty text, the exception is written to the
                // console and the log, and CompHi keeps its previous value.
                Common.Mode.Mode1WriteData.CompHi = temp;
            }
            catch (System.Exception ex)
            {
                String str = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(str);
                Log.Write(str);
            }
        }
        ///<summary>
        /// TxtCompLo_TextChangedインベントデリゲート
        ///</summary>
        private void TxtCompLo_TextChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }
        ///<summary>
        /// TxtCompLo_Leaveインベントデリゲート
        ///</summary>
        private void TxtCompLo_Leave(object sender, EventArgs e)
        {
            // Same limits and rounding as TxtCompHi_Leave, stored into CompLo instead.
            this.TxtCompLo.DecimalPlace = this.ScaleDecimalpoint(Common.Mode.GetDecimalpoint());
            this.TxtCompLo.MaxValue = (decimal)this.ScaleMaxValue(Common.Mode.GetDecimalpoint());
            this.TxtCompLo.MinValue = -(decimal)this.ScaleMaxValue(Common.Mode.GetDecimalpoint());
            try
            {
                int  temp;
                if (Double.Parse(this.TxtCompLo.Text) > 0)
                {
                    temp = (int)((Double.Parse(this.TxtCompLo.Text) * Common.Mode.DecimalpointOverMagnification()) + 0.5);
                }
                else if (Double.Parse(this.TxtCompLo.Text) < 0)
                {
                    temp = (int)((Double.Parse(this.TxtCompLo.Text) * Common.Mode.DecimalpointOverMagnification()) - 0.5);
                }
                else
                {
                    temp = 0;
                }
                // A parse failure leaves CompLo unchanged and is only logged.
                Common.Mode.Mode1WriteData.CompLo = temp;
            }
            catch (System.Exception ex)
            {
                String str = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(str);
                Log.Write(str);
            }
        }
        private void RdoBtnCompDirHi_On_CheckedChanged(object sender, EventArgs e)
        {
            // Fires both when the On button is checked and when it is unchecked. CompDirHi is
            // written only on the checked path, where it becomes 1.
            ChangeMode1(true);
            if (RdoBtnCompDirHi_On.Checked == true)
            {
                Common.Mode.Mode1WriteData.CompDirHi = 1;
                this.RdoBtnCompDirHi_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                this.RdoBtnCompDirHi_On.BackColor = SystemColors.Control;
            }
        }
        /// <summary>
        /// Despite its name, this handler reads RdoBtnCompOutHi_On. It marks Mode1 as changed and
        /// sets CompOutHi to 1 when that button is checked.
        /// </summary>
        private void CmbBoxCompOutHi_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutHi_On.Checked == true)
            {
                Common.Mode.Mode1WriteData.CompOutHi = 1;
                RdoBtnCompOutHi_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOutHi_On.BackColor = SystemColors.Control;
            }

        }
        /// <summary>
        /// Reads RdoBtnCompOutLo_On; CompOutLo is set to 1 only on the checked path.
        /// </summary>
        private void CmbBoxCompOutLo_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnCompOutLo_On.Checked == true)
            {
                Common.Mode.Mode1WriteData.CompOutLo = 1;
                RdoBtnCompOutLo_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnCompOutLo_On.BackColor = SystemColors.Control;
            }
        }
        /// <summary>
        /// CmbBoxUnitStandardインベントデリゲート
        /// </summary>
        private void CmbBoxUnitStandard_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index without a case, such as -1 when nothing is selected, leaves tempUnitNo at
            // 0. So the stored unit is 0 in that case.
            int tempUnitNo = 0;
            ChangeMode1(true);
            // Indexes 0 to 13 map to the same unit number; the comments name the unit each index
            // stands for in the list.
            switch (this.CmbBoxUnitStandard.SelectedIndex)
            {
                case 0:     //Pa
                    tempUnitNo = 0;
                    break;
                case 1:     //KPa
                    tempUnitNo = 1;
                    break;
                case 2:     //MPa
                    tempUnitNo = 2;
                    break;
                case 3:     //GPa
                    tempUnitNo = 3;
                    break;
                case 4:     //mmHg
                    tempUnitNo = 4;
                    break;
                case 5:     //kgf/cm2
                    tempUnitNo = 5;
                    break;
                case 6:     //bar
                    tempUnitNo = 6;
                    break;
                case 7:     //mbar
                    tempUnitNo = 7;
                    break;
                case 8:     //ubar
                    tempUnitNo = 8;
                    break;
                case 9:     //psi
                    tempUnitNo = 9;
                    break;
                case 10:    //Torr
                    tempUnitNo = 10;
                    break;
                case 11:    //inHg
                    tempUnitNo = 11;
                    break;
                case 12:    //inH2O
                    tempUnitNo = 12;
                    break;
                case 13:    //mH2O
                    tempUnitNo = 13;
                    break;
                default:
                    break;
            }
            // The unit number always fits in a byte, since it ranges from 0 to 13.
            Common.Mode.Mode1WriteData.StdUnit = (byte)tempUnitNo;
        }

        /// <summary>
        /// The date field handlers have no body; the fields are read only when BtnDateSet is
        /// clicked.
        /// </summary>
        private void TxtYear_TextChanged(object sender, EventArgs e)
        {
        }
        private void TxtMonth_TextChanged(object sender, EventArgs e)
        {

        }
        private void TxtDay_TextChanged(object sender, EventArgs e)
        {

        }
        private void TxtHour_TextChanged(object sender, EventArgs e)
        {

        }
        private void TxtMinute_TextChanged(object sender, EventArgs e)
        {

        }
        private void TxtSecond_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// PnlCompOut_MouseClickイベントデリゲート
        /// </summary>
        private void PnlCompOut_MouseClick(object sender, MouseEventArgs e)
        {
            // Each image next to a radio button forwards its click to that button. "as" gives null
            // for a sender that is not a PictureBox, and then neither branch runs.
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox1 checks Off and pictureBox2 checks On; checking a button raises its
            // CheckedChanged handler.
            if (pictureBox == pictureBox1)
            {
                this.RdoBtnCompOut_Off.Checked = true;
            }
            else if (pictureBox == pictureBox2)
            {
                this.RdoBtnCompOut_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlCompOutGo_MouseClickイベントデリゲート
        /// </summary>
        private void PnlCompOutGo_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox18 is the Off image and pictureBox17 the On image for the Go output.
            if (pictureBox == pictureBox18)
            {
                this.RdoBtnCompOutGo_Off.Checked = true;
            }
            else if (pictureBox == pictureBox17)
            {
                this.RdoBtnCompOutGo_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlCompDelay_MouseClickイベントデリゲート
        /// </summary>
        private void PnlCompDelay_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox3 selects Off and pictureBox20 selects On for the comparison delay.
            if (pictureBox == pictureBox3)
            {
                this.RdoBtnCompDelay_Off.Checked = true;
            }
            else if (pictureBox == pictureBox20)
            {
                this.RdoBtnCompDelay_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlBlink_MouseClickイベントデリゲート
        /// </summary>
        private void PnlBlink_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox4 selects Off and pictureBox19 selects On for blinking.
            if (pictureBox == pictureBox4)
            {
                this.RdoBtnBlink_Off.Checked = true;
            }
            else if (pictureBox == pictureBox19)
            {
                this.RdoBtnBlink_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlCompOutHi_MouseClickイベントデリゲート
        /// </summary>
        private void PnlCompOutHi_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox5 selects Off and pictureBox22 selects On. Checking On runs
            // CmbBoxCompOutHi_CheckedChanged if that handler is attached to the button.
            if (pictureBox == pictureBox5)
            {
                this.RdoBtnCompOutHi_Off.Checked = true;
            }
            else if (pictureBox == pictureBox22)
            {
                this.RdoBtnCompOutHi_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlCompDirHi_MouseClickイベントデリゲート
        /// </summary>
        private void PnlCompDirHi_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox6 selects Off and pictureBox23 selects On; checking On leads to
            // RdoBtnCompDirHi_On_CheckedChanged when that handler is attached.
            if (pictureBox == pictureBox6)
            {
                this.RdoBtnCompDirHi_Off.Checked = true;
            }
            else if (pictureBox == pictureBox23)
            {
                this.RdoBtnCompDirHi_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlCompOutLo_MouseClickイベントデリゲート
        /// </summary>
        private void PnlCompOutLo_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox7 selects Off and pictureBox24 selects On for the low output.
            if (pictureBox == pictureBox7)
            {
                this.RdoBtnCompOutLo_Off.Checked = true;
            }
            else if (pictureBox == pictureBox24)
            {
                this.RdoBtnCompOutLo_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlCompDirLo_MouseClickイベントデリゲート
        /// </summary>
        private void PnlCompDirLo_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox8 selects Off and pictureBox25 selects On for the low direction.
            if (pictureBox == pictureBox8)
            {
                this.RdoBtnCompDirLo_Off.Checked = true;
            }
            else if (pictureBox == pictureBox25)
            {
                this.RdoBtnCompDirLo_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlZeroSuppression_MouseClickイベントデリゲート
        /// </summary>
        private void PnlZeroSuppression_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox9 selects Off and pictureBox26 selects On for zero suppression.
            if (pictureBox == pictureBox9)
            {
                this.RdoBtnZeroSuppression_Off.Checked = true;
            }
            else if (pictureBox == pictureBox26)
            {
                this.RdoBtnZeroSuppression_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlForcedZero_MouseClickイベントデリゲート
        /// </summary>
        private void PnlForcedZero_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox10 selects Off and pictureBox27 selects On for forced zero.
            if (pictureBox == pictureBox10)
            {
                this.RdoBtnForcedZero_Off.Checked = true;
            }
            else if (pictureBox == pictureBox27)
            {
                this.RdoBtnForcedZero_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlCarbEnable_MouseClickイベントデリゲート
        /// </summary>
        private void PnlCarbEnable_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // Here the higher-numbered image, pictureBox75, selects Off and pictureBox74 selects
            // On.
            if (pictureBox == pictureBox75)
            {
                this.RdoBtnCarbEnable_Off.Checked = true;
            }
            else if (pictureBox == pictureBox74)
            {
                this.RdoBtnCarbEnable_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlCaribSelect_MouseClickイベントデリゲート
        /// </summary>
        private void PnlCaribSelect_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox62 selects current input and pictureBox65 selects voltage input; this pair
            // is not an Off/On choice.
            if (pictureBox == pictureBox62)
            {
                this.RdoBtnSelect_InputCurrent.Checked = true;
            }
            else if (pictureBox == pictureBox65)
            {
                this.RdoBtnSelect_InputVolt.Checked = true;
            }
        }
        /// <summary>
        /// PnlScaleEnable_MouseClickイベントデリゲート
        /// </summary>
        private void PnlScaleEnable_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox71 selects Off and pictureBox70 selects On.
            if (pictureBox == pictureBox71)
            {
                this.RdoBtnScaleEnable_Off.Checked = true;
            }
            else if (pictureBox == pictureBox70)
            {
                this.RdoBtnScaleEnable_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlUserScale_MouseClickイベントデリゲート
        /// </summary>
        private void PnlUserScale_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox61 selects Off and pictureBox60 selects On for the user scale.
            if (pictureBox == pictureBox61)
            {
                this.RdoBtnUserScale_Off.Checked = true;
            }
            else if (pictureBox == pictureBox60)
            {
                this.RdoBtnUserScale_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlFixNumberDigits_MouseClickイベントデリゲート
        /// </summary>
        private void PnlFixNumberDigits_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox11 selects Off and pictureBox28 selects On for fixed digit count.
            if (pictureBox == pictureBox11)
            {
                this.RdoBtnFixNumberDigits_Off.Checked = true;
            }
            else if (pictureBox == pictureBox28)
            {
                this.RdoBtnFixNumberDigits_On.Checked = true;
            }
        }
        private void RdoBtnCompHystHi_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            // Checking On writes CompHystHiLoSet = 1 and enables the hysteresis, direction, delay
            // and low-limit controls. Unchecking disables the same set and resets the color;
            // CompHystHiLoSet is not written on that path.
            if (RdoBtnCompHystHi_On.Checked == true)
            {
                Common.Mode.Mode1WriteData.CompHystHiLoSet = 1;
                RdoBtnCompHystHi_On.BackColor = RDOBTN_ON_COLOR;
                LblCompHystHi.Enabled = true;
                LblCompDirHi.Enabled = true;
                TxtCompDelayTime.Enabled = true;
                LblCompHystLo.Enabled = true;
                LblCompDirLo.Enabled = true;

                TxtCompLo.Enabled = true;
                LblCompLo.Enabled = true;
            }
            else
            {
                LblCompHystHi.Enabled = false;
                LblCompDirHi.Enabled = false;
                TxtCompDelayTime.Enabled = false;
                LblCompHystLo.Enabled = false;
                LblCompDirLo.Enabled = false;

                TxtCompLo.Enabled = false;
                LblCompLo.Enabled = false;
                RdoBtnCompHystHi_On.BackColor = SystemColors.Control;
            }
        }
        /// <summary>
        /// Only marks Mode1 as changed; the enable and disable work is left to the On button's
        /// handler.
        /// </summary>
        private void RdoBtnCompHystHi_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }
        /// <summary>
        /// PnlProtect_MouseClickイベントデリゲート
        /// </summary>
        private void PnlProtect_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox51 selects Off and pictureBox50 selects On for protection.
            if (pictureBox == pictureBox51)
            {
                this.RdoBtnProtect_Off.Checked = true;
            }
            else if (pictureBox == pictureBox50)
            {
                this.RdoBtnProtect_On.Checked = true;
            }

        }
        /// <summary>
        /// PnlAnalogOut_MouseClickイベントデリゲート
        /// </summary>
        private void PnlAnalogOut_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox57 selects Off and pictureBox56 selects On for analog output.
            if (pictureBox == pictureBox57)
            {
                this.RdoBtnAnalogOut_Off.Checked = true;
            }
            else if (pictureBox == pictureBox56)
            {
                this.RdoBtnAnalogOut_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlAnalogCA_MouseClickイベントデリゲート
        /// </summary>
        private void PnlAnalogCA_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox55 selects Off and pictureBox54 selects On.
            if (pictureBox == pictureBox55)
            {
                this.RdoBtnAnalogCA_Off.Checked = true;
            }
            else if (pictureBox == pictureBox54)
            {
                this.RdoBtnAnalogCA_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlLogExec_MouseClickイベントデリゲート
        /// </summary>
        private void PnlLogExec_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox69 selects Off and pictureBox68 selects On for log execution.
            if (pictureBox == pictureBox69)
            {
                this.RdoBtnLogExec_Off.Checked = true;
            }
            else if (pictureBox == pictureBox68)
            {
                this.RdoBtnLogExec_On.Checked = true;
            }
        }
        /// <summary>
        /// PnlLogType_MouseClickイベントデリゲート
        /// </summary>
        private void PnlLogType_MouseClick(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = sender as PictureBox;

            // pictureBox63 selects Off and pictureBox66 selects On for the log type.
            if (pictureBox == pictureBox63)
            {
                this.RdoBtnLogType_Off.Checked = true;
            }
            else if (pictureBox == pictureBox66)
            {
                this.RdoBtnLogType_On.Checked = true;
            }
        }

        #endregion

    }
}
