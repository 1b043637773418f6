// Stand-in for Android.Runtime (Mono.Android): the attribute and JNI helpers the bindings call.
// Every handle is an entry in JavaVm's table instead of a JNI reference.
namespace Android.Runtime;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute
{
    public RegisterAttribute(string name) => Name = name;

    public RegisterAttribute(string name, string signature, string connector)
    {
        Name = name;
        Signature = signature;
        Connector = connector;
    }

    public string Name { get; }
    public string? Signature { get; }
    public string? Connector { get; }
    public bool DoNotGenerateAcw { get; set; }
}

public enum JniHandleOwnership
{
    DoNotTransfer = 0,
    TransferLocalRef = 1,
}

public interface IJavaObject
{
    IntPtr Handle { get; }
}

public static class JNIEnv
{
    public static IntPtr NewString(string? text) => JavaVm.NewRef(text);

    public static string? GetString(IntPtr handle, JniHandleOwnership transfer) => (string?)JavaVm.Take(handle, transfer);

    public static void DeleteLocalRef(IntPtr handle) => JavaVm.DeleteRef(handle);

    // A Java array is its own object: the managed array is copied in and out.
    public static IntPtr NewArray<T>(T[]? array) => JavaVm.NewRef(array?.Clone());

    public static Array? GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
    {
        var array = (Array?)JavaVm.Take(handle, transfer);
        if (array == null)
            return null;
        var copy = Array.CreateInstance(elementType, array.Length);
        Array.Copy(array, copy, array.Length);
        return copy;
    }

    public static void CopyArray<T>(IntPtr source, T[] destination) => Array.Copy((T[])JavaVm.Get(source)!, destination, destination.Length);

    public static void CopyArray<T>(T[] source, IntPtr destination) => Array.Copy(source, (T[])JavaVm.Get(destination)!, source.Length);

    public static IntPtr ToLocalJniHandle(IJavaObject? value) => JavaVm.NewRef(value);
}

public static class JNINativeWrapper
{
    // Only the Android runtime calls these delegates; off-device they are returned as they are.
    public static Delegate CreateDelegate(Delegate dlg) => dlg;
}

public class XAPeerMembers : Java.Interop.JniPeerMembers
{
    public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
    {
    }
}

public static class JavaList<T>
{
    public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
    {
        var list = (IEnumerable<T>?)JavaVm.Take(handle, transfer);
        return list == null ? null : new List<T>(list);
    }

    public static IntPtr ToLocalJniHandle(IList<T>? items) => JavaVm.NewRef(items == null ? null : new List<T>(items));
}
