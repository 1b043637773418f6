using Com.Talvavel.Barcodebase;

namespace AlvoVo
{
    /// <summary>
    /// Joins the TalvaVel barcode reader service to the page that listens for scans: the service
    /// calls back OnDecodeComplete with each barcode it decodes.
    /// </summary>
    public class BarcodeScannerConnector : Java.Lang.Object, IReaderCallback
    {
        public static IBarcodeReaderServiceInterface Service { get; private set; }
        public static readonly BarcodeScannerConnector Callback = new BarcodeScannerConnector();

        /// <summary>Called when the reader service is bound.</summary>
        public static void Connect(IBarcodeReaderServiceInterface service)
        {
            Service = service;
            Service.SetReaderCallback(true);
        }

        /// <summary>The SCAN button: fires the reader as the hardware trigger would.</summary>
        public static void SoftScanTrigger()
        {
            if (Service == null)
            {
                // No TalvaVel reader (a Urovo handheld): its scan engine decodes instead.
                DependencyService.Get<Services.IMAUIScannerManager>()?.StartDecode();
                return;
            }
            Service.SetSoftwareTriggerBool(true);
        }

        public void OnDecodeComplete(string barcode)
        {
            App.barcodeScanningDeviceListener?.OnBarcodeScan(barcode);
        }
    }
}
