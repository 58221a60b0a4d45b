/*
 * Exercises FormMode against an open COM port. The constructor reads modes 1 and 2 and copies them
 * into the write data, and Dispose closes the port after each test. RunMode opens the form for a
 * mode, waits until TimerSendCheck is off and the tabs are enabled, runs the steps, closes with
 * BtnEnd, then checks that the form was disposed and no command mode is left. ClickAndWait makes a
 * button click into a step that finishes once the send it starts is over, and Mode.*ReadData is
 * cleared between write and read so values can only come from the device.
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
    public class FormModeTests : IDisposable
    {
        private FormMode m_Form;

        // FormMain が接続時にするように全モードを読んでおく
        public FormModeTests()
        {
            TestEnv.OpenCom();
            // Each read is waited on before the next, and both before ReadToWrite copies them into
            // the write data.
            TestEnv.Wait(Com.Send_R1());
            TestEnv.Wait(Com.Send_R2());
            Mode.Mode1ReadToWrite();
            Mode.Mode2ReadToWrite();
        }

        /// <summary>
        /// xUnit creates a new instance for each test and disposes it afterwards, so the port
        /// opened in the constructor is closed after every test.
        /// </summary>
        public void Dispose() { Com.CloseCom(); }

        private T C<T>(string name) { return Get<T>(m_Form, name); }

        /// <summary>
        /// A new condition on each access, true once TimerSendCheck is off.
        /// </summary>
        private Func<bool> Idle => () => !C<Timer>("TimerSendCheck").Enabled;

        private Func<bool> ClickAndWait(string button)
        {
            // Each ClickAndWait step owns its clicked flag: its first call clicks and returns
            // false, so the click alone never finishes the step; later calls return Idle, true
            // once TimerSendCheck is off again.
            bool clicked = false;
            return () =>
            {
                if (!clicked) { Click(m_Form, button); clicked = true; return false; }
                return Idle();
            };
        }

        // FormMain と同じく new FormMode(mode).ShowDialog() で開き、CM1 の応答を待って steps を実行し、終了(CM0)で閉じる
        private List<string> RunMode(int mode, DialogResult[] answers, params Func<bool>[] steps)
        {
            m_Form = new FormMode(mode);
            // The first step holds until the form is idle with TabCtrlMode enabled, so the test's
            // steps start on a form that accepts input.
            var all = new List<Func<bool>> { () => Idle() && C<TabControl>("TabCtrlMode").Enabled };
            all.AddRange(steps);
            all.Add(Do(() => Click(m_Form, "BtnEnd")));
            var messages = Run(() => { m_Form.ShowDialog(); m_Form.Dispose(); }, answers, all.ToArray());
            if (messages.FirstOrDefault() == "確認:通信処理中の為、しばらくお待ち下さい。")
            {
                messages.RemoveAt(0);       // Load は CM1 を送った直後に ComStartCheck する(応答が速ければ出ない)
            }
            Assert.True(m_Form.IsDisposed);
            Assert.Equal(CmdProc.CmdModeNo.None, Com.CmdModeNo());    // 最後の CM0 が応答された
            return messages;
        }

        [Fact]
        public void Mode1ReadShowsTheGaugeSettings()
        {
            // CompHi is zeroed so the box shows 0.0 before the read and 80.0 only from the
            // device's answer.
            Mode.Mode1WriteData.CompHi = 0;
            RunMode(1, new DialogResult[0],
                Do(() => Assert.Equal("0.0", C<TextBox>("TxtCompHi").Text)),
                ClickAndWait("BtnMode1Read"),
                Do(() => Assert.Equal("80.0", C<TextBox>("TxtCompHi").Text)),
                Do(() => Assert.Equal("KPa", C<ComboBox>("CmbBoxUnit").Text)),
                Do(() => Assert.Equal("100 ms", C<ComboBox>("CmbBoxSamplingRate").Text)));
        }

        [Fact]
        public void Mode1WriteComesBackOnTheNextRead()
        {
            RunMode(1, new DialogResult[0],
                Do(() => C<RadioButton>("RdoBtnBlink_On").Checked = true),
                ClickAndWait("BtnMode1Write"),
                Do(() => Mode.Mode1ReadData = default(Mode.Mode1Data)),
                ClickAndWait("BtnMode1Read"),
                Do(() => Assert.Equal(1, Mode.Mode1ReadData.Blink)),
                Do(() => Assert.True(C<RadioButton>("RdoBtnBlink_On").Checked)),
                Do(() => C<RadioButton>("RdoBtnBlink_Off").Checked = true),
                ClickAndWait("BtnMode1Write"));
            // The final write, with Blink off, leaves Mode1ReadData.Blink at 0 without a further
            // read.
            Assert.Equal(0, Mode.Mode1ReadData.Blink);
        }

        [Fact]
        public void Mode2WriteComesBackOnTheNextRead()
        {
            // Mode 2 opens on tabMode2; InputVolt reads back as SelectIV 1, and the final write
            // with InputCurrent leaves SelectIV at 0.
            RunMode(2, new DialogResult[0],
                Do(() => Assert.Equal("tabMode2", C<TabControl>("TabCtrlMode").SelectedTab.Name)),
                Do(() => C<RadioButton>("RdoBtnSelect_InputVolt").Checked = true),
                ClickAndWait("BtnMode2Write"),
                Do(() => Mode.Mode2ReadData = default(Mode.Mode2Data)),
                ClickAndWait("BtnMode2Read"),
                Do(() => Assert.Equal(1, Mode.Mode2ReadData.SelectIV)),
                Do(() => C<RadioButton>("RdoBtnSelect_InputCurrent").Checked = true),
                ClickAndWait("BtnMode2Write"));
            Assert.Equal(0, Mode.Mode2ReadData.SelectIV);
        }

        [Fact]
        public void CalibrationButtonShowsTheAdValue()
        {
            // The one Yes answer goes to the message raised on the way; the label must then hold
            // exactly four digits, equal to Mode.ADCdata, with the command mode left at
            // ReadCaribData.
            RunMode(2, new[] { DialogResult.Yes },
                Do(() => C<RadioButton>("RdoBtnCarbEnable_On").Checked = true),
                ClickAndWait("BtnReadCarbZero"),
                Do(() => Assert.Equal(CmdProc.CmdModeNo.ReadCaribData, Com.CmdModeNo())),
                Do(() => Assert.Matches("^[0-9]{4}$", C<Label>("LblNewCarbZero").Text)),
                Do(() => Assert.Equal(Mode.ADCdata, C<Label>("LblNewCarbZero").Text)));
        }

        [Fact]
        public void DateSetSendsSdAndRefusesAnImpossibleDate()
        {
            // The first BtnDateSet sends the date as shown and ends with no command mode and send
            // status END; month 2 with day 30 is no real date, so the second press raises only the
            // warning, answered OK.
            var messages = RunMode(3, new[] { DialogResult.OK },
                ClickAndWait("BtnDateSet"),
                Do(() => Assert.Equal(CmdProc.CmdModeNo.None, Com.CmdModeNo())),
                Do(() => Assert.Equal(Com.SEND_STAT.END, Com.Send_Status())),
                Do(() => { C<TextBox>("TxtMonth").Text = "2"; C<TextBox>("TxtDay").Text = "30"; }),
                ClickAndWait("BtnDateSet"));
            Assert.Equal(new[] { "警告:存在しない日付設定です。" }, messages);
        }

        [Fact]
        public void LogGetWritesTheLogCsv()
        {
            // The random name keeps files from earlier runs out of the Single match below, and the
            // log CSV must hold 6 + 1 + 10 = 17 lines.
            string name = "log-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var messages = RunMode(3, new[] { DialogResult.OK },
                Do(() => C<TextBox>("TxtLogName").Text = name),
                ClickAndWait("BtnLogGet"));
            Assert.Equal(new[] { "通知:受信完了" }, messages);
            string file = Directory.GetFiles(Def.LogDirPath, name + "*.csv").Single();
            Assert.Equal(6 + 1 + 10, File.ReadAllLines(file).Length);
            Assert.Equal(name, Def.LogFileName);
        }

        [Fact]
        public void LogDeleteSendsDlAndReconnects()
        {
            // After ClickAndWait, a second Idle step waits again for TimerSendCheck to stop before
            // the command mode is checked; DL must end at ReadMode1 with send status END and raise
            // no message.
            var messages = RunMode(3, new DialogResult[0],
                ClickAndWait("BtnLogDelete"),
                Idle,
                Do(() => Assert.Equal(CmdProc.CmdModeNo.ReadMode1, Com.CmdModeNo())),
                Do(() => Assert.Equal(Com.SEND_STAT.END, Com.Send_Status())));
            Assert.Empty(messages);
        }

        [Fact]
        public void NakShowsItsMessage()
        {
            // KnPipingRadius 12345 makes the write fail with the NAK warning, answered OK; the
            // read then finds the Blink change unsaved and asks to discard it, answered Yes, and
            // Mode1ReadData.Blink stays 0.
            var messages = RunMode(1, new[] { DialogResult.OK, DialogResult.Yes },
                Do(() => Mode.Mode1WriteData.KnPipingRadius = 12345),     // 5桁は機器が受け付けない
                Do(() => C<RadioButton>("RdoBtnBlink_On").Checked = true),
                ClickAndWait("BtnMode1Write"),
                ClickAndWait("BtnMode1Read"));
            Assert.Equal(new[] { "警告:「Mode1 設定」の通信処理に失敗しました。[NAK応答]", "確認:Mode1 が修正されています。破棄しますか？" }, messages);
            Assert.Equal(0, Mode.Mode1ReadData.Blink);
        }
    }
}
