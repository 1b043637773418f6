// Stand-in for Java.Interop: the peer-members table whose InstanceMethods call Java methods by
// "name.(signature)return"; here they go to JavaVm, which calls the stand-in Java side.
using System.Runtime.InteropServices;

namespace Java.Interop;

public interface IJavaPeerable
{
}

public struct JniObjectReference
{
    public JniObjectReference(IntPtr handle) => Handle = handle;

    public IntPtr Handle { get; }
}

/// <summary>
/// Unlike the real JniArgumentValue, which also has fields and constructors for byte, char, short,
/// float and double values, this stub holds only bool, int, long and reference values.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public struct JniArgumentValue
{
    [FieldOffset(0)] internal bool z;
    [FieldOffset(0)] internal int i;
    [FieldOffset(0)] internal long j;
    [FieldOffset(0)] internal IntPtr l;

    public JniArgumentValue(bool value) : this() => z = value;
    public JniArgumentValue(int value) : this() => i = value;
    public JniArgumentValue(long value) : this() => j = value;
    public JniArgumentValue(IntPtr value) : this() => l = value;
}

public class JniPeerMembers
{
    /// <summary>
    /// The real JniPeerMembers keeps managedPeerType (as ManagedPeerType). This stub ignores it.
    /// </summary>
    public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
    {
        InstanceMethods = new JniInstanceMethods(jniPeerTypeName);
    }

    public JniInstanceMethods InstanceMethods { get; }

    public sealed unsafe class JniInstanceMethods
    {
        readonly string jniClass;

        internal JniInstanceMethods(string jniClass) => this.jniClass = jniClass;

        public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
            Android.Runtime.JavaVm.Invoke(jniClass, encodedMember, self, parameters);

        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
            (bool)Android.Runtime.JavaVm.Invoke(jniClass, encodedMember, self, parameters)!;

        public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
            (int)Android.Runtime.JavaVm.Invoke(jniClass, encodedMember, self, parameters)!;

        public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
            (long)Android.Runtime.JavaVm.Invoke(jniClass, encodedMember, self, parameters)!;

        public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
            (double)Android.Runtime.JavaVm.Invoke(jniClass, encodedMember, self, parameters)!;

        // The result comes back as a new local reference, which the caller owns.
        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
            new JniObjectReference(Android.Runtime.JavaVm.NewRef(Android.Runtime.JavaVm.Invoke(jniClass, encodedMember, self, parameters)));
    }
}
