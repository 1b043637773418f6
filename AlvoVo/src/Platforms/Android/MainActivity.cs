using AlvoVo.Services;
using Com.Talvavel.Barcodebase;

namespace AlvoVo.Platforms.Android
{
    /// <summary>
    /// The Android activity's part that the app's services reach: the device id, and whether a
    /// touch counts as activity for the idle timer.
    /// </summary>
    public class MainActivity
    {
        /// <summary>True while a user is signed in: each touch then restarts the idle timer.</summary>
        public static bool disableUserInteraction;

        /// <summary>The device's IMEI, read through the Urovo DeviceManager.</summary>
        public static string GetDeviceId()
        {
            return new global::Android.Device.DeviceManager().GetImei(0);
        }

        /// <summary>Called by the platform when the activity starts: the Urovo scanner service.</summary>
        public static void OnCreate()
        {
            DependencyService.RegisterSingleton<IMAUIScannerManager>(new ScannerManager());
        }

        /// <summary>Called by the platform when the TalvaVel barcode reader service is bound.</summary>
        public static void OnServiceConnected(IBarcodeReaderServiceInterface service)
        {
            BarcodeScannerConnector.Connect(service);
        }

        /// <summary>Called by the platform on every touch or key press.</summary>
        public static void OnUserInteraction()
        {
            if (disableUserInteraction)
            {
                ((App)Application.Current).ResetIdleTimer();
            }
        }
    }
}
