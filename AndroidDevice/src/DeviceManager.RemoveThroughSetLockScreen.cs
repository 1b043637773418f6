/*
 * Exposes Java device-management operations to C# as virtual methods on DeviceManager, covering
 * the Wi-Fi white list, lock password and pattern, APN setup, airplane mode, app install and
 * enable rules, auto-start, the clock, the launcher, the device owner, app icons, location and the
 * keyguard. Each managed method packs its arguments into a stack-allocated JniArgumentValue array
 * in JNI descriptor order. It then calls the Java method through _members.InstanceMethods with a
 * "name.descriptor" key, and deletes any Java strings it created in a finally block. In the other
 * direction, a Register attribute can name a static Get...Handler that builds and caches a
 * delegate around an n_ callback. That callback resolves the managed peer, converts the raw JNI
 * arguments and calls the virtual method, so a managed override runs when Java calls in.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Android.Device
{
    /**
	 * Binding for the device management service of the device SDK.
     * This is only a subset of the total Device SDK.
	 */  
	public partial class DeviceManager : Java.Lang.Object
    {
		/// <summary>
		/// Java-to-managed entry point for removeFromWifiWhiteList. The this pointer and the SSID
		/// jstring arrive as JNI handles that belong to the Java caller, so they are read with
		/// DoNotTransfer and are not released here. The bool from the virtual call goes straight
		/// back to Java as the jboolean result.
		/// </summary>
		private static bool n_RemoveFromWifiWhiteList_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_ssid)
		{
			// GetObject maps the raw Java this handle to its managed DeviceManager peer.
			// DoNotTransfer leaves ownership of the local reference with the JNI frame that passed
			// it in.
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the jstring handle into a managed string, so the managed method never touches
			// the JNI handle itself.
			string ssid = JNIEnv.GetString(native_ssid, JniHandleOwnership.DoNotTransfer);
			return manager.RemoveFromWifiWhiteList(ssid);
		}

		/**
		 * Remove a network from the Wi-Fi white list.
		 * @param ssid the SSID of the network
		 * @return true on success
		 */
		[Register("removeFromWifiWhiteList", "(Ljava/lang/String;)Z", "GetRemoveFromWifiWhiteList_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveFromWifiWhiteList(string ssid)
		{
			// Creates a Java string as a local reference that this method owns. It is created
			// before the try, so the finally block only runs once a handle exists to delete.
			IntPtr ssidHandle = JNIEnv.NewString(ssid);
			try
			{
				// One stack slot, because the descriptor (Ljava/lang/String;)Z takes a single
				// reference. The buffer lives only for this call, which is enough because the Java
				// side reads it synchronously.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(ssidHandle);
				// The key joins the Java method name and its JNI descriptor, and the lookup
				// depends on both matching the Java method. The call dispatches virtually on the
				// Java object and returns its jboolean as a C# bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("removeFromWifiWhiteList.(Ljava/lang/String;)Z", this, args);
			}
			finally
			{
				// Deleting in finally frees the local reference even if the Java call throws.
				// Without it, every call made from a managed thread would leave one more reference
				// in that thread's local reference table, which has limited capacity.
				JNIEnv.DeleteLocalRef(ssidHandle);
			}
		}

		/// <summary>
		/// Returns the delegate that the runtime registers for resetPassword. It is cached in
		/// cb_resetPassword, so JNINativeWrapper.CreateDelegate wraps n_ResetPassword only on the
		/// first request and later requests get the same object.
		/// </summary>
		private static Delegate GetResetPasswordHandler()
		{
			// This plain null check takes no lock. Two threads arriving together can each build a
			// delegate, and the last assignment is kept; both delegates wrap the same callback.
			if (cb_resetPassword == null)
				cb_resetPassword = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ResetPassword);
			return cb_resetPassword;
		}

		/// <summary>
		/// resetPassword has no parameters, so the callback only resolves the peer and forwards the
		/// call.
		/// </summary>
		private static void n_ResetPassword(IntPtr jnienv, IntPtr native__this)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			manager.ResetPassword();
		}

		/**
		 * Reset the lock password.
		 */
		[Register("resetPassword", "()V", "GetResetPasswordHandler")]
		public virtual unsafe void ResetPassword()
		{
			// Passes null as the argument pointer because the ()V descriptor declares no
			// parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod("resetPassword.()V", this, null);
		}

		/// <summary>
		/// Lazily creates and caches the delegate for saveLockPassword. Its delegate type must
		/// match n_SaveLockPassword's parameter list: the env and this pointers, a reference, an
		/// int, and a void return.
		/// </summary>
		private static Delegate GetSaveLockPassword_Ljava_lang_String_IHandler()
		{
			if (cb_saveLockPassword_Ljava_lang_String_I == null)
				cb_saveLockPassword_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_SaveLockPassword_Ljava_lang_String_I);
			return cb_saveLockPassword_Ljava_lang_String_I;
		}

		/// <summary>
		/// A Java int maps directly to a C# int, so quality arrives ready to use. Only the password
		/// jstring needs converting.
		/// </summary>
		private static void n_SaveLockPassword_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_password, int quality)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString(native_password, JniHandleOwnership.DoNotTransfer);
			manager.SaveLockPassword(password, quality);
		}

		/**
		 * Save lock password.
		 * @param password the password
		 * @param quality the quality
		 */
		[Register("saveLockPassword", "(Ljava/lang/String;I)V", "GetSaveLockPassword_Ljava_lang_String_IHandler")]
		public virtual unsafe void SaveLockPassword(string password, int quality)
		{
			// The password becomes a Java string local reference, which the finally block below
			// deletes.
			IntPtr passwordHandle = JNIEnv.NewString(password);
			try
			{
				// Two slots in descriptor order: the String at index 0 and the int quality at
				// index 1. Putting them in the wrong order would make the Java side read the int
				// as a reference.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(passwordHandle);
				args[1] = new JniArgumentValue(quality);
				_members.InstanceMethods.InvokeVirtualVoidMethod("saveLockPassword.(Ljava/lang/String;I)V", this, args);
			}
			finally
			{
				// Releases the password string whether or not saveLockPassword throws.
				JNIEnv.DeleteLocalRef(passwordHandle);
			}
		}

		/// <summary>
		/// Caches the saveLockPattern delegate on first use. The delegate type is the
		/// one-reference, void-return shape that n_SaveLockPattern has.
		/// </summary>
		private static Delegate GetSaveLockPattern_Ljava_lang_String_Handler()
		{
			if (cb_saveLockPattern_Ljava_lang_String_ == null)
				cb_saveLockPattern_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SaveLockPattern_Ljava_lang_String_);
			return cb_saveLockPattern_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the pattern jstring and forwards it, with no return value to marshal back.
		/// </summary>
		private static void n_SaveLockPattern_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_pattern)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pattern = JNIEnv.GetString(native_pattern, JniHandleOwnership.DoNotTransfer);
			manager.SaveLockPattern(pattern);
		}

		/**
		 * Saves the lock pattern.
		 * @param pattern pattern
		 */
		[Register("saveLockPattern", "(Ljava/lang/String;)V", "GetSaveLockPattern_Ljava_lang_String_Handler")]
		public virtual unsafe void SaveLockPattern(string pattern)
		{
			// The pattern travels to Java as a string local reference, so it is created here and
			// deleted in finally.
			IntPtr patternHandle = JNIEnv.NewString(pattern);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(patternHandle);
				// Single String argument matching (Ljava/lang/String;)V. The key string must stay
				// identical to the Java name and descriptor.
				_members.InstanceMethods.InvokeVirtualVoidMethod("saveLockPattern.(Ljava/lang/String;)V", this, args);
			}
			finally
			{
				// Frees the pattern reference on both the normal path and the exception path.
				JNIEnv.DeleteLocalRef(patternHandle);
			}
		}

		/// <summary>
		/// Uses the same lazy caching as the other handlers, here for the 18-parameter setAPN. The
		/// delegate type must list the env and this pointers, then the Java parameters in exactly
		/// the order of n_SetAPN, then a bool return.
		/// </summary>
		private static Delegate GetSetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZHandler()
		{
			if (cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z == null)
				cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLILLLLLLLIILLILZ_Z)n_SetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z);
			return cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z;
		}

		/// <summary>
		/// Of the raw parameters after env and this, the 13 string handles are each converted with
		/// GetString. The four ints (port, mmsport, authtype, bearer) and the bool pass through
		/// unchanged, and every value keeps its Java position in the call to SetAPN.
		/// </summary>
		private static bool n_SetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_apn, IntPtr native_proxy, int port, IntPtr native_user, IntPtr native_server, IntPtr native_password, IntPtr native_mmsc, IntPtr native_mcc, IntPtr native_mnc, IntPtr native_mmsproxy, int mmsport, int authtype, IntPtr native_type, IntPtr native_protocol, int bearer, IntPtr native_roamingprotocol, bool current)
		{
			// Resolves the peer once, before converting the many string arguments below.
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return manager.SetAPN(
				JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer),
				JNIEnv.GetString(native_apn, JniHandleOwnership.DoNotTransfer),
				JNIEnv.GetString(native_proxy, JniHandleOwnership.DoNotTransfer),
				port,
				JNIEnv.GetString(native_user, JniHandleOwnership.DoNotTransfer),
				JNIEnv.GetString(native_server, JniHandleOwnership.DoNotTransfer),
				JNIEnv.GetString(native_password, JniHandleOwnership.DoNotTransfer),
				JNIEnv.GetString(native_mmsc, JniHandleOwnership.DoNotTransfer),
				JNIEnv.GetString(native_mcc, JniHandleOwnership.DoNotTransfer),
				JNIEnv.GetString(native_mnc, JniHandleOwnership.DoNotTransfer),
				JNIEnv.GetString(native_mmsproxy, JniHandleOwnership.DoNotTransfer),
				mmsport,
				authtype,
				JNIEnv.GetString(native_type, JniHandleOwnership.DoNotTransfer),
				JNIEnv.GetString(native_protocol, JniHandleOwnership.DoNotTransfer),
				bearer,
				JNIEnv.GetString(native_roamingprotocol, JniHandleOwnership.DoNotTransfer),
				current);
		}

        /**
 * Set the APN information for a carrier.
 * @param name the name of the carrier
 * @param apn the name of an Access Point Name (APN)
 * @param proxy the proxy of the carrier
 * @param port the port of the proxy
 * @param user the username for the APN
 * @param server the server for the APN
 * @param password the password for the APN
 * @param mmsc the MMSC for this carrier
 * @param mcc the MCC for this carrier
 * @param mnc the MNC for this carrier
 * @param mmsproxy the MMS proxy for this carrier
 * @param mmsport the MMS port for this carrier
 * @param authtype the authentication type
 * @param type the connection type for the APN
 * @param protocol the protocol to use to connect to this APN.
 * @param bearer the bearer attribute
 * @param roamingprotocol the protocol to use to connect to this APN when roaming.
 * @param current is this the current APN?
 *
 * @return true on success
 */
		[Register("setAPN", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)Z", "GetSetAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_ZHandler")]
        public virtual unsafe bool SetAPN(string name, string apn, string proxy, int port, string user, string server, string password, string mmsc, string mcc, string mnc, string mmsproxy, int mmsport, int authtype, string type, string protocol, int bearer, string roamingprotocol, bool current)
		{
			// Creates one Java string for each of the 13 string parameters, so each can be placed
			// in the argument array. Each one is paired with a DeleteLocalRef in the finally
			// block.
			IntPtr nameHandle = JNIEnv.NewString(name);
			IntPtr apnHandle = JNIEnv.NewString(apn);
			IntPtr proxyHandle = JNIEnv.NewString(proxy);
			IntPtr userHandle = JNIEnv.NewString(user);
			IntPtr serverHandle = JNIEnv.NewString(server);
			IntPtr passwordHandle = JNIEnv.NewString(password);
			IntPtr mmscHandle = JNIEnv.NewString(mmsc);
			IntPtr mccHandle = JNIEnv.NewString(mcc);
			IntPtr mncHandle = JNIEnv.NewString(mnc);
			IntPtr mmsproxyHandle = JNIEnv.NewString(mmsproxy);
			IntPtr typeHandle = JNIEnv.NewString(type);
			IntPtr protocolHandle = JNIEnv.NewString(protocol);
			IntPtr roamingprotocolHandle = JNIEnv.NewString(roamingprotocol);
			try
			{
				// 18 slots match the descriptor: 13 strings, 4 ints and 1 boolean. For example,
				// port goes to index 3 because it follows name, apn and proxy, and current is last
				// at index 17.
				JniArgumentValue* args = stackalloc JniArgumentValue[18];
				args[0] = new JniArgumentValue(nameHandle);
				args[1] = new JniArgumentValue(apnHandle);
				args[2] = new JniArgumentValue(proxyHandle);
				// The int parameters are stored by value, with no JNI reference to clean up
				// afterwards.
				args[3] = new JniArgumentValue(port);
				args[4] = new JniArgumentValue(userHandle);
				args[5] = new JniArgumentValue(serverHandle);
				args[6] = new JniArgumentValue(passwordHandle);
				args[7] = new JniArgumentValue(mmscHandle);
				args[8] = new JniArgumentValue(mccHandle);
				args[9] = new JniArgumentValue(mncHandle);
				args[10] = new JniArgumentValue(mmsproxyHandle);
				args[11] = new JniArgumentValue(mmsport);
				args[12] = new JniArgumentValue(authtype);
				args[13] = new JniArgumentValue(typeHandle);
				args[14] = new JniArgumentValue(protocolHandle);
				args[15] = new JniArgumentValue(bearer);
				args[16] = new JniArgumentValue(roamingprotocolHandle);
				// The bool fills the final Z slot of the descriptor.
				args[17] = new JniArgumentValue(current);
				// Returns the Java method's boolean result as the success flag. The key must
				// repeat the descriptor from the Register attribute exactly.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("setAPN.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Z)Z", this, args);
			}
			finally
			{
				// Deletes every handle created above. Adding a string parameter therefore needs a
				// matching NewString, argument slot, descriptor entry and DeleteLocalRef.
				JNIEnv.DeleteLocalRef(nameHandle);
				JNIEnv.DeleteLocalRef(apnHandle);
				JNIEnv.DeleteLocalRef(proxyHandle);
				JNIEnv.DeleteLocalRef(userHandle);
				JNIEnv.DeleteLocalRef(serverHandle);
				JNIEnv.DeleteLocalRef(passwordHandle);
				JNIEnv.DeleteLocalRef(mmscHandle);
				JNIEnv.DeleteLocalRef(mccHandle);
				JNIEnv.DeleteLocalRef(mncHandle);
				JNIEnv.DeleteLocalRef(mmsproxyHandle);
				JNIEnv.DeleteLocalRef(typeHandle);
				JNIEnv.DeleteLocalRef(protocolHandle);
				JNIEnv.DeleteLocalRef(roamingprotocolHandle);
			}
		}

		/// <summary>
		/// Caches the setAirplaneMode delegate, whose shape is one boolean and a void return.
		/// </summary>
		private static Delegate GetSetAirplaneMode_ZHandler()
		{
			if (cb_setAirplaneMode_Z == null)
				cb_setAirplaneMode_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetAirplaneMode_Z);
			return cb_setAirplaneMode_Z;
		}

		/// <summary>
		/// The boolean arrives as a C# bool and is forwarded unchanged.
		/// </summary>
		private static void n_SetAirplaneMode_Z(IntPtr jnienv, IntPtr native__this, bool enable)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			manager.SetAirplaneMode(enable);
		}

		/**
		 * Set airplane mode.
		 * @param enable Enable or disable airplane mode
		 */
		[Register("setAirplaneMode", "(Z)V", "GetSetAirplaneMode_ZHandler")]
		public virtual unsafe void SetAirplaneMode(bool enable)
		{
			// There is no try/finally here because the only argument is a primitive boolean. No
			// JNI reference is created that would need releasing.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(enable);
			// Invokes setAirplaneMode with the (Z)V descriptor and returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod("setAirplaneMode.(Z)V", this, args);
		}

		/// <summary>
		/// Caches the setAllowInstallApps delegate for a reference followed by two ints.
		/// </summary>
		private static Delegate GetSetAllowInstallApps_Ljava_lang_String_IIHandler()
		{
			if (cb_setAllowInstallApps_Ljava_lang_String_II == null)
				cb_setAllowInstallApps_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLII_V)n_SetAllowInstallApps_Ljava_lang_String_II);
			return cb_setAllowInstallApps_Ljava_lang_String_II;
		}

		/// <summary>
		/// mode and action cross the boundary as plain ints. What their values mean is decided on
		/// the Java side, not here.
		/// </summary>
		private static void n_SetAllowInstallApps_Ljava_lang_String_II(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int mode, int action)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString(native_packageName, JniHandleOwnership.DoNotTransfer);
			manager.SetAllowInstallApps(packageName, mode, action);
		}

		/**
		 * 允许某个应用申请安装
		 * @param mode true 允许    false 禁止
		 * @param action 0：所有插件都允许     1：只有白名单里的插件可以申请安装
		 */
		[Register("setAllowInstallApps", "(Ljava/lang/String;II)V", "GetSetAllowInstallApps_Ljava_lang_String_IIHandler")]
		public virtual unsafe void SetAllowInstallApps(string packageName, int mode, int action)
		{
			// Only packageName needs a Java object; the two ints go into the argument slots by
			// value.
			IntPtr packageNameHandle = JNIEnv.NewString(packageName);
			try
			{
				// Slot order is string, mode, action, following the (Ljava/lang/String;II)V
				// descriptor.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(packageNameHandle);
				args[1] = new JniArgumentValue(mode);
				args[2] = new JniArgumentValue(action);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setAllowInstallApps.(Ljava/lang/String;II)V", this, args);
			}
			finally
			{
				// Releases the package name reference after the call, including when it throws.
				JNIEnv.DeleteLocalRef(packageNameHandle);
			}
		}

		/// <summary>
		/// Caches the setApplicationEnabledSetting delegate for a reference and a boolean.
		/// </summary>
		private static Delegate GetSetApplicationEnabledSetting_Ljava_lang_String_ZHandler()
		{
			if (cb_setApplicationEnabledSetting_Ljava_lang_String_Z == null)
				cb_setApplicationEnabledSetting_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_SetApplicationEnabledSetting_Ljava_lang_String_Z);
			return cb_setApplicationEnabledSetting_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Converts packageName and forwards the enable flag as received.
		/// </summary>
		private static void n_SetApplicationEnabledSetting_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, bool enable)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString(native_packageName, JniHandleOwnership.DoNotTransfer);
			manager.SetApplicationEnabledSetting(packageName, enable);
		}

		/**
		 * 强行禁止/启用apk
		 * @param enable true 启用    false 禁用
		 */
		[Register("setApplicationEnabledSetting", "(Ljava/lang/String;Z)V", "GetSetApplicationEnabledSetting_Ljava_lang_String_ZHandler")]
		public virtual unsafe void SetApplicationEnabledSetting(string packageName, bool enable)
		{
			// The package name is the only value that needs a Java string; enable is a primitive.
			IntPtr packageNameHandle = JNIEnv.NewString(packageName);
			try
			{
				// Index 0 holds the string reference and index 1 holds the boolean, as in
				// (Ljava/lang/String;Z)V.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(packageNameHandle);
				args[1] = new JniArgumentValue(enable);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setApplicationEnabledSetting.(Ljava/lang/String;Z)V", this, args);
			}
			finally
			{
				// Frees the package name local reference once setApplicationEnabledSetting returns
				// or throws.
				JNIEnv.DeleteLocalRef(packageNameHandle);
			}
		}

		/// <summary>
		/// Uses the same delegate type as saveLockPassword and setHideApplicationIcon, since all
		/// three take one reference and one int and return void.
		/// </summary>
		private static Delegate GetSetAutoRunningApp_Landroid_content_ComponentName_IHandler()
		{
			if (cb_setAutoRunningApp_Landroid_content_ComponentName_I == null)
				cb_setAutoRunningApp_Landroid_content_ComponentName_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_SetAutoRunningApp_Landroid_content_ComponentName_I);
			return cb_setAutoRunningApp_Landroid_content_ComponentName_I;
		}

		/// <summary>
		/// Java-to-managed entry point for setAutoRunningApp, which receives a ComponentName handle
		/// and an int action.
		/// </summary>
		private static void n_SetAutoRunningApp_Landroid_content_ComponentName_I(IntPtr jnienv, IntPtr native__this, IntPtr native_componentName, int action)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ComponentName is a Java object rather than a string, so it is wrapped with
			// GetObject<ComponentName> instead of GetString.
			ComponentName componentName = Java.Lang.Object.GetObject<ComponentName>(native_componentName, JniHandleOwnership.DoNotTransfer);
			manager.SetAutoRunningApp(componentName, action);
		}

		/**
		 * 将某个应用设置为自启动
		 * @param action 0:开机自启动      1:取消开机自启动      2:重启自启动     3:关机自启动     4:取消关机自启动     5:重启关机自启动
		 */
		[Register("setAutoRunningApp", "(Landroid/content/ComponentName;I)V", "GetSetAutoRunningApp_Landroid_content_ComponentName_IHandler")]
		public virtual unsafe void SetAutoRunningApp(ComponentName componentName, int action)
		{
			// This method creates no Java object, so nothing is deleted afterwards. The finally
			// block only keeps the managed wrapper reachable.
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// A null componentName is sent as IntPtr.Zero, which Java receives as null.
				// Otherwise the wrapper's existing JNI Handle is passed as it is.
				args[0] = new JniArgumentValue(componentName == null ? IntPtr.Zero : componentName.Handle);
				args[1] = new JniArgumentValue(action);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setAutoRunningApp.(Landroid/content/ComponentName;I)V", this, args);
			}
			finally
			{
				// Once Handle has been read, the method makes no further use of componentName.
				// KeepAlive stops the wrapper from being collected, and its handle released, while
				// Java is still using that handle.
				GC.KeepAlive(componentName);
			}
		}

		/// <summary>
		/// Caches the setCurrentTime delegate for one long and a boolean return.
		/// </summary>
		private static Delegate GetSetCurrentTime_JHandler()
		{
			if (cb_setCurrentTime_J == null)
				cb_setCurrentTime_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_Z)n_SetCurrentTime_J);
			return cb_setCurrentTime_J;
		}

		/// <summary>
		/// The Java long arrives as a 64-bit C# long and is forwarded unchanged.
		/// </summary>
		private static bool n_SetCurrentTime_J(IntPtr jnienv, IntPtr native__this, long when)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return manager.SetCurrentTime(when);
		}

		/**
		 * Set the current device time in ms.
		 * @param when Time in milliseconds
		 * @return true if successfully set the time or false in case of error
		 */
		[Register("setCurrentTime", "(J)Z", "GetSetCurrentTime_JHandler")]
		public virtual unsafe bool SetCurrentTime(long when)
		{
			// The long fills a J slot. For example, a when of 90 seconds after the epoch is passed
			// as 90000.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(when);
			// Returns Java's boolean directly, so false from the Java side reaches the caller as
			// false.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod("setCurrentTime.(J)Z", this, args);
		}

		/// <summary>
		/// Caches the setDefaultLauncher delegate for one reference and a boolean return.
		/// </summary>
		private static Delegate GetSetDefaultLauncher_Landroid_content_ComponentName_Handler()
		{
			if (cb_setDefaultLauncher_Landroid_content_ComponentName_ == null)
				cb_setDefaultLauncher_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_SetDefaultLauncher_Landroid_content_ComponentName_);
			return cb_setDefaultLauncher_Landroid_content_ComponentName_;
		}

		/// <summary>
		/// Wraps the incoming ComponentName handle and returns the managed result to Java as a
		/// jboolean.
		/// </summary>
		private static bool n_SetDefaultLauncher_Landroid_content_ComponentName_(IntPtr jnienv, IntPtr native__this, IntPtr native_componentName)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ComponentName componentName = Java.Lang.Object.GetObject<ComponentName>(native_componentName, JniHandleOwnership.DoNotTransfer);
			return manager.SetDefaultLauncher(componentName);
		}

		/**
		 * 设置默认桌面启动器
		 * @param componentName activity完整名字
		 */
		[Register("setDefaultLauncher", "(Landroid/content/ComponentName;)Z", "GetSetDefaultLauncher_Landroid_content_ComponentName_Handler")]
		public virtual unsafe bool SetDefaultLauncher(ComponentName componentName)
		{
			// Uses the same KeepAlive pattern as SetAutoRunningApp because the argument is an
			// existing Java object, not a new local reference.
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null component is passed to Java as a null reference.
				args[0] = new JniArgumentValue(componentName == null ? IntPtr.Zero : componentName.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("setDefaultLauncher.(Landroid/content/ComponentName;)Z", this, args);
			}
			finally
			{
				// Keeps componentName alive until setDefaultLauncher has returned.
				GC.KeepAlive(componentName);
			}
		}

		/// <summary>
		/// Caches the setDeviceOwner delegate for one reference and a void return.
		/// </summary>
		private static Delegate GetSetDeviceOwner_Landroid_content_ComponentName_Handler()
		{
			if (cb_setDeviceOwner_Landroid_content_ComponentName_ == null)
				cb_setDeviceOwner_Landroid_content_ComponentName_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetDeviceOwner_Landroid_content_ComponentName_);
			return cb_setDeviceOwner_Landroid_content_ComponentName_;
		}

		/// <summary>
		/// Wraps the ComponentName handle with DoNotTransfer and forwards it to the virtual
		/// SetDeviceOwner.
		/// </summary>
		private static void n_SetDeviceOwner_Landroid_content_ComponentName_(IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ComponentName name = Java.Lang.Object.GetObject<ComponentName>(native_name, JniHandleOwnership.DoNotTransfer);
			manager.SetDeviceOwner(name);
		}

		/**
		 * Set Device Owner to an installed Admin app to put the device in a Device Owner Mode.
		 * @param name  the component that represents the admin app
		 */
		[Register("setDeviceOwner", "(Landroid/content/ComponentName;)V", "GetSetDeviceOwner_Landroid_content_ComponentName_Handler")]
		public virtual unsafe void SetDeviceOwner(ComponentName name)
		{
			// No local reference is created here, so the finally block has nothing to delete.
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// Sends Java null for a null name, and otherwise the wrapper's handle.
				args[0] = new JniArgumentValue(name == null ? IntPtr.Zero : name.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setDeviceOwner.(Landroid/content/ComponentName;)V", this, args);
			}
			finally
			{
				// Keeps the name wrapper alive until setDeviceOwner has finished with its handle.
				GC.KeepAlive(name);
			}
		}

		/// <summary>
		/// Caches the setHideApplicationIcon delegate for a reference and an int.
		/// </summary>
		private static Delegate GetSetHideApplicationIcon_Ljava_lang_String_IHandler()
		{
			if (cb_setHideApplicationIcon_Ljava_lang_String_I == null)
				cb_setHideApplicationIcon_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_SetHideApplicationIcon_Ljava_lang_String_I);
			return cb_setHideApplicationIcon_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts packageName and passes action through as an int.
		/// </summary>
		private static void n_SetHideApplicationIcon_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_packageName, int action)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string packageName = JNIEnv.GetString(native_packageName, JniHandleOwnership.DoNotTransfer);
			manager.SetHideApplicationIcon(packageName, action);
		}

		/**
		 * Set specified application not display icon on the desktop
		 * @param action hide or unhide
		 */
		[Register("setHideApplicationIcon", "(Ljava/lang/String;I)V", "GetSetHideApplicationIcon_Ljava_lang_String_IHandler")]
		public virtual unsafe void SetHideApplicationIcon(string packageName, int action)
		{
			// Creates the package name string that the finally block below deletes.
			IntPtr packageNameHandle = JNIEnv.NewString(packageName);
			try
			{
				// The string goes in slot 0 and action in slot 1, matching (Ljava/lang/String;I)V.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(packageNameHandle);
				args[1] = new JniArgumentValue(action);
				_members.InstanceMethods.InvokeVirtualVoidMethod("setHideApplicationIcon.(Ljava/lang/String;I)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(packageNameHandle);
			}
		}

		/// <summary>
		/// Caches the setLocationEnabled delegate, whose shape is one boolean and a void return.
		/// </summary>
		private static Delegate GetSetLocationEnabled_ZHandler()
		{
			if (cb_setLocationEnabled_Z == null)
				cb_setLocationEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetLocationEnabled_Z);
			return cb_setLocationEnabled_Z;
		}

		/// <summary>
		/// Forwards the enable flag to the virtual SetLocationEnabled.
		/// </summary>
		private static void n_SetLocationEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enable)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			manager.SetLocationEnabled(enable);
		}

		/**
		 * Set the system gps state to be enabled or disabled
		 *
		 * @param enable true to enable   false to disable.
		 */
		[Register("setLocationEnabled", "(Z)V", "GetSetLocationEnabled_ZHandler")]
		public virtual unsafe void SetLocationEnabled(bool enable)
		{
			// A single primitive argument, so no Java reference needs cleanup.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setLocationEnabled.(Z)V", this, args);
		}

		/// <summary>
		/// Caches the setLockScreenEnabled delegate for one boolean.
		/// </summary>
		private static Delegate GetSetLockScreenEnabled_ZHandler()
		{
			if (cb_setLockScreenEnabled_Z == null)
				cb_setLockScreenEnabled_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetLockScreenEnabled_Z);
			return cb_setLockScreenEnabled_Z;
		}

		/// <summary>
		/// Resolves the peer and forwards the enable flag.
		/// </summary>
		private static void n_SetLockScreenEnabled_Z(IntPtr jnienv, IntPtr native__this, bool enable)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			manager.SetLockScreenEnabled(enable);
		}

		/**
		 * Activate or deactivate keyguard lockscreen.
		 *
		 * @param enable true to activate    false to deactivate
		 */
		[Register("setLockScreenEnabled", "(Z)V", "GetSetLockScreenEnabled_ZHandler")]
		public virtual unsafe void SetLockScreenEnabled(bool enable)
		{
			// Same one-boolean call shape as SetAirplaneMode and SetLocationEnabled.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(enable);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setLockScreenEnabled.(Z)V", this, args);
		}

		/// <summary>
		/// The runtime finds this handler by the string in the Register attribute below, so the two
		/// names must match exactly as written.
		/// </summary>
		private static Delegate GetSetLockSreenNonHandler()
		{
			if (cb_setLockSreenNon == null)
				cb_setLockSreenNon = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_SetLockSreenNon);
			return cb_setLockSreenNon;
		}

		/// <summary>
		/// setLockSreenNon takes no arguments, so only the peer lookup is needed.
		/// </summary>
		private static void n_SetLockSreenNon(IntPtr jnienv, IntPtr native__this)
		{
			DeviceManager manager = Java.Lang.Object.GetObject<DeviceManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			manager.SetLockSreenNon();
		}

		/**
		 * clear screen lock password
		 */
		[Register("setLockSreenNon", "()V", "GetSetLockSreenNonHandler")]
		public virtual unsafe void SetLockSreenNon()
		{
			// Passes null arguments, as the ()V descriptor declares no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod("setLockSreenNon.()V", this, null);
		}

    }
}
