// Stand-in for the Java VM behind JNI on the device: a table of the handles Java would hand out,
// and the Java classes, each answered by a C# object whose public methods carry the Java names.
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Java.Interop;

namespace Android.Runtime;

public static unsafe class JavaVm
{
    static readonly Dictionary<IntPtr, object> refs = new();
    static long lastHandle;
    static readonly Dictionary<string, Func<IJavaPeerable, object>> classes = new()
    {
        // Every DeviceManager talks to the device it runs on.
        ["android/device/DeviceManager"] = peer => Android.Device.UrovoDevice.Current,
    };
    static readonly ConditionalWeakTable<IJavaPeerable, object> instances = new();

    /// <summary>Makes jniClass answer with the object create returns, one per managed peer, taken at its first call.</summary>
    public static void RegisterClass(string jniClass, Func<IJavaPeerable, object> create)
    {
        lock (classes)
            classes[jniClass] = create;
    }

    internal static IntPtr NewRef(object? value)
    {
        if (value == null)
            return IntPtr.Zero;
        lock (refs) {
            var handle = (IntPtr)(++lastHandle);
            refs.Add(handle, value);
            return handle;
        }
    }

    internal static object? Get(IntPtr handle)
    {
        if (handle == IntPtr.Zero)
            return null;
        lock (refs)
            return refs.TryGetValue(handle, out var value) ? value : throw new ArgumentException($"invalid handle 0x{handle:x}");
    }

    internal static void DeleteRef(IntPtr handle)
    {
        lock (refs)
            refs.Remove(handle);
    }

    // Reads a handle and, when the caller takes over a local ref, releases it.
    internal static object? Take(IntPtr handle, JniHandleOwnership transfer)
    {
        var value = Get(handle);
        if (transfer == JniHandleOwnership.TransferLocalRef)
            DeleteRef(handle);
        return value;
    }

    // encodedMember is "name.(signature)return", e.g. "getImei.(I)Ljava/lang/String;".
    internal static object? Invoke(string jniClass, string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
    {
        Func<IJavaPeerable, object>? create;
        lock (classes)
            classes.TryGetValue(jniClass, out create);
        if (create == null)
            throw new TypeLoadException($"no Java class {jniClass}");
        var target = instances.GetValue(self, peer => create(peer));

        int dot = encodedMember.IndexOf(".(");
        var name = encodedMember[..dot];
        var args = Arguments(encodedMember[(dot + 2)..encodedMember.IndexOf(')')], parameters);
        var method = target.GetType().GetMethods().FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length)
            ?? throw new MissingMethodException($"{jniClass} has no {encodedMember}");
        try {
            return method.Invoke(target, args);
        } catch (TargetInvocationException e) {
            ExceptionDispatchInfo.Throw(e.InnerException!);
            throw;
        }
    }

    // One value per parameter type in the signature: Z boolean, I int, J long, L...; object, [ array.
    static object?[] Arguments(string signature, JniArgumentValue* p)
    {
        var args = new List<object?>();
        for (int i = 0; i < signature.Length; i++) {
            var value = p[args.Count];
            switch (signature[i]) {
            case 'Z': args.Add(value.z); break;
            case 'I': args.Add(value.i); break;
            case 'J': args.Add(value.j); break;
            case 'L' or '[':
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                args.Add(Get(value.l));
                break;
            default: throw new NotSupportedException($"parameter type {signature[i]} in ({signature})");
            }
        }
        return args.ToArray();
    }
}
