// Stand-ins for the Android side of MAUI Essentials (preferences, secure storage, device info,
// connectivity, files, camera, app info). MAUI's Build() hands these DI singletons to the static
// facades the app calls (Preferences.Default, DeviceInfo.Current, MediaPicker.Default, ...).
using System.Collections.Concurrent;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Maui.Controls.Internals;

namespace Headless;

public static class HeadlessEssentials
{
    public static MauiAppBuilder UseHeadlessEssentials(this MauiAppBuilder builder, string manufacturer)
    {
        builder.Services.TryAddSingleton<IPreferences, MemoryPreferences>();
        builder.Services.TryAddSingleton<ISecureStorage, MemorySecureStorage>();
        builder.Services.TryAddSingleton<IDeviceInfo>(new HandheldDeviceInfo { Manufacturer = manufacturer });
        builder.Services.TryAddSingleton<IConnectivity, HandheldConnectivity>();
        builder.Services.TryAddSingleton<IFileSystem, TempFileSystem>();
        builder.Services.TryAddSingleton<IMediaPicker, Camera>();
        builder.Services.TryAddSingleton<IAppInfo, HandheldAppInfo>();
#pragma warning disable CS0612
        DependencyService.Register<IFontNamedSizeService, NamedSizes>();  // FontSize="Large" in XAML, Device.GetNamedSize
#pragma warning restore CS0612
        return builder;
    }
}

/// <summary>
/// Values live only in memory and are lost when the process ends, unlike MAUI on Android, which
/// keeps preferences in the app's shared preferences across runs.
/// </summary>
public class MemoryPreferences : IPreferences
{
    readonly ConcurrentDictionary<string, object?> _values = new();
    static string Key(string key, string? shared) => shared + "/" + key;
    public bool ContainsKey(string key, string? sharedName = null) => _values.ContainsKey(Key(key, sharedName));
    public void Remove(string key, string? sharedName = null) => _values.TryRemove(Key(key, sharedName), out _);
    public void Clear(string? sharedName = null) { foreach (var k in _values.Keys.Where(k => k.StartsWith(sharedName + "/"))) _values.TryRemove(k, out _); }
    public void Set<T>(string key, T value, string? sharedName = null) => _values[Key(key, sharedName)] = value;
    public T Get<T>(string key, T defaultValue, string? sharedName = null) => _values.TryGetValue(Key(key, sharedName), out var v) && v is T t ? t : defaultValue;
}
/// <summary>
/// Values are kept unencrypted in memory and lost at exit, unlike MAUI on Android, which encrypts
/// them with a key from the Android KeyStore and stores them on the device.
/// </summary>
public class MemorySecureStorage : ISecureStorage
{
    readonly ConcurrentDictionary<string, string> _values = new();
    public Task<string?> GetAsync(string key) => Task.FromResult<string?>(_values.TryGetValue(key, out var v) ? v : null);
    public Task SetAsync(string key, string value) { _values[key] = value; return Task.CompletedTask; }
    public bool Remove(string key) => _values.TryRemove(key, out _);
    public void RemoveAll() => _values.Clear();
}
public class HandheldDeviceInfo : IDeviceInfo
{
    public string Model { get; set; } = "HH-1";
    public string Manufacturer { get; set; } = "TalvaVel";
    public string Name { get; set; } = "handheld-1";
    public string VersionString { get; set; } = "13";
    public Version Version => new(13, 0);
    public DevicePlatform Platform { get; set; } = DevicePlatform.Android;
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    public DeviceType DeviceType => DeviceType.Physical;
}
public class HandheldConnectivity : IConnectivity
{
    /// <summary>
    /// Always reports internet access over WiFi, unlike MAUI, which reads the device's current
    /// network state.
    /// </summary>
    public NetworkAccess NetworkAccess => NetworkAccess.Internet;
    public IEnumerable<ConnectionProfile> ConnectionProfiles => new[] { ConnectionProfile.WiFi };
    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged { add { } remove { } }   // the network never changes
}
public class TempFileSystem : IFileSystem
{
    /// <summary>
    /// Each run makes a fresh temporary root, so cache and app data never carry over between runs,
    /// unlike MAUI's app-private Android directories.
    /// </summary>
    public string Root { get; } = Directory.CreateTempSubdirectory("alvovo-").FullName;
    public string PackageDirectory { get; set; } = AppContext.BaseDirectory;   // the app's Resources/Raw
    public string CacheDirectory => Directory.CreateDirectory(Path.Combine(Root, "cache")).FullName;
    public string AppDataDirectory => Directory.CreateDirectory(Path.Combine(Root, "data")).FullName;
    public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(PackageDirectory, filename)));
    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(PackageDirectory, filename)));
}
/// The camera: `photo FILE` puts the file in front of it; taking a photo with none there is a cancel.
public class Camera : IMediaPicker
{
    public string? NextPhoto { get; set; }
    public bool IsCaptureSupported => true;
    public Task<FileResult?> CapturePhotoAsync(MediaPickerOptions? options = null)
    {
        var path = NextPhoto;
        NextPhoto = null;
        return Task.FromResult(path == null ? null : (FileResult)Activator.CreateInstance(Photo, path)!);
    }

    // Android's FileResult opens its file; Essentials' net10.0 build throws there, and the member to
    // override (FileBase.PlatformOpenReadAsync) is internal, so the photo's type is made at run time.
    static readonly Type Photo = MakePhotoType();
    public static Task<Stream> Open(string path) => Task.FromResult<Stream>(File.OpenRead(path));
    static Type MakePhotoType()
    {
        var assembly = System.Reflection.Emit.AssemblyBuilder.DefineDynamicAssembly(new("HeadlessPhotos"), System.Reflection.Emit.AssemblyBuilderAccess.Run);
        assembly.SetCustomAttribute(new(typeof(System.Runtime.CompilerServices.IgnoresAccessChecksToAttribute).GetConstructors()[0], new object[] { "Microsoft.Maui.Essentials" }));
        var type = assembly.DefineDynamicModule("HeadlessPhotos").DefineType("Photo", System.Reflection.TypeAttributes.Public, typeof(FileResult));
        var il = type.DefineConstructor(System.Reflection.MethodAttributes.Public, System.Reflection.CallingConventions.Standard, new[] { typeof(string) }).GetILGenerator();
        il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
        il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
        il.Emit(System.Reflection.Emit.OpCodes.Call, typeof(FileResult).GetConstructor(new[] { typeof(string) })!);
        il.Emit(System.Reflection.Emit.OpCodes.Ret);
        var open = typeof(FileBase).GetMethod("PlatformOpenReadAsync", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!;
        var method = type.DefineMethod(open.Name, System.Reflection.MethodAttributes.Assembly | System.Reflection.MethodAttributes.Virtual, typeof(Task<Stream>), Type.EmptyTypes);
        il = method.GetILGenerator();
        il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
        il.Emit(System.Reflection.Emit.OpCodes.Call, typeof(FileBase).GetProperty(nameof(FileBase.FullPath))!.GetMethod!);
        il.Emit(System.Reflection.Emit.OpCodes.Call, typeof(Camera).GetMethod(nameof(Open))!);
        il.Emit(System.Reflection.Emit.OpCodes.Ret);
        type.DefineMethodOverride(method, open);
        return type.CreateType();
    }
    public Task<FileResult?> PickPhotoAsync(MediaPickerOptions? options = null) => CapturePhotoAsync(options);
    /// <summary>
    /// Picking several photos gives an empty list here, and the video members below give null or an
    /// empty list, unlike MAUI, which opens the system's picker or camera.
    /// </summary>
    public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions? options = null) => Task.FromResult(new List<FileResult>());
    public Task<FileResult?> CaptureVideoAsync(MediaPickerOptions? options = null) => Task.FromResult<FileResult?>(null);
    public Task<FileResult?> PickVideoAsync(MediaPickerOptions? options = null) => Task.FromResult<FileResult?>(null);
    public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions? options = null) => Task.FromResult(new List<FileResult>());
}
public class HandheldAppInfo : IAppInfo
{
    public string PackageName => "com.alvovo.depot";
    public string Name => "AlvoVo";
    public string VersionString => "1.0.0";
    public Version Version => Version.Parse(VersionString);
    public string BuildString => "1";
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
    /// <summary>
    /// Does nothing here, unlike MAUI, which opens the app's page in the system settings.
    /// </summary>
    public void ShowSettingsUI() { }
}
#pragma warning disable CS0612
public class NamedSizes : IFontNamedSizeService
{
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    { NamedSize.Micro => 10, NamedSize.Small => 14, NamedSize.Medium => 17, NamedSize.Large => 22, NamedSize.Title => 28, NamedSize.Subtitle => 20, NamedSize.Caption => 12, _ => 16 };
}
