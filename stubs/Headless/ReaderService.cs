// Stand-in for the TalvaVel handheld's barcode reader service, which the app binds at start-up
// (ComTalvavelBarcodebase binds its interface). It decodes the barcode in front of the reader when the trigger is
// pressed, by hand or by SetSoftwareTriggerBool(true), and calls the app's reader callback while
// callbacks are on. Members the app does not use answer their type's default (0 = OK).
using System.Reflection;
using Com.Talvavel.Barcodebase;

namespace Headless;

public class ReaderService : DispatchProxy
{
    IReaderCallback? callback;
    bool callbackOn;
    bool active = true;

    /// <summary>The barcode in front of the reader (null: nothing there).</summary>
    public string? InFront { get; set; }

    public static ReaderService Create(IReaderCallback callback)
    {
        var service = (ReaderService)(object)Create<IBarcodeReaderServiceInterface, ReaderService>();
        service.callback = callback;
        return service;
    }

    public IBarcodeReaderServiceInterface Interface => (IBarcodeReaderServiceInterface)(object)this;

    /// <summary>The hardware trigger.</summary>
    public void PressTrigger()
    {
        if (active && callbackOn && InFront != null)
            callback?.OnDecodeComplete(InFront);
    }

    protected override object? Invoke(MethodInfo? method, object?[]? args)
    {
        switch (method!.Name)
        {
            case "SetReaderCallback": callbackOn = (bool)args![0]!; return null;
            case "get_ReaderCallbackState": return callbackOn;
            case "get_ReaderActive": return active;
            case "set_ReaderActive": active = (bool)args![0]!; return null;
            case "SetSoftwareTriggerBool": if ((bool)args![0]!) PressTrigger(); return null;
            case "get_ServiceVersion": return "1.1.47";
        }
        var type = method.ReturnType;
        return type != typeof(void) && type.IsValueType ? Activator.CreateInstance(type) : null;
    }
}
