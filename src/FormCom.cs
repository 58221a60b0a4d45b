/*
 * Serial-port test window that fills the baud-rate and handshake lists, lists port names from
 * SerialPort.GetPortNames, and passes connecting, sending and measurement control to the static
 * Com class. Load must run InitCom before MadePortList, because MadePortList reads PortList. The
 * chosen port name is stored in Def.ComPortName, which the connect button passes to Com.OpenCom.
 * Sent text gets a two-character checksum from MadeBCC appended to it. The measurement buttons
 * start and stop Com measurement, and stopping also writes a measurement CSV through the CSV
 * instance created at Load.
 */
using CyroNix.Common;
using System;
using System.Collections;
using System.IO.Ports;
using System.Management;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CyroNix {
    public partial class FormCom:Form {
        /// <summary>
        /// Created at Load after the combo boxes are filled; BtnDisable_Click uses it to write the
        /// measurement file.
        /// </summary>
        private CSV m_csv;

        // BuadRate用データクラス
        private class BuadRateItem {
            // リストボックスに表示される文字列
            private string m_name = "";
            /// <summary>
            /// Rate returned by BAUDRATE; the combo box shows NAME because ToString returns it.
            /// </summary>
            private int m_value;
            public string NAME {
                get { return m_name; }
                set { m_name = value; }
            }
            public int BAUDRATE {
                get { return m_value; }
                set { m_value = value; }
            }
            // ToString()をオーバーライドして、リストボックスに文字列を表示
            public override string ToString() {
                return m_name;
            }
        }

        // HandShake用データクラス
        private class HandShakeItem {
            // リストボックスに表示される文字列
            private string m_name = "";
            /// <summary>
            /// Handshake mode returned by HANDSHAKE, shown in the list through NAME.
            /// </summary>
            private Handshake m_value;
            public string NAME {
                get { return m_name; }
                set { m_name = value; }
            }
            public Handshake HANDSHAKE {
                get { return m_value; }
                set { m_value = value; }
            }
            // ToString()をオーバーライドして、リストボックスに文字列を表示
            public override string ToString() {
                return m_name;
            }
        }

        // COM関連
        public string[] PortList;                                   // シリアルポート名配列

        // 初期値の設定
        public void InitCom() {
            Console.WriteLine("FormCom:InitCom");
            // シリアルポート名設定
            PortList = SerialPort.GetPortNames();
            // 通信速度リスト作成
            CmbBaudRate.Items.Clear();
            // 4800bps
            BuadRateItem buadRate_1 = new BuadRateItem {
                NAME = "4800bps",
                BAUDRATE = 4800
            };
            // Insertion order fixes the indexes: 0 = 4800, 1 = 9600, 2 = 19200, 3 = 115200, so the
            // SelectedIndex of 3 set below picks 115200.
            CmbBaudRate.Items.Add(buadRate_1);
            // 9600bps
            BuadRateItem buadRate_2 = new BuadRateItem {
                NAME = "9600bps",
                BAUDRATE = 9600
            };
            CmbBaudRate.Items.Add(buadRate_2);
            // 19200bps
            BuadRateItem buadRate_3 = new BuadRateItem {
                NAME = "19200bps",
                BAUDRATE = 19200
            };
            CmbBaudRate.Items.Add(buadRate_3);
            // 115200bps
            BuadRateItem buadRate_4 = new BuadRateItem {
                NAME = "115200bps",
                BAUDRATE = 115200
            };
            CmbBaudRate.Items.Add(buadRate_4);
            // 115200bps is Default
            this.CmbBaudRate.SelectedIndex = 3;
            // 通信制御（ハンドシェイク）リスト作成
            this.CmbHandShake.Items.Clear();
            // No Flow Control (None)
            HandShakeItem handshake_1 = new HandShakeItem {
                NAME = "なし",
                HANDSHAKE = Handshake.None
            };
            // Handshake indexes run from 0 = None to 3 = RequestToSendXOnXOff, and index 0 is
            // selected below.
            CmbHandShake.Items.Add(handshake_1);
            // XON/XOFF Flow Control
            HandShakeItem handshake_2 = new HandShakeItem {
                NAME = "XON/XOFF制御",
                HANDSHAKE = Handshake.XOnXOff
            };
            CmbHandShake.Items.Add(handshake_2);
            // RTS/CTS Flow Control
            HandShakeItem handshake_3 = new HandShakeItem {
                NAME = "RTS/CTS制御",
                HANDSHAKE = Handshake.RequestToSend
            };
            CmbHandShake.Items.Add(handshake_3);
            // XON/XOFF + RTS/CTS Flow Control
            HandShakeItem handshake_4 = new HandShakeItem {
                NAME = "XON/XOFF + RTS/CTS制御",
                HANDSHAKE = Handshake.RequestToSendXOnXOff
            };
            CmbHandShake.Items.Add(handshake_4);
            // No Flow Control (None) is Default
            this.CmbHandShake.SelectedIndex = 0;
            //送信用テキストボックスクリア
            this.SndTextBox.Clear();
            //受信用テキストボックスクリア
            this.RcvTextBox.Clear();
            Common.Com.Init();
        }

        // シリアルポート名取得
        public string[] GetDeviceNames() {
            // Collects WMI Win32_PnPEntity names that contain a COM port number; returns null
            // rather than an empty array when none match.
            ArrayList portList = new ArrayList();
            //ポートの記述からComXだけを取り出す正規表現を作成
            Regex portMatch = new Regex("(COM[1-9][0-9]?[0-9]?)");
            //Win32_PnPEntityの戻り値から"Name"プロパティを取り出す
            ManagementClass mc = new ManagementClass("Win32_PnPEntity");
            foreach (ManagementObject device in mc.GetInstances()) {
                object nameProperty = device.GetPropertyValue("Name");
                if (nameProperty != null) {
                    string name = nameProperty.ToString();
                    // The pattern needs "COM" followed by one to three digits whose first digit is
                    // not zero, e.g. "COM3" or "COM12"; the whole Name string is kept, not only
                    // the matched part.
                    if (portMatch.IsMatch(name)) {
                        portList.Add(name);
                    }
                }
            }
            if (portList.Count > 0) {
                string[] names = new string[portList.Count];
                int index = 0;
                foreach (object name in portList) {
                    names[index++] = name.ToString();
                }
                return names;
            }
            return null;
        }

        // SerialPortの名前リストを選択リストに表示する
        private void MadePortList() {
            // PortList must already be filled by InitCom; FormCom_Load calls the two in that
            // order.
            CmbPortName.Items.Clear();
            //ポート名をFormの選択リストに表示する
            foreach (string PortName in PortList) {
                CmbPortName.Items.Add(PortName);
            }
            //選択されたポート名をdefに設定する（初期値:PortListの先頭を設定）
            if(CmbPortName.Items.Count > 0) {
                // Setting the index raises SelectedIndexChanged, which also writes
                // Def.ComPortName; with no ports the earlier Def.ComPortName is left as it was.
                this.CmbPortName.SelectedIndex = 0;
                Def.ComPortName = this.CmbPortName.SelectedItem.ToString();
            }
        }

        public FormCom() {
            InitializeComponent();
        }
        private void FormCom_Load(object sender, EventArgs e) {
            Common.Log.Write("FormCom:Star");
            InitCom();          // 初期値の設定
            MadePortList();    // COMポートドロップダウン設定
            m_csv = new CSV();
            m_csv.InitCsvMeasStructData();           // コマンドファイルからコマンドデータを読み込み
            m_csv.InitCsvLogStructData();            // コマンドログファイルからコマンドデータ読み込み
        }

        // 終了
        private void FormCom_FormClosed(object sender, FormClosedEventArgs e) {
            // Called on every close, whether or not the connect button opened the port.
            Common.Com.CloseCom();
            Common.Log.Write("FormCom:End");
        }
        // 終了ボタン
        private void BtnExit_Click(object sender, EventArgs e) {
            this.Close();
        }
        // 接続ボタン
        private void BtnConnect_Click(object sender, EventArgs e) {
            // Toggle: when open, close the port and disable both measurement buttons; otherwise
            // open Def.ComPortName and enable only the start button, so stop becomes available
            // only after start.
            if (Common.Com.ComOpenCheck()) {
                //接続を切断する
                Common.Com.CloseCom();
                BtnConnect.Text = "接続";
                BtnEnable.Enabled = false;
                BtnDisable.Enabled = false;
            } else {
                //接続を開始する
                Common.Com.OpenCom(Def.ComPortName);
                BtnConnect.Text = "切断";
                BtnEnable.Enabled = true;
            }
        }
        // 送信ボタン
        private void BtnSend_Click(object sender, EventArgs e) {
            // Nothing is sent while the port is closed or the text box is empty, so MadeBCC never
            // receives an empty string from here.
            if (!Common.Com.ComOpenCheck()) {
                return;
            }
            string comSend = SndTextBox.Text;
            if (string.IsNullOrEmpty(comSend)) {
                return;
            }
            try {
                // The checksum follows the text directly, e.g. "AB" is sent as "AB83"; the box is
                // cleared only if SendCmd returns without throwing.
                Com.SendCmd(comSend + MadeBCC(comSend));
                //送信用テキストボックスクリア
                this.SndTextBox.Clear();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                Common.Log.Write("ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite);
            }
        }
        // 測定開始
        private void BtnEnable_Click(object sender, EventArgs e) {
            // Start disables itself and enables stop, so start and stop alternate.
            Common.Com.MeasermentStart();
            BtnEnable.Enabled = false;
            BtnDisable.Enabled = true;
        }
        // 測定停止
        private void BtnDisable_Click(object sender, EventArgs e) {
            BtnEnable.Enabled = true;
            BtnDisable.Enabled = false;
            Common.Com.MeasermentEnd();
            // Stopping ends measurement in Com first, then writes the CSV file through m_csv.
            m_csv.MadeMeasCsvFile("aaa");
        }

        // シリアルポート名設定
        private void CmbPortName_SelectedIndexChanged(object sender, EventArgs e) {
            // Runs for a user selection and for the SelectedIndex set in MadePortList.
            Def.ComPortName = this.CmbPortName.SelectedItem.ToString();
        }
        // Make BCC Code
        private string MadeBCC(string measCmdData) {
            // Adds the character codes, formats the sum as upper-case hex and keeps its last two
            // digits. Example: "AB" gives 65 + 66 = 131 = 0x83, so "83"; "ABC" gives 198 = 0xC6,
            // so "C6".
            int count = measCmdData.Length;
            int bccTotal = 0;
            string bcc = "00";
            try {
                for (int i = 0; i < count; i++) {
                    bccTotal += char.Parse(measCmdData.Substring(i, 1));
                }
                bcc = bccTotal.ToString("X");
                // Sums of 256 or more, e.g. 0x1A3, are cut to their low two hex digits "A3", which
                // equals the sum modulo 256.
                bcc = bcc.Substring(bcc.Length - 2, 2);
            } catch (Exception ex) {
                string log = "ERROR:" + ex.Message + ", " + ex.Source + ", " + ex.TargetSite;
                Console.WriteLine(log);
                Log.Write(log);
            }
            // After an exception the loop stops, the error is logged, and whatever bcc last held
            // is returned, starting from "00".
            return bcc;
        }

    }
}
