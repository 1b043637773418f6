// Stand-in for the Urovo handheld's scan engine (android.device.ScanManager in Urovo's platform
// SDK, which AndroidDevice does not bind): while open (it is open when the handheld starts) it decodes the
// barcode in front of it when the app starts a decode or the user presses the hardware trigger,
// and sends the result as the scan broadcast ("android.intent.ACTION_DECODE_DATA" with the text
// in "barcode_string").
namespace Android.Device;

public class ScanManager
{
    public const string ActionDecode = "android.intent.ACTION_DECODE_DATA";
    public const string BarcodeStringTag = "barcode_string";

    /// <summary>The one scan engine of the handheld.</summary>
    static readonly Engine engine = new();

    public bool OpenScanner() => engine.Open = true;

    public bool StartDecode() => engine.Decode();

    public bool StopDecode() => true;

    /// <summary>The host puts a barcode in front of the reader (null: nothing there).</summary>
    public static string? InFront { get => engine.InFront; set => engine.InFront = value; }

    /// <summary>The hardware trigger: decodes whatever is in front, if the scanner is open.</summary>
    public static bool PressTrigger() => engine.Decode();

    sealed class Engine
    {
        public bool Open = true;
        public string? InFront;

        public bool Decode()
        {
            if (!Open || InFront == null)
                return false;
            Android.App.Application.Context.SendBroadcast(new Android.Content.Intent(ActionDecode).PutExtra(BarcodeStringTag, InFront));
            return true;
        }
    }
}
