// The head of the generated DeviceManager binding, cut off from the committed pieces: the class
// registration, the cached callback delegates every Get...Handler fills, the controlBT handler
// getter, and the _JniMarshal_* delegate types the handlers convert their n_ callbacks to.
using System;
using Android.Runtime;

namespace Android.Device
{
	[Register ("android/device/DeviceManager", DoNotGenerateAcw=true)]
	public partial class DeviceManager
	{
		/// <summary>
		/// Each cb_ field stays null until its handler first runs and then keeps that delegate. The
		/// suffix spells the Java parameters in JNI form, so _Z here is the one boolean that
		/// controlBT takes.
		/// </summary>
		static Delegate? cb_controlBT_Z;
		static Delegate? cb_controlGPS_Z;
		static Delegate? cb_controlHotpot_Z;
		static Delegate? cb_controlMobileDate_Z;
		static Delegate? cb_controlRecoverySystem_Z;
		static Delegate? cb_controlScaner_I;
		static Delegate? cb_controlUSB_Z;
		static Delegate? cb_controlWifiAP_Z;
		static Delegate? cb_controlWifi_Z;
		/// <summary>
		/// Ljava_lang_String_ stands for a String and arrayLjava_lang_String_ for a String[], so
		/// deleteAPN takes a String and then a String array.
		/// </summary>
		static Delegate? cb_deleteAPN_Ljava_lang_String_arrayLjava_lang_String_;
		/// <summary>
		/// No suffix means the Java method takes no parameters.
		/// </summary>
		static Delegate? cb_disconnectVpn;
		static Delegate? cb_enableAdb_Z;
		static Delegate? cb_enableGPS_Z;
		static Delegate? cb_enableHomeKey_Z;
		static Delegate? cb_enableMTP_Z;
		static Delegate? cb_enableMobileDate_Z;
		static Delegate? cb_enableStatusBar_Z;
		static Delegate? cb_executeShellInput_Ljava_lang_String_;
		static Delegate? cb_executeShellToSetIptables_Ljava_lang_String_;
		static Delegate? cb_getAllowInstallApps_I;
		static Delegate? cb_getAppMemUsage_Ljava_lang_String_;
		static Delegate? cb_getAppPowerUsage_Ljava_lang_String_;
		static Delegate? cb_getAppTrafficInfo_Ljava_lang_String_;
		static Delegate? cb_getApplicationEnabledSetting_Ljava_lang_String_;
		static Delegate? cb_getImei_I;
		static Delegate? cb_getRestrictionPolicy_Ljava_lang_String_;
		static Delegate? cb_getSettingProperty_Ljava_lang_String_;
		static Delegate? cb_getSingleAppUseTimes_Ljava_lang_String_;
		/// <summary>
		/// JJI reads as two longs then an int, the same order as _JniMarshal_PPJJI_J below.
		/// </summary>
		static Delegate? cb_getTrafficInfo_JJI;
		static Delegate? cb_hasPackageName_Ljava_lang_String_;
		static Delegate? cb_insertToWifiWhiteList_Ljava_lang_String_;
		static Delegate? cb_installApplication_Ljava_lang_String_;
		/// <summary>
		/// Overloads get separate fields because the suffix lists every parameter: this one adds a
		/// boolean and an IPackageInstallObserver to installApplication(String).
		/// </summary>
		static Delegate? cb_installApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageInstallObserver_;
		static Delegate? cb_isCCZCAllowBTOthers;
		static Delegate? cb_isCCZCNotAllowBTOthers;
		static Delegate? cb_isDeviceOwner_Ljava_lang_String_;
		static Delegate? cb_isFeatureSupport_Ljava_lang_String_;
		static Delegate? cb_queryAPN_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate? cb_removeCCZCBTWhiteList_Ljava_lang_String_;
		static Delegate? cb_removeCCZCPkgWhiteList_Ljava_lang_String_;
		static Delegate? cb_removeDefaultLauncher_Ljava_lang_String_;
		static Delegate? cb_removeFromWifiWhiteList_Ljava_lang_String_;
		static Delegate? cb_resetPassword;
		static Delegate? cb_saveLockPassword_Ljava_lang_String_I;
		static Delegate? cb_saveLockPattern_Ljava_lang_String_;
		/// <summary>
		/// All eighteen setAPN parameters appear in order, the same sequence as in
		/// _JniMarshal_PPLLLILLLLLLLIILLILZ_Z.
		/// </summary>
		static Delegate? cb_setAPN_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IILjava_lang_String_Ljava_lang_String_ILjava_lang_String_Z;
		static Delegate? cb_setAirplaneMode_Z;
		static Delegate? cb_setAllowInstallApps_Ljava_lang_String_II;
		static Delegate? cb_setApplicationEnabledSetting_Ljava_lang_String_Z;
		static Delegate? cb_setAutoRunningApp_Landroid_content_ComponentName_I;
		static Delegate? cb_setCurrentTime_J;
		static Delegate? cb_setDefaultLauncher_Landroid_content_ComponentName_;
		static Delegate? cb_setDeviceOwner_Landroid_content_ComponentName_;
		static Delegate? cb_setHideApplicationIcon_Ljava_lang_String_I;
		static Delegate? cb_setLocationEnabled_Z;
		static Delegate? cb_setLockScreenEnabled_Z;
		static Delegate? cb_setLockSreenNon;
		static Delegate? cb_setLockTaskModePassword_Ljava_lang_String_;
		static Delegate? cb_setLockTaskMode_Ljava_lang_String_Z;
		static Delegate? cb_setPackageInstaller_Ljava_lang_String_I;
		static Delegate? cb_setProximityScanEnabled_Z;
		static Delegate? cb_setRestrictionPolicy_Ljava_lang_String_I;
		static Delegate? cb_setSettingProperty_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_setSysProperties_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_shutdown_Z;
		static Delegate? cb_switchUSB_Z;
		static Delegate? cb_uninstallApplication_Ljava_lang_String_;
		static Delegate? cb_uninstallApplication_Ljava_lang_String_ZLandroid_content_pm_IPackageDeleteObserver_;
		static Delegate? cb_whiteListAppRemove_Ljava_lang_String_;
		static Delegate? cb_whiteListReset;
		static Delegate? cb_whiteListsAppInsert_Ljava_lang_String_;
		static Delegate? cb_wipeData;
		/// <summary>
		/// cb_wipeData and cb_wipeData_I cover two overloads, one without parameters and one with
		/// an int.
		/// </summary>
		static Delegate? cb_wipeData_I;
		static Delegate? cb_writeCCZCBTWhiteList_Ljava_lang_String_;
		static Delegate? cb_writeCCZCPkgWhiteList_Ljava_lang_String_;

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback only on first use. The static field then keeps it reachable, so the
		/// garbage collector cannot free it while Java can still call it.
		/// </summary>
		static Delegate GetControlBT_ZHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_ControlBT_Z so that an exception thrown in
			// managed code is caught at the JNI boundary rather than unwinding into Java. The cast
			// picks the marshal signature (env, handle, bool) with no return.
			if (cb_controlBT_Z == null)
				cb_controlBT_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ControlBT_Z);
			// Later calls skip creation and return this same instance.
			return cb_controlBT_Z;
		}
#pragma warning restore 0169
	}
}

internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// Two longs and an int in, a long out.
/// </summary>
internal delegate long _JniMarshal_PPJJI_J (IntPtr jnienv, IntPtr klass, long p0, long p1, int p2);
internal delegate bool _JniMarshal_PPJ_Z (IntPtr jnienv, IntPtr klass, long p0);
internal delegate void _JniMarshal_PPLII_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
internal delegate int _JniMarshal_PPLI_I (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLI_V (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate bool _JniMarshal_PPLLLILLLLLLLIILLILZ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, int p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7, IntPtr p8, IntPtr p9, IntPtr p10, int p11, int p12, IntPtr p13, IntPtr p14, int p15, IntPtr p16, bool p17);
internal delegate int _JniMarshal_PPLL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate bool _JniMarshal_PPLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Object, boolean, object in and a bool out, the parameter shape of the installApplication and
/// uninstallApplication overloads with an observer.
/// </summary>
internal delegate bool _JniMarshal_PPLZL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, IntPtr p2);
internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate double _JniMarshal_PPL_D (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate long _JniMarshal_PPL_J (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// The shape GetControlBT_ZHandler casts to: environment, handle, one boolean, no result.
/// </summary>
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// For Java methods with no arguments and no return.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
