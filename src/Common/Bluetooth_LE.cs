/*
 * Drives one Bluetooth LE measuring device through the Windows Runtime APIs, from discovery to
 * stored readings. A device watcher fills DeviceInfoList with endpoints whose names start with the
 * configured prefix. PairJob then scans advertisements for the entry the caller selected and pairs
 * with it. ConnectJob opens its GATT service, subscribes to the notify characteristic and keeps
 * the write characteristic for commands such as SendCmdMS. Each notification is reassembled into
 * 20-character frames, checked against a two-digit hex checksum, parsed and appended to
 * Data.StructMeasData with a computed timestamp; progress shows only through BleStat and
 * BleConnectBusy, and Init must run first because it creates BleStat and the UUIDs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Devices.Enumeration;
using Windows.Security.Cryptography;
using Windows.Storage.Streams;

namespace CyroNix.Common
{
    internal partial class Bluetooth_LE
    {
        /// <summary>
        /// Length of one measurement frame in characters after decoding, including the trailing
        /// two-character checksum; both the reassembly in ReceiveNotification and the parse in
        /// AddMeasData test against it.
        /// </summary>
        private const int MEAS_DATA_LEN = 20;

        /// <summary>
        /// Service and characteristic UUIDs, set only by Init from the strings in Def; Connect
        /// looks up the service and both characteristics by these values.
        /// </summary>
        private Guid UUID_SERVICE;
        private Guid UUID_NOTIFY_READ;
        private Guid UUID_WRITE;

        /// <summary>
        /// Shared status: StateText carries the user-facing message, while PairEnable and
        /// ConnectEnable hold BLE_PAIR_STAT and BLE_CONNECT_STAT values (and the literal 1 set in
        /// ConnectInfoDispose) that the pairing, connect and disconnect paths test to choose their
        /// next step.
        /// </summary>
        public BleStatus BleStat;

        /// <summary>
        /// Index into DeviceInfoList chosen in PairJob; the address match, the timeout log and the
        /// not-found log all read the entry at this index, so it must stay valid while a scan runs.
        /// </summary>
        private int m_SelectDeviceListIndex;
        private DeviceWatcher m_DeviceWatcher;
        private BluetoothLEAdvertisementWatcher m_AdvertisementWatcher;
        private BluetoothLEDevice m_BluetoothLeConnectedDevice;
        /// <summary>
        /// Set when the advertisement scan matches the selected entry; null means nothing is
        /// paired, which makes PairJob start a scan instead of unpairing and makes ConnectJob do
        /// nothing.
        /// </summary>
        private DeviceWatcherInformation m_PairedDeviceInfomation;
        private GattDeviceService m_GattPrimaryService;
        private GattCharacteristic m_CharacteristicNotify;
        private GattCharacteristic m_CharacteristicWrite;
        /// <summary>
        /// One-shot timer that ends the advertisement scan after its timeout.
        /// </summary>
        private System.Threading.Timer timer;

        /// <summary>
        /// Partial frame collected from notifications that arrived split.
        /// </summary>
        private string m_RcvDataSave;
        /// <summary>
        /// Counts stored records since sub-second data last became valid; reset to 0 at that point.
        /// </summary>
        private int m_IntervalCount;
        /// <summary>
        /// False until the first second after Data.StartTime has passed for sub-second sampling;
        /// reset whenever no record has been stored yet.
        /// </summary>
        private bool m_DataValid;
        /// <summary>
        /// Timestamp given to the last stored record and the base from which the next one is
        /// computed.
        /// </summary>
        private DateTime m_SaveMeasDateTime;
        /// <summary>
        /// True while a fragment that began with a sign character is being collected in
        /// m_RcvDataSave.
        /// </summary>
        private bool m_RcvFirstDataDetect;

        /// <summary>
        /// Name prefix used by both the device watcher and the advertisement scan; Init replaces
        /// it.
        /// </summary>
        private string m_DeviceName = "TORVOVAN";
        public List<DeviceWatcherInformation> DeviceInfoList = new List<DeviceWatcherInformation>();

        /// <summary>
        /// True while Connect runs, from before the device lookup until after its cleanup block, on
        /// success and failure alike.
        /// </summary>
        public bool BleConnectBusy { get; set; }

        /// <summary>
        /// Must be called before any other member, since every path writes to BleStat; both state
        /// integers start at 0 and the text empty.
        /// </summary>
        public void Init(string deviceName)
        {
            m_DeviceName = deviceName;

            BleStat = new BleStatus()
            {
                StateText = "",
                PairEnable = 0,
                ConnectEnable = 0,
            };

            // 初期化
            UUID_SERVICE = new Guid(Def.BleServiceUUID);
            UUID_NOTIFY_READ = new Guid(Def.BleNotifyReadUUID);
            UUID_WRITE = new Guid(Def.BleWriteWithoutResponceUUID);
        }

        public void BleDeviceSearhStart()
        {
            BleStat.StateText = "KDM30α：検索中";

            DeviceWatcher_Start();
        }

        /// <summary>
        /// Relies on BleDeviceSearhStart having created m_DeviceWatcher; the status text reports
        /// whether any matching device was kept before the watcher stops.
        /// </summary>
        public void BleDeviceSearhEnd()
        {
            if (DeviceInfoList.Count > 0)
            {
                BleStat.StateText = "KDM30α：検索終了";
            }
            else
            {
                BleStat.StateText = "KDM30α：対象デバイス未検出";
            }

            m_DeviceWatcher.Stop();
        }

        /// <summary>
        /// Toggles pairing for the device at selectIndex. With nothing paired it starts a 20-second
        /// advertisement scan whose result arrives later in AdvertisementWatcher_Received or the
        /// timer callback; otherwise it unpairs, first releasing the connection when ConnectEnable
        /// shows BLE_CONNECT_END, the state Connect sets at its start.
        /// </summary>
        public void PairJob(int selectIndex)
        {
            // PairEnable is reset so callers do not read a stale result while the asynchronous
            // scan or unpair runs.
            BleStat.PairEnable = 0;
            m_SelectDeviceListIndex = selectIndex;

            if ( m_PairedDeviceInfomation == null )
            {
                // ペアリングを開始する
                AdvertisementWatcher_Start(20000);   // 20sec
            }
            else
            {
                if (BleStat.ConnectEnable == (int)BLE_CONNECT_STAT.BLE_CONNECT_END)
                {
                    // 接続中の場合 切断する
                    ConnectInfoDispose();
                }
                Unpair();
            }
        }

        /// <summary>
        /// Toggles the connection, but only once a device has been paired: with no device object it
        /// starts Connect, otherwise it releases the GATT objects through ConnectInfoDispose. Both
        /// branches return before the work completes.
        /// </summary>
        public void ConnectJob()
        {
            if (m_PairedDeviceInfomation != null)
            {
                if (m_BluetoothLeConnectedDevice == null)
                {
                    BleStat.StateText = "接続中";
                    Connect();
                }
                else
                {
                    BleStat.StateText = "切断";
                    ConnectInfoDispose();
                }
            }
        }


        /// <summary>
        /// Outcome of the steps in Connect; the block after its LAST label uses it to decide
        /// whether held GATT objects must be disposed.
        /// </summary>
        public enum ConnectionProcessStatus
        {
            Success,
            PreprocessingError,
            ServiceError,
            CharacteristicError,
            CCCDError
        }
        /// <summary>
        /// Sends the two-letter command with its checksum appended: 'M' is 77 and 'S' is 83,
        /// summing to 160 = 0xA0, so the text written is "MSA0". Nothing is sent unless a write
        /// characteristic is held.
        /// </summary>
        public void SendCmdMS()
        {
            string str = "MS";
            str = str + MadeSndBCC(str);

            SendWrite(str);
        }
        #region Device watcher

        /// <summary>
        /// Watches association endpoints matching the AQS filter and asks for the device address
        /// and connection properties along with each one.
        /// </summary>
        private void DeviceWatcher_Start()
        {
            string aqsFilter = "(System.Devices.Aep.ProtocolId:=\"{bb7bb05e-5972-42b5-94fc-76eaa7084d49}\")";
            string[] requestedProperties = { "System.Devices.Aep.DeviceAddress", "System.Devices.Aep.IsConnected", "System.Devices.Aep.Bluetooth.Le.IsConnectable" };

            m_DeviceWatcher = DeviceInformation.CreateWatcher(aqsFilter, requestedProperties, DeviceInformationKind.AssociationEndpoint);

            // Register event handlers before starting the watcher.
            m_DeviceWatcher.Added += DeviceWatcher_Added;
            m_DeviceWatcher.Updated += DeviceWatcher_Updated;
            m_DeviceWatcher.Removed += DeviceWatcher_Removed;
            m_DeviceWatcher.EnumerationCompleted += DeviceWatcher_EnumerationCompleted;
            m_DeviceWatcher.Stopped += DeviceWatcher_Stopped;

            // The list is cleared before Start so entries from a previous search cannot survive
            // into this one; the event handlers refill it as endpoints are reported.
            DeviceInfoList.Clear();
            m_DeviceWatcher.Start();
        }

        /// <summary>
        /// Keeps only endpoints with a non-empty name starting with m_DeviceName, and at most one
        /// entry per Id.
        /// </summary>
        private void DeviceWatcher_Added(DeviceWatcher sender, DeviceInformation deviceInfo)
        {
            if ( deviceInfo.Name.Length == 0)
            {
                return;
            }

            if (deviceInfo.Name.StartsWith(m_DeviceName) && (DeviceWatcherInformation_Search(deviceInfo.Id) == null))
            {
                DeviceInfoList.Add(new DeviceWatcherInformation(deviceInfo));
            }
        }

        /// <summary>
        /// Updates and removals apply only to endpoints already kept by DeviceWatcher_Added; events
        /// for any other endpoint are ignored.
        /// </summary>
        private void DeviceWatcher_Updated(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            var deviceInfo = DeviceWatcherInformation_Search(deviceInfoUpdate.Id);
            if (deviceInfo != null)
            {
                deviceInfo.Update(deviceInfoUpdate);
            }
        }

        private void DeviceWatcher_Removed(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            var deviceInfo = DeviceWatcherInformation_Search(deviceInfoUpdate.Id);

            if (deviceInfo != null)
            {
                DeviceInfoList.Remove(deviceInfo);
            }
        }

        private void DeviceWatcher_EnumerationCompleted(DeviceWatcher sender, object e)
        {
        }

        /// <summary>
        /// Linear search by Id; returns the first match or null.
        /// </summary>
        private DeviceWatcherInformation DeviceWatcherInformation_Search(string id)
        {
            foreach (DeviceWatcherInformation deviceInfo in DeviceInfoList)
            {
                if (deviceInfo.Id == id)
                {
                    return deviceInfo;
                }
            }

            return null;
        }

        #endregion

        #region Advertisement watcher

        /// <summary>
        /// Active scanning asks devices for scan responses in addition to their advertisements. The
        /// timer is armed with period 0, so it fires once after timeout milliseconds.
        /// </summary>
        private void AdvertisementWatcher_Start(int timeout)
        {
            BleStat.StateText = "対象デバイスの接続許可待ち";
            m_AdvertisementWatcher = new BluetoothLEAdvertisementWatcher();
            m_AdvertisementWatcher.ScanningMode = BluetoothLEScanningMode.Active;
            m_AdvertisementWatcher.Received += AdvertisementWatcher_Received;
            m_AdvertisementWatcher.Start();

            // タイマーを起動する
            TimerCallback timerDelegate = new TimerCallback(AdvertisementWatcherTimer_Callback);
            timer = new System.Threading.Timer(timerDelegate, null, timeout, 0);
        }

        /// <summary>
        /// Change(-1, -1) disables the timer before the scan is stopped and PairEnable reports
        /// BLE_PAIR_NONE. The log reads the selected list entry, so the list must still hold it at
        /// this point.
        /// </summary>
        private void AdvertisementWatcherTimer_Callback(object state)
        {
            timer.Change(-1, -1);

            AdvertisementWatcher_Stop();

            string str = "ペアリング対象デバイス未検出";
            BleStat.StateText = str;
            BleStat.PairEnable = (int)BLE_PAIR_STAT.BLE_PAIR_NONE;

            Log.Write("ペアリングタイムアウト:" + DeviceInfoList[m_SelectDeviceListIndex].Name);
        }

        //
        // 指定したデバイス名でペアリング用デバイスを探す
        //
        public void AdvertisementWatcher_Received(BluetoothLEAdvertisementWatcher watcher, BluetoothLEAdvertisementReceivedEventArgs eventArgs)
        {
            // Only advertisements whose local name starts with the prefix are compared with the
            // selected entry's address. The first match stops the scan and either pairs or, when
            // already paired, reports BLE_PAIR_END at once. A prefixed name with a different
            // address reports failure and logs it, but the scan keeps running.
            if ( m_AdvertisementWatcher != null)
            {
                if ( eventArgs.Advertisement.LocalName.Length == 0)
                {
                    return;
                }
                if (eventArgs.Advertisement.LocalName.StartsWith(m_DeviceName))
                {
                    // デバイス選択肢からBDAが合致したら
                    m_PairedDeviceInfomation = DeviceWatcherInformation_CheckBDA(string.Format("{0:X}", eventArgs.BluetoothAddress));

                    if (m_PairedDeviceInfomation != null)
                    {
                        // デバイス検索を止めてからペアリングを開始する
                        AdvertisementWatcher_Stop();

                        BleStat.StateText = "ペアリング中です。.";

                        if (!m_PairedDeviceInfomation.IsPaired)
                        {
                            Pair(m_PairedDeviceInfomation.DeviceInformation);
                        }
                        else
                        {
                            BleStat.PairEnable = (int)BLE_PAIR_STAT.BLE_PAIR_END;
                        }
                    }
                    else
                    {
                        // 対象デバイス未検出
                        string str = "ペアリング対象デバイス未検出";
                        Console.WriteLine(str);
                        BleStat.StateText = str;
                        BleStat.PairEnable = (int)BLE_PAIR_STAT.BLE_PAIR_NONE;

                        Log.Write("ペアリング対象デバイス未検出:" + DeviceInfoList[m_SelectDeviceListIndex].Name);
                    }
                }
            }
        }

        /// <summary>
        /// Compares only with the entry selected in PairJob, never the whole list; returns that
        /// entry on a match and null otherwise.
        /// </summary>
        private DeviceWatcherInformation DeviceWatcherInformation_CheckBDA(string bda)
        {
            DeviceWatcherInformation deviceInfo = DeviceInfoList[m_SelectDeviceListIndex];

            if (bda == deviceInfo.Adr.Replace(":","").ToUpper())
            {
                return deviceInfo;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the first entry whose IsPaired is true, or null when there is none.
        /// </summary>
        private DeviceWatcherInformation DeviceWatcherInformation_CheckPaired()
        {
            foreach (DeviceWatcherInformation deviceInfo in DeviceInfoList)
            {
                if (deviceInfo.IsPaired == true)
                {
                    return deviceInfo;
                }
            }

            return null;
        }

        #endregion


        #region Pairing
        /// <summary>
        /// Custom pairing routes the request to PairingRequestedHandler instead of the system
        /// prompt. After PairAsync returns, the thread is blocked three seconds before the status
        /// is read; a failure clears m_PairedDeviceInfomation so the next PairJob scans again. When
        /// Custom is null nothing is reported.
        /// </summary>
        private async void Pair(DeviceInformation deviceInfo)
        {
            DeviceInformationCustomPairing customPairing = deviceInfo.Pairing.Custom;

            if (customPairing != null)
            {
                customPairing.PairingRequested += PairingRequestedHandler;
                DevicePairingResult result = await customPairing.PairAsync(
                DevicePairingKinds.ConfirmOnly | DevicePairingKinds.ProvidePin,
                DevicePairingProtectionLevel.None);

                System.Threading.Thread.Sleep(3000);    // 3sec 待つ

                if (result.Status != DevicePairingResultStatus.Paired)
                {
                    m_PairedDeviceInfomation = null;
                    BleStat.StateText = "ペアリングに失敗しました。";
                    BleStat.PairEnable = (int)BLE_PAIR_STAT.BLE_PAIR_NONE;
                    return;
                }
                BleStat.StateText = "ペアリングが終了しました。";
                BleStat.PairEnable = (int)BLE_PAIR_STAT.BLE_PAIR_END;
            }
        }

        /// <summary>
        /// Unpairs the remembered device and forgets it whatever the result; ConnectEnable goes
        /// back to BLE_START first. Requires m_PairedDeviceInfomation to be set, which PairJob
        /// checks before calling.
        /// </summary>
        private async void Unpair()
        {
            BleStat.ConnectEnable = (int)BLE_CONNECT_STAT.BLE_START;
            DeviceUnpairingResult result = await m_PairedDeviceInfomation.DeviceInformation.Pairing.UnpairAsync();

            m_PairedDeviceInfomation = null;
            BleStat.StateText = "ペアリング終了";
            BleStat.PairEnable = (int)BLE_PAIR_STAT.BLE_PAIR_NONE;
        }

        private static void PairingRequestedHandler(
           DeviceInformationCustomPairing sender,
           DevicePairingRequestedEventArgs eventArgs)
        {
            // Only ConfirmOnly and ProvidePin requests are accepted; any other kind is logged and
            // left unanswered.
            switch (eventArgs.PairingKind)
            {
                // The pairing method for Windows 10 devices
                case DevicePairingKinds.ConfirmOnly:
                    // Most-basic pairing where both sides need to confirm and then the OS
                    // will establish an encrypted communication channel.
                    eventArgs.Accept();
                    break;
                case DevicePairingKinds.ProvidePin:
                    var deferral = eventArgs.GetDeferral();      // This "deferral" object prevents the OS from finishing the pairing attempt too early.  It tells the OS that the requst for a PIN is still pending.
                    eventArgs.Accept("000000");
                    deferral.Complete();         // Clearing the deferral is important to allow the OS to resume its flow.  If PC display a PIN this is where it should first be shown before the final Complete().

                    string str = string.Format("BLEのペアリング方法がPIN入力：{0}", eventArgs.PairingKind);

                    Console.WriteLine(str);
                    Log.Write(str);
                    break;
                default:
                    // This method of pairing is not appropriate for Windows 10 devices
                    // accessories should instead respond with a PIN on accessory, or
                    // verification on devices with display.
                    str = string.Format("BLEのペアリング方法がサポート外：{0}", eventArgs.PairingKind);

                    Console.WriteLine(str);
                    Log.Write(str);
                    break;
            }
        }

        #endregion

        #region Connect
        /// <summary>
        /// Opens the GATT session in a fixed order: device from the paired Id, the service by UUID,
        /// the notify characteristic, the write characteristic, then the CCCD write enabling
        /// notifications. A failing step jumps to LAST with its status. ConnectEnable is set to
        /// BLE_CONNECT_END before the first await, so a PairJob running meanwhile treats the device
        /// as connected.
        /// </summary>
        private async void Connect()
        {
            ConnectionProcessStatus result = ConnectionProcessStatus.Success;

            BleConnectBusy = true;
            BleStat.ConnectEnable = (int)BLE_CONNECT_STAT.BLE_CONNECT_END;
            m_BluetoothLeConnectedDevice = await BluetoothLEDevice.FromIdAsync(m_PairedDeviceInfomation.Id);
            if (m_BluetoothLeConnectedDevice == null)
            {
                string str = "Error BLE: FromIDAsync error! ID=" + m_PairedDeviceInfomation.Id;
                Console.WriteLine(str);
                Log.Write(str);

                result = ConnectionProcessStatus.PreprocessingError;
                goto LAST;
            }

            // Uncached mode reads the service list from the device rather than from the system
            // cache; only the first returned service is used.
            GattDeviceServicesResult gattDeviceServicesResult = await m_BluetoothLeConnectedDevice.GetGattServicesForUuidAsync(UUID_SERVICE, BluetoothCacheMode.Uncached);
            if ( gattDeviceServicesResult.Status != GattCommunicationStatus.Success )
            {
                string str = string.Format("Error BLE: GetGattServicesForUuidAsync(UUID_SERVICE) 異常。 stats={0}", gattDeviceServicesResult.Status );
                Console.WriteLine(str);
                Log.Write(str);

                m_BluetoothLeConnectedDevice.Dispose();
                m_BluetoothLeConnectedDevice = null;

                result = ConnectionProcessStatus.ServiceError;
                goto LAST;
            }

            m_GattPrimaryService = gattDeviceServicesResult.Services[0];

            GattCharacteristicsResult ch1Result = await gattDeviceServicesResult.Services[0].GetCharacteristicsForUuidAsync(UUID_NOTIFY_READ, BluetoothCacheMode.Uncached);
            if ( ch1Result.Status != GattCommunicationStatus.Success )
            {
                BleStat.StateText = "Connection failed.";

                string str = string.Format("Error BLE: GetCharacteristicsForUuidAsync(UUID_NOTIFY_READ) 異常。 stats={0}", ch1Result.Status);
                Console.WriteLine(str);
                Log.Write(str);

                result = ConnectionProcessStatus.CharacteristicError;
                goto LAST;
            }

            m_CharacteristicNotify = ch1Result.Characteristics[0];
            // The receive handler is attached before the CCCD write turns notifications on, so the
            // first notification already has a handler.
            m_CharacteristicNotify.ValueChanged += ReceiveNotification; // BLE受信ハンドラ

            // No cache mode is passed here, unlike the notify lookup above.
            GattCharacteristicsResult ch2Result = await gattDeviceServicesResult.Services[0].GetCharacteristicsForUuidAsync(UUID_WRITE);
            if ( ch2Result.Status != GattCommunicationStatus.Success )
            {
                BleStat.StateText = "Connection failed.";

                string str = string.Format("Error BLE: GetCharacteristicsForUuidAsync(UUID_WRITE) 異常。 stats={0}", ch2Result.Status);
                Console.WriteLine(str);
                Log.Write(str);
                result = ConnectionProcessStatus.CharacteristicError;
                goto LAST;
            }

            m_CharacteristicWrite = ch2Result.Characteristics[0];

            try
            {
                // The reassembly buffer is emptied so a fragment from an earlier session cannot
                // prefix the first new frame.
                m_RcvDataSave = "";

                // Servrエンドにnotify受信の許可を伝える
                var status = await m_CharacteristicNotify.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.Notify);
                if (status == GattCommunicationStatus.Success)
                {
                    // Server側から切断された場合のハンドラを追加
                    m_BluetoothLeConnectedDevice.ConnectionStatusChanged += ConnectionStatusChanged;

                    string str = "接続中: " + m_BluetoothLeConnectedDevice.Name;
                    BleStat.StateText = str;
                }
                else
                {
                    BleStat.StateText = "Failed to write to CCCD. Please disconnect.";

                    string str = string.Format("Error BLE: WriteClientCharacteristicConfigurationDescriptorAsync 異常。 stats={0}", status);
                    Console.WriteLine(str);
                    Log.Write(str);

                    result = ConnectionProcessStatus.CCCDError;
                }
            }
            catch (Exception e)
            {
                BleStat.StateText = "Connection failed.";

                string es = "ERROR:" + e.Message + ", " + e.Source + ", " + e.TargetSite;
                Console.WriteLine(es);
                Log.Write(es);

                result = ConnectionProcessStatus.CharacteristicError;
            }

        // Cleanup depends on how far Connect got: preprocessing and service errors leave no device
        // object (it was null, or disposed and cleared above), so only the state changes; later
        // errors still hold the device and service, which ConnectInfoDispose releases. Either way
        // ConnectEnable becomes BLE_CONNECT_REQUEST and the user is asked to pair again.
        LAST:
            gattDeviceServicesResult = null;

            if (result == ConnectionProcessStatus.PreprocessingError || result == ConnectionProcessStatus.ServiceError)
            {
                BleStat.ConnectEnable = (int)BLE_CONNECT_STAT.BLE_CONNECT_REQUEST;
                BleStat.StateText = "接続異常発生、再度ペアリングを行って下さい。";
            }
            else if (result != ConnectionProcessStatus.Success)
            {
                ConnectInfoDispose();
                BleStat.ConnectEnable = (int)BLE_CONNECT_STAT.BLE_CONNECT_REQUEST;
                BleStat.StateText = "接続異常発生、再度ペアリングを行って下さい。";
            }

            BleConnectBusy = false;
        }

        /// <summary>
        /// Releases the GATT objects, then runs ConnectInfoClear; ConnectionStatusChanged calls
        /// this before reconnecting.
        /// </summary>
        private void Disconnect()
        {
            ConnectInfoDispose();

            ConnectInfoClear();
        }

        /// <summary>
        /// Disposes the notify characteristic's service, the primary service and the device, each
        /// only when set; an exception is logged, not rethrown. ConnectEnable becomes 1 first, the
        /// value ConnectionStatusChanged tests when the link drops.
        /// </summary>
        private void ConnectInfoDispose()
        {
            try
            {
                BleStat.ConnectEnable = 1;
                if (m_CharacteristicNotify != null)
                {
                    m_CharacteristicNotify.Service.Dispose();
                }
                if (m_GattPrimaryService != null)
                {
                    m_GattPrimaryService.Dispose();
                }
                if (m_BluetoothLeConnectedDevice != null)
                {
                    m_BluetoothLeConnectedDevice.Dispose();
                }
            }
            catch ( Exception e)
            {
                string str = "ERROR:" + e.Message + ", " + e.Source + ", " + e.TargetSite;
                Console.WriteLine(str);
                Log.Write(str);
            }
        }

        /// <summary>
        /// Runs on the device's connection events after a successful Connect. A drop while
        /// ConnectEnable is 1, as ConnectInfoDispose leaves it, calls ConnectInfoClear and sets
        /// BLE_DISCONNECT_END; any other drop only sets BLE_CONNECT_NONE. A later Connected event
        /// in that BLE_CONNECT_NONE state rebuilds the session by releasing everything and calling
        /// Connect again.
        /// </summary>
        private void ConnectionStatusChanged(BluetoothLEDevice sender, object e)
        {
            // 切断された場合
            if (sender.ConnectionStatus == BluetoothConnectionStatus.Disconnected)
            {
                if ( BleStat.ConnectEnable == 1)
                {
                    ConnectInfoClear();
                    BleStat.StateText = "切断中です。";
                    BleStat.ConnectEnable = (int)BLE_CONNECT_STAT.BLE_DISCONNECT_END;
                } else
                {
                    BleStat.ConnectEnable = (int)BLE_CONNECT_STAT.BLE_CONNECT_NONE;
                }
            }
            // 接続された場合
            else if (sender.ConnectionStatus == BluetoothConnectionStatus.Connected)
            {
                if (BleStat.ConnectEnable == (int)BLE_CONNECT_STAT.BLE_CONNECT_NONE)
                {
                    Disconnect();
                    Connect();
                }
            }
        }
        /// <summary>
        /// Rebuilds 20-character frames from notifications of any length. A notification of exactly
        /// 20 characters is parsed at once and drops any pending fragment; one starting with '+' or
        /// '-' opens a new fragment; other text is appended only while a fragment is open. For
        /// example "+012.3" (6 characters) followed by a 14-character notification completes one
        /// frame, while going past 20 discards the fragment.
        /// </summary>
        private void ReceiveNotification(GattCharacteristic sender, GattValueChangedEventArgs eventArgs)
        {
            try
            {
                var reader = DataReader.FromBuffer(eventArgs.CharacteristicValue);
                var ceivedata = new byte[reader.UnconsumedBufferLength];
                reader.ReadBytes(ceivedata);

                // Bytes are decoded as Shift-JIS, so the length checks below count characters, not
                // bytes.
                string str = Encoding.GetEncoding("SHIFT-JIS").GetString(ceivedata);

                if (str.Length == MEAS_DATA_LEN)
                {
                    AddMeasData(str);
                    m_RcvDataSave = "";
                    m_RcvFirstDataDetect = false;
                }
                else
                {
                    string strfirst = (str.Length > 0) ? str.Substring(0, 1) : "";

                    if ((strfirst == "+") || (strfirst == "-"))
                    {
                        m_RcvDataSave = str;
                        m_RcvFirstDataDetect = true;
                    }
                    else
                    {
                        if (m_RcvFirstDataDetect == true)
                        {
                            m_RcvDataSave = m_RcvDataSave + str;

                            if (m_RcvDataSave.Length == MEAS_DATA_LEN)
                            {
                                AddMeasData(m_RcvDataSave);
                                m_RcvDataSave = "";
                                m_RcvFirstDataDetect = false;
                            }
                            else if (m_RcvDataSave.Length > MEAS_DATA_LEN)
                            {
                                m_RcvDataSave = "";
                                m_RcvFirstDataDetect = false;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                string str = "ERROR:" + e.Message + ", " + e.Source + ", " + e.TargetSite;
                Console.WriteLine(str);
                Log.Write(str);
            }
        }
        #endregion

        #region Write
        /// <summary>
        /// Writes the text as ASCII bytes without waiting for a response from the device; nothing
        /// is sent while no write characteristic is held or the text is empty. A failed status only
        /// updates StateText and the log.
        /// </summary>
        private async void SendWrite(string str)
        {
            try
            {
                if ((m_CharacteristicWrite != null) && (str != ""))
                {
                    // Gattリクエスト送信
                    IBuffer sendbuf = CryptographicBuffer.CreateFromByteArray(Encoding.ASCII.GetBytes(str));
                    GattCommunicationStatus writestatus = await m_CharacteristicWrite.WriteValueAsync(sendbuf, GattWriteOption.WriteWithoutResponse);
                    if (writestatus != GattCommunicationStatus.Success)
                    {
                        BleStat.StateText = "Connection failed.";

                        string es = string.Format("Error BLE: WriteValueAsync(UUID_WRITE) 異常。 stats={0}", writestatus);
                        Console.WriteLine(es);
                        Log.Write(es);

                    }
                }
            }
            catch (Exception e)
            {
                string es = "ERROR:" + e.Message + ", " + e.Source + ", " + e.TargetSite;
                Console.WriteLine(es);
                Log.Write(es);
            }
        }

        /// <summary>
        /// Parses one frame and appends it to Data.StructMeasData. Positions read: 0 sign, 1-5
        /// value with optional decimal point, 6 unit code, 7 indicator, 8-9 temperature in tenths
        /// or "--", 10 velocity sign P or M, 11-12 velocity, 13-14 device status, 15-16
        /// sampling-rate code, 18-19 checksum. Returns false on a wrong length, a bad checksum or a
        /// parse exception; returns true without storing once Data.MeasDataLimitCount is set or
        /// while early sub-second data is skipped.
        /// </summary>
        private bool AddMeasData(string measCmdData)
        {
            bool retval = false;
            double measVal;
            char unit;
            string strUnit;
            char indicatorMark = ' ';
            string temperature = "";
            int velocity = 0;
            double s_rate;

            try
            {
                s_rate = Def.SamplingRate;

                //-----------------------------------------
                // 20バイト固定確認
                //-----------------------------------------
                if (measCmdData.Length == MEAS_DATA_LEN)
                {
                    //-----------------------------------------
                    // BCCチェック
                    //-----------------------------------------
                    if (!CheckBCC(measCmdData))
                    {
                        return false;
                    }

                    // Once the flag is set after an out-of-memory failure, frames still pass the
                    // checksum but are reported as handled without being stored.
                    if (Data.MeasDataLimitCount == true)
                    {
                        return true;
                    }

                    //-----------------------------
                    // コマンド応答ステータス解析
                    //-----------------------------
                    measVal = double.Parse(measCmdData.Substring(1, 5));

                    // The five value characters carry no sign, so a leading '-' negates the parsed
                    // number: "-12.34" gives -12.34.
                    if (measCmdData.Substring(0, 1) == "-")
                    {
                        measVal = 0 - measVal;
                    }

                    //----------------------------
                    // 小数点位置取得
                    //----------------------------
                    int pointIndex = measCmdData.Substring(1, 5).IndexOf(".");
                    // Decimalpoint is the index of '.' within the five value characters: "12.34"
                    // gives 2, "1234." gives 4, and no point gives 0.
                    if ( pointIndex != -1)
                    {
                        Mode.Mode1WriteData.Decimalpoint = (short)pointIndex;
                    }
                    else
                    {
                        Mode.Mode1WriteData.Decimalpoint = 0;
                    }

                    unit = char.Parse(measCmdData.Substring(6, 1));
                    Mode.Mode1WriteData.Unit = unit;

                    strUnit = Def.GetUnitName(unit);

                    indicatorMark = char.Parse(measCmdData.Substring(7, 1));

                    temperature = measCmdData.Substring(8, 2);

                    // The two temperature digits are tenths: "25" becomes "2.5"; "--" is kept as
                    // text.
                    if (temperature != "--")
                    {
                        temperature = (double.Parse(temperature) / 10).ToString("F1");
                    }

                    string str = measCmdData.Substring(10, 1);      /* 移動速度：符号 */
                    // "P07" gives 7 and "M07" gives -7; any other sign character leaves velocity
                    // at 0.
                    if (str == "P")                                 /*            正 */
                    {
                        velocity = int.Parse((measCmdData.Substring(11, 2)));
                    }
                    else if (str == "M")                                 /*            負 */
                    {
                        velocity = 0 - int.Parse((measCmdData.Substring(11, 2)));
                    }

                    Data.DaviceStatus = int.Parse(measCmdData.Substring(13, 2));
                    Mode.Mode1WriteData.SamplingRate = int.Parse(measCmdData.Substring(15, 2));
                    // DisplayRate follows the sampling code; s_rate, the interval the code later
                    // treats as seconds, comes from that same code.
                    Mode.Mode1WriteData.DisplayRate = Mode.Mode1WriteData.SamplingRate;

                    s_rate = Def.GetSamplingRate(Mode.Mode1WriteData.SamplingRate);

                    //-----------------------------
                    // データ有効判断
                    //-----------------------------
                    if (s_rate < 1)
                    {   // 100mSecそして10mSecはデータ取りこぼし判断する
                        // For intervals below one second, frames in the first second after
                        // Data.StartTime are not stored. m_DataValid is reset while no record has
                        // been stored yet, so each such frame re-checks the elapsed time until one
                        // passes and storage begins with m_IntervalCount at 0.
                        if (Data.RsvMeasDataCount == 0)
                        {
                            m_DataValid = false;
                        }
                        if (m_DataValid == false)
                        {
                            if ((DateTime.Now - Data.StartTime).TotalSeconds < 1)
                            {
                                return (true);
                            }
                            m_DataValid = true;

                            m_IntervalCount = 0;
                        }
                    }

                    //-----------------------------
                    // データ格納
                    //-----------------------------
                    if (Data.RsvMeasDataCount == 0)
                    {
                        // The first stored record takes the clock time aligned to the rate; later
                        // records add one interval to the previous timestamp, so timestamps follow
                        // the frame count rather than arrival time.
                        DateTime d = DateTime.Now;
                        if (s_rate <= 0.01)
                        {
                            // 1,000,000 ticks is 100 ms and the time is truncated down:
                            // 12:00:00.1567 becomes 12:00:00.1.
                            m_SaveMeasDateTime = d.AddTicks(-(d.Ticks % 1000000));
                        }
                        else if (s_rate < 1)
                        {
                            // Rounds to the nearest 100 ms by adding half a step before
                            // truncating: .1567 becomes .2 and .1420 becomes .1.
                            long l = TimeSpan.TicksPerSecond / 10;
                            long ticks = (d.Ticks + (l / 2));
                            m_SaveMeasDateTime = new DateTime(ticks - (ticks % l), d.Kind);
                        }
                        else
                        {
                            // l is 10,000,000 ticks, one second, so the time is rounded to the
                            // nearest second: 12:00:00.6 becomes 12:00:01.
                            long l = TimeSpan.TicksPerSecond / 10 * 10;
                            long ticks = (d.Ticks + (l / 2));
                            m_SaveMeasDateTime = new DateTime(ticks - (ticks % l), d.Kind);
                        }
                    }
                    else
                    {
                        // A sub-second interval is added in milliseconds, 0.1 s adding 100 ms;
                        // otherwise only whole seconds are added, 2.5 s adding 2.
                        int si = (int)s_rate;
                        if (si == 0)
                        {
                            int mi = (int)(s_rate*1000);
                            m_SaveMeasDateTime = m_SaveMeasDateTime.AddMilliseconds(mi);
                        }
                        else
                        {
                            m_SaveMeasDateTime = m_SaveMeasDateTime.AddSeconds(si);
                        }
                    }

                    Data.RsvMeasDataCount++;
                    m_IntervalCount++;

                    Data.StructMeasData.Add(
                        new Data.MeasDataInfo(
                            measVal,
                            strUnit,
                            indicatorMark,
                            temperature,
                            velocity,
                            m_SaveMeasDateTime));

                    retval = true;
                }
            }
            catch ( Exception e)
            {
                // An out-of-memory failure sets the limit flag, which the check near the top of
                // the method uses to stop storing.
                if ( e.HResult == Data.E_OUTOFMEMORY)
                {
                    Data.MeasDataLimitCount = true;
                }

                string str = "ERROR(AddMeasData):" + e.Message + ", " + e.Source + ", " + e.TargetSite;
                Console.WriteLine(str);
                Log.Write(str);
            }

            return (retval);
        }

        /// <summary>
        /// The checksum matches when the last two characters equal the two hex digits computed over
        /// the rest; the comparison is of text, so the digits must be uppercase as ToString("X")
        /// produces.
        /// </summary>
        private bool CheckBCC(string rcvCmdData)
        {
            bool bRetVal = false;
            string bccData = MadeRcvBCC(rcvCmdData);
            string rcvBcc = rcvCmdData.Substring(rcvCmdData.Length - 2, 2);

            if ( bccData.CompareTo(rcvBcc) == 0)
            {
                bRetVal = true;
            }
            else
            {
                Log.Write("ERROR:BCC Error ");
            }

            return (bRetVal);
        }

        /// <summary>
        /// Sums the character codes of everything before the last two characters and keeps the last
        /// two uppercase hex digits, the sum modulo 256: a sum of 0x3A7 yields "A7". If formatting
        /// or slicing throws, the error is logged and "00" is returned.
        /// </summary>
        private string MadeRcvBCC(string rcvCmdData)
        {
            int datalen;
            int bcc = 0;
            string bccVal = "00";

            try
            {
                datalen = rcvCmdData.Length - 2;
                for (int i = 0; i < datalen; i++)
                {
                    bcc = bcc + char.Parse(rcvCmdData.Substring(i, 1));
                }
                bccVal = bcc.ToString("X");
                bccVal = bccVal.Substring(bccVal.Length - 2, 2);
            }
            catch (Exception e)
            {
                string str = "ERROR(MadeBCC):" + e.Message + ", " + e.Source + ", " + e.TargetSite;
                Console.WriteLine(str);
                Log.Write(str);
            }

            return (bccVal);
        }

        /// <summary>
        /// Same sum as MadeRcvBCC but over the whole string, since an outgoing command carries no
        /// checksum yet.
        /// </summary>
        private string MadeSndBCC(string sndCmdData)
        {
            int datalen;
            int bcc = 0;
            string bccVal = "00";

            try
            {
                datalen = sndCmdData.Length;
                for (int i = 0; i < datalen; i++)
                {
                    bcc = bcc + char.Parse(sndCmdData.Substring(i, 1));
                }
                bccVal = bcc.ToString("X");
                bccVal = bccVal.Substring(bccVal.Length - 2, 2);
            }
            catch (Exception e)
            {
                string str = "ERROR(MadeBCC):" + e.Message + ", " + e.Source + ", " + e.TargetSite;
                Console.WriteLine(str);
                Log.Write(str);
            }

            return (bccVal);
        }
        #endregion
    }
}
