/*
 * Drives FormBLE through its own buttons and reads its results back. The constructor resets Def
 * and Data, selects BLE with fixed service and characteristic UUIDs and an empty device name, then
 * builds the form. Show opens it modally with a fixed prefix (search, pick the first listed
 * device, pair and wait for pairing) ahead of each test's steps, and ends with BtnEnd. Stat reads
 * connection state from the form's private m_BLE object by reflection. The last test calls m_BLE's
 * non-public AddMeasData directly to check frame checking without a connection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyroNix.Common;
using Xunit;
using static CyroNix.Tests.Ui;

namespace CyroNix.Tests
{
    public class BleTests
    {
        private FormBLE m_Form;

        // FormMain と同じく BleSel=1 で FormBLE を作り、BLE接続メニューと同じく ShowDialog する
        public BleTests()
        {
            TestEnv.Prepare();
            Def.Initialize();
            Def.BleSelect = 1;
            Def.BleServiceUUID = "27ADC9CA-35EB-465A-9154-B8FF9076F3E8";
            Def.BleNotifyReadUUID = "27ADC9CB-35EB-465A-9154-B8FF9076F3E8";
            Def.BleWriteWithoutResponceUUID = "27ADC9CC-35EB-465A-9154-B8FF9076F3E8";
            Def.BleSelectedDeviceName = "";
            Data.InitStructData();
            m_Form = new FormBLE();
            m_Form.Hide();
        }

        /// <summary>
        /// Fetches m_BLE through Get and reads its public BleStat field by reflection; the property
        /// is evaluated anew on each use, so a condition step sees the state at that moment.
        /// </summary>
        private BleStatus Stat => (BleStatus)Get<object>(m_Form, "m_BLE").GetType().GetField("BleStat").GetValue(Get<object>(m_Form, "m_BLE"));

        // 検索してペアリングしてから steps を実行し、閉じる
        private void Show(params Func<bool>[] steps)
        {
            // The conditions in the prefix wait for ListBoxAdr to have at least one entry before
            // selecting index 0, and for BleStartCheck to return 2 with TimerPair stopped before
            // any of the test's steps run; BtnEnd is always the last step, so every run closes the
            // dialog.
            var all = new[]
            {
                Do(() => Click(m_Form, "BtnSearch")),
                () => Get<ListBox>(m_Form, "ListBoxAdr").Items.Count > 0,
                Do(() => Get<ListBox>(m_Form, "ListBoxAdr").SelectedIndex = 0),
                Do(() => Click(m_Form, "BtnPair")),
                () => m_Form.BleStartCheck() == 2 && !Get<Timer>(m_Form, "TimerPair").Enabled,
            }.Concat(steps).Concat(new[] { Do(() => Click(m_Form, "BtnEnd")) });
            Run(() => m_Form.ShowDialog(), new DialogResult[0], all.ToArray());
        }

        [Fact]
        public void SearchListsTheGaugeAndPairingEnds()
        {
            Show(
                Do(() => Assert.StartsWith("TORVOVAN", (string)Get<ListBox>(m_Form, "ListBoxAdr").Items[0])),
                Do(() => Assert.Contains("ペアリング", Get<Label>(m_Form, "LblStatus").Text)));
            // The dialog has closed through BtnEnd here, yet the pairing state is still 2 and the
            // selected device name has been stored in Def.
            Assert.Equal(2, m_Form.BleStartCheck());
            Assert.Equal("TORVOVAN_BA2C", Def.BleSelectedDeviceName);
        }

        [Fact]
        public void ConnectConnectsAndDisconnects()
        {
            Show(
                Do(() => m_Form.ConnectJob()),      // 接続ボタン(デザイナーで非表示)の処理
                () => Stat.ConnectEnable == 10 && Stat.StateText.StartsWith("接続中: TORVOVAN"),
                Do(() => m_Form.ConnectJob()),
                () => Stat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_DISCONNECT_END);
            // Connecting and then disconnecting through ConnectJob leaves the pairing state at 2.
            Assert.Equal(2, m_Form.BleStartCheck());
        }

        [Fact]
        public void MeasurementNotificationsCarryTheGaugeValues()
        {
            Show(
                Do(() => Data.StartTime = DateTime.Now),
                Do(() => Assert.True(m_Form.BleStart())),
                Do(() => m_Form.BleSendMS()),
                () => Data.StructMeasData.Count >= 6,
                Do(() => Assert.True(m_Form.BleEnd())),
                () => Stat.ConnectEnable == (int)Bluetooth_LE.BLE_CONNECT_STAT.BLE_DISCONNECT_END);
            var values = Data.StructMeasData.Select(d => d.MeasData).ToList();
            // The received values follow the order of TestEnv.Values but may begin anywhere in it,
            // so the first one fixes the offset and the next five are checked cyclically; for
            // example, with 4 values and start 3, i = 1 expects index (3 + 1) % 4 = 0.
            int start = Array.IndexOf(TestEnv.Values, values[0]);
            Assert.True(start >= 0);
            for (int i = 0; i < 6; i++)
            {
                Assert.Equal(TestEnv.Values[(start + i) % TestEnv.Values.Length], values[i]);
            }
            Assert.Equal(("kPa", "3.0"), (Data.StructMeasData[0].Unit, Data.StructMeasData[0].Battery));
        }

        [Fact]
        public void FrameWithBadBccIsDropped()
        {
            object ble = Get<object>(m_Form, "m_BLE");
            MethodInfo add = ble.GetType().GetMethod("AddMeasData", BindingFlags.Instance | BindingFlags.NonPublic);
            string data = "+012.31M30P0000050";
            // The same frame body is passed twice, first with "00" as its check characters, which
            // must be refused and store nothing, then with TestEnv.Bcc(data), which must be stored
            // as the single value 12.3.
            Assert.False((bool)add.Invoke(ble, new object[] { data + "00" }));
            Assert.Empty(Data.StructMeasData);
            Assert.True((bool)add.Invoke(ble, new object[] { data + TestEnv.Bcc(data) }));
            Assert.Equal(12.3, Data.StructMeasData.Single().MeasData);
        }
    }
}
