/*
 * Runs FormMain end to end: each test writes the ini file in the working folder, opens a new
 * FormMain modally, runs its steps and closes it through MenuExit, keeping the message texts that
 * Run returns. Connect, Measure and Dialog bundle recurring sequences: opening the terminal until
 * the status shows connected, measuring until the data count reaches a number and stopping, and
 * opening a menu's dialog and closing it with BtnEnd. Results are read from named controls and
 * ScottPlot plottables, from Def and Data, from the ini file, and from CSV files in TestEnv.Dir,
 * which set difference tells apart from files left by earlier runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyroNix.Common;
using Xunit;
using static CyroNix.Tests.Ui;

namespace CyroNix.Tests
{
    public class FormMainTests
    {
        private FormMain m_Main;

        // 作業フォルダの KRONE-Monitor.ini: 保存先はこのフォルダ、COM3
        public FormMainTests()
        {
            TestEnv.Prepare();
            WriteIni(0);
        }

        private static void WriteIni(int bleSel)
        {
            // CsvName=main is why the CSV patterns below begin with [main]; bleSel picks between
            // the COM port menus and the BLE menu (see BleMenuPairsAndMeasures).
            File.WriteAllLines("KRONE-Monitor.ini", new[] { "[File]", "SaveDir=" + TestEnv.Dir, "SaveLogDir=" + TestEnv.Dir, "CsvName=main",
                                                            "[COM]", "ComPort=COM3", "[BLE]", "BleSel=" + bleSel });
        }

        private T C<T>(string name) { return Get<T>(m_Main, name); }

        /// <summary>
        /// Menu and Button wrap a click on a named menu item or button in a step that reports done
        /// as soon as the click returns.
        /// </summary>
        private Func<bool> Menu(string name) { return Do(() => C<ToolStripMenuItem>(name).PerformClick()); }

        private Func<bool> Button(string name) { return Do(() => Click(m_Main, name)); }

        /// <summary>
        /// Read anew on every access; the text ends in ：接続中 once connected and in ：未接続 when not
        /// connected.
        /// </summary>
        private string Status => C<ToolStripStatusLabel>("toolStripComStatus").Text;

        // Program と同じく new FormMain() を開き、steps の後 メニュー→終了 で閉じる
        private List<string> RunMain(DialogResult[] answers, params Func<bool>[] steps)
        {
            m_Main = new FormMain();
            // MenuExit is appended after the test's steps so every run closes the main form;
            // Dispose follows ShowDialog because WinForms does not dispose a form shown modally
            // when it closes.
            return Run(() => { m_Main.ShowDialog(); m_Main.Dispose(); }, answers, steps.Concat(new[] { Menu("MenuExit") }).ToArray());
        }

        // Term → 接続開始 で全モードデータを読む
        private Func<bool>[] Connect()
        {
            // The second step is a condition that holds only once the status label ends in ：接続中,
            // so the steps after Connect run on a connected form.
            return new[] { Menu("MenuTermOpen"), () => Status.EndsWith("：接続中") };
        }

        // 計測開始して count 点まで待ち、計測停止する
        private Func<bool>[] Measure(int count)
        {
            // TryParse keeps the condition false while LblDataCount does not hold a number; once
            // it reaches count, BtnMeasStop is pressed.
            return new[]
            {
                Button("BtnMeasStart"),
                () => int.TryParse(C<Label>("LblDataCount").Text, out int n) && n >= count,
                Button("BtnMeasStop"),
            };
        }

        private static string[] CsvFiles(string pattern)
        {
            // Directory.GetFiles treats the brackets in these patterns literally, since only * and
            // ? are wildcards.
            return Directory.GetFiles(TestEnv.Dir, pattern);
        }

        [Fact]
        public void StartShowsVersionAndUnconnectedStatusAndComPorts()
        {
            RunMain(new DialogResult[0],
                Do(() => Assert.StartsWith("Version ", C<Label>("lblVersion").Text)),
                Do(() => Assert.EndsWith("：未接続", Status)),
                Do(() => Assert.Equal("USB Serial Device (COM3)", C<ToolStripMenuItem>("MenuCom_0").Text)),
                Do(() => Assert.True(C<ToolStripMenuItem>("MenuCom_0").Checked)),
                Do(() => Assert.False(C<ToolStripMenuItem>("MenuCom_1").Available)),
                Do(() => Assert.Equal((true, false), (C<ToolStripMenuItem>("MenuTermKind_2").Available, C<ToolStripMenuItem>("MenuTermKind_3").Available))));
        }

        [Fact]
        public void ConnectReadsAllModeDataAndDisconnectCloses()
        {
            RunMain(new DialogResult[0], Connect().Concat(new[]
            {
                Do(() => Assert.Equal("KSM3200：接続中", Status)),
                Do(() => Assert.Equal('1', Mode.Mode1WriteData.Unit)),
                Do(() => Assert.Equal(100.0, Def.DeviceRangeHi)),
                Do(() => Assert.True(C<ToolStripMenuItem>("MenuDeviceSetting").Enabled && C<Button>("BtnMeasStart").Enabled)),
                Menu("MenuTermClose"),
                Do(() => Assert.EndsWith("：未接続", Status)),
                Do(() => Assert.False(Com.ComOpenCheck())),
            }).ToArray());
        }

        [Fact]
        public void MeasurementPlotsTheGaugeValuesAndStopWritesTheCsv()
        {
            string[] before = CsvFiles("[main]-[0.1]_*.csv");
            // After at least 5 points the signal plot's MaxRenderIndex, the index of the last
            // point drawn, must be at least 4, and the shown value must be one of TestEnv.Values.
            RunMain(new DialogResult[0], Connect().Concat(new[]
            {
                Button("BtnMeasStart"),
                () => int.TryParse(C<Label>("LblDataCount").Text, out int n) && n >= 5,
                Do(() => Assert.Contains(double.Parse(C<Label>("LblMeasData").Text), TestEnv.Values)),
                Do(() => Assert.Equal("3.0", C<Label>("LblBattry").Text)),
                Do(() => Assert.NotEqual("----", C<Label>("LblAveData").Text)),
                Do(() => Assert.True(Get<ScottPlot.Plottable.SignalPlotXY>(m_Main, "measPlot").MaxRenderIndex >= 4)),
                Button("BtnMeasStop"),
            }).ToArray());
            string file = CsvFiles("[main]-[0.1]_*.csv").Except(before).Single();
            // The 7 lines that come before the data, as in the import test below, plus the 5 or
            // more measured rows give at least 12 lines.
            Assert.True(File.ReadAllLines(file).Length >= 7 + 5);
        }

        [Fact]
        public void ACsvThatCouldNotBeWrittenIsOfferedAgainOnClose()
        {
            // Def.CsvDirPath is pointed at a folder under TestEnv.Dir that does not exist, so the
            // CSV cannot be written after measuring; closing then offers to save the shown data,
            // answered No, and that offer is the only message.
            var messages = RunMain(new[] { DialogResult.No }, Connect().Concat(new[]
            {
                Do(() => Def.CsvDirPath = Path.Combine(TestEnv.Dir, "removed")),     // 保存先フォルダが無くなった
            }).Concat(Measure(3)).ToArray());
            Assert.Equal(new[] { "確認:表示中のデータが保存されていません。\r\nCSVファイルを保存しますか？" }, messages);
        }

        // メニューで開くダイアログで steps を実行して 閉じる
        private Func<bool> Dialog<TForm>(string menu, params Func<TForm, bool>[] steps) where TForm : Form
        {
            // The steps are built before the dialog exists, so form() looks up the open TForm in
            // Application.OpenForms each time a step runs, and Single requires exactly one to be
            // open. This Run takes the menu click as the action that shows the dialog and runs
            // inside the outer Run of RunMain.
            return Do(() =>
            {
                Func<TForm> form = () => Application.OpenForms.OfType<TForm>().Single();
                var all = steps.Select(step => (Func<bool>)(() => step(form()))).Concat(new[] { Do(() => Click(form(), "BtnEnd")) });
                Run(() => C<ToolStripMenuItem>(menu).PerformClick(), new DialogResult[0], all.ToArray());
            });
        }

        private static Func<TForm, bool> F<TForm>(Action<TForm> action)
        {
            // Turns an action on the dialog into a step that reports done as soon as the action
            // returns.
            return f => { action(f); return true; };
        }

        [Fact]
        public void ChangedDisplaySamplingIsSavedAsCsv()
        {
            string[] before = CsvFiles("[main]-[0.5]_*.csv");
            // 12 points are measured at the start sampling, then MenuSamplingKind_3 changes the
            // display to 0.5; the unsaved-data prompt on closing is answered Yes, and the single
            // new [main]-[0.5] CSV must contain the line サンプリング,0.5.
            var messages = RunMain(new[] { DialogResult.Yes }, Connect().Concat(Measure(12)).Concat(new[]
            {
                Menu("MenuSamplingKind_3"),
                Do(() => Assert.Equal("0.5", C<Label>("LblSampling").Text)),
            }).ToArray());
            Assert.Equal(new[] { "確認:表示中のデータが保存されていません。\r\nCSVファイルを保存しますか？" }, messages);
            string file = CsvFiles("[main]-[0.5]_*.csv").Except(before).Single();
            Assert.Contains("サンプリング,0.5", File.ReadAllLines(file, System.Text.Encoding.GetEncoding("SHIFT-JIS")));
        }

        [Fact]
        public void FileImportDisplaysTheCsvAndWarnsOnADamagedOne()
        {
            // Three rows, 1.5, 2.5 and 3.5 MPa one second apart, are written through
            // CSV.MadeMeasCsvFile; the random name keeps the Single file match clear of files from
            // earlier runs.
            var rows = new[] { 1.5, 2.5, 3.5 }.Select((v, i) => new Data.MeasDataInfo(v, "MPa", 'M', "3.0", 25, new DateTime(2026, 12, 10, 12, 0, i))).ToList();
            Def.CsvDirPath = TestEnv.Dir;
            string name = "import-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            new CSV().MadeMeasCsvFile(name, rows, 1.0, 50, -10, "MPa");
            string good = CsvFiles(name + "_*.csv").Single();
            string damaged = Path.Combine(TestEnv.Dir, name + "-damaged.csv");
            var sjis = System.Text.Encoding.GetEncoding("SHIFT-JIS");
            File.WriteAllLines(damaged, File.ReadAllLines(good, sjis).Take(8).Concat(new[] { "x,y,z,w" }), sjis);

            // Two OK answers cover the warning about the damaged file and the clear-graph
            // confirmation raised by switching back to RadioBtmSelMeas; the good file gives a
            // count of 3, unit MPa, sampling 1 and MaxRenderIndex 2, the index of its third and
            // last point.
            var messages = RunMain(new[] { DialogResult.OK, DialogResult.OK },
                Do(() => C<RadioButton>("RadioBtmSelFile").PerformClick()),
                Do(() => FileToOpen = good),
                Button("BtnFileDisp"),
                Do(() => Assert.Equal(("3", "MPa", "1"), (C<Label>("LblDataCount").Text, C<Label>("LblUnit").Text, C<Label>("LblSampling").Text))),
                Do(() => Assert.Equal(2, Get<ScottPlot.Plottable.SignalPlotXY>(m_Main, "measPlot").MaxRenderIndex)),
                Do(() => FileToOpen = damaged),
                Button("BtnFileDisp"),
                Do(() => Assert.Equal("1", C<Label>("LblDataCount").Text)),
                Do(() => C<RadioButton>("RadioBtmSelMeas").PerformClick()));
            Assert.Equal(new[] { "警告:9行目のデータが不正です。読み込めたところまで描画します。", "確認:現在のグラフをクリアします。" }, messages);
        }

        [Fact]
        public void PrintPrintsTheWindow()
        {
            int pages = 0;
            // The added PrintPage handler counts the pages printed through PrintDocument1; the
            // condition ends the wait at the first page, and the assert after closing requires
            // that no second page followed.
            RunMain(new DialogResult[0],
                Do(() => Get<System.Drawing.Printing.PrintDocument>(m_Main, "PrintDocument1").PrintPage += (s, e) => pages++),
                Pause(1000),        // 画面が描かれてから
                Button("BtnPrint"),
                () => pages > 0);
            Assert.Equal(1, pages);
        }

        [Fact]
        public void RangeMenusSetThePlotRange()
        {
            Func<ScottPlot.AxisLimits> limits = () => Get<ScottPlot.FormsPlot>(m_Main, "FormsPlot").Plot.GetAxisLimits();
            // Plus range _3 and minus range _01 together give YMax 12 and YMin -1.2 with
            // RangeSelect 2; DeviceSet gives 0 to 120, Auto sets RangeSelect 1, and the run ends
            // with DeviceSet chosen again.
            RunMain(new DialogResult[0], Connect().Concat(new[]
            {
                Menu("MenuSensorRangePlus_3"),
                Menu("MenuSensorRangeMinus_01"),
                () => limits().YMax == 12 && limits().YMin == -1.2,
                Do(() => Assert.Equal(2, Def.RangeSelect)),
                Menu("MenuSensorRange_DeviceSet"),
                () => limits().YMax == 120 && limits().YMin == 0,
                Menu("MenuSensorRange_Auto"),
                Do(() => Assert.Equal(1, Def.RangeSelect)),
                Menu("MenuSensorRange_DeviceSet"),
            }).ToArray());
        }

        [Fact]
        public void AverageAndCoefficientMenusSetTheirValues()
        {
            RunMain(new DialogResult[0], Connect().Concat(new[]
            {
                Dialog<FormAverage>("MenuAvarage", F<FormAverage>(f => Get<TextBox>(f, "TxtMoveAverage").Text = "4"), F<FormAverage>(f => Click(f, "BtnWrite"))),
                Do(() => Assert.Equal("4", C<Label>("LblAverage").Text)),
                Dialog<FormCoefficient>("MenuCoefficient", F<FormCoefficient>(f => Get<TextBox>(f, "TxtCoefficient").Text = "2.5"), F<FormCoefficient>(f => Click(f, "BtnWrite"))),
                Do(() => Assert.Equal("2.5", C<Label>("LblCoefficient").Text)),
            }).ToArray());
            // Checked after the form has closed, so the dialogs' writes must have reached Def and
            // not only the labels.
            Assert.Equal((4, 2.5), (Def.AverageCount, Def.Coefficient));
        }

        [Fact]
        public void UnitMenusChangeTheUnit()
        {
            // Auto shows kPa, MenuUnitKind_2 shows MPa with UnitSelect 1, and a unit typed into
            // FormUnit shows as entered with UnitSelect 2; the run ends by choosing Auto again.
            RunMain(new DialogResult[0], Connect().Concat(new[]
            {
                Menu("MenuUnit_Auto"),
                Do(() => Assert.Equal("kPa", C<Label>("LblUnit").Text)),
                Menu("MenuUnitKind_2"),
                Do(() => Assert.Equal(("MPa", 1), (C<Label>("LblUnit").Text, Def.UnitSelect))),
                Dialog<FormUnit>("MenuUnitKind_Input", F<FormUnit>(f => Get<TextBox>(f, "TxtUnit").Text = "bar"), F<FormUnit>(f => Click(f, "BtnWrite"))),
                Do(() => Assert.Equal(("bar", 2), (C<Label>("LblUnit").Text, Def.UnitSelect))),
                Menu("MenuUnit_Auto"),
            }).ToArray());
        }

        [Fact]
        public void LimitsDrawLinesAndTheValueBlinksPastThem()
        {
            // Limits of -6 and -10 are written through FormLimit, and both lines take those values
            // once their checkboxes are on. While measuring, the first condition waits for
            // BlinkTimer to run with LblMeasData red and the second for the label to leave red,
            // which is the blink.
            RunMain(new DialogResult[0], Connect().Concat(new[]
            {
                Dialog<FormLimit>("MenuLimitSetiing", F<FormLimit>(f => Get<TextBox>(f, "TxtLimitHi").Text = "-6"), F<FormLimit>(f => Get<TextBox>(f, "TxtLimitLo").Text = "-10"), F<FormLimit>(f => Click(f, "BtnWrite"))),
                Do(() => C<CheckBox>("checkBoxLmtUpper").Checked = true),
                Do(() => C<CheckBox>("checkBoxLmtLower").Checked = true),
                () => Get<ScottPlot.Plottable.HLine>(m_Main, "hMaxLine").Y == -6 && Get<ScottPlot.Plottable.HLine>(m_Main, "hMinLine").Y == -10,
                Do(() => Assert.True(Get<ScottPlot.Plottable.HLine>(m_Main, "hMaxLine").IsVisible && Get<ScottPlot.Plottable.HLine>(m_Main, "hMinLine").IsVisible)),
                Button("BtnMeasStart"),
                () => C<Timer>("BlinkTimer").Enabled && C<Label>("LblMeasData").BackColor == System.Drawing.Color.Red,
                () => C<Label>("LblMeasData").BackColor != System.Drawing.Color.Red,
                Button("BtnMeasStop"),
                Do(() => C<CheckBox>("checkBoxLmtUpper").Checked = false),
                Do(() => C<CheckBox>("checkBoxLmtLower").Checked = false),
            }).ToArray());
            // The limit written in FormLimit reaches the ini file by the time the form has closed;
            // Substring(8) drops the 8 characters of "LimitHi=", leaving "-6".
            Assert.Equal("-6", File.ReadAllLines("KRONE-Monitor.ini").Single(l => l.StartsWith("LimitHi=")).Substring(8));
        }

        [Fact]
        public void DeviceSettingMenusOpenFormModeAtTheirTabs()
        {
            var tabs = new List<string>();
            // Each dialog's first step waits until TabCtrlMode is enabled, and the second records
            // the name of the selected tab, so tabs collects one name per menu in menu order.
            Func<string, Func<bool>> open = menu => Dialog<FormMode>(menu,
                f => Get<TabControl>(f, "TabCtrlMode").Enabled,
                F<FormMode>(f => tabs.Add(Get<TabControl>(f, "TabCtrlMode").SelectedTab.Name)));
            // Three OK answers are supplied, one for each of the three dialogs opened.
            RunMain(new[] { DialogResult.OK, DialogResult.OK, DialogResult.OK }, Connect().Concat(new[]
            {
                open("MenuDeviceSettingMode1"), open("MenuDeviceSettingMode2"), open("MenuDeviceSettingLog"),
            }).ToArray());
            Assert.Equal(new[] { "tabMode1", "tabMode2", "tabLog" }, tabs);
        }

        [Fact]
        public void SettingsAreWrittenOnCloseAndReadAtTheNextStart()
        {
            // The first run changes the file name and the average checkbox and closes, which must
            // write CsvName=saved into the ini; the second run, on a new FormMain, must show both
            // back and ends by unchecking the box.
            RunMain(new DialogResult[0],
                Do(() => C<CheckBox>("checkBoxAverage").Checked = true),
                Do(() => C<TextBox>("TxtWriteFileName").Text = "saved"),
                Do(() => Def.CsvFileName = "saved"));
            Assert.Contains("CsvName=saved", File.ReadAllLines("KRONE-Monitor.ini"));
            RunMain(new DialogResult[0],
                Do(() => Assert.Equal("saved", C<TextBox>("TxtWriteFileName").Text)),
                Do(() => Assert.True(C<CheckBox>("checkBoxAverage").Checked)),
                Do(() => C<CheckBox>("checkBoxAverage").Checked = false));
        }

        [Fact]
        public void BleMenuPairsAndMeasures()
        {
            // With BleSel=1 the main form offers MenuBleSetting instead of MenuPort; after pairing
            // in FormBLE the status shows connected, values arrive as over COM, and stopping
            // writes exactly one new CSV.
            WriteIni(1);
            string[] before = CsvFiles("[main]-[0.1]_*.csv");
            RunMain(new DialogResult[0],
                Do(() => Assert.True(C<ToolStripMenuItem>("MenuBleSetting").Available && !C<ToolStripMenuItem>("MenuPort").Available)),
                Dialog<FormBLE>("MenuBleSetting",
                    F<FormBLE>(f => Click(f, "BtnSearch")),
                    f => Get<ListBox>(f, "ListBoxAdr").Items.Count > 0,
                    F<FormBLE>(f => Get<ListBox>(f, "ListBoxAdr").SelectedIndex = 0),
                    F<FormBLE>(f => Click(f, "BtnPair")),
                    f => f.BleStartCheck() == 2 && Get<Button>(f, "BtnEnd").Enabled),
                Do(() => Assert.EndsWith("：接続中", Status)),
                Button("BtnMeasStart"),
                () => int.TryParse(C<Label>("LblDataCount").Text, out int n) && n >= 5,
                Do(() => Assert.Contains(double.Parse(C<Label>("LblMeasData").Text), TestEnv.Values)),
                Button("BtnMeasStop"));
            Assert.Single(CsvFiles("[main]-[0.1]_*.csv").Except(before));
        }
    }
}
