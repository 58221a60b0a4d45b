/*
 * Defines the state codes for the Bluetooth LE connection and pairing, and the teardown helpers
 * that stop the advertisement scan, drop the GATT connection objects and detach the handlers from
 * a device watcher once it has stopped. Each helper first unsubscribes the handlers it attached
 * and then clears the references, so none of the released objects can still call back into this
 * class.
 */
namespace CyroNix.Common
{
    internal partial class Bluetooth_LE
    {
        // BleStat.ConnectEnable の状態
        public enum BLE_CONNECT_STAT
        {
            /// <summary>
            /// The codes are not contiguous (1 is unused and the next one after 4 is 10), so
            /// compare against the named members rather than ordering or counting them.
            /// </summary>
            BLE_START = 0,              // 接続開始待ち
            BLE_DISCONNECT_END = 2,     // 切断完了
            BLE_CONNECT_NONE = 3,       // 機器側から切断
            BLE_CONNECT_REQUEST = 4,    // 接続異常
            BLE_CONNECT_END = 10,       // 接続中
        }

        // BleStat.PairEnable の状態
        public enum BLE_PAIR_STAT
        {
            BLE_PAIR_NONE = 1,          // ペアリング無し
            BLE_PAIR_END = 2,           // ペアリング完了
        }

        // ペアリング用デバイス検索の停止
        private void AdvertisementWatcher_Stop()
        {
            // Change(-1, -1) disables the timer without disposing it, so the same timer object can
            // be started again; the ?. skips this step when no timer exists.
            timer?.Change(-1, -1);
            if (m_AdvertisementWatcher != null)
            {
                // The handler is detached before Stop so AdvertisementWatcher_Received no longer
                // runs for this watcher, and setting the field to null makes a repeated call do
                // nothing.
                m_AdvertisementWatcher.Received -= AdvertisementWatcher_Received;
                m_AdvertisementWatcher.Stop();
                m_AdvertisementWatcher = null;
            }
        }

        // 接続情報の破棄
        private void ConnectInfoClear()
        {
            // Handlers are removed while the references still exist, because once the fields are
            // null there is nothing left to unsubscribe from.
            if (m_CharacteristicNotify != null)
            {
                m_CharacteristicNotify.ValueChanged -= ReceiveNotification;
            }
            if (m_BluetoothLeConnectedDevice != null)
            {
                m_BluetoothLeConnectedDevice.ConnectionStatusChanged -= ConnectionStatusChanged;
            }
            m_CharacteristicNotify = null;
            m_CharacteristicWrite = null;
            m_GattPrimaryService = null;
            m_BluetoothLeConnectedDevice = null;
            // m_RcvDataSave is emptied together with the connection objects, so nothing held there
            // carries over into a later connection.
            m_RcvDataSave = "";
        }

        // デバイス検索の停止完了
        private void DeviceWatcher_Stopped(Windows.Devices.Enumeration.DeviceWatcher sender, object e)
        {
            // The handlers are taken off sender rather than a field, so this works for whichever
            // watcher stopped, and it also removes itself.
            sender.Added -= DeviceWatcher_Added;
            sender.Updated -= DeviceWatcher_Updated;
            sender.Removed -= DeviceWatcher_Removed;
            sender.EnumerationCompleted -= DeviceWatcher_EnumerationCompleted;
            sender.Stopped -= DeviceWatcher_Stopped;
        }
    }
}
