// Stand-in for the Java side of Urovo's android.device.DeviceManager (the handheld's system
// service). JavaVm calls these methods by their Java names; only the ones the app and the README
// example use are here, so any other DeviceManager call throws MissingMethodException.
namespace Android.Device;

public class UrovoDevice
{
    // Type Allocation Code the IMEIs start with (it names the model); the rest comes from the serial.
    const string Tac = "86712305";
    long clockOffset;   // the device clock's lead on UTC, in ms; setCurrentTime moves it
    readonly Dictionary<string, string?> settings = new();

    public UrovoDevice(string serial) => Serial = serial;

    /// <summary>The device every new DeviceManager talks to; the host may replace it.</summary>
    public static UrovoDevice Current { get; set; } = new UrovoDevice("DT50A0714523");

    public string Serial { get; }

    // IMEI = TAC + 6-digit serial number + Luhn check digit. Slot 1 has the next serial number.
    public string? getImei(int slotId)
    {
        if (slotId is < 0 or > 1)
            return null;
        long hash = 0;
        foreach (char c in Serial)
            hash = (hash * 31 + c) % 1_000_000;
        var body = Tac + ((hash + slotId) % 1_000_000).ToString("D6");
        int sum = 0;
        for (int i = 0; i < body.Length; i++) {
            int d = (body[i] - '0') * (i % 2 + 1);
            sum += d > 9 ? d - 9 : d;
        }
        return body + (10 - sum % 10) % 10;
    }

    public bool setCurrentTime(long when)
    {
        if (when <= 0)
            return false;
        clockOffset = when - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        return true;
    }

    public bool setSettingProperty(string? keyName, string? value)
    {
        if (string.IsNullOrEmpty(keyName))
            return false;
        settings[keyName] = value;
        return true;
    }

    public string? getSettingProperty(string? keyName) =>
        keyName != null && settings.TryGetValue(keyName, out var value) ? value : null;
}
