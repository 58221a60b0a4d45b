// Stand-in for the Windows Runtime Bluetooth LE API (Windows.Devices.Bluetooth, .Advertisement,
// .GenericAttributeProfile, Windows.Devices.Enumeration, Windows.Storage.Streams,
// Windows.Security.Cryptography), which is Windows-only and not served here for net48. Only the types
// and members that Bluetooth_LE and DeviceWatcherInformation call, the async ones as Tasks. A device is
// not rebuilt: the stack is simulated with one gauge advertising as "TORVOVAN" plus a suffix, whose GATT
// service notifies the measurements of StandIn.Gauge (the serial stand-in's gauge) after "MS".
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Devices.Enumeration;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

    public class Deferral
    {
        /// <summary>
        /// Does nothing in this stub, so pairing never waits on a deferral; in WinRT the pairing
        /// operation holds until the handler completes the deferral it took.
        /// </summary>
        public void Complete() { }
    }
}

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Length { get; }
    }

    internal class Buffer : IBuffer
    {
        internal readonly byte[] Bytes;
        internal Buffer(byte[] bytes) { Bytes = bytes; }
        public uint Length => (uint)Bytes.Length;
    }

    public class DataReader
    {
        private readonly byte[] m_Bytes;
        private int m_Position;

        private DataReader(byte[] bytes) { m_Bytes = bytes; }

        /// <summary>
        /// Accepts only buffers made by this stub's CryptographicBuffer and fails with
        /// InvalidCastException on any other IBuffer, whereas WinRT reads any IBuffer.
        /// </summary>
        public static DataReader FromBuffer(IBuffer buffer) { return new DataReader(((Buffer)buffer).Bytes); }

        public uint UnconsumedBufferLength => (uint)(m_Bytes.Length - m_Position);

        public void ReadBytes(byte[] value)
        {
            Array.Copy(m_Bytes, m_Position, value, 0, value.Length);
            m_Position += value.Length;
        }
    }
}

namespace Windows.Security.Cryptography
{
    public static class CryptographicBuffer
    {
        public static IBuffer CreateFromByteArray(byte[] value) { return new Windows.Storage.Streams.Buffer((byte[])value.Clone()); }
    }
}

namespace Windows.Devices.Enumeration
{
    public enum DeviceInformationKind { AssociationEndpoint }

    [Flags]
    public enum DevicePairingKinds { None = 0, ConfirmOnly = 1, DisplayPin = 2, ProvidePin = 4, ConfirmPinMatch = 8 }

    public enum DevicePairingProtectionLevel { Default, None, Encryption, EncryptionAndAuthentication }

    public enum DevicePairingResultStatus { Paired, NotPaired, RejectedByHandler }

    public enum DeviceUnpairingResultStatus { Unpaired, AlreadyUnpaired }

    public class DevicePairingResult
    {
        public DevicePairingResultStatus Status { get; internal set; }
    }

    public class DeviceUnpairingResult
    {
        public DeviceUnpairingResultStatus Status { get; internal set; }
    }

    public class DeviceInformationUpdate
    {
        public string Id { get; internal set; }
    }

    public class DeviceInformation
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public DeviceInformationPairing Pairing { get; } = new DeviceInformationPairing();

        /// <summary>
        /// Applies nothing here, so Id, Name and Pairing keep their first values; WinRT merges the
        /// update's properties into the object.
        /// </summary>
        public void Update(DeviceInformationUpdate update) { }

        public static DeviceWatcher CreateWatcher(string aqsFilter, IEnumerable<string> additionalProperties, DeviceInformationKind kind)
        {
            return new DeviceWatcher();
        }
    }

    public class DeviceInformationPairing
    {
        public bool IsPaired => StandIn.BleGauge.Paired;
        public DeviceInformationCustomPairing Custom { get; } = new DeviceInformationCustomPairing();

        public Task<DeviceUnpairingResult> UnpairAsync()
        {
            return Task.Run(() =>
            {
                bool was = StandIn.BleGauge.Paired;
                StandIn.BleGauge.Paired = false;
                return new DeviceUnpairingResult { Status = was ? DeviceUnpairingResultStatus.Unpaired : DeviceUnpairingResultStatus.AlreadyUnpaired };
            });
        }
    }

    public class DeviceInformationCustomPairing
    {
        public event TypedEventHandler<DeviceInformationCustomPairing, DevicePairingRequestedEventArgs> PairingRequested;

        // 機器は確認のみのペアリングを求める。ハンドラが受け入れればペアリング完了
        public Task<DevicePairingResult> PairAsync(DevicePairingKinds pairingKindsSupported, DevicePairingProtectionLevel minProtectionLevel)
        {
            // minProtectionLevel is ignored here, while WinRT fails a pairing that cannot reach
            // it; the request is always ConfirmOnly, and if the supported kinds lack it no handler
            // runs and the result is RejectedByHandler.
            return Task.Run(() =>
            {
                var args = new DevicePairingRequestedEventArgs { PairingKind = DevicePairingKinds.ConfirmOnly };
                if ((pairingKindsSupported & DevicePairingKinds.ConfirmOnly) != 0)
                {
                    PairingRequested?.Invoke(this, args);
                }
                StandIn.BleGauge.Paired |= args.Accepted;
                return new DevicePairingResult { Status = args.Accepted ? DevicePairingResultStatus.Paired : DevicePairingResultStatus.RejectedByHandler };
            });
        }
    }

    public class DevicePairingRequestedEventArgs
    {
        internal bool Accepted;
        public DevicePairingKinds PairingKind { get; internal set; }
        public void Accept() { Accepted = true; }
        /// <summary>
        /// The PIN is discarded, so any PIN pairs here, unlike a real pairing, where the PIN given
        /// must match the device's.
        /// </summary>
        public void Accept(string pin) { Accepted = true; }
        public Deferral GetDeferral() { return new Deferral(); }
    }

    public class DeviceWatcher
    {
        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed;
        public event TypedEventHandler<DeviceWatcher, object> EnumerationCompleted;
        public event TypedEventHandler<DeviceWatcher, object> Stopped;

        // 周囲の機器(stand-inの1台)を報告する
        public void Start()
        {
            Task.Run(() =>
            {
                Thread.Sleep(200);
                Added?.Invoke(this, new DeviceInformation { Id = StandIn.BleGauge.Id, Name = StandIn.BleGauge.Name });
                Updated?.Invoke(this, new DeviceInformationUpdate { Id = StandIn.BleGauge.Id });
                EnumerationCompleted?.Invoke(this, null);
            });
        }

        public void Stop()
        {
            Task.Run(() => Stopped?.Invoke(this, null));
        }
    }
}

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothCacheMode { Cached, Uncached }

    public enum BluetoothConnectionStatus { Disconnected, Connected }

    public class BluetoothLEDevice : IDisposable
    {
        internal GattDeviceService Service;

        public string Name => StandIn.BleGauge.Name;
        public BluetoothConnectionStatus ConnectionStatus { get; private set; } = BluetoothConnectionStatus.Connected;
        public event TypedEventHandler<BluetoothLEDevice, object> ConnectionStatusChanged;

        public static Task<BluetoothLEDevice> FromIdAsync(string deviceId)
        {
            return Task.Run(() => (deviceId == StandIn.BleGauge.Id && StandIn.BleGauge.Paired) ? new BluetoothLEDevice() : null);
        }

        /// <summary>
        /// cacheMode is ignored here, as it is in GetCharacteristicsForUuidAsync; WinRT chooses
        /// between its cached GATT database and a fresh read from the device.
        /// </summary>
        public Task<GattDeviceServicesResult> GetGattServicesForUuidAsync(Guid serviceUuid, BluetoothCacheMode cacheMode)
        {
            return Task.Run(() =>
            {
                bool found = serviceUuid == StandIn.BleGauge.ServiceUuid;
                Service = found ? new GattDeviceService(this) : null;
                return new GattDeviceServicesResult
                {
                    Status = found ? GattCommunicationStatus.Success : GattCommunicationStatus.ProtocolError,
                    Services = found ? new[] { Service } : new GattDeviceService[0]
                };
            });
        }

        // 切断: 通知を止めて、切断を通知する
        public void Dispose()
        {
            if (ConnectionStatus == BluetoothConnectionStatus.Connected)
            {
                StandIn.Gauge.Instance.StopStream();
                ConnectionStatus = BluetoothConnectionStatus.Disconnected;
                Task.Run(() => ConnectionStatusChanged?.Invoke(this, null));
            }
        }
    }
}

namespace Windows.Devices.Bluetooth.Advertisement
{
    public enum BluetoothLEScanningMode { Passive, Active }

    public class BluetoothLEAdvertisement
    {
        public string LocalName { get; internal set; }
    }

    public class BluetoothLEAdvertisementReceivedEventArgs
    {
        public ulong BluetoothAddress { get; internal set; }
        public BluetoothLEAdvertisement Advertisement { get; internal set; }
    }

    public class BluetoothLEAdvertisementWatcher
    {
        private Timer m_Timer;

        public BluetoothLEScanningMode ScanningMode { get; set; }
        public event TypedEventHandler<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementReceivedEventArgs> Received;

        // 機器のアドバタイズを周期的に受ける
        public void Start()
        {
            // ScanningMode is ignored, and a made-up advertisement arrives every 100 ms, while
            // WinRT raises Received only for advertisements actually heard, with scan responses
            // only in Active mode.
            m_Timer = new Timer(_ => Received?.Invoke(this, new BluetoothLEAdvertisementReceivedEventArgs
            {
                BluetoothAddress = StandIn.BleGauge.Address,
                Advertisement = new BluetoothLEAdvertisement { LocalName = StandIn.BleGauge.Name }
            }), null, 100, 100);
        }

        public void Stop()
        {
            m_Timer?.Dispose();
        }
    }
}

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus { Success, Unreachable, ProtocolError, AccessDenied }

    public enum GattClientCharacteristicConfigurationDescriptorValue { None, Notify, Indicate }

    public enum GattWriteOption { WriteWithResponse, WriteWithoutResponse }

    public class GattDeviceServicesResult
    {
        public GattCommunicationStatus Status { get; internal set; }
        public IReadOnlyList<GattDeviceService> Services { get; internal set; }
    }

    public class GattCharacteristicsResult
    {
        public GattCommunicationStatus Status { get; internal set; }
        public IReadOnlyList<GattCharacteristic> Characteristics { get; internal set; }
    }

    public class GattValueChangedEventArgs
    {
        public IBuffer CharacteristicValue { get; internal set; }
    }

    public class GattDeviceService : IDisposable
    {
        internal readonly BluetoothLEDevice Device;
        internal GattCharacteristic Notify;

        internal GattDeviceService(BluetoothLEDevice device) { Device = device; }

        public Task<GattCharacteristicsResult> GetCharacteristicsForUuidAsync(Guid characteristicUuid, BluetoothCacheMode cacheMode = BluetoothCacheMode.Cached)
        {
            return Task.Run(() =>
            {
                bool found = characteristicUuid == StandIn.BleGauge.NotifyUuid || characteristicUuid == StandIn.BleGauge.WriteUuid;
                GattCharacteristic characteristic = found ? new GattCharacteristic(this, characteristicUuid) : null;
                if (characteristicUuid == StandIn.BleGauge.NotifyUuid)
                {
                    Notify = characteristic;
                }
                return new GattCharacteristicsResult
                {
                    Status = found ? GattCommunicationStatus.Success : GattCommunicationStatus.ProtocolError,
                    Characteristics = found ? new[] { characteristic } : new GattCharacteristic[0]
                };
            });
        }

        public void Dispose() { StandIn.Gauge.Instance.StopStream(); }
    }

    public class GattCharacteristic
    {
        private readonly Guid m_Uuid;
        internal bool Notifying;

        public GattDeviceService Service { get; }
        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        internal GattCharacteristic(GattDeviceService service, Guid uuid) { Service = service; m_Uuid = uuid; }

        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue value)
        {
            return Task.Run(() =>
            {
                if (m_Uuid != StandIn.BleGauge.NotifyUuid)
                {
                    return GattCommunicationStatus.ProtocolError;
                }
                Notifying = value == GattClientCharacteristicConfigurationDescriptorValue.Notify;
                return GattCommunicationStatus.Success;
            });
        }

        // 書込: 機器は "MS"+BCC で測定通知を始める
        public Task<GattCommunicationStatus> WriteValueAsync(IBuffer value, GattWriteOption writeOption)
        {
            // writeOption is ignored here; WinRT sends a write request or a write command
            // according to it.
            return Task.Run(() =>
            {
                if (m_Uuid != StandIn.BleGauge.WriteUuid || Service.Device.ConnectionStatus != BluetoothConnectionStatus.Connected)
                {
                    return GattCommunicationStatus.Unreachable;
                }
                string command = System.Text.Encoding.ASCII.GetString(((Windows.Storage.Streams.Buffer)value).Bytes);
                GattCharacteristic notify = Service.Notify;
                if (command == "MS" + StandIn.Gauge.Bcc("MS") && notify != null && notify.Notifying)
                {
                    StandIn.Gauge.Instance.StartStream(() => notify.ValueChanged?.Invoke(notify, new GattValueChangedEventArgs
                    {
                        CharacteristicValue = new Windows.Storage.Streams.Buffer(System.Text.Encoding.ASCII.GetBytes(StandIn.BleGauge.MeasFrame()))
                    }));
                }
                return GattCommunicationStatus.Success;
            });
        }
    }
}

namespace StandIn
{
    // BLEで見える機器
    internal static class BleGauge
    {
        public const ulong Address = 0xD436396FBA2C;
        public static readonly string Name = "TORVOVAN_BA2C";
        public static readonly string Id = "BluetoothLE#BluetoothLE00:1a:7d:da:71:13-d4:36:39:6f:ba:2c";
        public static readonly Guid ServiceUuid = new Guid("27ADC9CA-35EB-465A-9154-B8FF9076F3E8");
        public static readonly Guid NotifyUuid = new Guid("27ADC9CB-35EB-465A-9154-B8FF9076F3E8");
        public static readonly Guid WriteUuid = new Guid("27ADC9CC-35EB-465A-9154-B8FF9076F3E8");
        public static volatile bool Paired;

        // 測定通知(20文字): 値6 単位1 表示マーク1 電池2 移動速度3 状態2 周期コード2 予備1 BCC2
        public static string MeasFrame()
        {
            Gauge gauge = Gauge.Instance;
            string data = gauge.FormatValue(gauge.NextValue()) + gauge.Unit + "M" + "30" + "P00" + "00" + gauge.SamplingCode.ToString("D2") + "0";
            return data + Gauge.Bcc(data);
        }
    }
}
