/*
 * BLE connection dialog built around one Bluetooth_LE instance. It moves that instance through
 * search, pairing and connect or disconnect, shows its StateText in LblStatus and sets the buttons
 * through DispControl. Search starts a scan with a 7 s timer, and the timer tick ends the scan,
 * lists the devices and reselects the last chosen name. Pair and connect requests go to PairJob
 * and ConnectJob, and TimerPair and TimerDisconnect poll BleStat until the state settles. Other
 * code drives the link through BleStartCheck, BleStart, BleEnd and BleSendMS.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using CyroNix.Common;

namespace CyroNix
{
    /// <summary>
    /// BLE設定ダイアログ
    /// </summary>
    public partial class FormBLE : Form
    {
        /// <summary>
        /// Created once in the constructor. Every state check in this form reads m_BLE.BleStat.
        /// </summary>
        private readonly Bluetooth_LE m_BLE;

        /// <summary>
        /// ダイアログ状態
        /// </summary>
        enum BLE_STAT
        {
            /// <summary>
            /// These are screen states for DispControl. They only choose which controls are enabled
            /// and how buttons are labelled, separate from the BleStat values.
            /// </summary>
            NONE = 0,
            START,
            SEARCH,
            PAIRING,
            CONNECT,
            DISCONNECT,
        };
        /// <summary>
        /// Holds the last value passed to DispControl; only DispControl writes it.
        /// </summary>
        BLE_STAT m_BleStatus;

        /// <summary>
        /// 接続モード選択
        /// </summary>
        public void ConnectJob()
        {
            // Compares by numeric order: a connect state at or below BLE_DISCONNECT_END counts as
            // not connected, so the same call either starts a connection or starts a disconnect.
            // When disconnecting, it also starts TimerDisconnect polling.
            if (m_BLE.BleStat.ConnectEnable <= (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_DISCONNECT_END)
            {
                LblStatus.Text = "接続開始";
                DispControl(BLE_STAT.CONNECT);
            }
            else
            {
                LblStatus.Text = "接続終了";
                DispControl(BLE_STAT.DISCONNECT);
                TimerDisconnect.Enabled = true;
            }
            // Runs after the label and buttons are updated, in both branches; the state change
            // itself is left to m_BLE.
            m_BLE.ConnectJob();
        }

        /// <summary>
        /// コンストラクター
        /// </summary>
        public FormBLE()
        {
            InitializeComponent();
            // With no control box, BtnEnd is the only way out, and it only hides the form. The
            // instance and m_BLE therefore stay alive across showings.
            this.ControlBox = false;            // Xボタン削除
            // BLE初期化
            m_BLE = new Bluetooth_LE();
            // Must run before BleStat is read on the next line.
            m_BLE.Init("TORVOVAN");
            LblStatus.Text = m_BLE.BleStat.StateText;
            // START enables only Search and Close until a scan finds devices.
            DispControl(BLE_STAT.START);
        }
        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBLE_Load(object sender, EventArgs e)
        {
            Log.Write("FormBLE:Start");
        }
        /// <summary>
        /// FormBLEクローズ
        /// ペアリング要求されている場合はペアリング無し
        /// 接続要求されている場合は接続無し
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBLE_FormClosed(object sender, FormClosedEventArgs e)
        {
            Log.Write("FormBLE:End");
            // A connect request still pending at close is passed to ConnectJob once more.
            if (m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_CONNECT_REQUEST)
            {
                m_BLE.ConnectJob();
            }
            // When pairing is complete, PairJob gets index 0 rather than the list selection, and
            // the buttons return to the SEARCH layout.
            if (m_BLE.BleStat.PairEnable == (int)Bluetooth_LE.BLE_PAIR_STAT.BLE_PAIR_END)
            {
                // ペアリング無し
                m_BLE.PairJob(0); 
                DispControl(BLE_STAT.SEARCH);
                LblStatus.Text = m_BLE.BleStat.StateText;
            }
        }
        /// <summary>
        /// FormBLE表示状態変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormBLE_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshed on every show and hide, so a reopened dialog shows m_BLE's current state.
            LblStatus.Text = m_BLE.BleStat.StateText;
            if (this.Visible == true)
            {
                Log.Write("FormBLE:Show");
            }
            else
            {
                Log.Write("FormBLE:Hidden");
            }
        }
        /// <summary>
        /// 計測開始情報確認
        /// </summary>
        /// <returns>
        /// -1  : BLE未使用
        ///  1  : 接続待ち
        ///  2  : ペアリング完了
        /// </returns>
        public int BleStartCheck()
        {
            // Traced results: 0 when BLE is not selected in Def, -1 when it is selected but not
            // paired, and -1 when a connect request is pending. When paired, START,
            // DISCONNECT_END, CONNECT_NONE or CONNECT_END give 2, and any other connect state
            // gives 1.
            int ans = 0;
            if (Def.BleSelect == (int)Def.BLE_SELECT.BLE_USED)
            {
                if (m_BLE.BleStat.PairEnable == (int)Bluetooth_LE.BLE_PAIR_STAT.BLE_PAIR_END)
                {
                    if ((m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_START)
                     || (m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_DISCONNECT_END)
                     || (m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_CONNECT_NONE)
                     || (m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_CONNECT_END))
                    {
                        ans = 2;
                    }
                    else if (m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_CONNECT_REQUEST)
                    {
                        ans = -1;
                    }
                    else
                    {
                        ans = 1;
                    }
                }
                else
                {
                    ans = -1;
                }
            }
            return (ans);
        }
        /// <summary>
        /// ペアリング開始
        /// </summary>
        public void BlePairEnd()
        {
            // Returns without doing anything when no device is selected. It also does nothing
            // unless the pair state is BLE_PAIR_END.
            int index = ListBoxAdr.SelectedIndex;
            if (index == -1 ) { return; }       // デバイスを未選択

            // ペアリング確認
            if (m_BLE.BleStat.PairEnable == (int)Bluetooth_LE.BLE_PAIR_STAT.BLE_PAIR_END)
            {
                // ペアリング要求
                m_BLE.PairJob(index);           // ペアリング要求
            }
        }
        /// <summary>
        /// デバイス接続開始
        /// </summary>
        /// <returns>
        /// true    : BLE計測可能
        /// false   : BLE計測不可
        /// </returns>
        public bool BleStart()
        {
            // Returns true only when BLE is used, pairing is complete and the connect state is
            // START or DISCONNECT_END. In that case the connection starts through ConnectJob, the
            // same path the Connect button takes.
            bool ans = false;
            if (Def.BleSelect == (int)Def.BLE_SELECT.BLE_USED)
            {
                if (m_BLE.BleStat.PairEnable == (int)Bluetooth_LE.BLE_PAIR_STAT.BLE_PAIR_END)
                {
                    // ペアリングは完了している
                    if ((m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_START)
                     || (m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_DISCONNECT_END))
                    {
                        // 接続開始待ち → 接続開始
                        ConnectJob();               // BLE接続開始
                        ans = true;
                    }

                }
            }
            return (ans);
        }
        /// <summary>
        /// キャンセル通知
        /// </summary>
        /// <returns>
        /// true    : BLE計測可能
        /// false   : BLE計測不可
        /// </returns>
        public bool BleEnd()
        {
            // Acts only in the CONNECT_END state. There it calls ConnectJob to disconnect and
            // returns true; every other state returns false with no action.
            bool ans = false;
            if (Def.BleSelect == (int)Def.BLE_SELECT.BLE_USED)
            {
                if (m_BLE.BleStat.PairEnable == (int)Bluetooth_LE.BLE_PAIR_STAT.BLE_PAIR_END)
                {
                    // ペアリングは完了している
                    if (m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_CONNECT_END)
                    {
                        // 接続中 → 切断
                        ConnectJob();               // BLE切断開始
                        ans = true;
                    }
                }
            }
            return (ans);
        }
        /// <summary>
        /// 送信バッファに測定停止コマンドを追加
        /// </summary>
        public async void BleSendMS()
        {
            // async void, so callers cannot await it; it returns to the caller at the first await.
            // The loop always waits at least 10 ms, then keeps waiting in 10 ms steps while
            // BleConnectBusy is true, and only then queues the command.
            do
            {
                await Task.Delay(10);
            } while (m_BLE.BleConnectBusy);
            m_BLE.SendCmdMS();
        }

        /// <summary>
        /// ペアリング要求
        /// スキャン開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Cleared before scanning so names from an earlier scan do not mix with new ones.
            ListBoxAdr.Items.Clear();               // detail初期化
            m_BLE.BleDeviceSearhStart();            // スキャン開始
            LblStatus.Text = m_BLE.BleStat.StateText;
            // NONE disables every control, Close included, until the scan timer fires.
            DispControl(BLE_STAT.NONE);
            TimrSearch.Interval = 7000;             // スキャン時間 7Sec
            TimrSearch.Enabled = true;              // スキャン時間 7Sec
        }
        /// <summary>
        /// スキャン完了
        /// デバイス表示
        /// ペアリング要求発生時はペアリングの実施
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimrSearch_Tick(object sender, EventArgs e)
        {
            int index;
            // Stopped first so each search produces exactly one tick.
            TimrSearch.Enabled = false;
            m_BLE.BleDeviceSearhEnd();              // スキャン終了
            // No devices found sends the buttons back to START, so only another search is
            // possible.
            if (m_BLE.DeviceInfoList.Count == 0) 
            {
                LblStatus.Text = m_BLE.BleStat.StateText;
                DispControl(BLE_STAT.START);
                return;
            }
            else
            {
                LblStatus.Text = m_BLE.BleStat.StateText;
                DispControl(BLE_STAT.SEARCH);
                // Names are added in DeviceInfoList order, so a list position matches that list's
                // order. The selected position is what PairJob later receives.
                foreach (DeviceWatcherInformation item in m_BLE.DeviceInfoList)
                {
                    ListBoxAdr.Items.Add(item.Name);
                }
                // Reselects the last chosen name if it is present. SetSelected raises
                // SelectedIndexChanged, which writes the same name back to Def.
                index = ListBoxAdr.FindStringExact(Def.BleSelectedDeviceName);
                if (index != -1) {
                    ListBoxAdr.SetSelected(index, true);
                }
            }
            // A device that is already paired goes straight to the PAIRING layout, where Connect
            // is enabled.
            if (m_BLE.BleStat.PairEnable == (int)Bluetooth_LE.BLE_PAIR_STAT.BLE_PAIR_END)
            {
                // ペアリング要求
                LblStatus.Text = m_BLE.BleStat.StateText;
                DispControl(BLE_STAT.PAIRING);
            }
        }
        /// <summary>
        /// ペアリング開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPair_Click(object sender, EventArgs e)
        {
            int index = ListBoxAdr.SelectedIndex;
            // Nothing is sent to m_BLE until a device is selected.
            if (index == -1 ) {
                LblStatus.Text = "デバイスを選択して下さい。";
                return;
            }
            LblStatus.Text = m_BLE.BleStat.StateText;
            DispControl(BLE_STAT.NONE);
            // The same PairJob call starts or ends pairing depending on PairEnable. If not yet
            // paired, the button becomes Stop and TimerPair polls for the result. If already
            // paired, the layout returns to SEARCH and the last label text set wins.
            if (m_BLE.BleStat.PairEnable != (int)Bluetooth_LE.BLE_PAIR_STAT.BLE_PAIR_END)
            {
                BtnPair.Text = "停止";
                TimerPair.Enabled = true;
            }
            else
            {
                LblStatus.Text = m_BLE.BleStat.StateText;
                DispControl(BLE_STAT.SEARCH);
                BtnPair.Text = "開始";
                LblStatus.Text = "ペアリング終了";
            }
            // Runs after the UI update in both branches, with the selected list index.
            m_BLE.PairJob(index);
        }
        /// <summary>
        /// ペアリング監視
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerPair_Tick(object sender, EventArgs e)
        {
            // The timer is re-enabled only while the state is unsettled. It polls at the Timer's
            // default interval, since the designer sets none, until PAIR_END gives PAIRING or
            // PAIR_NONE gives SEARCH.
            TimerPair.Enabled = false;
            LblStatus.Text = m_BLE.BleStat.StateText;
            if ( m_BLE.BleStat.PairEnable == (int)Bluetooth_LE.BLE_PAIR_STAT.BLE_PAIR_END)
            {
                DispControl(BLE_STAT.PAIRING);
            }
            else if (m_BLE.BleStat.PairEnable == (int)Bluetooth_LE.BLE_PAIR_STAT.BLE_PAIR_NONE)
            {
                DispControl(BLE_STAT.SEARCH);
            }
            else
            {
                TimerPair.Enabled = true;
            }
        }
        /// <summary>
        /// 接続開始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnConnect_Click(object sender, EventArgs e)
        {
            ConnectJob();
        }
        /// <summary>
        /// 切断監視
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TimerDisconnect_Tick(object sender, EventArgs e)
        {
            // Polls the same way until the connect state reaches DISCONNECT_END, then shows the
            // DISCONNECT layout with the button labelled Connect again.
            TimerDisconnect.Enabled = false;
            if (m_BLE.BleStat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_DISCONNECT_END)
            {
                DispControl(BLE_STAT.DISCONNECT);
            }
            else
            {
                TimerDisconnect.Enabled = true;
            }

        }
        /// <summary>
        /// 画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnEnd_Click(object sender, EventArgs e)
        {
            // Hide, not Close, so FormClosed does not run here and the BLE state is kept.
            this.Hide();
        }
        /// <summary>
        /// デバイス選択変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListBoxAdr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the selection is cleared, for example by Items.Clear in
            // BtnSearch_Click; the stored name is kept in that case.
            if (ListBoxAdr.SelectedItem != null) {
                Def.BleSelectedDeviceName = ListBoxAdr.SelectedItem.ToString();
            }
        }
        /// <summary>
        /// ボタンダ制御
        /// </summary>
        /// <param name="stat"></param>
        private void DispControl(BLE_STAT stat)
        {
            // Stores the state, then sets Enabled and the labels of the five controls together.
            // Connect is enabled only in PAIRING, CONNECT and DISCONNECT, which are reached only
            // after pairing.
            m_BleStatus = stat;
            switch (m_BleStatus)
            {
                // NONE covers scans and pair requests still in progress, so no second request can
                // start meanwhile.
                case BLE_STAT.NONE:
                    BtnEnd.Enabled = false;
                    BtnSearch.Enabled = false;
                    BtnPair.Enabled = false;
                    BtnConnect.Enabled = false;
                    ListBoxAdr.Enabled = false;
                    break;
                case BLE_STAT.START:
                    BtnEnd.Enabled = true;
                    BtnSearch.Enabled = true;
                    BtnPair.Enabled = false;
                    BtnConnect.Enabled = false;
                    ListBoxAdr.Enabled = false;
                    BtnPair.Text = "開始";
                    BtnConnect.Text = "接続";
                    break;
                case BLE_STAT.SEARCH:
                    BtnEnd.Enabled = true;
                    BtnSearch.Enabled = true;
                    BtnPair.Enabled = true;
                    BtnConnect.Enabled = false;
                    ListBoxAdr.Enabled = true;
                    BtnPair.Text = "開始";
                    BtnConnect.Text = "切断";
                    break;
                // PAIRING, CONNECT and DISCONNECT enable the same controls and differ only in
                // BtnConnect's label.
                case BLE_STAT.PAIRING:
                    BtnEnd.Enabled = true;
                    BtnSearch.Enabled = false;
                    BtnPair.Enabled = true;
                    BtnConnect.Enabled = true;
                    ListBoxAdr.Enabled = true;
                    BtnPair.Text = "終了";
                    BtnConnect.Text = "接続";
                    break;
                case BLE_STAT.CONNECT:
                    BtnEnd.Enabled = true;
                    BtnSearch.Enabled = false;
                    BtnPair.Enabled = true;
                    BtnConnect.Enabled = true;
                    ListBoxAdr.Enabled = true;
                    BtnPair.Text = "終了";
                    BtnConnect.Text = "切断";
                    break;
                case BLE_STAT.DISCONNECT:
                    BtnEnd.Enabled = true;
                    BtnSearch.Enabled = false;
                    BtnPair.Enabled = true;
                    BtnConnect.Enabled = true;
                    ListBoxAdr.Enabled = true;
                    BtnPair.Text = "終了";
                    BtnConnect.Text = "接続";
                    break;
                default:
                    BtnEnd.Enabled = true;
                    BtnSearch.Enabled = false;
                    BtnEnd.Enabled = false;
                    BtnConnect.Enabled = false;
                    ListBoxAdr.Enabled = false;
                    break;
            }
        }
    }
}
