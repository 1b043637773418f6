// Stand-in for Android.Bluetooth and Java.Util.UUID (Mono.Android): the adapter, its bonded
// devices and an RFCOMM socket. A bonded device is a serial (SPP) printer: the bytes written to
// a connected socket are handed to BluetoothDevice.Received when the socket is closed.
namespace Android.Bluetooth
{
    public class BluetoothAdapter : Java.Lang.Object
    {
        /// <summary>The phone's adapter, with one bonded printer; the host may replace it or set null (no Bluetooth).</summary>
        public static BluetoothAdapter? DefaultAdapter { get; set; } = new BluetoothAdapter { BondedDevices = { new BluetoothDevice("BT Printer") } };

        public ICollection<BluetoothDevice> BondedDevices { get; } = new List<BluetoothDevice>();
    }

    public class BluetoothDevice : Java.Lang.Object
    {
        public BluetoothDevice(string name) => Name = name;

        /// <summary>Raised with the device and the bytes it received over one connection.</summary>
        public static event Action<BluetoothDevice, byte[]>? Received;

        public string Name { get; }

        public BluetoothSocket CreateRfcommSocketToServiceRecord(Java.Util.UUID uuid) => new BluetoothSocket(this, uuid);

        internal void Receive(byte[] bytes) => Received?.Invoke(this, bytes);
    }

    public class BluetoothSocket : Java.Lang.Object
    {
        static readonly Java.Util.UUID SerialPort = Java.Util.UUID.FromString("00001101-0000-1000-8000-00805f9b34fb");
        readonly BluetoothDevice device;
        readonly Java.Util.UUID uuid;
        MemoryStream? output;

        internal BluetoothSocket(BluetoothDevice device, Java.Util.UUID uuid)
        {
            this.device = device;
            this.uuid = uuid;
        }

        public Stream OutputStream => output ?? throw new IOException("socket not connected");

        // A printer offers only the serial port service.
        public void Connect()
        {
            if (!uuid.Equals(SerialPort))
                throw new IOException($"service discovery failed: {device.Name} has no service {uuid}");
            output ??= new MemoryStream();
        }

        public void Close()
        {
            if (output == null)
                return;
            var bytes = output.ToArray();
            output.Dispose();
            output = null;
            device.Receive(bytes);
        }
    }
}

namespace Java.Util
{
    public sealed class UUID : Java.Lang.Object
    {
        readonly Guid value;

        UUID(Guid value) => this.value = value;

        public static UUID FromString(string name) => new UUID(Guid.Parse(name));

        public override bool Equals(object? obj) => obj is UUID other && other.value == value;

        public override int GetHashCode() => value.GetHashCode();

        public override string ToString() => value.ToString();
    }
}
