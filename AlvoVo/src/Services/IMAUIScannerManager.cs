namespace AlvoVo.Services
{
    /// <summary>
    /// The Urovo scanner: barcodes arrive as the scan broadcast the device sends after a decode.
    /// </summary>
    public interface IMAUIScannerManager
    {
        event EventHandler<string> BroadcastReceived;
        void RegisterBroadcastReceiver(string action);
        void OpenScanner();
        void StartDecode();
        void StopDecode();
    }
}
