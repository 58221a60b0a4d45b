/*
 * Connects the main form's menus to the shared settings in Def, the COM link and the chart. Click
 * handlers store the chosen port, sampling rate, unit or range in Def, and then call a
 * *_CheckUpdate helper that moves the check mark only within a fixed band of item positions of the
 * parent menu. While CsvMode is set, the range handlers write the Csv* fields instead of Def. The
 * Init and Enable methods set check marks and enabled states from Def and Mode. IniFileRead and
 * IniFileWrite move Def to and from KRONE-Monitor.ini, and the plot members build two ScottPlot
 * signal series and recompute the visible page after sampling changes.
 */
using CyroNix.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using ScottPlot;
using System.Security.Policy;
using System.IO.Ports;
using System.Threading;
using System.Management;

namespace CyroNix
{
    public partial class FormMain : Form
    {
        private void SamplingRateMenuEnable()
        {
            // The sixteen items are listed by hand, so a rate item added to the menu is not
            // enabled or disabled here until it is added to this list.
            List<ToolStripMenuItem> RateMenu = new List<ToolStripMenuItem>();
            RateMenu.Add(MenuSamplingKind_0);
            RateMenu.Add(MenuSamplingKind_1);
            RateMenu.Add(MenuSamplingKind_2);
            RateMenu.Add(MenuSamplingKind_3);
            RateMenu.Add(MenuSamplingKind_4);
            RateMenu.Add(MenuSamplingKind_5);
            RateMenu.Add(MenuSamplingKind_6);
            RateMenu.Add(MenuSamplingKind_7);
            RateMenu.Add(MenuSamplingKind_8);
            RateMenu.Add(MenuSamplingKind_9);
            RateMenu.Add(MenuSamplingKind_10);
            RateMenu.Add(MenuSamplingKind_11);
            RateMenu.Add(MenuSamplingKind_12);
            RateMenu.Add(MenuSamplingKind_13);
            RateMenu.Add(MenuSamplingKind_14);
            RateMenu.Add(MenuSamplingKind_15);

            // SelCode is the code of the sampling time currently held in Mode. The loop below
            // disables every item whose own code is smaller, so the present setting sets the lower
            // limit of what can be picked.
            int SelCode = Def.GetSamplingCode(Mode.GetSamplingTime());
            
            foreach(var item in RateMenu)
            {
                // val starts true for each item, and both checks can only clear it. An item that
                // passes both is therefore re-enabled even if an earlier call disabled it.
                bool val = true;

                //モード3で1usec以下は選択不可
                if (item.Text == Def.GetSamplingName(1))
                {
                    // Only a Mode3Sensor value of exactly 1 keeps this one item enabled; 0 or any
                    // other value disables it.
                    if (Mode.Mode1WriteData.Mode3Sensor != 1) 
                    {
                        val = false;
                    }
                }

                //今のサンプリングと比較して遅い方は何れかのモードで取れないのでNG
                if (Def.GetSamplingCode(item.Text) < SelCode)
                {
                    val = false;
                }
                item.Enabled = val;
            }
        }

        /// <summary>
        /// Sets the range menu's check marks from Def. Device and auto-range each check one item,
        /// and every other RangeSelect value is treated as manual, which checks one upper-limit
        /// item and one lower-limit item. Marks are only set here, never cleared.
        /// </summary>
        private void InitRangeMenu()
        {
            if (Def.RangeSelect == Const.SELECT_RANGE_DEVICE)
            {
                MenuSensorRange_DeviceSet.Checked = true;
            }
            else if (Def.RangeSelect == Const.SELECT_RANGE_AUTORANGE)
            {
                MenuSensorRange_Auto.Checked = true;
            }
            else //Def.RangeSelect == 2 手動
            {
                //最大値
                List<ToolStripMenuItem> MinusPlusMenu = new List<ToolStripMenuItem>();
                MinusPlusMenu.Add(MenuSensorRangePlus_0);
                MinusPlusMenu.Add(MenuSensorRangePlus_1);
                MinusPlusMenu.Add(MenuSensorRangePlus_2);
                MinusPlusMenu.Add(MenuSensorRangePlus_3);
                MinusPlusMenu.Add(MenuSensorRangePlus_4);
                MinusPlusMenu.Add(MenuSensorRangePlus_5);
                MinusPlusMenu.Add(MenuSensorRangePlus_6);
                MinusPlusMenu.Add(MenuSensorRangePlus_7);
                MinusPlusMenu.Add(MenuSensorRangePlus_8);
                MinusPlusMenu.Add(MenuSensorRangePlus_9);
                MinusPlusMenu.Add(MenuSensorRangePlus_10);
                MinusPlusMenu.Add(MenuSensorRangePlus_11);
                MinusPlusMenu.Add(MenuSensorRangePlus_12);
                foreach (var item in MinusPlusMenu)
                {
                    // Each item's text must parse as a number, or double.Parse throws. The parsed
                    // value is cut to an int before it is compared, so text "10" matches a
                    // ManualRangeHi of 10.
                    if ((int)double.Parse(item.Text) == Def.ManualRangeHi)
                    {
                        item.Checked = true;
                    }
                }

                //最小値
                if (Def.ManualRangeLo == 0)
                {
                    // A lower limit of 0 is tested before coupling, so with Hi 0 and Lo 0 the
                    // non-minus item is checked, not the coupling item.
                    MenuSensorRangeNonMinus.Checked = true;
                }
                else if (-Def.ManualRangeHi == Def.ManualRangeLo)
                {
                    // Coupling means the lower limit mirrors the upper one, e.g. Hi 10 with Lo
                    // -10.
                    MenuSensorRangeCoupling.Checked = true;
                }
                else
                {
                    // Remaining case: check the fixed lower-limit item whose number equals
                    // ManualRangeLo. If none matches, this group is left with no check.
                    List<ToolStripMenuItem> PlusMinusMenu = new List<ToolStripMenuItem>();
                    PlusMinusMenu.Add(MenuSensorRangeMinus_01);
                    PlusMinusMenu.Add(MenuSensorRangeMinus_02);
                    PlusMinusMenu.Add(MenuSensorRangeMinus_03);
                    PlusMinusMenu.Add(MenuSensorRangeMinus_04);
                    PlusMinusMenu.Add(MenuSensorRangeMinus_05);
                    foreach (var item in PlusMinusMenu)
                    {
                        if ((int)double.Parse(item.Text) == Def.ManualRangeLo)
                        {
                            item.Checked = true;
                        }
                    }
                }
            }
        }

        private void DeviceSettingMode2MenuEnable()
        {
            // The Mode 2 device-setting menu is usable only when Mode3TremNo is exactly 2.
            if(Mode.Mode1WriteData.Mode3TremNo == 2)
            {
                MenuDeviceSettingMode2.Enabled = true;
            }
            else
            {
                MenuDeviceSettingMode2.Enabled = false;
            }
        }
        
        private void InitFormPlot()
        {
            // Removing ScottPlot's default right-click handler keeps its built-in context menu
            // from opening on the chart.
            FormsPlot.RightClicked -= FormsPlot.DefaultRightClickEvent;
            FormsPlot.MouseWheel += FormsPlot_MouseWheel;

            PlotIntialize();
            InitCmbPageSec();
            SubLineIntialize();

            // CSVの初期化
            m_csv = new CSV();
            m_csv.InitCsvMeasStructData();

            PlotRenderTimer.Interval = renderingRate;
            PlotRenderTimer.Enabled = true;
            // CreatePlotTimer gets the same interval as the render timer but is not enabled here,
            // unlike PlotRenderTimer.
            CreatePlotTimer.Interval = renderingRate;
        }

        /// <summary>
        /// Makes sender the only checked item under upper: every drop-down item is compared by
        /// reference and set checked or unchecked. If sender is not among them, all end up
        /// unchecked. An entry that is not a ToolStripMenuItem, such as a separator, makes the
        /// foreach cast throw InvalidCastException.
        /// </summary>
        private void CheckMenuExclusively(object sender, ToolStripMenuItem upper)
        {
            foreach (ToolStripMenuItem item in upper.DropDownItems)
            {
                if (sender == item)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
        }

        private void MenuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MenuStripComPort_Click(object sender, EventArgs e)
        {
            CheckMenuExclusively(sender, MenuPort);
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // The port name is taken from between the first "(" and the next ")", e.g. "USB Serial
            // Port (COM3)" gives "COM3". Text without "(" is searched from its start, and text
            // with no ")" makes Substring throw.
            string comm = item.Text.Substring(item.Text.IndexOf("(")+1);
            Def.ComPortName = comm.Substring(0, comm.IndexOf(")"));
        }

        private void MenuStripTremSel_Click(object sender, EventArgs e)
        {

        }

        private void MenuStripTremSel_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the port named by Def.ComPortName and shows a warning if that fails. Only when
        /// ComOpenCheck also succeeds is all mode data read once, GetAllModeDataTimer started and
        /// this item checked. Otherwise the handler ends with no message and the item unchecked.
        /// </summary>
        private void MenuStripTremOpen_Click(object sender, EventArgs e)
        {
            Log.Write("COM接続開始");
            // COMポートのオープン
            if (Com.OpenCom(Def.ComPortName) == false)
            {
                MessageBox.Show("COMポートの通信に失敗しました。", "警告");
                return;
            }

            if (Com.ComOpenCheck())
            {
                m_GetAllModeData.GatData();
                GetAllModeDataTimer.Start();
                ((ToolStripMenuItem)sender).Checked = true;
            }

        }
        /// <summary>
        /// Unchecks the open item, closes the port and shows the disconnected state in the status
        /// strip and device label. Button and menu enabled states are refreshed only after that.
        /// </summary>
        private void MenuStripTremClose_Click(object sender, EventArgs e)
        {
            Log.Write("COM接続終了");
            MenuTermOpen.Checked = false;

            Com.CloseCom();
            DisptoolStripComStatus(false);
            DispLblDeviceStatus(false);

            ChangeBtnEnable();
            ChangeMenuEnable();
        }

        /// <summary>
        /// Moves the check mark to sender among MenuSampling items at position 0 and positions 2
        /// onward; position 1 is never touched. The cast with as turns any entry that is not a
        /// ToolStripMenuItem into null. Such an entry must stay outside the band, or reading
        /// Checked on it would throw NullReferenceException.
        /// </summary>
        private void MenuSampling_CheckUpdate(object sender, System.EventArgs e)
        {
            int number = 0;
            int DefSampling = 2;
            foreach (ToolStripMenuItem item in MenuSampling.DropDownItems.Cast<ToolStripItem>().Select(i => i as ToolStripMenuItem))
            {
                if(number >= DefSampling || number == 0)
                {
                    if (sender == item)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                }
                number++;
            }
        }
        
        /// <summary>
        /// Switches sampling to automatic. When no measurement is running and CheckSamplingRate
        /// passes, the plot data are rebuilt. Errors in these steps go to the console and log, and
        /// the chart refresh below still runs. ChangeTickLabel, called after the select line is
        /// hidden, starts a stopped page at a visible select line's X and otherwise at the axis's
        /// current left edge.
        /// </summary>
        private void MenuSampling_Auto_Click(object sender, System.EventArgs e)
        {

            //値を更新
            try
            {
                Def.SamplingSelect = Const.SELECT_AUTO;
                MenuSampling_CheckUpdate(sender, e);

                if (MeasureStartFlg == false && CheckSamplingRate() == true)
                {
                    CreatePlotData();
                }
            }
            catch (Exception ex)
            {
                string Buf = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(Buf);
                Log.Write(Buf);
            }

            // 選択線の表示を消す
            SelectLineVisible(false);
            // チャートページの更新
            ChangePlotPage();
            // TickSpacingの更新
            ChangeTickLabel();

            ChangeBtnSaveCsvEnable();
        }
        
        /// <summary>
        /// Same flow as the automatic handler, but for a fixed rate. Def.GetSamplingRate maps the
        /// clicked item's text to the rate, and LblSampling shows that rate as a number before the
        /// check marks move.
        /// </summary>
        private void MenuStripSampling_Click(object sender, EventArgs e)
        {
            try
            {               
                Def.SamplingSelect = Const.SELECT_MANUAL;
                // ユーザーが指定したサンプリング
                Def.SamplingRate = Def.GetSamplingRate(((ToolStripMenuItem)sender).Text);
                LblSampling.Text = System.Convert.ToString(Def.SamplingRate);
                MenuSampling_CheckUpdate(sender, e);

                if (MeasureStartFlg == false && CheckSamplingRate() == true)
                {
                    CreatePlotData();
                }
            }
            catch (Exception ex)
            {
                string Buf = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(Buf);
                Log.Write(Buf);
            }
            // 選択線の表示を消す
            SelectLineVisible(false);
            // チャートページの更新
            ChangePlotPage();
            // TickSpacingの更新
            ChangeTickLabel();
            ChangeBtnSaveCsvEnable();
        }

        /// <summary>
        /// Check-mark band for the unit menu: position 0, positions 2 up to Count-3 and the last
        /// position take part, while position 1 and Count-2 are left alone. With 10 items,
        /// DispUnitMax is 8 and DispUnit is 9, so positions 0, 2 to 7 and 9 move together. An entry
        /// that becomes null must fall outside this band.
        /// </summary>
        private void MenuUnit_CheckUpdate(object sender, System.EventArgs e)
        {
            int number = 0;
            int DefDispUnit = 2;
            int DispUnitMax = MenuUnit.DropDownItems.Count - 2;
            int BelowDispuUnit = 0;
            int DispUnit = MenuUnit.DropDownItems.Count - 1;
            foreach (ToolStripMenuItem item in MenuUnit.DropDownItems.Cast<ToolStripItem>().Select(i => i as ToolStripMenuItem))
            {
                if((number >= DefDispUnit && number < DispUnitMax) || number == BelowDispuUnit || number == DispUnit)
                {
                    if (sender == item)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                }
                number++;
            }
        }

        /// <summary>
        /// Automatic unit: the label shows the unit name reported by Mode, with null or "無し" shown
        /// as "--".
        /// </summary>
        private void MenuUnit_Auto_Click(object sender, System.EventArgs e)
        {
            Def.UnitSelect = Const.SELECT_AUTO;
            string DispExp = Mode.GetUnitName();
            if(DispExp == null || DispExp == "無し")
            {
                DispExp = "--";
            }
            LblUnit.Text = DispExp;

            SetPlotLabelYTitle(false);
            MenuUnit_CheckUpdate(sender, e);
        }

        private void MenuStripUnit_Click(object sender, EventArgs e)
        {
            Def.UnitSelect = Const.SELECT_MANUAL;
            // The clicked item's text is stored as the unit name unchanged; only the label swaps
            // "無し" for "--".
            Def.UnitName = ((ToolStripMenuItem)sender).Text;
            if(Def.UnitSelect != Const.SELECT_AUTO)
            {
                string DispExp = Def.UnitName;
                if (Def.UnitName == "無し")
                {
                    DispExp = "--";
                }
                LblUnit.Text = DispExp;
                SetPlotLabelYTitle(false);
            }
            MenuUnit_CheckUpdate(sender, e);

        }

        /// <summary>
        /// Opens FormUnit modally and, once it closes, switches to the typed-in unit and shows
        /// Def.UnitManualName. The dialog's result is not read, so closing it in any way still
        /// selects the input unit.
        /// </summary>
        private void MenuUnit_Input_Click(object sender, System.EventArgs e)
        {
            FormUnit fm = new FormUnit();
            fm.ShowDialog();
            fm.Dispose();
            Def.UnitSelect = Const.SELECT_INPUT;
            LblUnit.Text = Def.UnitManualName;
            SetPlotLabelYTitle(false);
            MenuUnit_CheckUpdate(sender, e);

        }


        /// <summary>
        /// Check-mark band for the device and auto-range choices: every item except positions 1, 3
        /// and 17 takes part. That includes the upper-limit band and the lower-limit band from
        /// position 18, so picking one of these clears any manual upper and lower checks.
        /// </summary>
        private void MenuRange_CheckUpdate(object sender, System.EventArgs e)
        {
            int number = 0;
            int DefDispUnit = 1;
            int DispUnit = 3;
            int BelowDispUnit = 17;
            
            
            //Range
            foreach (ToolStripMenuItem item in MenuSensorRange.DropDownItems.Cast<ToolStripItem>().Select(i => i as ToolStripMenuItem))
            {
                if (number != DefDispUnit && number != DispUnit && number != BelowDispUnit)
                {
                    if (sender == item)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                }
                number++;
            }
        }

        private void MenuRange_Plus_CheckUpdate(object sender, System.EventArgs e)
        {
            int number = 0;
            int DefDispUnit = 1;
            int DispUnit = 3;
            int BelowDispUnit = 17;
            int MinusDispUnit = 16;


            //Range
            foreach (ToolStripMenuItem item in MenuSensorRange.DropDownItems.Cast<ToolStripItem>().Select(i => i as ToolStripMenuItem))
            {
                // Upper-limit band: positions 0 to 16 except 1 and 3. A choice here also clears
                // positions 0 and 2, but leaves the lower-limit group from position 18 on
                // unchanged.
                if (number != DefDispUnit && number != DispUnit && number != BelowDispUnit && number <= MinusDispUnit)
                {
                    if (sender == item)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                }
                number++;
            }
        }

        private void MenuRange_Minus_CheckUpdate(object sender, System.EventArgs e)
        {
            int number = 0;
            int def = 18;

            //Range
            foreach (ToolStripMenuItem item in MenuSensorRange.DropDownItems.Cast<ToolStripItem>().Select(i => i as ToolStripMenuItem))
            {
                // Lower-limit band: only positions 18 onward, so the upper-limit and range-mode
                // marks stay as they are.
                if (number >= def)
                {
                    if (sender == item)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        item.Checked = false;
                    }
                }
                number++;
            }
        }

        /// <summary>
        /// Selects SELECT_RANGE_DEVICE. Outside CSV mode only Def changes. In CSV mode only the
        /// Csv* state changes, and the displayed limits go back to CsvOriginalRangeHi and
        /// CsvOriginalRangeLo.
        /// </summary>
        private void MenuRange_Auto_Click(object sender, System.EventArgs e)
        {
            if (CsvMode == false)
            {
                Def.RangeSelect = Const.SELECT_RANGE_DEVICE;
            }
            else
            {
                CsvRangeSelect = Const.SELECT_RANGE_DEVICE;
                CsvDispRangeHi = CsvOriginalRangeHi;
                CsvDispRangeLo = CsvOriginalRangeLo;
            }

            MenuRange_CheckUpdate(sender, e);
        }

        private void MenuRange_AutoRange_Click(object sender, System.EventArgs e)
        {
            if (CsvMode == false)
            {
                Def.RangeSelect = Const.SELECT_RANGE_AUTORANGE;
            }
            else
            {
                CsvRangeSelect = Const.SELECT_RANGE_AUTORANGE;
            }
            MenuRange_CheckUpdate(sender, e);
        }

        /// <summary>
        /// Sets a manual upper limit from the item text. When the coupling item is checked, the
        /// lower limit follows as its negative, e.g. "5" gives Hi 5 and Lo -5; otherwise the lower
        /// limit keeps its old value. Text that is not a number makes double.Parse throw.
        /// </summary>
        private void MenuStripPlusRange_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ClickedItem = (ToolStripMenuItem)sender;
            
            if (CsvMode == false)
            {
                Def.RangeSelect = Const.SELECT_RANGE_MANUAL;
                Def.ManualRangeHi = double.Parse(ClickedItem.Text);
                if (MenuSensorRangeCoupling.Checked)
                {
                    Def.ManualRangeLo = -Def.ManualRangeHi;
                }
            }
            else
            {
                CsvRangeSelect = Const.SELECT_RANGE_MANUAL;
                CsvDispRangeHi = double.Parse(ClickedItem.Text);
                if (MenuSensorRangeCoupling.Checked)
                {
                    CsvDispRangeLo = -CsvDispRangeHi;
                }
            }

            MenuRange_Plus_CheckUpdate(sender, e);
        }

        /// <summary>
        /// Sets the lower limit to 0; RangeSelect is not changed here.
        /// </summary>
        private void MenuRange_PlusOnly_Click(object sender, EventArgs e)
        {
            if (CsvMode == false)
            {
                Def.ManualRangeLo = 0;
            }
            else
            {
                CsvDispRangeLo = 0;
            }
            MenuRange_Minus_CheckUpdate(sender, e);
        }

        /// <summary>
        /// Mirrors the current upper limit once. Later upper-limit clicks keep the mirror only
        /// while this item stays checked, as MenuStripPlusRange_Click tests it.
        /// </summary>
        private void MenuRange_Coupling_Click(object sender, EventArgs e)
        {
            if (CsvMode == false)
            {
                Def.ManualRangeLo = -Def.ManualRangeHi;
            }
            else
            {
                CsvDispRangeLo = -CsvDispRangeHi;
            }
            MenuRange_Minus_CheckUpdate(sender, e);
        }

        /// <summary>
        /// Stores the clicked lower-limit value as it is; it is not compared with the upper limit.
        /// </summary>
        private void MenuStripMinusRange_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem ClickedItem = (ToolStripMenuItem)sender;
            if (CsvMode == false)
            {
                Def.ManualRangeLo = double.Parse(ClickedItem.Text);
            }
            else
            {
                CsvDispRangeLo = double.Parse(ClickedItem.Text);
            }
            MenuRange_Minus_CheckUpdate(sender, e);
        }

        /// <summary>
        /// Loads Def from KRONE-Monitor.ini, passing a default for each key; the CSV and log
        /// folders default to the user's Documents folder. Numbers stored as text go through
        /// double.Parse in the current culture, matching IniFileWrite's Convert.ToString. Only
        /// FormatException is caught. A bad number stops reading at that key, so later keys keep
        /// their previous Def values, and any other exception reaches the caller.
        /// </summary>
        private bool IniFileRead()
        {
            bool NgFlg = false;
            try
            {
                // The relative path is resolved against the current working directory, which need
                // not be the executable's folder.
                IniFile IniRead = new IniFile(@".\KRONE-Monitor.ini");
                // 保存ディレクトリの取得、指定がなければユーザーフォルダ
                string DefSavePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

                #region Fileセクションの読込
                // CSVファイル
                Def.CsvDirPath = IniRead.GetString("File", "SaveDir", DefSavePath);
                Def.LogDirPath = IniRead.GetString("File", "SaveLogDir", DefSavePath);

                Def.CsvFileName = IniRead.GetString("File", "CsvName", "Test_Datas");
                Def.LogFileName = IniRead.GetString("File", "LogName", "Test_LogDatas");
                #endregion

                #region COMセクションの読込
                // COMポート
                Def.ComPortName = IniRead.GetString("COM", "ComPort", "");
                Def.ComTimeOut = IniRead.GetInt("COM", "TimeOut", 1);
                Def.ComRetryCount = IniRead.GetInt("COM", "RetryCount", 3);
                #endregion

                #region MEASセクションの読込
                Def.TermName = IniRead.GetString("MEAS", "Term", "KDM32");

                // レンジ設定
                Def.RangeSelect = IniRead.GetInt("MEAS", "RangeSelect", 0);
                Def.RangeHi = double.Parse(IniRead.GetString("MEAS", "RangeHi", "0.0"));
                Def.RangeLo = double.Parse(IniRead.GetString("MEAS", "RangeLo", "0.0"));

                // 単位設定
                Def.UnitSelect = IniRead.GetInt("MEAS", "UnitSelect", 0);
                Def.UnitName = IniRead.GetString("MEAS", "UnitName", "");
                Def.UnitManualName = IniRead.GetString("MEAS", "UnitManualName", "");


                // サンプリング時間
                Def.SamplingSelect = IniRead.GetInt("MEAS", "SamplingSelect", 0);
                Def.SamplingRate = double.Parse(IniRead.GetString("MEAS", "Sampling", "1.0"));

                Def.AverageCount = IniRead.GetInt("MEAS", "AveNum", 1);
                Def.Coefficient = double.Parse(IniRead.GetString("MEAS", "Coefficient", "1.0"));

                // 閾値
                Def.LimitHi = IniRead.GetInt("MEAS", "LimitHi", 0);
                Def.LimitLo = IniRead.GetInt("MEAS", "LimitLo", 0);
                #endregion

                #region ETCセクションの読込
                // 最大データ数
                Def.MaxData = IniRead.GetInt("ETC", "MaxDatas", 30000);
                Def.EtcConf = IniRead.GetInt("ETC", "EtcConf", 0);
                #endregion
                #region BLEセクションの読込
                // デバイス情報読み込み
                Def.BleSelect = IniRead.GetInt("BLE", "BleSel", 0);
                Def.BleDeviceName = IniRead.GetString("BLE", "Name", "Rbt");
                Def.BleServiceUUID = IniRead.GetString("BLE", "ServiceUUID", "27ADC9CA-35EB-465A-9154-B8FF9076F3E8");
                Def.BleNotifyReadUUID = IniRead.GetString("BLE", "NotifyReadUUID", "27ADC9CB-35EB-465A-9154-B8FF9076F3E8");
                Def.BleWriteWithoutResponceUUID = IniRead.GetString("BLE", "WriteWithoutResponceUUID", "27ADC9CC-35EB-465A-9154-B8FF9076F3E8");
                Def.BleSelectedDeviceName = IniRead.GetString("BLE", "SelectedDevice", "");
                #endregion
            }
            catch (FormatException ex)
            {
                string Buf = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(Buf);
                Log.Write(Buf);
            }
            return NgFlg;
        }

        /// <summary>
        /// Writes Def back to KRONE-Monitor.ini key by key, with null strings written as empty and
        /// numbers converted in the current culture. Section and key names must stay identical to
        /// those in IniFileRead for values to round-trip.
        /// </summary>
        private bool IniFileWrite()
        {
            bool NgFlg = false;
            try
            {
                IniFile IniWrite = new IniFile(@".\KRONE-Monitor.ini");
                #region Fileセクションの書込
                IniWrite.WriteString("File", "SaveDir", Def.CsvDirPath ?? "");
                IniWrite.WriteString("File", "SaveLogDir", Def.LogDirPath ?? "");

                IniWrite.WriteString("File", "CsvName", Def.CsvFileName ?? "");
                IniWrite.WriteString("File", "LogName", Def.LogFileName ?? "");
                #endregion

                #region COMセクションの書込
                // COMポート
                IniWrite.WriteString("COM", "ComPort", Def.ComPortName ?? "");
                IniWrite.WriteString("COM", "TimeOut", Convert.ToString(Def.ComTimeOut));
                IniWrite.WriteString("COM", "RetryCount", Convert.ToString(Def.ComRetryCount));
                #endregion

                #region MEASセクションの書込
                IniWrite.WriteString("MEAS", "Term", Def.TermName ?? "");

                // レンジ設定
                IniWrite.WriteString("MEAS", "RangeSelect", Convert.ToString(Def.RangeSelect));
                IniWrite.WriteString("MEAS", "RangeHi", Convert.ToString(Def.RangeHi));
                IniWrite.WriteString("MEAS", "RangeLo", Convert.ToString(Def.RangeLo));

                // 単位設定
                IniWrite.WriteString("MEAS", "UnitSelect", Convert.ToString(Def.UnitSelect));
                IniWrite.WriteString("MEAS", "UnitName", Def.UnitName ?? "");
                IniWrite.WriteString("MEAS", "UnitManualName", Def.UnitManualName ?? "");

                // サンプリング時間
                IniWrite.WriteString("MEAS", "SamplingSelect", Convert.ToString(Def.SamplingSelect));
                IniWrite.WriteString("MEAS", "Sampling", Convert.ToString(Def.SamplingRate));

                IniWrite.WriteString("MEAS", "AveNum", Convert.ToString(Def.AverageCount));
                IniWrite.WriteString("MEAS", "Coefficient", Convert.ToString(Def.Coefficient));

                // 閾値
                IniWrite.WriteString("MEAS", "LimitHi", Convert.ToString(Def.LimitHi));
                IniWrite.WriteString("MEAS", "LimitLo", Convert.ToString(Def.LimitLo));
                #endregion

                #region ETCセクションの書込
                // 最大データ数
                IniWrite.WriteString("ETC", "MaxDatas", Convert.ToString(Def.MaxData));
                IniWrite.WriteString("ETC", "EtcConf", Convert.ToString(Def.EtcConf));
                #endregion
                #region BLEの値書き込み
                // BleSelect is reloaded from the file first. The BleSel value already stored there
                // (0 if absent) therefore replaces Def.BleSelect and is what gets written back.
                Def.BleSelect = IniWrite.GetInt("BLE", "BleSel", 0);
                IniWrite.WriteString("BLE", "BleSel", Convert.ToString(Def.BleSelect));
                IniWrite.WriteString("BLE", "Name", Def.BleDeviceName ?? "");
                IniWrite.WriteString("BLE", "ServiceUUID", Def.BleServiceUUID ?? "");
                IniWrite.WriteString("BLE", "NotifyReadUUID", Def.BleNotifyReadUUID ?? "");
                IniWrite.WriteString("BLE", "WriteWithoutResponceUUID", Def.BleWriteWithoutResponceUUID ?? "");
                IniWrite.WriteString("BLE", "SelectedDevice", Def.BleSelectedDeviceName ?? "");
                #endregion
            }
            catch (FormatException ex)
            {
                string Buf = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(Buf);
                Log.Write(Buf);
            }
            return NgFlg;
        }

        #region Plot関係
        /// <summary>
        /// In CSV mode the name comes from CsvUnitName; otherwise Def.DispUnitName decides it.
        /// </summary>
        private string UnitName
        {
            get
            {
                if (CsvMode)
                {
                    return CsvUnitName;
                }
                else
                {
                    return Def.DispUnitName();
                }
            }
        }

        /// <summary>
        /// Same CSV-or-live switch as UnitName, for the decimal-point format string.
        /// </summary>
        private string DecimalPointFormat
        {
            get
            {
                if (CsvMode)
                {
                    return CsvDecimalPointFormat;
                }
                else
                {
                    return Def.GetDecimalPointFormat();
                }
            }
        }

        private void PlotIntialize()
        {
            // スクロールやドラッグによるグラフの移動を無効にする
            FormsPlot.Configuration.Pan = false;
            // マウスホイールでのグラフの拡大縮小を無効にする
            FormsPlot.Configuration.Zoom = false;
            // 中クリックによる軸の自動調整を無効にする
            FormsPlot.Configuration.MiddleClickAutoAxis = false;
            // マウスダブルクリックによるベンチマークの実行を無効にする
            FormsPlot.Configuration.DoubleClickBenchmark = false;
            // PlotのY-Axisスケールを固定する
            FormsPlot.Configuration.LockVerticalAxis = true;
            // 左ドラッグによるグラフの移動を有効にする
            FormsPlot.Configuration.LeftClickDragPan = true;
            // 右ドラッグによる拡大縮小を無効にする
            FormsPlot.Configuration.RightClickDragZoom = false;
            // 中ドラッグによる拡大縮小を無効にする
            FormsPlot.Configuration.MiddleClickDragZoom = false;
            // マウスホイールによる拡大縮小を無効にする
            FormsPlot.Configuration.ScrollWheelZoom = false;


            // Both series share the positions array as X values, so measured and averaged points
            // line up on the same X.
            measPlot = FormsPlot.Plot.AddSignalXY(positions, measValue, Color.Blue);
            avePlot = FormsPlot.Plot.AddSignalXY(positions, aveValue, Color.Red);

            // MaxRenderIndex stops drawing at nextIndex, so array slots past it stay hidden until
            // nextIndex grows.
            measPlot.MaxRenderIndex = nextIndex;
            avePlot.MaxRenderIndex = nextIndex;

            // The average line starts visible only if its check box is checked.
            avePlot.IsVisible = checkBoxAverage.Checked;

            // The first view spans X from 0 to samplingNum. ChangeAxisY in manual range widens Y
            // by 20 % of each limit's magnitude, e.g. Lo -10 and Hi 50 give -12 to 60.
            FormsPlot.Plot.SetAxisLimitsX(0, samplingNum);

            ChangeAxisY();
        }

        // Y軸の表示範囲を変更
        private void ChangeAxisY()
        {
            // 表示範囲の設定
            if (SenserRange.Mode == Const.SELECT_RANGE_AUTORANGE)
            {
                // 自動設定
                FormsPlot.Plot.AxisAutoY();
            }
            else
            {
                // 上下20%余裕をもって表示
                // 下限が0(手動レンジ下限無し)の場合を考慮する
                FormsPlot.Plot.SetAxisLimitsY(SenserRange.Lo - Math.Abs(SenserRange.Lo) * 0.2, SenserRange.Hi + Math.Abs(SenserRange.Hi) * 0.2);
            }
        }

        private void cmbPageSec_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                ChangeTickLabel();
                // The scroll bar maximum is the number of whole pages already filled, e.g.
                // nextIndex 2500 at 1000 points per page gives 2. Any exception is logged and
                // leaves the old maximum.
                PlotScrollBar.Maximum = (int)Math.Floor(nextIndex / GetPlotPerPage());
            } catch (Exception ex)
            {
                string Buf = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.Write(Buf);
                Log.Write(Buf);
            }
        }


        /// <summary>
        /// Chooses where the visible page starts after the tick spacing is reset. While measuring,
        /// it starts at 0 with auto-shrink or at nextIndex without it. When stopped, it starts at
        /// the select line's X if that line exists and is visible, else at the left edge the axis
        /// had before SelectTickSpacing ran.
        /// </summary>
        private void ChangeTickLabel()
        {

            ScottPlot.AxisLimits drange = FormsPlot.Plot.GetAxisLimits();

            // TickSpacingを規定値にセットしてから、TickSpacingとTickの間隔を合わせる
            SelectTickSpacing();
            if(MeasureStartFlg)
            {
                if(checkBoxChartAutoShrink.Checked)
                {
                    SetPageSpan(0, false);
                }
                else
                {
                    SetPageSpan(nextIndex, false);
                }
            }
            else
            {
                if(vSelectLine!= null && vSelectLine.IsVisible) 
                {
                    SetPageSpan(vSelectLine.X, false);
                }
                else
                {
                    SetPageSpan(drange.XMin, false);
                }
            }
        }

        #endregion
    }
}
