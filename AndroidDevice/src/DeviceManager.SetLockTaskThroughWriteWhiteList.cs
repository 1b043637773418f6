/*
 * Binds methods of the Java class android.device.DeviceManager to managed virtual methods, and
 * routes calls both ways through JNI. A managed call marshals its arguments into a stack buffer of
 * JniArgumentValue and invokes the Java method through the shared _members table, looked up by a
 * "name.signature" key. Java calls that land on a managed subclass go the other way. A static
 * Get…Handler getter, named in each Register attribute, hands the runtime a cached delegate to an
 * n_ method. That method rebuilds the managed peer and arguments, then calls the virtual method.
 * String arguments become JNI local references that are released in finally blocks.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Android.Device {
	public unsafe partial class DeviceManager : global::Java.Lang.Object {
		/// <summary>
		/// Connector named by the Register attribute on SetLockTaskMode; the runtime calls it when
		/// it registers native methods for a managed subclass. The returned delegate wraps
		/// n_SetLockTaskMode_Ljava_lang_String_Z so that a Java call to setLockTaskMode on such an
		/// object reaches the managed override.
		/// </summary>
		static Delegate GetSetLockTaskMode_Ljava_lang_String_ZHandler ()
		{
			// The delegate is built on first request and kept in a static field. Later
			// registrations reuse the same instance, and the stored reference keeps it from being
			// collected while native code can still call it.
			if (cb_setLockTaskMode_Ljava_lang_String_Z == null)
				cb_setLockTaskMode_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetLockTaskMode_Ljava_lang_String_Z);
			return cb_setLockTaskMode_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Entry point from Java. It takes raw JNI values: the environment pointer, the Java object
		/// handle, the string handle and the boolean, which arrives already converted. It returns
		/// nothing to Java.
		/// </summary>
		static void n_SetLockTaskMode_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool enable)
		{
			// DoNotTransfer because the handle belongs to the JNI caller and must not be released
			// here. The null-forgiving operator asserts that a managed peer exists for the calling
			// object.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string; the caller keeps ownership of the
			// handle.
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override runs. If the override calls the base method,
			// the lookup in _members sends the call to Java without recursing back here.
			__this.SetLockTaskMode (packageName, enable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLockTaskMode' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setLockTaskMode", "(Ljava/lang/String;Z)V", "GetSetLockTaskMode_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetLockTaskMode (string? packageName, bool enable)
		{
			// Creates a JNI local reference for the string. It must be released after the call,
			// which the finally block below does.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				// Two slots on the stack, in the same order as the Java signature: String first,
				// boolean second. The buffer only lives for this call, which is long enough
				// because the invoke is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (enable);
				// The key joins the Java method name and its JNI descriptor.
				// "(Ljava/lang/String;Z)V" reads as String and boolean in, void out; a different
				// descriptor would select a different overload or fail the lookup.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLockTaskMode.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				// Runs even when the Java method throws and the exception surfaces in managed
				// code, so repeated failing calls do not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for setLockTaskModePassword; same lazy caching as the other getters, with a
		/// delegate shape of two pointers, one reference and a void return.
		/// </summary>
		static Delegate GetSetLockTaskModePassword_Ljava_lang_String_Handler ()
		{
			if (cb_setLockTaskModePassword_Ljava_lang_String_ == null)
				cb_setLockTaskModePassword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLockTaskModePassword_Ljava_lang_String_);
			return cb_setLockTaskModePassword_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for SetLockTaskModePassword: resolve the peer, copy the string,
		/// then call the virtual method.
		/// </summary>
		static void n_SetLockTaskModePassword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.SetLockTaskModePassword (packageName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setLockTaskModePassword']"
		[Register ("setLockTaskModePassword", "(Ljava/lang/String;)V", "GetSetLockTaskModePassword_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLockTaskModePassword (string? packageName)
		{
			// The parameter is named packageName but is passed through unchanged as the single
			// String argument of setLockTaskModePassword.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// Descriptor "(Ljava/lang/String;)V": one String in, nothing back.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLockTaskModePassword.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		static Delegate GetSetPackageInstaller_Ljava_lang_String_IHandler ()
		{
			if (cb_setPackageInstaller_Ljava_lang_String_I == null)
				cb_setPackageInstaller_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetPackageInstaller_Ljava_lang_String_I);
			return cb_setPackageInstaller_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int action crosses JNI as a plain 32-bit value with no conversion.
		/// </summary>
		static void n_SetPackageInstaller_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int action)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			__this.SetPackageInstaller (packageName, action);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setPackageInstaller']"
		[Register ("setPackageInstaller", "(Ljava/lang/String;I)V", "GetSetPackageInstaller_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetPackageInstaller (string? packageName, int action)
		{
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_packageName);
				// The int is passed as given; no range or value check happens on the managed side,
				// so any meaning of action is decided in Java.
				__args [1] = new JniArgumentValue (action);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPackageInstaller.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for setProximityScanEnabled; its delegate shape has no reference argument,
		/// only the boolean.
		/// </summary>
		static Delegate GetSetProximityScanEnabled_ZHandler ()
		{
			if (cb_setProximityScanEnabled_Z == null)
				cb_setProximityScanEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetProximityScanEnabled_Z);
			return cb_setProximityScanEnabled_Z;
		}

		/// <summary>
		/// No strings or objects arrive, so only the peer needs resolving before the virtual call.
		/// </summary>
		static void n_SetProximityScanEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetProximityScanEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setProximityScanEnabled']"
		[Register ("setProximityScanEnabled", "(Z)V", "GetSetProximityScanEnabled_ZHandler")]
		public virtual unsafe void SetProximityScanEnabled (bool enabled)
		{
			// Only a boolean crosses, so no JNI reference is created and nothing has to be
			// released afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setProximityScanEnabled.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for setRestrictionPolicy; this delegate shape returns an int (the trailing I),
		/// unlike the void ones above.
		/// </summary>
		static Delegate GetSetRestrictionPolicy_Ljava_lang_String_IHandler ()
		{
			if (cb_setRestrictionPolicy_Ljava_lang_String_I == null)
				cb_setRestrictionPolicy_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_SetRestrictionPolicy_Ljava_lang_String_I);
			return cb_setRestrictionPolicy_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int returned by the managed method goes back to the Java caller unchanged.
		/// </summary>
		static int n_SetRestrictionPolicy_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_faction, int status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var faction = JNIEnv.GetString (native_faction, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SetRestrictionPolicy (faction, status);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setRestrictionPolicy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setRestrictionPolicy", "(Ljava/lang/String;I)I", "GetSetRestrictionPolicy_Ljava_lang_String_IHandler")]
		public virtual unsafe int SetRestrictionPolicy (string? faction, int status)
		{
			// The string argument is named faction here and is marshalled like every other String
			// parameter.
			IntPtr native_faction = JNIEnv.NewString (faction);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_faction);
				__args [1] = new JniArgumentValue (status);
				int __retval = _members.InstanceMethods.InvokeVirtualInt32Method ("setRestrictionPolicy.(Ljava/lang/String;I)I", this, __args);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_faction);
			}
		}

		/// <summary>
		/// Connector for setSettingProperty; the delegate shape has two references and a boolean
		/// return.
		/// </summary>
		static Delegate GetSetSettingProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetSettingProperty_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string handles are copied into managed strings before the call. The boolean result
		/// is handed back to Java.
		/// </summary>
		static bool n_SetSettingProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyName, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var keyName = JNIEnv.GetString (native_keyName, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetSettingProperty (keyName, value);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setSettingProperty']"
		[Register ("setSettingProperty", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetSettingProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetSettingProperty (string? keyName, string? value)
		{
			// Two local references are created, one for each string. Both are released in the
			// finally block.
			IntPtr native_keyName = JNIEnv.NewString (keyName);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyName);
				__args [1] = new JniArgumentValue (native_value);
				// The Boolean invoke variant matches the Z at the end of the descriptor.
				bool __retval = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setSettingProperty.(Ljava/lang/String;Ljava/lang/String;)Z", this, __args);
				return __retval;
			} finally {
				// Each reference is deleted separately; the order does not matter as long as both
				// are freed.
				JNIEnv.DeleteLocalRef (native_keyName);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Connector for setSysProperties; same two-reference shape as setSettingProperty but with
		/// a void return.
		/// </summary>
		static Delegate GetSetSysProperties_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetSysProperties_Ljava_lang_String_Ljava_lang_String_);
			return cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Key and value arrive as two separate handles; both stay owned by the Java caller.
		/// </summary>
		static void n_SetSysProperties_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SetSysProperties (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='setSysProperties']"
		[Register ("setSysProperties", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetSysProperties_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetSysProperties (string? key, string? value)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// Unlike setSettingProperty, the Java method returns void, so the caller gets no
				// result to check.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSysProperties.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Connector for shutdown; the delegate takes only the boolean.
		/// </summary>
		static Delegate GetShutdown_ZHandler ()
		{
			if (cb_shutdown_Z == null)
				cb_shutdown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Shutdown_Z);
			return cb_shutdown_Z;
		}

		/// <summary>
		/// The single boolean parameter is forwarded as reboot; its effect is decided by the Java
		/// implementation.
		/// </summary>
		static void n_Shutdown_Z (IntPtr jnienv, IntPtr native__this, bool reboot)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (reboot);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='shutdown']"
		[Register ("shutdown", "(Z)V", "GetShutdown_ZHandler")]
		public virtual unsafe void Shutdown (bool reboot)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (reboot);
				// Descriptor "(Z)V": one boolean in, nothing back.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("shutdown.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for switchUSB, with the same boolean-only shape as shutdown.
		/// </summary>
		static Delegate GetSwitchUSB_ZHandler ()
		{
			if (cb_switchUSB_Z == null)
				cb_switchUSB_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SwitchUSB_Z);
			return cb_switchUSB_Z;
		}

		/// <summary>
		/// Java-to-managed path for SwitchUSB; no strings, so no conversion beyond the peer lookup.
		/// </summary>
		static void n_SwitchUSB_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SwitchUSB (enable);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='switchUSB']"
		[Register ("switchUSB", "(Z)V", "GetSwitchUSB_ZHandler")]
		public virtual unsafe void SwitchUSB (bool enable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("switchUSB.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for the one-argument uninstallApplication. The overload taking an observer has
		/// its own connector below, so each Java overload is registered separately.
		/// </summary>
		static Delegate GetUninstallApplication_Ljava_lang_String_Handler ()
		{
			if (cb_uninstallApplication_Ljava_lang_String_ == null)
				cb_uninstallApplication_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UninstallApplication_Ljava_lang_String_);
			return cb_uninstallApplication_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed boolean result to Java.
		/// </summary>
		static bool n_UninstallApplication_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UninstallApplication (packageName);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='uninstallApplication' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("uninstallApplication", "(Ljava/lang/String;)Z", "GetUninstallApplication_Ljava_lang_String_Handler")]
		public virtual unsafe bool UninstallApplication (string? packageName)
		{
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// Descriptor "(Ljava/lang/String;)Z" selects the one-argument overload; the
				// three-argument key below picks the other.
				bool __retval = _members.InstanceMethods.InvokeVirtualBooleanMethod ("uninstallApplication.(Ljava/lang/String;)Z", this, __args);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for the three-argument uninstallApplication. Its delegate shape has a
		/// reference, a boolean, a second reference and a boolean return.
		/// </summary>
		static Delegate GetUninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_Handler ()
		{
			if (cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_ == null)
				cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_Z) n_UninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_);
			return cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_;
		}

		/// <summary>
		/// Besides the string, the observer arrives as a raw Java handle and must be turned into a
		/// managed object before the virtual call.
		/// </summary>
		static bool n_UninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool keepDataAndCache, IntPtr native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates a managed wrapper for the observer handle without taking
			// ownership of it.
			var observer = global::Java.Lang.Object.GetObject<global::Android.Content.PM.IPackageDeleteObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UninstallApplication (packageName, keepDataAndCache, observer);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='uninstallApplication' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='android.content.pm.IPackageDeleteObserver']]"
		[Register ("uninstallApplication", "(Ljava/lang/String;ZLandroid/content/pm/IPackageDeleteObserver;)Z", "GetUninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_Handler")]
		public virtual unsafe bool UninstallApplication (string? packageName, bool keepDataAndCache, global::Android.Content.PM.IPackageDeleteObserver? observer)
		{
			// Only the package name needs a new local reference. The observer already has a handle
			// owned by its managed wrapper.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_packageName);
				__args [1] = new JniArgumentValue (keepDataAndCache);
				// A null observer is sent to Java as a zero handle. Otherwise the interface is
				// cast to Java.Lang.Object to read its Handle, so an implementation that does not
				// derive from Java.Lang.Object throws InvalidCastException here.
				__args [2] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				bool __retval = _members.InstanceMethods.InvokeVirtualBooleanMethod ("uninstallApplication.(Ljava/lang/String;ZLandroid/content/pm/IPackageDeleteObserver;)Z", this, __args);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
				// Keeps the observer wrapper reachable until the Java call returns. Otherwise the
				// collector could finalize it and invalidate the handle stored in the argument
				// buffer during the call.
				GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Connector for whiteListAppRemove; the delegate shape has one reference and an int
		/// return.
		/// </summary>
		static Delegate GetWhiteListAppRemove_Ljava_lang_String_Handler ()
		{
			if (cb_whiteListAppRemove_Ljava_lang_String_ == null)
				cb_whiteListAppRemove_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WhiteListAppRemove_Ljava_lang_String_);
			return cb_whiteListAppRemove_Ljava_lang_String_;
		}

		/// <summary>
		/// The int from the managed method becomes the Java return value.
		/// </summary>
		static int n_WhiteListAppRemove_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.WhiteListAppRemove (packageName);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='whiteListAppRemove']"
		[Register ("whiteListAppRemove", "(Ljava/lang/String;)I", "GetWhiteListAppRemove_Ljava_lang_String_Handler")]
		public virtual unsafe int WhiteListAppRemove (string? packageName)
		{
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// The Java int result is returned unchanged; what each value means is set in Java.
				int __retval = _members.InstanceMethods.InvokeVirtualInt32Method ("whiteListAppRemove.(Ljava/lang/String;)I", this, __args);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for whiteListReset; the delegate shape has only the two pointers and a boolean
		/// return.
		/// </summary>
		static Delegate GetWhiteListResetHandler ()
		{
			if (cb_whiteListReset == null)
				cb_whiteListReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_WhiteListReset);
			return cb_whiteListReset;
		}

		/// <summary>
		/// No arguments beyond the peer, so the result of the virtual call is returned directly.
		/// </summary>
		static bool n_WhiteListReset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.WhiteListReset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='whiteListReset']"
		[Register ("whiteListReset", "()Z", "GetWhiteListResetHandler")]
		public virtual unsafe bool WhiteListReset ()
		{
			try {
				// Null instead of an argument buffer, because the descriptor "()Z" takes no
				// parameters.
				bool __retval = _members.InstanceMethods.InvokeVirtualBooleanMethod ("whiteListReset.()Z", this, null);
				return __retval;
			} finally {
			}
		}

		/// <summary>
		/// Connector for whiteListsAppInsert, with the same one-string, int-return shape as
		/// whiteListAppRemove.
		/// </summary>
		static Delegate GetWhiteListsAppInsert_Ljava_lang_String_Handler ()
		{
			if (cb_whiteListsAppInsert_Ljava_lang_String_ == null)
				cb_whiteListsAppInsert_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_WhiteListsAppInsert_Ljava_lang_String_);
			return cb_whiteListsAppInsert_Ljava_lang_String_;
		}

		/// <summary>
		/// Same flow as the remove counterpart: copy the string, call the virtual method, return
		/// its int.
		/// </summary>
		static int n_WhiteListsAppInsert_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.WhiteListsAppInsert (packageName);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='whiteListsAppInsert']"
		[Register ("whiteListsAppInsert", "(Ljava/lang/String;)I", "GetWhiteListsAppInsert_Ljava_lang_String_Handler")]
		public virtual unsafe int WhiteListsAppInsert (string? packageName)
		{
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// The descriptor "(Ljava/lang/String;)I" matches the Int32 invoke variant.
				int __retval = _members.InstanceMethods.InvokeVirtualInt32Method ("whiteListsAppInsert.(Ljava/lang/String;)I", this, __args);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Connector for the parameterless wipeData overload.
		/// </summary>
		static Delegate GetWipeDataHandler ()
		{
			if (cb_wipeData == null)
				cb_wipeData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_WipeData);
			return cb_wipeData;
		}

		/// <summary>
		/// Only the peer is resolved; nothing else crosses.
		/// </summary>
		static void n_WipeData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WipeData ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='wipeData' and count(parameter)=0]"
		[Register ("wipeData", "()V", "GetWipeDataHandler")]
		public virtual unsafe void WipeData ()
		{
			try {
				// The key "wipeData.()V" tells this overload apart from "wipeData.(I)V" below;
				// both share the Java name.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("wipeData.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Connector for the wipeData overload that takes an int flags value.
		/// </summary>
		static Delegate GetWipeData_IHandler ()
		{
			if (cb_wipeData_I == null)
				cb_wipeData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_WipeData_I);
			return cb_wipeData_I;
		}

		/// <summary>
		/// The flags int is forwarded untouched to the managed overload taking an int.
		/// </summary>
		static void n_WipeData_I (IntPtr jnienv, IntPtr native__this, int flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WipeData (flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='wipeData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("wipeData", "(I)V", "GetWipeData_IHandler")]
		public virtual unsafe void WipeData (int flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (flags);
				// Flags are passed as given; no combination or range is checked on the managed
				// side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("wipeData.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for writeCCZCBTWhiteList; its delegate shape has one reference and a boolean
		/// return.
		/// </summary>
		static Delegate GetWriteCCZCBTWhiteList_Ljava_lang_String_Handler ()
		{
			if (cb_writeCCZCBTWhiteList_Ljava_lang_String_ == null)
				cb_writeCCZCBTWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_WriteCCZCBTWhiteList_Ljava_lang_String_);
			return cb_writeCCZCBTWhiteList_Ljava_lang_String_;
		}

		/// <summary>
		/// The string arrives as the parameter mac and is copied before the virtual call; the
		/// boolean result goes back to Java.
		/// </summary>
		static bool n_WriteCCZCBTWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mac)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var mac = JNIEnv.GetString (native_mac, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteCCZCBTWhiteList (mac);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='writeCCZCBTWhiteList']"
		[Register ("writeCCZCBTWhiteList", "(Ljava/lang/String;)Z", "GetWriteCCZCBTWhiteList_Ljava_lang_String_Handler")]
		public virtual unsafe bool WriteCCZCBTWhiteList (string? mac)
		{
			IntPtr native_mac = JNIEnv.NewString (mac);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mac);
				// The Java boolean result is returned unchanged to the managed caller.
				bool __retval = _members.InstanceMethods.InvokeVirtualBooleanMethod ("writeCCZCBTWhiteList.(Ljava/lang/String;)Z", this, __args);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_mac);
			}
		}

		/// <summary>
		/// Connector for writeCCZCPkgWhiteList, with the same shape as writeCCZCBTWhiteList.
		/// </summary>
		static Delegate GetWriteCCZCPkgWhiteList_Ljava_lang_String_Handler ()
		{
			if (cb_writeCCZCPkgWhiteList_Ljava_lang_String_ == null)
				cb_writeCCZCPkgWhiteList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_WriteCCZCPkgWhiteList_Ljava_lang_String_);
			return cb_writeCCZCPkgWhiteList_Ljava_lang_String_;
		}

		/// <summary>
		/// The same flow as the other single-string, boolean-return bindings.
		/// </summary>
		static bool n_WriteCCZCPkgWhiteList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pkg)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pkg = JNIEnv.GetString (native_pkg, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WriteCCZCPkgWhiteList (pkg);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='writeCCZCPkgWhiteList']"
		[Register ("writeCCZCPkgWhiteList", "(Ljava/lang/String;)Z", "GetWriteCCZCPkgWhiteList_Ljava_lang_String_Handler")]
		public virtual unsafe bool WriteCCZCPkgWhiteList (string? pkg)
		{
			IntPtr native_pkg = JNIEnv.NewString (pkg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pkg);
				// Descriptor "(Ljava/lang/String;)Z": one String in, a boolean out.
				bool __retval = _members.InstanceMethods.InvokeVirtualBooleanMethod ("writeCCZCPkgWhiteList.(Ljava/lang/String;)Z", this, __args);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_pkg);
			}
		}

		/// <summary>
		/// Method table shared by every binding above, keyed by the JNI class name
		/// "android/device/DeviceManager". The managed type lets each InvokeVirtual call tell a
		/// plain DeviceManager from a managed subclass. For a subclass it calls the Java method
		/// non-virtually, so a base call from an override does not loop back into the managed
		/// override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/device/DeviceManager", typeof (DeviceManager));
	}
}
