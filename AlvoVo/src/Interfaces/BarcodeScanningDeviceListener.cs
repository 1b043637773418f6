/*
 * Declares the callback that receives a scanned barcode as a string.
 */
namespace AlvoVo.Interfaces
{
    public interface BarcodeScanningDeviceListener
    {
        void OnBarcodeScan(string barcode);
    }
}
