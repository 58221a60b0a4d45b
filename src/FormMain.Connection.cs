/*
 * Switches the form's connection handling between the RS232C path (Com) and the BLE path
 * (m_formBle), choosing by Def.BleSelect, where 0 means serial. StartCheck runs the matching
 * precondition check before measurement, and MeasermentStart and MeasermentEnd send the matching
 * start or stop commands. After the BLE settings dialog closes, buttons and menus are refreshed
 * from the BLE status code. TimerBleStartCheck then polls until the first measurement record
 * arrives and hands over to CreatePlotTimer. Helpers also set the CSV output folder, show the
 * assembly version and hide menus that do not apply to BLE.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using CyroNix.Common;
using ScottPlot;
using ScottPlot.Statistics;

namespace CyroNix
{
    public partial class FormMain : Form
    {

        ///計測データ保存先変更ボタンクリックイベント
        private void TxtWriteFileName_DoubleClick(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "計測データの格納フォルダを選択して下さい。";
            // Opens at the current Def.CsvDirPath; on Cancel that path is kept unchanged.
            dlg.SelectedPath = Def.CsvDirPath;
            dlg.ShowNewFolderButton = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Def.CsvDirPath = dlg.SelectedPath;
            }

            // Runs whatever the dialog result was, so the dialog's native resources are released
            // on both OK and Cancel.
            dlg.Dispose();
        }

        /// <summary>
        /// 機器との接続が確立しているかチェックを行う
        /// </summary>
        /// <returns>false:接続なし,true:接続有</returns>
        private bool ComStartCheck()
        {
            // Both checks below always run, so when both fail the user sees two message boxes in
            // sequence and false is returned once.
            bool bErr_Check = true;

            if (Com.Send_Status() == Com.SEND_STAT.START)
            {
                MessageBox.Show("通信処理中の為、しばらくお待ち下さい。", "確認");
                bErr_Check = false;
            }

            // RS232C通信が正常に確立しているかを判定
            if (Com.ComOpenCheck() == false)
            {
                MessageBox.Show("機器と接続が切断されています。再接続を行って下さい。", "注意");
                bErr_Check = false;
            }

            return bErr_Check;
        }

        private void DispVersion()
        {
            Version ver = Assembly.GetExecutingAssembly().GetName().Version;
            lblVersion.Text = "Version " + ver.ToString();

        }

        /// <summary>
        /// BLE時メニュー表示項目抑制処理
        /// </summary>
        private void MenuControlForBLE()
        {
            if (Def.BleSelect == (int)Def.BLE_SELECT.BLE_USED)
            {
                //メニュー非活性化を強制させメニューを有効化
                ChangeMenuEnable();
                //選択できないメニュー項目を表示させない
                MenuBleSetting.Visible = true;
                // Serial port, terminal, device-range and device-setting menus are hidden because
                // they have no function over BLE.
                MenuPort.Visible = false;
                MenuTerm.Visible = false;
                MenuSensorRange_DeviceSet.Visible = false;
                toolStripSeparator2.Visible = false;
                MenuSamplingKind_0.Visible = false;
                MenuDeviceSetting.Visible = false;

                //Mode1WriteData の各フィールドに対する設定値
                Mode.Mode1WriteData.Mode3TremNo = 0;
                // These are fixed at 0 while BLE is selected, whatever an earlier serial session
                // stored in Mode1WriteData.
                Mode.Mode1WriteData.OutputTiming = 0;

                //サンプリングレートのコードをセット
                Mode.Mode1WriteData.SamplingRate = Def.GetSamplingCode(Def.SamplingRate);
            }
        }

        /// <summary>
        /// 機器との通信開始前の各条件確認
        /// </summary>
        /// <returns>
        /// true:開始条件クリア
        /// false：開始条件未クリア
        /// </returns>
        private bool StartCheck()
        {
            // Any nonzero BleSelect value takes the BLE branch, not only BLE_USED.
            if(Def.BleSelect == 0)
            {
                return ComStartCheck();
            }
            else
            {
                return BLEStartCheck();
            }

        }

        /// <summary>
        /// BLE通信の開始チェック処理
        /// </summary>
        /// <returns>開始条件が有効ならtrue</returns>
        private bool BLEStartCheck()
        {
            // Only a status code other than 0, 1 or -1 counts as ready; MenuBleSetting_Click
            // treats 2 as connected.
            bool errCheck = false;
            switch (m_formBle.BleStartCheck())
            {
                //ペアリング中の場合
                case 0:
                    //メッセージボックスを出して、通信開始しない
                    MessageBox.Show("デバイスと接続されていません。ペアリングを開始して下さい。", "注意");
                    break;

                //計測中…
                case 1:
                    MessageBox.Show("通信処理中の為、しばらくお待ち下さい。", "注意");
                    break;
                //BLE通信の異常
                case -1:
                    MessageBox.Show("BLE通信異常です。装置をリセットして」、ペアリングからやり直してください", "注意");
                    break;

                default:
                    errCheck = true;
                    break;
            }
           
            return errCheck;
            
        }
        /// <summary>
        /// 計測開始指示
        /// </summary>
        private void MeasermentStart()
        {
            if(Def.BleSelect == 0)
            {
                Com.MeasermentStart();
            }
            else
            {
                m_formBle.BleStart();
                // BleStart must come before BleSendMS, so the BLE session is started before the
                // measurement-start command goes out.
                m_formBle.BleSendMS();
            }
        }
        private void MeasermentEnd()
        {
            if(Def.BleSelect == 0)
            {
                Com.MeasermentEnd();
            }
            else
            {
                m_formBle.BleEnd();
            }
        }

        private void MenuBleSetting_Click(object sender, EventArgs e)
        {
            try
            {
                m_formBle.ShowDialog();
                this.Enabled = true;    // Mono: Hide()で閉じたモーダルの後、親が無効のまま残るため

                // Code 2 is the connected state, so the start button and the unit and
                // sampling-rate menus are enabled only then; any other code marks the status bar
                // and device label as disconnected.
                if (m_formBle.BleStartCheck() == 2)
                {

                    //ステータスバーの背景を白から黄色に変更する
                    DisptoolStripComStatus(true);

                    //計測開始ボタンを有効化・停止ボタンを無効化する。
                    ChangeBtnEnable();
                    ChangeMenuEnable();
                    UnitMenuEnable();
                    SamplingRateMenuEnable();
                }
                else
                {
                    DisptoolStripComStatus(false);
                    DispLblDeviceStatus(false);
                    ChangeBtnEnable();
                    ChangeMenuEnable();
                }

            }
            catch (Exception ex)
            {
                // TargetSite may be null, hence the ?. operator; the error is only written to the
                // console and log, so a failed dialog shows nothing to the user.
                string err = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite?.ToString();
                Console.WriteLine(err);
                Log.Write(err);
            }

        }

        /// <summary>
        /// BLEの開始コマンドから、グラフ処理に連携するタイマー
        /// 初回のデータがタブレット内のフォルダに貯まる → 設定処理を開き、グラフ処理 StartReceiveの開始する流れ
        /// 処理は、順次実行する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerBleStartCheck_Tick(object sender, EventArgs e)
        {
            // Disabled first so no further tick fires while this one runs; the timer is re-enabled
            // below only while still waiting for data.
            TimerBleStartCheck.Enabled = false;

            if (Data.StructMeasData.Count > 0)
            {
                // On a sampling-rate mismatch the timer stays off and plotting never starts.
                if (!CheckSamplingRate()) return;

                LblChangeAutoSetting();
                SetCmbPageSecDefaultIdx();
                LblStartTime.Text = DateTime.Now.ToString("yyyy年MM月dd日　HH:mm:ss");

                // Plot creation is handed to CreatePlotTimer only after the page-length index and
                // start time are set.
                CreatePlotTimer.Enabled = true;
             
            }
            else
            {
                // 第1測定データ(無衝撃)がない状態で、BLE受信に異常がある場合、測定開始しない。
                if (m_formBle.BleStartCheck() == -1)
                {
                    string strMessage = "BLE通信が異常になりました。\r\n計測を停止して、ペアリングからやり直して下さい。";
                    Log.Write(strMessage);
                    MessageBox.Show(strMessage, "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // No data yet and no BLE error, so the next tick checks again.
                    TimerBleStartCheck.Enabled = true;
                }
            }
        }
    }
}
