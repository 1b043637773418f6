// Stand-in for Java.Lang.Object (Mono.Android): the managed peer of a Java object. Its Handle is
// a JavaVm table entry for the peer itself.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

public class Object : IJavaObject, IJavaPeerable
{
    IntPtr handle;

    public IntPtr Handle => handle != IntPtr.Zero ? handle : handle = JavaVm.NewRef(this);

    public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
        GetObject<T>(handle, transfer);

    public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
        (T?)JavaVm.Take(handle, transfer);
}
