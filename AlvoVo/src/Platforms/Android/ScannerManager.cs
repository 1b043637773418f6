using Android.Content;
using Android.Device;
using AlvoVo.Services;

namespace AlvoVo.Platforms.Android
{
    /// <summary>
    /// The Urovo scanner: drives the scan engine and passes on the barcode of each scan broadcast.
    /// </summary>
    public class ScannerManager : BroadcastReceiver, IMAUIScannerManager
    {
        readonly ScanManager scanManager = new ScanManager();
        readonly List<string> actions = new List<string>();

        EventHandler<string> broadcastReceived;

        // Pages subscribe as they are built or appear: as with App.barcodeScanningDeviceListener,
        // the page that subscribed last takes the scans.
        public event EventHandler<string> BroadcastReceived
        {
            add { broadcastReceived = value; }
            remove { broadcastReceived -= value; }
        }

        public ScannerManager()
        {
            // Pages that are not Urovo-aware get their scans through the listener from the start.
            RegisterBroadcastReceiver(ScanManager.ActionDecode);
        }

        public void RegisterBroadcastReceiver(string action)
        {
            // Pages register on every appearance; one registration per action is enough.
            if (actions.Contains(action))
            {
                return;
            }
            actions.Add(action);
            global::Android.App.Application.Context.RegisterReceiver(this, new IntentFilter(action));
        }

        public void OpenScanner()
        {
            scanManager.OpenScanner();
        }

        public void StartDecode()
        {
            scanManager.StartDecode();
        }

        public void StopDecode()
        {
            scanManager.StopDecode();
        }

        public override void OnReceive(Context context, Intent intent)
        {
            var barcode = intent.GetStringExtra(ScanManager.BarcodeStringTag);
            // A page that does not take the broadcast itself takes the scan as listener, as from the TalvaVel reader.
            var listener = App.barcodeScanningDeviceListener;
            if (listener != null && broadcastReceived?.Target != listener)
            {
                listener.OnBarcodeScan(barcode);
                return;
            }
            broadcastReceived?.Invoke(this, barcode);
        }
    }
}
