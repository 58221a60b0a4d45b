/*
 * Fills the Mode1 and Mode2 settings screens from the records held in Mode, tracks whether the
 * user has edited either mode, and decides which controls are enabled or visible. DispR1 and
 * DispR2 copy the write-data records into the controls and then clear the change flag. The
 * CheckedChanged and SelectedIndexChanged handlers write user choices back into
 * Mode.Mode1WriteData or Mode.Mode2WriteData and set the flag through ChangeMode1 or ChangeMode2,
 * which also drive the write buttons. Values stored as scaled integers are shown with
 * DoubleToFixedpointString, which divides by a power of ten chosen by a decimal-point index.
 * Communication steps such as calibration reads and the exit sequence first pass ComStartCheck,
 * send a command through Com, store Com.CmdModeNo() in m_cmdModeNo and start TimerSendCheck.
 */
using CyroNix.Common;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace CyroNix
{
    public partial class FormMode : Form
    {
        #region メソッド

        /// <summary>
        /// Mode1データ読込完了
        /// </summary>
        private void DispR1()
        {
            // サンプリングコンボボックスのリスト追加
            SetSamplingCmbBoxItems();

            // ユーザスケール機能
            if (Mode.Mode1WriteData.ScaleEnable == 0)
            {
                // OFF
                RdoBtnUserScale_Off.Checked = true;
            }
            else
            {
                // ON
                RdoBtnUserScale_On.Checked = true;
            }

            // ゼロ全小数点位置
            CmbBoxUDecimalpoint.SelectedIndex = Mode.Mode1WriteData.U_Decimalpoint;
            // ゼロ点
            TxtScaleZero.Text = DoubleToFixedpointString(Mode.Mode1WriteData.ScaleZero, Mode.Mode1WriteData.U_Decimalpoint);
            // フルスケール
            TxtScaleFull.Text = DoubleToFixedpointString(Mode.Mode1WriteData.ScaleFull, Mode.Mode1WriteData.U_Decimalpoint);
            // マイナス側フルスケール
            TxtScaleMainus.Text = DoubleToFixedpointString(Mode.Mode1WriteData.ScaleMinus, Mode.Mode1WriteData.U_Decimalpoint);

            // The unit table index is folded onto the combo box entries: 0 to 2 stay as they are,
            // 3 to 6 become 1 to 4, and anything from 7 up ends as 5. For example 4 gives 2, while
            // 8 first gives 6 and then 5.
            int index = CyroNix.Common.Def.GetUnitIndex(Mode.Mode1WriteData.U_Unit);
            if (index > 2)
                index -= 2;
            if (index > 4)
                index = 5;
            // 単位表示
            CmbBoxUUnit.SelectedIndex = index;

            // 選択複合式ゲージ
            LblSelctCompoundGauge.Text = Mode.Mode1WriteData.U_Type.ToString();

            // 上限接点設定値
            TxtCompHi.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompHi, Mode.GetDecimalpoint());
            // 上限接点の入り操作
            if (Mode.Mode1WriteData.CompDirHi == 0)
            {
                // For each on/off setting a stored value of 0 checks the _Off button and any other
                // value checks the _On button; the same pattern repeats for every switch below.
                RdoBtnCompDirHi_Off.Checked = true;
            }
            else
            {
                RdoBtnCompDirHi_On.Checked = true;
            }
            // 上限接点ヒステリシス設定值
            TxtCompHystHi.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompHystHi, Mode.GetDecimalpoint());
            // 上限接点の出力状態
            if (Mode.Mode1WriteData.CompOutHi == 0)
            {
                RdoBtnCompOutHi_Off.Checked = true;
            }
            else
            {
                RdoBtnCompOutHi_On.Checked = true;
            }
            // 下限接点設定值
            TxtCompLo.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompLo, Mode.GetDecimalpoint());
            // 下限接点の入り操作
            if (Mode.Mode1WriteData.CompDirLo == 0)
            {
                RdoBtnCompDirLo_Off.Checked = true;
            }
            else
            {
                RdoBtnCompDirLo_On.Checked = true;
            }
            // 下限接点ヒステリシス設定值
            TxtCompHystLo.Text = DoubleToFixedpointString(Mode.Mode1WriteData.CompHystLo, Mode.GetDecimalpoint());
            // 下限接点の出力状態
            if (Mode.Mode1WriteData.CompOutLo == 0)
            {
                RdoBtnCompOutLo_Off.Checked = true;
            }
            else
            {
                RdoBtnCompOutLo_On.Checked = true;
            }
            // 範囲内接点
            if (Mode.Mode1WriteData.CompOutGo == 0)
            {
                RdoBtnCompOutGo_Off.Checked = true;
            }
            else
            {
                RdoBtnCompOutGo_On.Checked = true;
            }
            // 設定値サンプリング回数
            if (Mode.Mode1WriteData.CompDelay == 0)
            {
                RdoBtnCompDelay_Off.Checked = true;
            }
            else
            {
                RdoBtnCompDelay_On.Checked = true;
            }
            // 接点ON/OFF時保持
            if (Mode.Mode1WriteData.CompOut == 0)
            {
                RdoBtnCompOut_Off.Checked = true;
            }
            else
            {
                RdoBtnCompOut_On.Checked = true;
            }
            // Mode3TremNo 0 makes the delay time a two-decimal field limited to 99.99, any other
            // value a whole-number field limited to 9999. The stored CompDelayTime is formatted
            // with the same decimal count, so 150 shows as "1.50" in the first case and "150" in
            // the second.
            if (Mode.Mode1WriteData.Mode3TremNo == 0)   // 総合機？
            {
                TxtCompDelayTime.DecimalPlace = 2;
                TxtCompDelayTime.MaxValue     = 99.99M;
                // Text is assigned only after DecimalPlace and MaxValue, so the new limits are
                // already set when the value arrives.
                TxtCompDelayTime.Text         = DoubleToFixedpointString(Mode.Mode1WriteData.CompDelayTime, 2);
            }
            else
            {
                TxtCompDelayTime.DecimalPlace = 0;
                TxtCompDelayTime.MaxValue     = 9999;
                TxtCompDelayTime.Text         = DoubleToFixedpointString(Mode.Mode1WriteData.CompDelayTime, 0);
            }

            // 表示点滅
            if (Mode.Mode1WriteData.Blink == 0)
            {
                RdoBtnBlink_Off.Checked = true;
            }
            else
            {
                RdoBtnBlink_On.Checked = true;
            }

            // ゼロクリップ機能
            if (Mode.Mode1WriteData.ForcedZero == 0)
            {
                RdoBtnForcedZero_Off.Checked = true;
            }
            else
            {
                RdoBtnForcedZero_On.Checked = true;
            }

            // 小流量カット値
            TxtLowCutRate.Text = (Mode.Mode1WriteData.LowCutRate / 10.0).ToString("F1");

            // サンプリングレート
            if (1 <= Mode.Mode1WriteData.SamplingRate && Mode.Mode1WriteData.SamplingRate <= 16)
            {
                // FindString returns the first item that starts with the name, searching the list
                // just rebuilt by SetSamplingCmbBoxItems, or -1 when nothing matches, which leaves
                // the box without a selection. Rates outside 1 to 16 skip this block, so the
                // rebuilt list stays unselected.
                int nSelect = CmbBoxSamplingRate.FindString(Def.GetSamplingName(Mode.Mode1WriteData.SamplingRate));
                CmbBoxSamplingRate.SelectedIndex = nSelect;
            }
            // 表示レート
            if (1 <= Mode.Mode1WriteData.DisplayRate && Mode.Mode1WriteData.DisplayRate <= 16)
            {
                int nSelect = CmbBoxDisplayRate.FindString(Def.GetSamplingName(Mode.Mode1WriteData.DisplayRate));
                CmbBoxDisplayRate.SelectedIndex = nSelect;
            }

            // 表示ゼロサプレス
            if (Mode.Mode1WriteData.ZeroSuppression == 0)
            {
                RdoBtnZeroSuppression_Off.Checked = true;
            }
            else
            {
                RdoBtnZeroSuppression_On.Checked = true;
            }

            // 桁数保持
            if (Mode.Mode1WriteData.FixNumberDigits == 0)
            {
                RdoBtnFixNumberDigits_Off.Checked = true;
            }
            else
            {
                RdoBtnFixNumberDigits_On.Checked = true;
            }

            // プロテクトモード
            if (Mode.Mode1WriteData.Protect == 0)
            {
                RdoBtnProtect_Off.Checked = true;
            }
            else
            {
                RdoBtnProtect_On.Checked = true;
            }

            // アナログ出力
            if (Mode.Mode1WriteData.AnalogOut == 0)
            {
                RdoBtnAnalogOut_Off.Checked = true;
            }
            else
            {
                RdoBtnAnalogOut_On.Checked = true;
            }
            // アナログ出力 4-20mA
            if (Mode.Mode1WriteData.AnalogCA == 0)
            {
                RdoBtnAnalogCA_Off.Checked = true;
            }
            else
            {
                RdoBtnAnalogCA_On.Checked = true;
            }

            // 移動平均値
            TxtMoveAverage.Text = Mode.Mode1WriteData.MoveAverage.ToString();
            // 流量メニュー
            CmbBoxUnit.SelectedIndex = Def.GetUnitIndex(Mode.Mode1WriteData.Unit);
            // Decimalpoint is used directly as the combo index; a stored value outside the item
            // range makes the SelectedIndex assignment throw ArgumentOutOfRangeException. The same
            // holds for every SelectedIndex set from stored data in DispR1 and DispR2.
            CmbBoxDecimalpoint.SelectedIndex = Mode.Mode1WriteData.Decimalpoint;
            // KnPipingRadius is stored in hundredths: 1250 shows as "12.50".
            TxtKnPipingRadius.Text = (Mode.Mode1WriteData.KnPipingRadius / 100.0).ToString("F2");

            // 出力・カウントタイミング
            CmbBoxOutputTiming.SelectedIndex = Mode.Mode1WriteData.OutputTiming;

            // 測定値LOG
            if (Mode.Mode1WriteData.LogExec == 0)
            {
                RdoBtnLogExec_Off.Checked = true;
            }
            else
            {
                RdoBtnLogExec_On.Checked = true;
            }
            // LOGタイプ
            if (Mode.Mode1WriteData.LogType == 0)
            {
                RdoBtnLogType_Off.Checked = true;
            }
            else
            {
                RdoBtnLogType_On.Checked = true;
            }
            // The Checked and SelectedIndex assignments above can raise the change handlers in
            // this file, which call ChangeMode1(true). Clearing the flag last makes freshly loaded
            // data count as unmodified and disables the Mode1 write button.
            ChangeMode1(false);
        }

        /// <summary>
        /// Mode2データ読込完了
        /// </summary>
        private void DispR2()
        {
            // Mode2WriteData is set from Mode2ReadData before any control is filled, so every
            // control below shows the values that were read.
            Mode.Mode2WriteData = Mode.Mode2ReadData;

            // LCD照明時間
            ComBoxBacklightOnTime.SelectedIndex = Mode.Mode2WriteData.BacklightOnTime;
            // 入力信号の選択
            if (Mode.Mode2WriteData.SelectIV == 0)
            {
                RdoBtnSelect_InputCurrent.Checked = true;
            }
            else
            {
                RdoBtnSelect_InputVolt.Checked = true;
            }

            // ユーザスケール機能
            if (Mode.Mode2WriteData.ScaleEnable == 0)
            {
                RdoBtnScaleEnable_Off.Checked = true;
            }
            else
            {
                RdoBtnScaleEnable_On.Checked = true;
            }

            // ゼロ点位置
            CmbBoxDecimalpoint2.SelectedIndex = Mode.Mode2WriteData.Decimalpoint;
            // フルスケール
            TxtScaleFull1.Text = DoubleToFixedpointString(Mode.Mode2WriteData.ScaleFull, Mode.Mode2WriteData.Decimalpoint);
            // ゼロ点
            TxtScaleZero1.Text = DoubleToFixedpointString(Mode.Mode2WriteData.ScaleZero, Mode.Mode2WriteData.Decimalpoint);
            // マイナス側フルスケール
            TxtScaleMainus1.Text = DoubleToFixedpointString(Mode.Mode2WriteData.ScaleMinus, Mode.Mode2WriteData.Decimalpoint);

            // キャリブレーション
            if (Mode.Mode2WriteData.CarbEnable == 0)
            {
                RdoBtnCarbEnable_Off.Checked = true;
            }
            else
            {
                RdoBtnCarbEnable_On.Checked = true;
            }
            // Shows the stored calibration values and blanks the pending readings, so SetCaribData
            // cannot copy a reading left from before this load.
            DispCaribData();

            // Clears the Mode2 flag that handlers may have set while the controls above were being
            // filled.
            ChangeMode2(false);
        }


        /// <summary>
        /// ダブル型 -》 固定小数点データ（文字列）
        /// </summary>
        /// <param name="fData">ダブル型データ</param>
        /// <param name="iDecimalpoint">小数点位置情報</param>
        /// <returns>固定小数点データ（文字列）</returns>
        private string DoubleToFixedpointString(double fData, int iDecimalpoint)
        {
            string str = "";

            // iDecimalpoint is the combo index, not a digit count: index 1 means three decimals, 2
            // means two, 3 means one. For fData 12345 the results are "12345", "12.345", "123.45"
            // and "1234.5" for indices 0 to 3; any other index falls back to no scaling. ToString
            // uses the current culture's decimal separator.
            switch (iDecimalpoint)
            {
                case 0: // XXXX
                    str = fData.ToString("F0");
                    break;
                case 1: // X.XXX
                    str = (fData / 1000).ToString("F3");
                    break;
                case 2: // XX.XX
                    str = (fData / 100).ToString("F2");
                    break;
                case 3: // XXX.X
                    str = (fData / 10).ToString("F1");
                    break;
                default:
                    str = fData.ToString("F0");
                    break;
            }
            return str;
        }

        /// <summary>
        /// 固定小数点データ（文字列） -》 整数データ
        /// </summary>
        /// <param name="strData">データ文字列</param>
        /// <returns>固定小数点データ（文字列）</returns>
        private int FixedpointStringToInt(string strData)
        {
            // Parses with the current culture and multiplies by
            // Mode.DecimalpointOverMagnification(). The cast truncates toward zero rather than
            // rounding, and an empty or non-numeric string makes double.Parse throw
            // FormatException.
            return (int)(double.Parse(strData) * Mode.DecimalpointOverMagnification());
        }

        /// <summary>
        /// 通信中はボタンを無効にする。
        /// </summary>
        /// <param name="stat">true:ボタン有効 false:ボタン無効</param>
        private void EnableButton(bool stat)
        {
            // With stat false the end and read buttons are disabled for the duration of
            // communication.
            BtnEnd.Enabled = stat;
            BtnMode1Read.Enabled = stat;
            BtnMode2Read.Enabled = stat;

            // The write buttons are cleared first and re-enabled only when stat is true and the
            // matching change flag is set, so data that was not modified cannot be written.
            BtnMode1Write.Enabled = false;
            if (stat && m_Mode1Canged)
                BtnMode1Write.Enabled = true;

            BtnMode2Write.Enabled = false;
            if (stat && m_Mode2Canged)
                BtnMode2Write.Enabled = true;
        }

        /// <summary>
        /// Mode２のユーザスケール機能内容の使用可否を行う。
        /// </summary>
        /// <param name="stat">使用可否:使用可</param>
        private void Mode2ScaleOperationEnable(bool stat)
        {
            // The four controls that make up the Mode2 user scale setting are switched together;
            // both input-selection handlers call this with true.
            CmbBoxDecimalpoint2.Enabled = stat;
            TxtScaleFull1.Enabled = stat;
            TxtScaleZero1.Enabled = stat;
            TxtScaleMainus1.Enabled = stat;
        }

        /// <summary>
        /// Switches the three calibration read buttons together, except that the minus-side button
        /// stays disabled whenever Mode1WriteData.Mode3SelctCompoundGauge is 0, whatever stat is.
        /// </summary>
        private void Mode2CarbOperationEnable(bool stat)
        {
            BtnReadCarbFull.Enabled = stat;
            BtnReadCarbZero.Enabled = stat;

            BtnReadCarbMinus.Enabled = stat;
            if (Mode.Mode1WriteData.Mode3SelctCompoundGauge == 0)
            {
                BtnReadCarbMinus.Enabled = false;
            }
        }


        //-----------------------------------------------------------------
        /// <summary>
        /// スケールモードコンボボックスの選択Index値に必要な小数点位置情報を返す。
        /// </summary>
        /// <param name="decimalpoint"></param>
        /// <returns></returns>
        private int ScaleDecimalpoint(int decimalpoint)
        {
            // Turns the combo index into a count of decimals in reverse order of the index: 1
            // gives 3, 2 gives 2, 3 gives 1, and 0 or any other value gives 0.
            int n = 0;
            switch (decimalpoint)
            {
                case 1: // x.xxx
                    n = 3;
                    break;
                case 2: // xx.xx
                    n = 2;
                    break;
                case 3: // xxx.x
                    n = 1;
                    break;
                default:
                    n = 0;  // xxxx
                    break;
            }
            return n;
        }

        /// <summary>
        /// スケールモードコンボボックスの選択Index値に最小値を返す
        /// </summary>
        /// <param name="decimalpoint"></param>
        /// <returns></returns>
        private double ScaleMinValue(int decimalpoint)
        {
            // Returns the smallest step for the index, ten to the power of minus
            // ScaleDecimalpoint(index): 1 gives 0.001, 3 gives 0.1, and 0 or an unknown index
            // gives 1.
            double ret = 1d;
            switch (decimalpoint)
            {
                case 1: // x.xxx
                    ret = 0.001d;
                    break;
                case 2: // xx.xx
                    ret = 0.01d;
                    break;
                case 3: // xxx.x
                    ret = 0.1d;
                    break;
                default: // xxxx
                    ret = 1d;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// スケールモードコンボボックスの選択Index値に最大値を返す
        /// </summary>
        /// <param name="decimalpoint"></param>
        /// <returns></returns>
        private double ScaleMaxValue(int decimalpoint)
        {
            // Returns the largest four-digit value with the point placed by the index: 1 gives
            // 9.999, 2 gives 99.99, 3 gives 999.9, anything else 9999.
            double ret = 9999d;
            switch (decimalpoint)
            {
                case 1: // x.xxx 
                    ret = 9.999d;
                    break;
                case 2: // xx.xx
                    ret = 99.99;
                    break;
                case 3: // xxx.x
                    ret = 999.9;
                    break;
                default: // xxxx
                    ret = 9999d;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// Sets the Mode1 change flag and the write button in one step; DispR1 calls it with false
        /// after loading, the edit handlers with true, and EnableButton and EndProc read
        /// m_Mode1Canged later.
        /// </summary>
        private void ChangeMode1(bool stat)
        {
            m_Mode1Canged = stat;
            BtnMode1Write.Enabled = stat;
        }

        /// <summary>
        /// Mode2 counterpart of ChangeMode1; m_Mode2Canged is read by EnableButton and EndProc.
        /// </summary>
        private void ChangeMode2(bool stat)
        {
            m_Mode2Canged = stat;
            BtnMode2Write.Enabled = stat;
        }

        /// <summary>
        /// １件取得、全件消去を行うボタンの使用可否を行う。
        /// </summary>
        /// <param name="stat">使用可否:true/使用可</param>
        private void LogOperationBtnEnable(bool stat)
        {
            BtnLogGet.Enabled = stat;
            BtnLogDelete.Enabled = stat;
        }

        /// <summary>
        /// 読込データを画面に表示
        /// </summary>
        /// <param name="modeNo">ModeNo</param>
        private void DataRestore(int modeNo)
        {
            // Discards edits: Mode1ReadToWrite or Mode2ReadToWrite resets the write data, then
            // DispR1 or DispR2 redraws it and clears that mode's change flag. Any modeNo other
            // than 1 or 2 does nothing.
            if (modeNo == 1)
            {  // Mode1
                Mode.Mode1ReadToWrite();
                DispR1();
            }
            else if (modeNo == 2)
            {   // Mode2
                Mode.Mode2ReadToWrite();
                DispR2();
            }
        }

        /// <summary>
        /// 終了時の処理
        /// </summary>
        /// <returns></returns>
        private bool EndProc()
        {
            bool ret = true; // true:終了する false:終了しない

            // With no open connection the form closes at once, without asking about unsaved edits
            // and without sending anything.
            if (!Com.ComOpenCheck())    // 機器との接続を確認
            {
                return ret;
            }

            // Each modified mode gets its own question. Yes restores the read data, which also
            // clears that mode's flag; No keeps the form open, yet the Mode2 question is still
            // asked after a No for Mode1.
            if (m_Mode1Canged)
            {
                if (MessageBox.Show("Mode1 が修正されています。破棄して終了しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DataRestore(1);
                }
                else
                {
                    ret = false;
                }
            }
            if (m_Mode2Canged)
            {
                if (MessageBox.Show("Mode2 が修正されています。破棄して終了しますか？", "確認", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DataRestore(2);
                }
                else
                {
                    ret = false;
                }
            }

            // 通信モードにしてから終了する（表示器からの勝手な通信をさせない為）
            if ((!m_ExitFlag) && (ret))
            {
                // The first permitted close does not close: it sends the measurement command,
                // stores the command number, starts TimerSendCheck, sets m_ExitFlag and returns
                // false. On a later call m_ExitFlag is true, this block is skipped and the outcome
                // of the prompts alone decides. If ComStartCheck fails the form also stays open.
                if (ComStartCheck())
                {

                    CyroNix.Common.Com.Send_CM_Meas();
                    // コマンド送信中のModeCmdNo
                    m_cmdModeNo = CyroNix.Common.Com.CmdModeNo();
                    TimerSendCheck.Enabled = true;
                    // 受信を監視
                    m_ExitFlag = true;
                    ret = false;
                }
                else
                {
                    ret = false;
                }
            }

            return ret;
        }


        /// <summary>
        /// 通信開始をチェックする。
        /// </summary>
        /// <returns>true:通信可 false:通信不可</returns>
        private bool ComStartCheck()
        {
            bool ret = true;

            // Both checks always run, so a busy link that is also disconnected shows two message
            // boxes; either one makes the result false.
            if (Com.Send_Status() == Com.SEND_STAT.START)  // コマンド送受信中？
            {
                MessageBox.Show("通信処理中の為、しばらくお待ち下さい。", "確認");
                ret = false;
            }
            if (!Com.ComOpenCheck())    // 機器とのコネクションが切断されている？
            {
                MessageBox.Show("機器と接続が切断されています。再接続を行って下さい。", "注意");
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// モード１コンボボックスのチェックを行う。
        /// </summary>
        /// <returns></returns>
        private bool CheckMode1CmbBox()
        {
            bool ret = false;

            // The checks run in order and stop at the first empty combo box, so only one missing
            // item is reported per attempt; emptiness is judged by Text, not SelectedIndex.
            if (CmbBoxUnit.Text == "")
            {
                MessageBox.Show("「単位」が未設定です。", "確認");
                return ret;
            }
            if (CmbBoxDecimalpoint.Text == "")
            {
                MessageBox.Show("「小数点位置」が未設定です。", "確認");
                return ret;
            }
            if (CmbBoxOutputTiming.Text == "")
            {
                MessageBox.Show("「出力タイミング」が未設定です。", "確認");
                return ret;
            }
            if (CmbBoxSamplingRate.Text == "")
            {
                MessageBox.Show("「サンプリングレート」が未設定です。", "確認");
                return ret;
            }
            if (CmbBoxDisplayRate.Text == "")
            {
                MessageBox.Show("「表示レート」が未設定です。", "確認");
                return ret;
            }

            ret = true;
            return ret;
        }

        /// <summary>
        /// モード２コンボボックスのチェックを行う
        /// </summary>
        private bool CheckMode2CmbBox()
        {
            bool ret = false;


            // Same first-empty rule as CheckMode1CmbBox, applied to the two Mode2 combo boxes.
            if (ComBoxBacklightOnTime.Text == "")
            {
                MessageBox.Show("「バックライト点灯時間」が未設定です。", "確認");
                return ret;
            }
            if (CmbBoxDecimalpoint2.Text == "")
            {
                MessageBox.Show("「小数点位置」が未設定です。", "確認");
                return ret;
            }

            ret = true;
            return ret;
        }

        /// <summary>
        /// Every CheckedChanged call marks Mode1 as changed, including the call for the button
        /// being unchecked. AnalogOut is written before AnalogOutEnable because that method reads
        /// the field to decide whether LblAnalogCA and PnlAnalogCA are shown.
        /// </summary>
        private void RdoBtnAnalogOut_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (RdoBtnAnalogOut_On.Checked)
            {
                Mode.Mode1WriteData.AnalogOut = 1;
                AnalogOutEnable();
                RdoBtnAnalogOut_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnAnalogOut_On.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Storing AnalogOut 0 before calling AnalogOutEnable makes it hide LblAnalogCA and
        /// PnlAnalogCA, unless Mode3Sensor 1 already hides the whole group.
        /// </summary>
        private void RdoBtnAnalogOut_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (RdoBtnAnalogOut_Off.Checked)
            {
                Mode.Mode1WriteData.AnalogOut = 0;
                RdoBtnAnalogOut_Off.BackColor = RDOBTN_OFF_COLOR;
                AnalogOutEnable();
            }
            else
            {
                RdoBtnAnalogOut_Off.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Only the stored field and the color change here; whether this pair is visible at all is
        /// decided by AnalogOutEnable.
        /// </summary>
        private void RdoBtnAnalogCA_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (RdoBtnAnalogCA_On.Checked)
            {
                Mode.Mode1WriteData.AnalogCA = 1;
                RdoBtnAnalogCA_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnAnalogCA_On.BackColor = SystemColors.Control;
            }
        }

        private void RdoBtnAnalogCA_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);

            if (RdoBtnAnalogCA_Off.Checked)
            {
                Mode.Mode1WriteData.AnalogCA = 0;
                RdoBtnAnalogCA_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnAnalogCA_Off.BackColor = SystemColors.Control;
            }
        }








        #endregion


        #region プロパティ

        /// <summary>
        /// Shows the unit group only when Mode1WriteData.Mode3TremNo is 0; the same field chooses
        /// the delay-time format in DispR1 and gates the backlight group in ProtectEnable and
        /// Mode2Enable.
        /// </summary>
        private void KdmMenuEnable()
        {
            GrpBoxUnit.Visible = (Mode.Mode1WriteData.Mode3TremNo == 0);
            return;
        }

        /// <summary>
        /// Visibility is taken from Mode1WriteData alone: Mode3Sensor 1 hides the whole analog
        /// output group. Otherwise the group shows, and LblAnalogCA with PnlAnalogCA appear only
        /// when AnalogOut is non-zero and AnalogIV is 0.
        /// </summary>
        private void AnalogOutEnable()
        {
            if (Mode.Mode1WriteData.Mode3Sensor == 1)
            {
                // ガスモニタタイプ
                GrpBoxAnalogOut.Visible = false;
                return;
            }
            else
            {
                GrpBoxAnalogOut.Visible = true;
                if (Mode.Mode1WriteData.AnalogOut == 0)
                {
                    LblAnalogCA.Visible = false;
                    PnlAnalogCA.Visible = false;
                    return;
                }
                else
                {
                    if (Mode.Mode1WriteData.AnalogIV == 0)
                    {
                        LblAnalogCA.Visible = true;
                        PnlAnalogCA.Visible = true;
                    }
                    else
                    {
                        LblAnalogCA.Visible = false;
                        PnlAnalogCA.Visible = false;
                    }
                }

            }
        }

        /// <summary>
        /// サンプリングコンボボックスにリストを追加
        /// </summary>
        private void SetSamplingCmbBoxItems()
        {
            // Modeに取得したデータにより表示状態を切り替える
            CmbBoxSamplingRate.Items.Clear();
            // Both lists are emptied first, so repeated loads do not duplicate entries.
            CmbBoxDisplayRate.Items.Clear();
            int listNum = Def.GetSamplingRateListNum();
            // When Mode3Sensor is 1 the list starts at entry 0, otherwise entry 0 is left out; if
            // listNum were 5 that would give five or four items. Both combo boxes receive the same
            // names, and DispR1 then selects in them by name.
            int startIndex = (Mode.Mode1WriteData.Mode3Sensor != 1) ? 1 : 0;
            for (int index = startIndex; index < listNum; index++)
            {
                CmbBoxSamplingRate.Items.Add(Def.GetIndexSelectSamplingName(index));
                CmbBoxDisplayRate.Items.Add(Def.GetIndexSelectSamplingName(index));
            }
        }

        private void ProtectEnable()
        {
            // Protect 1 disables every settings group listed here; any other value enables them.
            // grpBoxProtect is not among them, so the protect setting itself stays editable.
            bool enable = (Mode.Mode1WriteData.Protect != 1);
            GrpBoxUnit.Enabled = enable;
            GrpBoxAnalogOut.Enabled = enable;
            GrpBoxCompare.Enabled = enable;
            GrpBoxOparetionSetting.Enabled = enable;
            GrpBoxAverege.Enabled = enable;
            GrpBoxOutputTiming.Enabled = enable;
            GrpBoxEtc.Enabled = enable;
            // The backlight group is enabled only for Mode3TremNo 0, and never while Protect is 1.
            if (Mode.Mode1WriteData.Mode3TremNo == 0)   // 総合指示？
            {
                GrpBoxBackLight.Enabled = enable;
            }
            else
            {
                GrpBoxBackLight.Enabled = false;
            }
            GrpBoxScaleSetting.Enabled = enable;
            GrpBoxCaribrationSetting.Enabled = enable;
            GrpBoxUserScale.Enabled = enable;

            return;
        }

        //==========================================================================------
        #region Mode3 方朮集合ﾓﾆﾀ ログデータ取得・削除

        /// <summary>
        /// ログファイルの格納先を指定するダイアログを表示させる。
        /// 格納先の指定をしなくても実行（∵初期値が指定されている）。
        /// </summary>
        private void TxtLogName_DoubleClick(object sender, EventArgs e)
        {
            // The dialog opens at Def.LogDirPath; OK replaces that path with the chosen folder,
            // while Cancel leaves it unchanged.
            FolderBrowserDialog fbd = new FolderBrowserDialog
            {
                Description = @"ログデータの格納フォルダを選択して下さい。",
                SelectedPath = Def.LogDirPath,
                ShowNewFolderButton = true
            };

            if (fbd.ShowDialog() == DialogResult.OK)
            {
                Def.LogDirPath = fbd.SelectedPath;
            }
            fbd.Dispose();
        }

        #endregion
        //==========================================================================------



        #endregion


        //==========================================================================------
        #region Mode2 高精度キャリブレーション

        /// <summary>
        /// キャリブレーションのANDボタン処理（ゼロ点ボタンクリック）
        /// </summary>
        private void BtnReadCarbZero_Click(object sender, EventArgs e)
        {
            // The three calibration buttons differ only in m_CarbSelectNo, which DispCaribReadData
            // later uses to pick the label for the reading: 0 zero point, 1 full scale, 2 minus
            // side.
            Log.Write("FormMode:RD-Zero");
            if (!ComStartCheck())
            {
                return;
            }
            // 選択の切り替え
            m_CarbSelectNo = 0;

            // AD値取得
            GetADC();
            // The common controls are disabled whether or not GetADC actually sent the command.
            CommonEnable(false);    // 表示器操作不可

        }

        /// <summary>
        /// キャリブレーションのAND（フルスケールボタン押下）処理
        /// </summary>
        private void BtnReadCarbFull_Click(object sender, EventArgs e)
        {
            Log.Write("FormMode:RD-Full");
            if (!ComStartCheck())
            {
                return;
            }
            // 選択の切り替え
            m_CarbSelectNo = 1;

            // AD値取得
            GetADC();
            CommonEnable(false);    // 表示器操作不可

        }

        /// <summary>
        /// キャリブレーションのANDボタン処理（マイナス側フルスケールボタン押下）
        /// </summary>
        private void BtnReadCarbMinus_Click(object sender, EventArgs e)
        {

            Log.Write("FormMode:RD-Minus");
            if (!ComStartCheck())
            {
                return;
            }
            // 選択の切り替え
            m_CarbSelectNo = 2;

            // AD値取得
            GetADC();
            CommonEnable(false);    // 表示器操作不可

        }

        /// <summary>
        /// ＡＤ値を取得する「RDコマンド（RD[CR]）」を送信する。
        /// </summary>
        private void GetADC()
        {

            // Mode2 is marked changed before the connection check, so the flag is set even when
            // nothing is sent; ComStartCheck runs here again after the button handlers have
            // already called it.
            ChangeMode2(true);
            if (ComStartCheck())
            {
                // コマンドを送信 
                Com.Send_RD();
                // コマンド送信中のModeCmdNo
                m_cmdModeNo = Com.CmdModeNo();

                TimerSendCheck.Enabled = true;
            }
        }


        private void DispCaribData()
        {
            // Stored calibration values come from Mode2WriteData, and the three new-value labels
            // are blanked so only readings taken after this call can be copied back by
            // SetCaribData.
            LblCarbZero.Text = Mode.Mode2WriteData.CarbZero;
            LblCarbFull.Text = Mode.Mode2WriteData.CarbFull;
            LblCarbMinus.Text = Mode.Mode2WriteData.CarbMinus;

            // 更新値の表示初期化
            LblNewCarbZero.Text = "";
            LblNewCarbFull.Text = "";
            LblNewCarbMinus.Text = "";
        }


        private void DispCaribReadData()
        {
            // Any m_CarbSelectNo other than 0, 1 or 2 leaves all labels unchanged; the reading
            // text Mode.ADCdata is shown as it is.
            switch (m_CarbSelectNo)
            {
                case 0: // ゼロ点
                    LblNewCarbZero.Text = Mode.ADCdata;
                    break;
                case 1: // フルスケール
                    LblNewCarbFull.Text = Mode.ADCdata;
                    break;
                case 2: // マイナス側フルスケール
                    LblNewCarbMinus.Text = Mode.ADCdata;
                    break;
            }
        }

        /// <summary>
        /// 表示値をModeに格納する。
        /// </summary>
        private void SetCaribData()
        {
            try
            {
                // With calibration disabled nothing is copied, even if readings are on screen.
                if (Mode.Mode2WriteData.CarbEnable == 0)
                {
                    return;
                }

                // An empty label means no reading was taken for that point since DispCaribData
                // ran, so the stored value is kept.
                if (LblNewCarbZero.Text != "")
                {
                    Mode.Mode2WriteData.CarbZero = LblNewCarbZero.Text;
                }
                if (LblNewCarbFull.Text != "")
                {
                    Mode.Mode2WriteData.CarbFull = LblNewCarbFull.Text;
                }
                if (LblNewCarbMinus.Text != "")
                {
                    Mode.Mode2WriteData.CarbMinus = LblNewCarbMinus.Text;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown; values copied before the failure stay in
                // Mode2WriteData.
                Log.Write(@"ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }
        #endregion

        //==========================================================================------
        /// <summary>
        /// モード１の操作可否を行う。
        /// </summary>
        /// <param name="stat">tru:操作可能 false:操作不可</param>
        private void Mode1Enable(bool stat)
        {
            // CommonEnable also switches the menu, the tab control and the end button. When
            // enabling, ProtectEnable runs last and turns the groups off again if Protect is 1; it
            // also resets the Mode2 groups.
            CommonEnable(stat);

            GrpBoxUnit.Enabled = stat;
            GrpBoxAnalogOut.Enabled = stat;
            grpBoxProtect.Enabled = stat;
            GrpBoxCompare.Enabled = stat;
            GrpBoxOparetionSetting.Enabled = stat;
            GrpBoxAverege.Enabled = stat;
            GrpBoxOutputTiming.Enabled = stat;
            GrpBoxEtc.Enabled = stat;
            // BtnMode1Read follows stat directly, whereas BtnMode1Write is left to ChangeMode1 and
            // EnableButton.
            BtnMode1Read.Enabled = stat;
            if (stat)
            {
                ProtectEnable();
            }
        }

        /// <summary>
        /// モード２の操作可否を行う。
        /// </summary>
        /// <param name="stat">true:操作可 false:操作不可</param>
        private void Mode2Enable(bool stat)
        {

            // As in Mode1Enable, ProtectEnable runs after enabling, so protection takes precedence
            // over stat; the backlight group follows stat only for Mode3TremNo 0.
            CommonEnable(stat);

            // 表示シャット
            if (Mode.Mode1WriteData.Mode3TremNo == 0)   // 総合指示？
            {
                GrpBoxBackLight.Enabled = stat;
            }
            else
            {
                GrpBoxBackLight.Enabled = false;
            }
            GrpBoxScaleSetting.Enabled = stat;
            GrpBoxCaribrationSetting.Enabled = stat;
            // BtnMode2Read follows stat directly, whereas BtnMode2Write is left to ChangeMode2 and
            // EnableButton.
            BtnMode2Read.Enabled = stat;
            if (stat)
            {
                ProtectEnable();
            }
        }

        /// <summary>
        /// 操作ボタンを有効（無効）にする。
        /// </summary>
        /// <param name="stat">true:有効 false:無効</param>
        private void LogDateEnable(bool stat)
        {
            // TabCtrlMode is set by CommonEnable and again below, always to the same value.
            CommonEnable(stat);

            TabCtrlMode.Enabled = stat;
            grpBoxLog.Enabled = stat;
            grpBoxDate.Enabled = stat;
        }

        /// <summary>
        /// Modeに関わらず共通操作ボタンを操作する。
        /// </summary>
        /// <param name="stat"></param>
        private void CommonEnable(bool stat)
        {
            // Shared by Mode1Enable, Mode2Enable and LogDateEnable; the calibration buttons call
            // it with false after requesting a reading.
            MenuStripSetting.Enabled = stat;
            TabCtrlMode.Enabled = stat;
            BtnEnd.Enabled = stat;
        }



        /// <summary>
        /// 現在時刻表示
        /// </summary>
        private void DispNowTime()
        {
            Log.Write("FormMode:GetSystemTime");

            // Local time from DateTime.Now is written without zero padding, so 9:05:07 shows as
            // "9", "5" and "7".
            DateTime dt = DateTime.Now; TxtYear.Text = dt.Year.ToString();
            TxtMonth.Text = dt.Month.ToString();
            TxtDay.Text = dt.Day.ToString();
            TxtHour.Text = dt.Hour.ToString();
            TxtMinute.Text = dt.Minute.ToString();
            TxtSecond.Text = dt.Second.ToString();
        }


        /// <summary>
        /// Selecting current input stores SelectIV 0 and marks Mode2 changed; the scale controls
        /// are enabled for either input type.
        /// </summary>
        private void RdoBtnSelect_InputCurrent_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode2(true);
            if (RdoBtnSelect_InputCurrent.Checked)
            {
                Mode.Mode2WriteData.SelectIV = 0;
                RdoBtnSelect_InputCurrent.BackColor = RDOBTN_OFF_COLOR;
                Mode2ScaleOperationEnable(true);
            }
            else
            {
                RdoBtnSelect_InputCurrent.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Selecting voltage input stores SelectIV 1, colors the button and enables the scale
        /// controls.
        /// </summary>
        private void RdoBtnSelect_InputVolt_CheckedChanged(object sender, EventArgs e)
        {
            if (RdoBtnSelect_InputVolt.Checked)
            {
                Mode.Mode2WriteData.SelectIV = 1;
                RdoBtnSelect_InputVolt.BackColor = RDOBTN_ON_COLOR;
                Mode2ScaleOperationEnable(true);
            }
            else
            {
                RdoBtnSelect_InputVolt.BackColor = SystemColors.Control;
            }
        }
        #region Mode1operation

        #region ユーザスケール機能

        /// <summary>
        /// ScaleEnable becomes 1 only when this button is checked; both checking and unchecking
        /// mark Mode1 as changed.
        /// </summary>
        private void RdoBtnUserScale_On_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnUserScale_On.Checked)
            {
                Mode.Mode1WriteData.ScaleEnable = 1;
                RdoBtnUserScale_On.BackColor = RDOBTN_ON_COLOR;
            }
            else
            {
                RdoBtnUserScale_On.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// ScaleEnable becomes 0 only when this button is checked; the unchecked case just restores
        /// the default color.
        /// </summary>
        private void RdoBtnUserScale_Off_CheckedChanged(object sender, EventArgs e)
        {
            ChangeMode1(true);
            if (RdoBtnUserScale_Off.Checked)
            {
                Mode.Mode1WriteData.ScaleEnable = 0;
                RdoBtnUserScale_Off.BackColor = RDOBTN_OFF_COLOR;
            }
            else
            {
                RdoBtnUserScale_Off.BackColor = SystemColors.Control;
            }
        }

        private void CmbBoxUDecimalpoint_SelectedIndexChanged(object sender, EventArgs e)
        {
            string setStr;

            // 表示書式指定文字列の設定
            Mode.Mode1WriteData.U_Decimalpoint = (short)CmbBoxUDecimalpoint.SelectedIndex;
            // SelectedIndex is cast to short and stored as U_Decimalpoint; -1 for no selection and
            // any unknown index both use "F0". The mapping matches DoubleToFixedpointString: index
            // 1 gives three decimals, 3 gives one.
            switch (Mode.Mode1WriteData.U_Decimalpoint)
            {
                case 0: // XXXX
                    setStr = "F0";
                    break;
                case 1: // X.XXX
                    setStr = "F3";
                    break;
                case 2: // XX.XX
                    setStr = "F2";
                    break;
                case 3: // XXX.X
                    setStr = "F1";
                    break;
                default:
                    setStr = "F0";
                    break;
            }

            // 設定データを表示

            TxtScaleZero.Text = (Mode.Mode1WriteData.ScaleZero / Mode.DecimalpointOverMagnification2()).ToString(setStr);

            // The three scale values are divided by Mode.DecimalpointOverMagnification2() and
            // formatted with setStr, so all three text boxes follow the new decimal position
            // together.
            TxtScaleFull.Text = (Mode.Mode1WriteData.ScaleFull / Mode.DecimalpointOverMagnification2()).ToString(setStr);

            TxtScaleMainus.Text = (Mode.Mode1WriteData.ScaleMinus / Mode.DecimalpointOverMagnification2()).ToString(setStr);

            ChangeMode1(true);
        }

        /// <summary>
        /// Any edit of the full-scale text marks Mode1 as changed; the text itself is not parsed or
        /// stored here.
        /// </summary>
        private void TxtScaleFull_TextChanged_1(object sender, EventArgs e)
        {
            ChangeMode1(true);
        }

        #endregion


        #endregion
    }
}
