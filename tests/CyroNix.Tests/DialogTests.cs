/*
 * Checks the settings dialogs and FormCom, each shown modally with ShowDialog and disposed after
 * it closes. SetThenDiscard applies one fixed sequence to a text box: write it empty, write a
 * value, change it without writing, then press BtnEnd. It expects exactly the discard
 * confirmation, answered Yes, with the written value left in Def. FormLimit is also checked for
 * refusing an upper limit below the lower one. FormCom is taken through connect, enable, sending a
 * typed command and disconnect.
 */
using System;
using System.Windows.Forms;
using CyroNix.Common;
using Xunit;
using static CyroNix.Tests.Ui;

namespace CyroNix.Tests
{
    public class DialogTests
    {
        // FormMain と同じく ShowDialog で開き、空で 設定(何もしない)、値を入れて 設定、値を変えて 閉じる で変更を破棄する
        private static void SetThenDiscard(Func<Form> open, string box, string value, string discarded)
        {
            Form frm = open();
            var messages = Run(() => { frm.ShowDialog(); frm.Dispose(); }, new[] { DialogResult.Yes },
                Do(() => Get<TextBox>(frm, box).Text = ""),
                Do(() => Click(frm, "BtnWrite")),
                Do(() => Get<TextBox>(frm, box).Text = value),
                Do(() => Click(frm, "BtnWrite")),
                Do(() => Get<TextBox>(frm, box).Text = discarded),
                Do(() => Click(frm, "BtnEnd")));
            // Only one message may appear: the empty write raises none and the unwritten change
            // raises the discard confirmation, so the callers' asserts find value in Def, not
            // discarded.
            Assert.Equal(new[] { "確認:設定が修正されています。破棄して終了しますか？" }, messages);
        }

        [Fact]
        public void FormAverageSetsAverageCount()
        {
            Def.AverageCount = 1;
            SetThenDiscard(() => new FormAverage(), "TxtMoveAverage", "10", "20");
            Assert.Equal(10, Def.AverageCount);
        }

        [Fact]
        public void FormCoefficientSetsCoefficient()
        {
            Def.Coefficient = 1;
            SetThenDiscard(() => new FormCoefficient(), "TxtCoefficient", "1.25", "3");
            Assert.Equal(1.25, Def.Coefficient);
        }

        [Fact]
        public void FormUnitSetsUnitManualName()
        {
            Def.UnitManualName = "";
            SetThenDiscard(() => new FormUnit(), "TxtUnit", "bar", "psi");
            Assert.Equal("bar", Def.UnitManualName);
        }

        [Fact]
        public void FormLimitSetsLimitsAndRefusesUpperBelowLower()
        {
            Def.LimitHi = 0;
            Def.LimitLo = 0;
            SetThenDiscard(() => new FormLimit(), "TxtLimitHi", "50", "60");
            Assert.Equal(50, Def.LimitHi);

            var frm = new FormLimit();
            // LimitHi is 50 from the first half and LimitLo is set to 70, so the write is refused
            // with an error answered OK, and Def still holds 50 and 0 afterwards; a second answer,
            // Yes, is supplied for the prompt on closing.
            var messages = Run(() => { frm.ShowDialog(); frm.Dispose(); }, new[] { DialogResult.OK, DialogResult.Yes },
                Do(() => Get<TextBox>(frm, "TxtLimitLo").Text = "70"),
                Do(() => Click(frm, "BtnWrite")),
                Do(() => Click(frm, "BtnEnd")));
            Assert.Equal("エラー:上限値が下限値より小さくなっています。", messages[0]);
            Assert.Equal((50, 0), (Def.LimitHi, Def.LimitLo));
        }

        [Fact]
        public void FormComSendsTheTypedCommandAndItsConnectButtonDisconnects()
        {
            TestEnv.OpenCom();
            // The port is closed before the form opens, so the first BtnConnect click connects and
            // the second disconnects, which the ComOpenCheck of false then confirms.
            Com.CloseCom();
            var frm = new FormCom();
            int count = 0;
            // count is taken after the MS send, so the next condition waits until at least four
            // more records have arrived than at that moment.
            Run(() => { frm.ShowDialog(); frm.Dispose(); }, new DialogResult[0],
                Do(() => Click(frm, "BtnConnect")),
                Do(() => Click(frm, "BtnEnable")),
                () => Data.StructMeasData.Count > 0,
                // 計測開始コマンドを送ると機器は測定データを送り続ける(壊れたフレームには NAK を返して止まる)
                Do(() => Get<TextBox>(frm, "SndTextBox").Text = "MS"),
                Do(() => Click(frm, "BtnSend")),
                Do(() => count = Data.StructMeasData.Count),
                () => Data.StructMeasData.Count > count + 3,
                Do(() => Click(frm, "BtnDisable")),
                Do(() => Click(frm, "BtnConnect")),
                Do(() => Assert.False(Com.ComOpenCheck())),
                Do(() => Click(frm, "BtnExit")));
        }
    }
}
