/*
 * Wraps a Java device-control object so managed code can call it, and lets managed subclasses take
 * its place when Java calls back. Most Java methods map to three members: a public virtual method,
 * a static n_ method and a static Get...Handler. The public method packs its arguments into a
 * stack-allocated JniArgumentValue array and calls the Java method through _members by its
 * "name.signature" key. Java reaches the n_ method through JNI; it finds the managed peer with
 * GetObject and forwards to the virtual method. The Get...Handler creates that n_ delegate once
 * and caches it. Strings and arrays become JNI local references that are released in finally
 * blocks, and returned objects are read with TransferLocalRef so the conversion takes ownership of
 * the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Device
{
	// Metadata.xml XPath class reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']"
	public partial class DeviceManager : global::Java.Lang.Object
	{
#pragma warning disable 0169
		/// <summary>
		/// Java enters here through JNI when controlBT is dispatched to a managed object; jnienv
		/// and native__this are raw JNI pointers, and the Java boolean argument arrives as a bool.
		/// </summary>
		static void n_ControlBT_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// DoNotTransfer looks up the managed peer for native__this without taking ownership of
			// the handle, which stays with the JNI caller; the ! only silences the nullable
			// warning, so if no peer is found the next line throws a NullReferenceException.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the virtual method, so a managed override runs in place of the
			// Java implementation.
			__this.ControlBT (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlBT' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("controlBT", "(Z)V", "GetControlBT_ZHandler")]
		public virtual unsafe void ControlBT (bool status)
		{
			try {
				// One slot per JNI parameter; stackalloc keeps the array on the stack for the
				// length of the call, so there is no heap allocation and nothing to free.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a JNI boolean, matching the Z in the (Z)V signature.
				__args [0] = new JniArgumentValue (status);
				// The key is the Java method name and its JNI signature joined by a dot, and it
				// must match the Register attribute exactly or the Java method cannot be resolved.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("controlBT.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on ControlGPS; the runtime uses it to
		/// bind Java's controlGPS to n_ControlGPS_Z when a managed subclass overrides the method.
		/// </summary>
		static Delegate GetControlGPS_ZHandler ()
		{
			// The field is null only before the first call, so later calls return the same
			// delegate, and the static reference keeps it from being collected while native code
			// can still call it.
			if (cb_controlGPS_Z == null)
				cb_controlGPS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlGPS_Z);
			// The returned delegate wraps n_ControlGPS_Z, so a managed exception thrown there is
			// handled by the runtime instead of unwinding through native frames.
			return cb_controlGPS_Z;
		}

		/// <summary>
		/// Runs on the Java thread that invoked controlGPS on an object whose managed peer is a
		/// DeviceManager or a subclass of it.
		/// </summary>
		static void n_ControlGPS_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// Finds the existing managed wrapper for this Java object and does not take ownership
			// of native__this.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A managed override of ControlGPS receives status unchanged.
			__this.ControlGPS (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlGPS' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("controlGPS", "(Z)V", "GetControlGPS_ZHandler")]
		public virtual unsafe void ControlGPS (bool status)
		{
			try {
				// A single slot is enough for the one boolean parameter in (Z)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// No result is read, and any Java exception thrown by controlGPS surfaces from
				// this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("controlGPS.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ControlHotpot, built on first request and then served from
		/// cb_controlHotpot_Z.
		/// </summary>
		static Delegate GetControlHotpot_ZHandler ()
		{
			// In the delegate type name, PP stands for the env and this pointers, Z for the bool
			// parameter and V for the void return, so it matches the shape of n_ControlHotpot_Z.
			if (cb_controlHotpot_Z == null)
				cb_controlHotpot_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlHotpot_Z);
			// Always returns the cached instance once it exists.
			return cb_controlHotpot_Z;
		}

		/// <summary>
		/// The parameter is named action here, but it is marshalled exactly like the status flags
		/// of the other Z methods.
		/// </summary>
		static void n_ControlHotpot_Z (IntPtr jnienv, IntPtr native__this, bool action)
		{
			// Same peer lookup as the other callbacks: the handle stays owned by the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards action to the virtual method so a subclass override can intercept the Java
			// call.
			__this.ControlHotpot (action);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlHotpot' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("controlHotpot", "(Z)V", "GetControlHotpot_ZHandler")]
		public virtual unsafe void ControlHotpot (bool action)
		{
			try {
				// Argument storage exists only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// action is sent as the Z argument.
				__args [0] = new JniArgumentValue (action);
				// Must use the (Z)V key that Register declares for controlHotpot.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("controlHotpot.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the connector delegate for controlMobileDate.
		/// </summary>
		static Delegate GetControlMobileDate_ZHandler ()
		{
			// Only the first call builds the delegate; later calls reuse it.
			if (cb_controlMobileDate_Z == null)
				cb_controlMobileDate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlMobileDate_Z);
			// The same delegate is handed out on every request.
			return cb_controlMobileDate_Z;
		}

		/// <summary>
		/// Java callback for controlMobileDate; the bool flag comes straight from the Java call.
		/// </summary>
		static void n_ControlMobileDate_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// The lookup leaves native__this owned by the JNI caller.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed ControlMobileDate, overridden or not.
			__this.ControlMobileDate (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlMobileDate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("controlMobileDate", "(Z)V", "GetControlMobileDate_ZHandler")]
		public virtual unsafe void ControlMobileDate (bool status)
		{
			try {
				// A one-element array matches the one parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// Invokes the Java method named exactly "controlMobileDate" with signature (Z)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("controlMobileDate.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ControlRecoverySystem, cached in cb_controlRecoverySystem_Z.
		/// </summary>
		static Delegate GetControlRecoverySystem_ZHandler ()
		{
			// Built once, on the first request.
			if (cb_controlRecoverySystem_Z == null)
				cb_controlRecoverySystem_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlRecoverySystem_Z);
			// Returns the cached wrapper around n_ControlRecoverySystem_Z.
			return cb_controlRecoverySystem_Z;
		}

		/// <summary>
		/// JNI entry for controlRecoverySystem, with a single bool argument.
		/// </summary>
		static void n_ControlRecoverySystem_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// Finds the managed object behind native__this.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the flag to the virtual method.
			__this.ControlRecoverySystem (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlRecoverySystem' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("controlRecoverySystem", "(Z)V", "GetControlRecoverySystem_ZHandler")]
		public virtual unsafe void ControlRecoverySystem (bool status)
		{
			try {
				// One stack slot for the single boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// The call returns nothing, so the method ends once Java returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("controlRecoverySystem.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetControlScaner_IHandler ()
		{
			// Built on first request and cached in cb_controlScaner_I.
			if (cb_controlScaner_I == null)
				cb_controlScaner_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ControlScaner_I);
			// Later calls get the cached delegate.
			return cb_controlScaner_I;
		}

		/// <summary>
		/// status is a Java int here, not a boolean, so any integer value Java passes reaches the
		/// managed method unchanged.
		/// </summary>
		static void n_ControlScaner_I (IntPtr jnienv, IntPtr native__this, int status)
		{
			// Peer lookup without taking ownership of the handle.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int as is, with no range check at this level.
			__this.ControlScaner (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlScaner' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("controlScaner", "(I)V", "GetControlScaner_IHandler")]
		public virtual unsafe void ControlScaner (int status)
		{
			try {
				// One slot for the int argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// Both the key and the argument type follow the (I)V signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("controlScaner.(I)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ControlUSB; it follows the same lazy caching pattern as the other Z
		/// handlers.
		/// </summary>
		static Delegate GetControlUSB_ZHandler ()
		{
			// The delegate is created only on the first call.
			if (cb_controlUSB_Z == null)
				cb_controlUSB_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlUSB_Z);
			// Returns the cached delegate.
			return cb_controlUSB_Z;
		}

		/// <summary>
		/// JNI entry for controlUSB.
		/// </summary>
		static void n_ControlUSB_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// Finds the managed peer for the Java object.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool reaches ControlUSB unchanged.
			__this.ControlUSB (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlUSB' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("controlUSB", "(Z)V", "GetControlUSB_ZHandler")]
		public virtual unsafe void ControlUSB (bool status)
		{
			try {
				// Stack storage for the single argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// Calls controlUSB on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("controlUSB.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ControlWifi.
		/// </summary>
		static Delegate GetControlWifi_ZHandler ()
		{
			// Created on first use.
			if (cb_controlWifi_Z == null)
				cb_controlWifi_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlWifi_Z);
			// Cached delegate returned.
			return cb_controlWifi_Z;
		}

		/// <summary>
		/// JNI entry for controlWifi, which is a separate Java method from controlWifiAP below.
		/// </summary>
		static void n_ControlWifi_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// Peer resolution for native__this.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the possibly overridden ControlWifi.
			__this.ControlWifi (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlWifi' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("controlWifi", "(Z)V", "GetControlWifi_ZHandler")]
		public virtual unsafe void ControlWifi (bool status)
		{
			try {
				// One slot for the flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// The key's name part is controlWifi, and confusing it with controlWifiAP would
				// call the wrong Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("controlWifi.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ControlWifiAP.
		/// </summary>
		static Delegate GetControlWifiAP_ZHandler ()
		{
			// Built only on the first request.
			if (cb_controlWifiAP_Z == null)
				cb_controlWifiAP_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlWifiAP_Z);
			// Returns the cached delegate.
			return cb_controlWifiAP_Z;
		}

		/// <summary>
		/// JNI entry for controlWifiAP.
		/// </summary>
		static void n_ControlWifiAP_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// The managed peer is looked up without taking the handle.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards status to ControlWifiAP.
			__this.ControlWifiAP (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='controlWifiAP' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("controlWifiAP", "(Z)V", "GetControlWifiAP_ZHandler")]
		public virtual unsafe void ControlWifiAP (bool status)
		{
			try {
				// One stack slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// Invokes controlWifiAP with its (Z)V signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("controlWifiAP.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteAPN, the only method here that both takes an array and returns an
		/// int.
		/// </summary>
		static Delegate GetDeleteAPN_Ljava_lang_String_arrayLjava_lang_String_Handler ()
		{
			if (cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_ == null)
				cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_DeleteAPN_Ljava_lang_String_arrayLjava_lang_String_);
			// Cached after the first call.
			return cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java passes both arguments as local references that remain owned by the JNI caller and
		/// are freed when this native frame returns.
		/// </summary>
		static int n_DeleteAPN_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__where, IntPtr native_whereArgs)
		{
			// Resolves the managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString reads the Java string into a managed string and leaves the reference for
			// the caller to release.
			string? __where = global::Android.Runtime.JNIEnv.GetString (native__where, JniHandleOwnership.DoNotTransfer);
			// Builds a managed string[] from the Java array; because it is a separate array, any
			// changes an override makes to its elements have to be written back below.
			string[]? __whereArgs = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_whereArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The override's int result becomes the Java return value.
			int __ret = __this.DeleteAPN (__where, __whereArgs);
			// With a null Java array there is nothing to write back into, so the copy is skipped.
			if (__whereArgs != null)
				global::Android.Runtime.JNIEnv.CopyArray (__whereArgs, native_whereArgs);
			// Returned only after the copy-back, so Java sees the updated elements together with
			// the result.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='deleteAPN' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("deleteAPN", "(Ljava/lang/String;[Ljava/lang/String;)I", "GetDeleteAPN_Ljava_lang_String_arrayLjava_lang_String_Handler")]
		public virtual unsafe int DeleteAPN (string? @where, string[]? whereArgs)
		{
			// Creates a local reference to a new java.lang.String for the where argument; the
			// finally block releases it.
			IntPtr native__where = JNIEnv.NewString (@where);
			// Builds a Java String[] from the managed elements for the duration of the call.
			IntPtr native_whereArgs = JNIEnv.NewArray (whereArgs);
			try {
				// Two slots, in the same order as the parameters in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__where);
				__args [1] = new JniArgumentValue (native_whereArgs);
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("deleteAPN.(Ljava/lang/String;[Ljava/lang/String;)I", this, __args);
				return __ret;
			} finally {
				// Runs even if the Java call throws, so repeated calls do not build up local
				// references.
				JNIEnv.DeleteLocalRef (native__where);
				// With a null whereArgs there is no managed array to update.
				if (whereArgs != null) {
					// Copies the Java array back into whereArgs so that elements the Java side
					// replaced are visible to the caller; this has to happen before DeleteLocalRef
					// invalidates native_whereArgs.
					JNIEnv.CopyArray (native_whereArgs, whereArgs);
					JNIEnv.DeleteLocalRef (native_whereArgs);
				}
				// Keeps whereArgs reachable until the copy-back has finished.
				GC.KeepAlive (whereArgs);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the parameterless disconnectVpn; _JniMarshal_PP_V carries only the env and
		/// this pointers.
		/// </summary>
		static Delegate GetDisconnectVpnHandler ()
		{
			if (cb_disconnectVpn == null)
				cb_disconnectVpn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisconnectVpn);
			return cb_disconnectVpn;
		}

		/// <summary>
		/// No arguments come from Java beyond the env and this pointers.
		/// </summary>
		static void n_DisconnectVpn (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so an override can replace the Java behaviour.
			__this.DisconnectVpn ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='disconnectVpn' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disconnectVpn", "()V", "GetDisconnectVpnHandler")]
		public virtual unsafe void DisconnectVpn ()
		{
			try {
				// Passes null instead of an argument array because the ()V signature has no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnectVpn.()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableAdb.
		/// </summary>
		static Delegate GetEnableAdb_ZHandler ()
		{
			if (cb_enableAdb_Z == null)
				cb_enableAdb_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableAdb_Z);
			return cb_enableAdb_Z;
		}

		/// <summary>
		/// JNI entry for enableAdb; action is a plain bool.
		/// </summary>
		static void n_EnableAdb_Z (IntPtr jnienv, IntPtr native__this, bool action)
		{
			// Peer lookup without taking the handle.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to EnableAdb.
			__this.EnableAdb (action);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableAdb' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableAdb", "(Z)V", "GetEnableAdb_ZHandler")]
		public virtual unsafe void EnableAdb (bool action)
		{
			try {
				// One slot for the flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (action);
				// Invokes enableAdb with (Z)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enableAdb.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableGPS, which is distinct from the controlGPS connector above.
		/// </summary>
		static Delegate GetEnableGPS_ZHandler ()
		{
			if (cb_enableGPS_Z == null)
				cb_enableGPS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableGPS_Z);
			return cb_enableGPS_Z;
		}

		/// <summary>
		/// JNI entry for enableGPS.
		/// </summary>
		static void n_EnableGPS_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// Finds the managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards status.
			__this.EnableGPS (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableGPS' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableGPS", "(Z)V", "GetEnableGPS_ZHandler")]
		public virtual unsafe void EnableGPS (bool status)
		{
			try {
				// One slot on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// Must say enableGPS, not controlGPS, since the two are separate Java methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enableGPS.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableHomeKey.
		/// </summary>
		static Delegate GetEnableHomeKey_ZHandler ()
		{
			if (cb_enableHomeKey_Z == null)
				cb_enableHomeKey_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableHomeKey_Z);
			return cb_enableHomeKey_Z;
		}

		/// <summary>
		/// JNI entry for enableHomeKey.
		/// </summary>
		static void n_EnableHomeKey_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			// Peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards enable to the virtual method.
			__this.EnableHomeKey (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableHomeKey' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableHomeKey", "(Z)V", "GetEnableHomeKey_ZHandler")]
		public virtual unsafe void EnableHomeKey (bool enable)
		{
			try {
				// One slot on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				// Calls enableHomeKey on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enableHomeKey.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableMTP.
		/// </summary>
		static Delegate GetEnableMTP_ZHandler ()
		{
			if (cb_enableMTP_Z == null)
				cb_enableMTP_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableMTP_Z);
			return cb_enableMTP_Z;
		}

		/// <summary>
		/// JNI entry for enableMTP.
		/// </summary>
		static void n_EnableMTP_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// Peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards status.
			__this.EnableMTP (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableMTP' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableMTP", "(Z)V", "GetEnableMTP_ZHandler")]
		public virtual unsafe void EnableMTP (bool status)
		{
			try {
				// Single-slot argument array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// Invokes enableMTP with (Z)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enableMTP.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableMobileDate, separate from controlMobileDate.
		/// </summary>
		static Delegate GetEnableMobileDate_ZHandler ()
		{
			if (cb_enableMobileDate_Z == null)
				cb_enableMobileDate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableMobileDate_Z);
			return cb_enableMobileDate_Z;
		}

		/// <summary>
		/// JNI entry for enableMobileDate.
		/// </summary>
		static void n_EnableMobileDate_Z (IntPtr jnienv, IntPtr native__this, bool status)
		{
			// Peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards status.
			__this.EnableMobileDate (status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableMobileDate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableMobileDate", "(Z)V", "GetEnableMobileDate_ZHandler")]
		public virtual unsafe void EnableMobileDate (bool status)
		{
			try {
				// One slot on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (status);
				// Invokes enableMobileDate.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enableMobileDate.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for EnableStatusBar.
		/// </summary>
		static Delegate GetEnableStatusBar_ZHandler ()
		{
			if (cb_enableStatusBar_Z == null)
				cb_enableStatusBar_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableStatusBar_Z);
			return cb_enableStatusBar_Z;
		}

		/// <summary>
		/// JNI entry for enableStatusBar.
		/// </summary>
		static void n_EnableStatusBar_Z (IntPtr jnienv, IntPtr native__this, bool enable)
		{
			// Peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards enable.
			__this.EnableStatusBar (enable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='enableStatusBar' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("enableStatusBar", "(Z)V", "GetEnableStatusBar_ZHandler")]
		public virtual unsafe void EnableStatusBar (bool enable)
		{
			try {
				// One slot on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enable);
				// Invokes enableStatusBar.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("enableStatusBar.(Z)V", this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ExecuteShellInput; _JniMarshal_PPL_V takes a single object reference and
		/// returns nothing.
		/// </summary>
		static Delegate GetExecuteShellInput_Ljava_lang_String_Handler ()
		{
			if (cb_executeShellInput_Ljava_lang_String_ == null)
				cb_executeShellInput_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ExecuteShellInput_Ljava_lang_String_);
			return cb_executeShellInput_Ljava_lang_String_;
		}

		/// <summary>
		/// native_command is a Java String reference owned by the caller.
		/// </summary>
		static void n_ExecuteShellInput_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_command)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the command into a managed string, which is null when Java passed null.
			string? __command = global::Android.Runtime.JNIEnv.GetString (native_command, JniHandleOwnership.DoNotTransfer);
			// Forwards the command text unchanged.
			__this.ExecuteShellInput (__command);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='executeShellInput' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("executeShellInput", "(Ljava/lang/String;)V", "GetExecuteShellInput_Ljava_lang_String_Handler")]
		public virtual unsafe void ExecuteShellInput (string? command)
		{
			// A local reference for the command string that is held only until the finally block.
			IntPtr native_command = JNIEnv.NewString (command);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is the string's JNI handle, not the managed string.
				__args [0] = new JniArgumentValue (native_command);
				// Invokes executeShellInput with the (Ljava/lang/String;)V signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("executeShellInput.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the string reference whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_command);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ExecuteShellToSetIptables; _JniMarshal_PPL_L means one object parameter
		/// and an object return.
		/// </summary>
		static Delegate GetExecuteShellToSetIptables_Ljava_lang_String_Handler ()
		{
			if (cb_executeShellToSetIptables_Ljava_lang_String_ == null)
				cb_executeShellToSetIptables_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ExecuteShellToSetIptables_Ljava_lang_String_);
			return cb_executeShellToSetIptables_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns an IntPtr because the managed string result has to go back to Java as a JNI
		/// reference.
		/// </summary>
		static IntPtr n_ExecuteShellToSetIptables_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shellCommand)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads shellCommand into a managed string.
			string? __shellCommand = global::Android.Runtime.JNIEnv.GetString (native_shellCommand, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a local reference that becomes Java's return
			// value; it is not deleted here because ownership passes to Java.
			IntPtr __ret = JNIEnv.NewString (__this.ExecuteShellToSetIptables (__shellCommand));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='executeShellToSetIptables' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("executeShellToSetIptables", "(Ljava/lang/String;)Ljava/lang/String;", "GetExecuteShellToSetIptables_Ljava_lang_String_Handler")]
		public virtual unsafe string? ExecuteShellToSetIptables (string? shellCommand)
		{
			// A local reference to the argument string, released in the finally block.
			IntPtr native_shellCommand = JNIEnv.NewString (shellCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_shellCommand);
				// The Object variant returns a JNI reference to the Java String result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("executeShellToSetIptables.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString take ownership of that reference and release it
				// after reading, so the result needs no separate DeleteLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference even if the call or the conversion throws.
				JNIEnv.DeleteLocalRef (native_shellCommand);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetAllowInstallApps; _JniMarshal_PPI_L has an int parameter and an object
		/// return.
		/// </summary>
		static Delegate GetGetAllowInstallApps_IHandler ()
		{
			if (cb_getAllowInstallApps_I == null)
				cb_getAllowInstallApps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetAllowInstallApps_I);
			return cb_getAllowInstallApps_I;
		}

		/// <summary>
		/// mode arrives as a Java int and the result leaves as a java.util.List reference.
		/// </summary>
		static IntPtr n_GetAllowInstallApps_I (IntPtr jnienv, IntPtr native__this, int mode)
		{
			// Peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle converts the override's IList<string?> into a Java list local
			// reference, which Java then receives as the return value.
			return global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (__this.GetAllowInstallApps (mode));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAllowInstallApps' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getAllowInstallApps", "(I)Ljava/util/List;", "GetGetAllowInstallApps_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string?>? GetAllowInstallApps (int mode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// mode is passed through as a JNI int.
				__args [0] = new JniArgumentValue (mode);
				// Returns a reference to the java.util.List produced by getAllowInstallApps.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAllowInstallApps.(I)Ljava/util/List;", this, __args);
				// FromJniHandle converts that reference to IList<string?>, and TransferLocalRef
				// passes ownership of it to the conversion.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetAppMemUsage; the J in _JniMarshal_PPL_J marks a long return.
		/// </summary>
		static Delegate GetGetAppMemUsage_Ljava_lang_String_Handler ()
		{
			if (cb_getAppMemUsage_Ljava_lang_String_ == null)
				cb_getAppMemUsage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetAppMemUsage_Ljava_lang_String_);
			return cb_getAppMemUsage_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes a package-name string and returns a Java long.
		/// </summary>
		static long n_GetAppMemUsage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
		{
			// Peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads packagename into a managed string.
			string? __packagename = global::Android.Runtime.JNIEnv.GetString (native_packagename, JniHandleOwnership.DoNotTransfer);
			// The override's long is returned to Java unchanged.
			long __ret = __this.GetAppMemUsage (__packagename);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAppMemUsage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAppMemUsage", "(Ljava/lang/String;)J", "GetGetAppMemUsage_Ljava_lang_String_Handler")]
		public virtual unsafe long GetAppMemUsage (string? packagename)
		{
			// Local reference for packagename, released in the finally block.
			IntPtr native_packagename = JNIEnv.NewString (packagename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagename);
				// The Int64 variant matches the J return in the signature.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getAppMemUsage.(Ljava/lang/String;)J", this, __args);
				return __ret;
			} finally {
				// Releases the argument reference.
				JNIEnv.DeleteLocalRef (native_packagename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetAppPowerUsage; D in _JniMarshal_PPL_D marks a double return.
		/// </summary>
		static Delegate GetGetAppPowerUsage_Ljava_lang_String_Handler ()
		{
			if (cb_getAppPowerUsage_Ljava_lang_String_ == null)
				cb_getAppPowerUsage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_D) n_GetAppPowerUsage_Ljava_lang_String_);
			return cb_getAppPowerUsage_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a Java double.
		/// </summary>
		static double n_GetAppPowerUsage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
		{
			// Peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads packagename.
			string? __packagename = global::Android.Runtime.JNIEnv.GetString (native_packagename, JniHandleOwnership.DoNotTransfer);
			// The override's double is returned unchanged.
			double __ret = __this.GetAppPowerUsage (__packagename);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAppPowerUsage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAppPowerUsage", "(Ljava/lang/String;)D", "GetGetAppPowerUsage_Ljava_lang_String_Handler")]
		public virtual unsafe double GetAppPowerUsage (string? packagename)
		{
			// Local reference for packagename.
			IntPtr native_packagename = JNIEnv.NewString (packagename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagename);
				// The Double variant matches the D return.
				double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod ("getAppPowerUsage.(Ljava/lang/String;)D", this, __args);
				return __ret;
			} finally {
				// Released even when the call throws.
				JNIEnv.DeleteLocalRef (native_packagename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetAppTrafficInfo, which has the same (String)J shape as GetAppMemUsage.
		/// </summary>
		static Delegate GetGetAppTrafficInfo_Ljava_lang_String_Handler ()
		{
			if (cb_getAppTrafficInfo_Ljava_lang_String_ == null)
				cb_getAppTrafficInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetAppTrafficInfo_Ljava_lang_String_);
			return cb_getAppTrafficInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns a Java long.
		/// </summary>
		static long n_GetAppTrafficInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packagename)
		{
			// Peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads packagename.
			string? __packagename = global::Android.Runtime.JNIEnv.GetString (native_packagename, JniHandleOwnership.DoNotTransfer);
			// Passes the long result back to Java.
			long __ret = __this.GetAppTrafficInfo (__packagename);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.device']/class[@name='DeviceManager']/method[@name='getAppTrafficInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAppTrafficInfo", "(Ljava/lang/String;)J", "GetGetAppTrafficInfo_Ljava_lang_String_Handler")]
		public virtual unsafe long GetAppTrafficInfo (string? packagename)
		{
			// Local reference for packagename.
			IntPtr native_packagename = JNIEnv.NewString (packagename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packagename);
				// The Int64 variant matches the J return in (Ljava/lang/String;)J.
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getAppTrafficInfo.(Ljava/lang/String;)J", this, __args);
				return __ret;
			} finally {
				// Releases the argument reference.
				JNIEnv.DeleteLocalRef (native_packagename);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getApplicationEnabledSetting; Z after the underscore in _JniMarshal_PPL_Z
		/// marks a boolean return.
		/// </summary>
		static Delegate GetGetApplicationEnabledSetting_Ljava_lang_String_Handler ()
		{
			if (cb_getApplicationEnabledSetting_Ljava_lang_String_ == null)
				cb_getApplicationEnabledSetting_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetApplicationEnabledSetting_Ljava_lang_String_);
			return cb_getApplicationEnabledSetting_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes a package-name string and returns a bool that Java receives as a boolean.
		/// </summary>
		static bool n_GetApplicationEnabledSetting_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			// Peer lookup.
			var __this = global::Java.Lang.Object.GetObject<global::Android.Device.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads packageName into a managed string.
			string? __packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			// The managed bool result becomes Java's boolean return value.
			bool __ret = __this.GetApplicationEnabledSetting (__packageName);
			return __ret;
		}
#pragma warning restore 0169
	}
}
