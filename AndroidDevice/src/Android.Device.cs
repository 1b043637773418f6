/*
 * Exposes a Java device-management class to C# and carries calls across JNI in both directions.
 * Each Java method gets a public virtual C# method. That method turns its arguments into JNI
 * values, calls the Java method through _members by name and signature, and converts the result
 * back; any string or array references it creates are freed in a finally block. For most methods,
 * a static handler getter lazily builds a delegate and caches it in a cb_ field. A static n_
 * method behind that delegate lets Java reach a C# override: it finds the managed peer, converts
 * the arguments, calls the virtual method and converts the result back. The Register attribute on
 * each public method links the Java name and signature to its handler getter's name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device {

public partial class DeviceManager : global::Java.Lang.Object {

	/// <summary>
	/// The Register arguments are the Java method name, the JNI signature and a handler getter
	/// name. Here the signature takes one String and returns a boolean. The runtime uses the getter
	/// name to find the callback when a C# subclass overrides this method.
	/// </summary>
	[Register ("getApplicationEnabledSetting", "(Ljava/lang/String;)Z", "GetGetApplicationEnabledSetting_Ljava_lang_String_Handler")]
	public virtual unsafe bool GetApplicationEnabledSetting (string packageName)
	{
		// The Java string is a JNI local reference owned by this method. The finally block deletes
		// it so repeated calls do not fill the thread's local reference table.
		IntPtr native_packageName = JNIEnv.NewString (packageName);

		try {
			// The stack buffer holds one JniArgumentValue per argument in the Java signature, one
			// here. Slot order must follow the signature's order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_packageName);
			// The key is "name.signature" and must match the Java method exactly, or the lookup
			// fails at run time. Virtual dispatch means a Java-side override runs if one exists.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getApplicationEnabledSetting.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			// Runs even when the Java call throws, so the string reference is released on every
			// path.
			JNIEnv.DeleteLocalRef (native_packageName);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the JNI callback delegate on first request and stores it in cb_getImei_I, so later
	/// requests return the same instance. The static field also keeps the delegate reachable while
	/// native code may call it.
	/// </summary>
	static Delegate GetGetImei_IHandler ()
	{
		if (cb_getImei_I == null)
			cb_getImei_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetImei_I);
		return cb_getImei_I;
	}

	/// <summary>
	/// Java reaches this when it calls getImei on an object whose class is a C# subclass. jnienv
	/// and native__this belong to the Java caller, so nothing here releases them.
	/// </summary>
	static IntPtr n_GetImei_I (IntPtr jnienv, IntPtr native__this, int slotId)
	{
		// DoNotTransfer leaves the caller's reference alone while the managed peer is found; the
		// trailing ! asserts that a peer exists.
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Calls the virtual C# method so an override runs. NewString wraps its result in a new
		// local reference that becomes the JNI return value.
		return JNIEnv.NewString (__this.GetImei (slotId));
	}

	/// <summary>
	/// The signature "(I)Ljava/lang/String;" takes an int slot id and returns a String; the C#
	/// result is nullable.
	/// </summary>
	[Register ("getImei", "(I)Ljava/lang/String;", "GetGetImei_IHandler")]
	public virtual unsafe string? GetImei (int slotId)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// An int travels by value in the slot, so this method has no reference to clean up.
			__args [0] = new JniArgumentValue (slotId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImei.(I)Ljava/lang/String;", this, __args);
			// TransferLocalRef gives the returned reference to GetString, which reads the text and
			// releases it, so no DeleteLocalRef follows.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for Java callbacks into getRestrictionPolicy overrides, created on the
	/// first request only.
	/// </summary>
	static Delegate GetGetRestrictionPolicy_Ljava_lang_String_Handler ()
	{
		if (cb_getRestrictionPolicy_Ljava_lang_String_ == null)
			cb_getRestrictionPolicy_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetRestrictionPolicy_Ljava_lang_String_);
		return cb_getRestrictionPolicy_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the incoming String reference to a C# string, calls the override, and returns the
	/// int unchanged, since primitives need no handle conversion.
	/// </summary>
	static int n_GetRestrictionPolicy_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_faction)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer because the argument reference lives in the Java caller's frame; the !
		// assumes Java does not pass null.
		var faction = JNIEnv.GetString (native_faction, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.GetRestrictionPolicy (faction);
		return __ret;
	}

	/// <summary>
	/// The signature "(Ljava/lang/String;)I" means a String in and a Java int out, which maps
	/// directly to a C# int.
	/// </summary>
	[Register ("getRestrictionPolicy", "(Ljava/lang/String;)I", "GetGetRestrictionPolicy_Ljava_lang_String_Handler")]
	public virtual unsafe int GetRestrictionPolicy (string faction)
	{
		IntPtr native_faction = JNIEnv.NewString (faction);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_faction);
			// InvokeVirtualInt32Method returns the primitive directly, so there is no result
			// handle to convert or free.
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getRestrictionPolicy.(Ljava/lang/String;)I", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_faction);
		}
	}

#pragma warning restore 0169

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the getSettingProperty callback delegate, the same way as the
	/// other getters.
	/// </summary>
	static Delegate GetGetSettingProperty_Ljava_lang_String_Handler ()
	{
		if (cb_getSettingProperty_Ljava_lang_String_ == null)
			cb_getSettingProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingProperty_Ljava_lang_String_);
		return cb_getSettingProperty_Ljava_lang_String_;
	}

	/// <summary>
	/// Callback path: Java key string to a C# string, override result to a new Java string
	/// reference returned to the caller.
	/// </summary>
	static IntPtr n_GetSettingProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer)!;
		// The override's returned string is turned into a local reference that the JNI caller
		// receives and owns.
		IntPtr __ret = JNIEnv.NewString (__this.GetSettingProperty (keyName));
		return __ret;
	}

	/// <summary>
	/// The signature takes a String key and returns a String; the C# return type allows null.
	/// </summary>
	[Register ("getSettingProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSettingProperty_Ljava_lang_String_Handler")]
	public virtual unsafe string? GetSettingProperty (string keyName)
	{
		IntPtr native_keyName = JNIEnv.NewString (keyName);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_keyName);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSettingProperty.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
			// The result reference is handed to GetString with TransferLocalRef, so it is released
			// during conversion.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_keyName);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate that lets Java call a C# override of getSingleAppUseTimes.
	/// </summary>
	static Delegate GetGetSingleAppUseTimes_Ljava_lang_String_Handler ()
	{
		if (cb_getSingleAppUseTimes_Ljava_lang_String_ == null)
			cb_getSingleAppUseTimes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSingleAppUseTimes_Ljava_lang_String_);
		return cb_getSingleAppUseTimes_Ljava_lang_String_;
	}

	/// <summary>
	/// Same flow as the string callbacks, except the result is a Bundle peer, not a string.
	/// </summary>
	static IntPtr n_GetSingleAppUseTimes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle turns the managed Bundle into a local JNI reference that is passed back
		// to Java as the return value.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSingleAppUseTimes (packageName));
		return __ret;
	}

	/// <summary>
	/// The signature "(Ljava/lang/String;)Landroid/os/Bundle;" takes a package name string and
	/// returns an Android Bundle object.
	/// </summary>
	[Register ("getSingleAppUseTimes", "(Ljava/lang/String;)Landroid/os/Bundle;", "GetGetSingleAppUseTimes_Ljava_lang_String_Handler")]
	public virtual unsafe global::Android.OS.Bundle? GetSingleAppUseTimes (string packageName)
	{
		IntPtr native_packageName = JNIEnv.NewString (packageName);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_packageName);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSingleAppUseTimes.(Ljava/lang/String;)Landroid/os/Bundle;", this, __args);
			// GetObject with TransferLocalRef wraps the returned reference in a Bundle peer that
			// takes over its ownership.
			return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_packageName);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the getTrafficInfo callback delegate, whose shape matches two longs and an int
	/// returning a long.
	/// </summary>
	static Delegate GetGetTrafficInfo_JJIHandler ()
	{
		if (cb_getTrafficInfo_JJI == null)
			cb_getTrafficInfo_JJI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJI_J) n_GetTrafficInfo_JJI);
		return cb_getTrafficInfo_JJI;
	}

	/// <summary>
	/// All three arguments and the result are primitives, so they pass straight through with no
	/// conversion or cleanup.
	/// </summary>
	static long n_GetTrafficInfo_JJI (IntPtr jnienv, IntPtr native__this, long startTime, long endTime, int type)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Dispatches to the virtual method so a C# override supplies the value Java receives.
		return __this.GetTrafficInfo (startTime, endTime, type);
	}

	[Register ("getTrafficInfo", "(JJI)J", "GetGetTrafficInfo_JJIHandler")]
	public virtual unsafe long GetTrafficInfo (long startTime, long endTime, int type)
	{
		try {
			// Example: "(JJI)J" lists three arguments, so three slots are allocated. Slot 0 is
			// startTime (J, long), slot 1 is endTime (J, long) and slot 2 is type (I, int). The
			// trailing J is read back by InvokeVirtualInt64Method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (startTime);
			__args [1] = new JniArgumentValue (endTime);
			__args [2] = new JniArgumentValue (type);
			long __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getTrafficInfo.(JJI)J", this, __args);
			return __rm;
		} finally {
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the hasPackageName callback delegate and keeps it in its static field.
	/// </summary>
	static Delegate GetHasPackageName_Ljava_lang_String_Handler ()
	{
		if (cb_hasPackageName_Ljava_lang_String_ == null)
			cb_hasPackageName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasPackageName_Ljava_lang_String_);
		return cb_hasPackageName_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-C# path: reads the package name string, calls the override and returns its boolean.
	/// </summary>
	static bool n_HasPackageName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.HasPackageName (packageName);
		return __ret;
	}

	[Register ("hasPackageName", "(Ljava/lang/String;)Z", "GetHasPackageName_Ljava_lang_String_Handler")]
	public virtual unsafe bool HasPackageName (string packageName)
	{
		// Local string reference for the call; it is deleted in the finally block below.
		IntPtr native_packageName = JNIEnv.NewString (packageName);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_packageName);
			// The boolean result needs no conversion or release.
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasPackageName.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_packageName);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates and caches the delegate for insertToWifiWhiteList callbacks.
	/// </summary>
	static Delegate GetInsertToWifiWhiteList_Ljava_lang_String_Handler ()
	{
		if (cb_insertToWifiWhiteList_Ljava_lang_String_ == null)
			cb_insertToWifiWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InsertToWifiWhiteList_Ljava_lang_String_);
		return cb_insertToWifiWhiteList_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the ssid argument without taking ownership, then returns the override's boolean to
	/// Java.
	/// </summary>
	static bool n_InsertToWifiWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ssid)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var ssid = JNIEnv.GetString (native_ssid, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.InsertToWifiWhiteList (ssid);
		return __ret;
	}

	[Register ("insertToWifiWhiteList", "(Ljava/lang/String;)Z", "GetInsertToWifiWhiteList_Ljava_lang_String_Handler")]
	public virtual unsafe bool InsertToWifiWhiteList (string ssid)
	{
		// The ssid becomes a Java string that lives only for this call.
		IntPtr native_ssid = JNIEnv.NewString (ssid);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_ssid);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("insertToWifiWhiteList.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_ssid);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the callback delegate for the one-argument installApplication overload.
	/// </summary>
	static Delegate GetInstallApplication_Ljava_lang_String_Handler ()
	{
		if (cb_installApplication_Ljava_lang_String_ == null)
			cb_installApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InstallApplication_Ljava_lang_String_);
		return cb_installApplication_Ljava_lang_String_;
	}

	/// <summary>
	/// Reads the apk path from Java and calls the one-argument C# overload, so an override of that
	/// overload runs.
	/// </summary>
	static bool n_InstallApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apkFilePath)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var apkFilePath = JNIEnv.GetString (native_apkFilePath, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.InstallApplication (apkFilePath);
		return __ret;
	}

	[Register ("installApplication", "(Ljava/lang/String;)Z", "GetInstallApplication_Ljava_lang_String_Handler")]
	public virtual unsafe bool InstallApplication (string apkFilePath)
	{
		// The path string reference is owned here and freed in finally.
		IntPtr native_apkFilePath = JNIEnv.NewString (apkFilePath);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_apkFilePath);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("installApplication.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_apkFilePath);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// This overload has its own handler, cb field and n_ method, each named from its full
	/// signature, so the two installApplication callbacks never share a delegate.
	/// </summary>
	static Delegate GetInstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_Handler ()
	{
		if (cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_ == null)
			cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_Z) n_InstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_);
		return cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_;
	}

	/// <summary>
	/// Receives three values: a String reference, a boolean passed as is, and an observer
	/// reference.
	/// </summary>
	static bool n_InstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apkFilePath, bool installOnSDCard, IntPtr native_observer)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var apkFilePath = JNIEnv.GetString (native_apkFilePath, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java observer as an IPackageInstallObserver for the override, leaving the
		// reference with the caller.
		var observer = global::Java.Lang.Object.GetObject<global::Android.Content.PM.IPackageInstallObserver> (native_observer, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.InstallApplication (apkFilePath, installOnSDCard, observer);
		return __ret;
	}

	/// <summary>
	/// The signature "(Ljava/lang/String;ZLandroid/content/pm/IPackageInstallObserver;)Z" takes a
	/// path, a boolean and an observer object, and returns a boolean.
	/// </summary>
	[Register ("installApplication", "(Ljava/lang/String;ZLandroid/content/pm/IPackageInstallObserver;)Z", "GetInstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_Handler")]
	public virtual unsafe bool InstallApplication (string apkFilePath, bool installOnSDCard, global::Android.Content.PM.IPackageInstallObserver? observer)
	{
		IntPtr native_apkFilePath = JNIEnv.NewString (apkFilePath);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_apkFilePath);
			__args [1] = new JniArgumentValue (installOnSDCard);
			// A null observer is passed as IntPtr.Zero, which Java receives as null. Otherwise the
			// peer's own handle is used, so no new reference is made and none is deleted.
			__args [2] = new JniArgumentValue (observer == null ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("installApplication.(Ljava/lang/String;ZLandroid/content/pm/IPackageInstallObserver;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_apkFilePath);
			// Keeps the observer peer reachable until the Java call returns, so its handle is not
			// released while Java is still using it.
			GC.KeepAlive (observer);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for callbacks into isCCZCAllowBTOthers, a no-argument void method.
	/// </summary>
	static Delegate GetIsCCZCAllowBTOthersHandler ()
	{
		if (cb_isCCZCAllowBTOthers == null)
			cb_isCCZCAllowBTOthers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IsCCZCAllowBTOthers);
		return cb_isCCZCAllowBTOthers;
	}

	/// <summary>
	/// Only resolves the peer and calls the override; there is nothing to convert and no value to
	/// return.
	/// </summary>
	static void n_IsCCZCAllowBTOthers (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.IsCCZCAllowBTOthers ();
	}

	/// <summary>
	/// The signature "()V" means no arguments and no result.
	/// </summary>
	[Register ("isCCZCAllowBTOthers", "()V", "GetIsCCZCAllowBTOthersHandler")]
	public virtual unsafe void IsCCZCAllowBTOthers ()
	{
		try {
			// Passes a null argument pointer because the signature has no arguments; there is no
			// local reference to free.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("isCCZCAllowBTOthers.()V", this, null);
		} finally {
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for isCCZCNotAllowBTOthers callbacks, built on first request.
	/// </summary>
	static Delegate GetIsCCZCNotAllowBTOthersHandler ()
	{
		if (cb_isCCZCNotAllowBTOthers == null)
			cb_isCCZCNotAllowBTOthers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IsCCZCNotAllowBTOthers);
		return cb_isCCZCNotAllowBTOthers;
	}

	/// <summary>
	/// Same shape as the previous void callback: resolve the peer, invoke the override, return
	/// nothing.
	/// </summary>
	static void n_IsCCZCNotAllowBTOthers (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.IsCCZCNotAllowBTOthers ();
	}

	[Register ("isCCZCNotAllowBTOthers", "()V", "GetIsCCZCNotAllowBTOthersHandler")]
	public virtual unsafe void IsCCZCNotAllowBTOthers ()
	{
		try {
			// No arguments, so no buffer is allocated and there is nothing to clean up.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("isCCZCNotAllowBTOthers.()V", this, null);
		} finally {
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily creates the isDeviceOwner callback delegate and stores it for reuse.
	/// </summary>
	static Delegate GetIsDeviceOwner_Ljava_lang_String_Handler ()
	{
		if (cb_isDeviceOwner_Ljava_lang_String_ == null)
			cb_isDeviceOwner_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsDeviceOwner_Ljava_lang_String_);
		return cb_isDeviceOwner_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the name argument and returns the override's boolean to Java.
	/// </summary>
	static bool n_IsDeviceOwner_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.IsDeviceOwner (name);
		return __ret;
	}

	[Register ("isDeviceOwner", "(Ljava/lang/String;)Z", "GetIsDeviceOwner_Ljava_lang_String_Handler")]
	public virtual unsafe bool IsDeviceOwner (string name)
	{
		// The name string reference is released in finally whether or not the call succeeds.
		IntPtr native_name = JNIEnv.NewString (name);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDeviceOwner.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate used when Java calls an overridden isFeatureSupport.
	/// </summary>
	static Delegate GetIsFeatureSupport_Ljava_lang_String_Handler ()
	{
		if (cb_isFeatureSupport_Ljava_lang_String_ == null)
			cb_isFeatureSupport_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsFeatureSupport_Ljava_lang_String_);
		return cb_isFeatureSupport_Ljava_lang_String_;
	}

	/// <summary>
	/// Reads methodName from Java without taking ownership, then calls the C# method.
	/// </summary>
	static bool n_IsFeatureSupport_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_methodName)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var methodName = JNIEnv.GetString (native_methodName, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.IsFeatureSupport (methodName);
		return __ret;
	}

	[Register ("isFeatureSupport", "(Ljava/lang/String;)Z", "GetIsFeatureSupport_Ljava_lang_String_Handler")]
	public virtual unsafe bool IsFeatureSupport (string methodName)
	{
		// Local reference for methodName, valid only until the finally block runs.
		IntPtr native_methodName = JNIEnv.NewString (methodName);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_methodName);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFeatureSupport.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_methodName);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the queryAPN callback delegate, whose shape takes two references and returns one.
	/// </summary>
	static Delegate GetQueryAPN_Ljava_lang_String_arrayLjava_lang_String_Handler ()
	{
		if (cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_ == null)
			cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_QueryAPN_Ljava_lang_String_arrayLjava_lang_String_);
		return cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_;
	}

	/// <summary>
	/// Callback for queryAPN: takes a selection string and a String array from Java and returns a
	/// String.
	/// </summary>
	static IntPtr n_QueryAPN_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection, IntPtr native_selectionArgs)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java array into a new managed string[]; the cast follows the nullable
		// declaration.
		string[]? selectionArgs = (string[]?) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
		IntPtr __ret = JNIEnv.NewString (__this.QueryAPN (selection, selectionArgs));
		// After the override runs, writes its array contents back into the Java array so the Java
		// caller sees any elements it changed.
		if (selectionArgs != null)
			JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
		return __ret;
	}

	[Register ("queryAPN", "(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;", "GetQueryAPN_Ljava_lang_String_arrayLjava_lang_String_Handler")]
	public virtual unsafe string? QueryAPN (string? selection, string[]? selectionArgs)
	{
		// The selection parameter is nullable and goes through NewString like the other strings.
		IntPtr native_selection = JNIEnv.NewString (selection);
		// Builds a Java String[] from the managed array as a local reference for the call.
		IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_selection);
			__args [1] = new JniArgumentValue (native_selectionArgs);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("queryAPN.(Ljava/lang/String;[Ljava/lang/String;)Ljava/lang/String;", this, __args);
			// The result string is converted and its reference released through TransferLocalRef.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_selection);
			// Only when an array was passed: copies the Java array's elements back into
			// selectionArgs so changes made on the Java side appear in the caller's array, then
			// deletes the array reference.
			if (selectionArgs != null) {
				JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
				JNIEnv.DeleteLocalRef (native_selectionArgs);
			}
			// Keeps the managed array reachable until the copy-back has finished.
			GC.KeepAlive (selectionArgs);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the delegate for removeCCZCBTWhiteList callbacks.
	/// </summary>
	static Delegate GetRemoveCCZCBTWhiteList_Ljava_lang_String_Handler ()
	{
		if (cb_removeCCZCBTWhiteList_Ljava_lang_String_ == null)
			cb_removeCCZCBTWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveCCZCBTWhiteList_Ljava_lang_String_);
		return cb_removeCCZCBTWhiteList_Ljava_lang_String_;
	}

	/// <summary>
	/// Reads the mac string from Java, calls the override and returns its boolean.
	/// </summary>
	static bool n_RemoveCCZCBTWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mac)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var mac = JNIEnv.GetString (native_mac, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.RemoveCCZCBTWhiteList (mac);
		return __ret;
	}

	[Register ("removeCCZCBTWhiteList", "(Ljava/lang/String;)Z", "GetRemoveCCZCBTWhiteList_Ljava_lang_String_Handler")]
	public virtual unsafe bool RemoveCCZCBTWhiteList (string mac)
	{
		// The mac string reference belongs to this call and is deleted in finally.
		IntPtr native_mac = JNIEnv.NewString (mac);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_mac);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeCCZCBTWhiteList.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_mac);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Lazily builds the removeCCZCPkgWhiteList callback delegate.
	/// </summary>
	static Delegate GetRemoveCCZCPkgWhiteList_Ljava_lang_String_Handler ()
	{
		if (cb_removeCCZCPkgWhiteList_Ljava_lang_String_ == null)
			cb_removeCCZCPkgWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveCCZCPkgWhiteList_Ljava_lang_String_);
		return cb_removeCCZCPkgWhiteList_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts pkg without taking ownership and forwards it to the virtual method.
	/// </summary>
	static bool n_RemoveCCZCPkgWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkg)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var pkg = JNIEnv.GetString (native_pkg, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.RemoveCCZCPkgWhiteList (pkg);
		return __ret;
	}

	[Register ("removeCCZCPkgWhiteList", "(Ljava/lang/String;)Z", "GetRemoveCCZCPkgWhiteList_Ljava_lang_String_Handler")]
	public virtual unsafe bool RemoveCCZCPkgWhiteList (string pkg)
	{
		// Local reference for pkg, released after the Java call.
		IntPtr native_pkg = JNIEnv.NewString (pkg);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_pkg);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeCCZCPkgWhiteList.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_pkg);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Caches the callback delegate for removeDefaultLauncher overrides.
	/// </summary>
	static Delegate GetRemoveDefaultLauncher_Ljava_lang_String_Handler ()
	{
		if (cb_removeDefaultLauncher_Ljava_lang_String_ == null)
			cb_removeDefaultLauncher_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveDefaultLauncher_Ljava_lang_String_);
		return cb_removeDefaultLauncher_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-C# path for removeDefaultLauncher: string in, boolean out.
	/// </summary>
	static bool n_RemoveDefaultLauncher_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.RemoveDefaultLauncher (packageName);
		return __ret;
	}

	[Register ("removeDefaultLauncher", "(Ljava/lang/String;)Z", "GetRemoveDefaultLauncher_Ljava_lang_String_Handler")]
	public virtual unsafe bool RemoveDefaultLauncher (string packageName)
	{
		// Package name reference owned here and freed in finally.
		IntPtr native_packageName = JNIEnv.NewString (packageName);

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_packageName);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeDefaultLauncher.(Ljava/lang/String;)Z", this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_packageName);
		}
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the removeFromWifiWhiteList callback delegate once, from
	/// n_RemoveFromWifiWhiteList_Ljava_lang_String_, and returns the cached instance on later
	/// requests.
	/// </summary>
	static Delegate GetRemoveFromWifiWhiteList_Ljava_lang_String_Handler ()
	{
		if (cb_removeFromWifiWhiteList_Ljava_lang_String_ == null)
			cb_removeFromWifiWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveFromWifiWhiteList_Ljava_lang_String_);
		return cb_removeFromWifiWhiteList_Ljava_lang_String_;
	}
}
}
