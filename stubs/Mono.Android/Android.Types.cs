// Stand-in for the Android.OS, Android.Content and Android.Content.PM types the bindings name
// (Mono.Android; the two observers are hidden AIDL interfaces): types only, no members.
namespace Android.OS
{
    // The real one also has AsBinder(); nothing here calls it.
    public interface IInterface : Android.Runtime.IJavaObject
    {
    }

    public class Bundle : Java.Lang.Object
    {
    }
}

namespace Android.Content
{
    public class ComponentName : Java.Lang.Object
    {
    }
}

namespace Android.Content.PM
{
    public interface IPackageInstallObserver : Android.Runtime.IJavaObject
    {
    }

    public interface IPackageDeleteObserver : Android.Runtime.IJavaObject
    {
    }
}
