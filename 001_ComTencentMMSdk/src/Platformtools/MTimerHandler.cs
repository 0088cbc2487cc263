/*
 * Lets managed code drive a Java Handler subclass through JNI: constructing it with a callback and
 * a flag, optionally on a given Looper, then starting the timer, stopping it and asking whether it
 * has stopped. Calls go from managed code to Java through method IDs that are looked up once and
 * cached in static fields, all resolved against the class handle in class_ref. Java can also call
 * back into managed overrides through the n_* static methods, which are reached by the handler
 * delegates named in each Register attribute. The nested CallBack interface and its invoker let a
 * Java callback object be used from managed code through ICallBack.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Platformtools
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MTimerHandler", DoNotGenerateAcw=true)]
	public class MTimerHandler : global::Android.OS.Handler {

		/// <summary>
		/// Starts as zero; JNIEnv.FindClass fills it on the first class_ref read and reuses it
		/// after that, so the class lookup happens once per process.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/platformtools/MTimerHandler", ref java_class_handle);
			}
		}

		/// <summary>
		/// Nonvirtual calls in the methods below resolve against this class, so a managed subclass
		/// that calls the base method reaches this Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MTimerHandler); }
		}

		/// <summary>
		/// Wraps an existing Java object by its handle; the transfer value decides whether this
		/// wrapper takes ownership of the reference.
		/// </summary>
		protected MTimerHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/constructor[@name='MTimerHandler' and count(parameter)=2 and parameter[1][@type='com.tencent.mm.sdk.platformtools.MTimerHandler.CallBack'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", "")]
		public unsafe MTimerHandler (global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance is already attached, so building
			// another one here would create a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments live on the stack only for the duration of this constructor, which
				// is all StartCreateInstance and FinishCreateInstance need.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);

				// For a managed subclass, the Java class registered for GetType() is created by
				// signature rather than this class, so Java calls on it can reach the subclass's
				// overrides.
				if (GetType () != typeof (MTimerHandler)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", __args);
					return;
				}

				// The constructor ID is looked up on the first direct construction and cached for
				// later ones.
				if (id_ctor_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z == IntPtr.Zero)
					id_ctor_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V");
				// StartCreateInstance returns a local reference, and TransferLocalRef hands it to
				// SetHandle, which takes ownership of it.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z, __args);
			} finally {
			}
		}

		static IntPtr id_ctor_Landroid_os_Looper_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/constructor[@name='MTimerHandler' and count(parameter)=3 and parameter[1][@type='android.os.Looper'] and parameter[2][@type='com.tencent.mm.sdk.platformtools.MTimerHandler.CallBack'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/os/Looper;Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", "")]
		public unsafe MTimerHandler (global::Android.OS.Looper p0, global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same flow as the two-argument constructor, with the Looper added as the
			// first Java argument.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);

				if (GetType () != typeof (MTimerHandler)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Looper;Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", __args), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Looper;Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V", __args);
					return;
				}

				if (id_ctor_Landroid_os_Looper_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z == IntPtr.Zero)
					id_ctor_Landroid_os_Looper_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Looper;Lcom/tencent/mm/sdk/platformtools/MTimerHandler$CallBack;Z)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Looper_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Looper_Lcom_tencent_mm_sdk_platformtools_MTimerHandler_CallBack_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java reaches for startTimer through GetStartTimer_JHandler; it is
		/// created on the first request only.
		/// </summary>
		static Delegate cb_startTimer_J;
#pragma warning disable 0169
		static Delegate GetStartTimer_JHandler ()
		{
			if (cb_startTimer_J == null)
				cb_startTimer_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_StartTimer_J);
			return cb_startTimer_J;
		}

		/// <summary>
		/// Entry point when Java calls startTimer. It finds the managed peer for the Java this
		/// pointer without taking ownership, then dispatches virtually so a managed override runs.
		/// </summary>
		static void n_StartTimer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimer (p0);
		}
#pragma warning restore 0169

		static IntPtr id_startTimer_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/method[@name='startTimer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("startTimer", "(J)V", "GetStartTimer_JHandler")]
		public virtual unsafe void StartTimer (long p0)
		{
			if (id_startTimer_J == IntPtr.Zero)
				id_startTimer_J = JNIEnv.GetMethodID (class_ref, "startTimer", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the runtime type is exactly this class, a virtual call lets Java pick the
			// implementation. For a managed subclass, the nonvirtual call goes straight to this
			// class's Java method, so a base call from an override cannot loop back through
			// n_StartTimer_J. That branch looks up its method ID again on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startTimer_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startTimer", "(J)V"), __args);
		}

		static Delegate cb_stopTimer;
#pragma warning disable 0169
		static Delegate GetStopTimerHandler ()
		{
			if (cb_stopTimer == null)
				cb_stopTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTimer);
			return cb_stopTimer;
		}

		static void n_StopTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTimer ();
		}
#pragma warning restore 0169

		static IntPtr id_stopTimer;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/method[@name='stopTimer' and count(parameter)=0]"
		[Register ("stopTimer", "()V", "GetStopTimerHandler")]
		public virtual void StopTimer ()
		{
			if (id_stopTimer == IntPtr.Zero)
				id_stopTimer = JNIEnv.GetMethodID (class_ref, "stopTimer", "()V");
			// Uses the same virtual or nonvirtual choice as StartTimer, and for the same reason.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stopTimer);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTimer", "()V"));
		}

		static Delegate cb_stopped;
#pragma warning disable 0169
		static Delegate GetStoppedHandler ()
		{
			if (cb_stopped == null)
				cb_stopped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Stopped);
			return cb_stopped;
		}

		/// <summary>
		/// Java calls this for stopped() on a managed subclass. The bool result from the managed
		/// Stopped is returned to Java as the method's result.
		/// </summary>
		static bool n_Stopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Stopped ();
		}
#pragma warning restore 0169

		static IntPtr id_stopped;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/method[@name='stopped' and count(parameter)=0]"
		[Register ("stopped", "()Z", "GetStoppedHandler")]
		public virtual bool Stopped ()
		{
			if (id_stopped == IntPtr.Zero)
				id_stopped = JNIEnv.GetMethodID (class_ref, "stopped", "()Z");
			// The result comes straight from the Java boolean method. The nonvirtual branch is
			// used for managed subclasses, as in StartTimer.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_stopped);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopped", "()Z"));
		}

		/// <summary>
		/// Wraps any Java object that implements CallBack so managed code can use it as an
		/// ICallBack.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/platformtools/MTimerHandler$CallBack", DoNotGenerateAcw=true)]
		internal class ICallBackInvoker : global::Java.Lang.Object, global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack {

			/// <summary>
			/// Set once when the type is first used, and used only by Validate to check incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/tencent/mm/sdk/platformtools/MTimerHandler$CallBack");

			IntPtr class_ref;

			public static global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object is not an instance of CallBack before the base
			/// constructor takes it. The thrown message names both the actual class and the
			/// expected one.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.platformtools.MTimerHandler.CallBack"));
				return handle;
			}

			/// <summary>
			/// Frees the per-instance global class reference exactly once, and zeroes the field so
			/// a repeated Dispose does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Stores the runtime class of the wrapped object as a global reference, so it stays
			/// valid after this call returns. The local reference from GetObjectClass is deleted at
			/// once so it is not held.
			/// </summary>
			public ICallBackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the wrapped object's own class rather than the interface, so method lookups
			/// resolve against the actual implementation.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ICallBackInvoker); }
			}

			static Delegate cb_onTimerExpired;
#pragma warning disable 0169
			static Delegate GetOnTimerExpiredHandler ()
			{
				if (cb_onTimerExpired == null)
					cb_onTimerExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnTimerExpired);
				return cb_onTimerExpired;
			}

			/// <summary>
			/// Java calls this when onTimerExpired is invoked on a managed ICallBack
			/// implementation; the implementation's bool result is returned to Java.
			/// </summary>
			static bool n_OnTimerExpired (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Platformtools.MTimerHandler.ICallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.OnTimerExpired ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance, not static, because it is resolved against this instance's
			/// class_ref, and different wrapped objects may have different classes.
			/// </summary>
			IntPtr id_onTimerExpired;
			public bool OnTimerExpired ()
			{
				if (id_onTimerExpired == IntPtr.Zero)
					id_onTimerExpired = JNIEnv.GetMethodID (class_ref, "onTimerExpired", "()Z");
				// Always a virtual call, so the wrapped object's own onTimerExpired runs, and its
				// boolean result is passed back unchanged.
				return JNIEnv.CallBooleanMethod (Handle, id_onTimerExpired);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/interface[@name='CallBack']"
		[Register ("com/tencent/mm/sdk/platformtools/MTimerHandler$CallBack", "", "Com.Tencent.MM.Sdk.Platformtools.MTimerHandler/ICallBackInvoker")]
		public interface ICallBack : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.platformtools']/class[@name='MTimerHandler']/interface[@name='CallBack']/method[@name='onTimerExpired' and count(parameter)=0]"
			[Register ("onTimerExpired", "()Z", "GetOnTimerExpiredHandler:Com.Tencent.MM.Sdk.Platformtools.MTimerHandler/ICallBackInvoker, androidWeChatBinding")]
			bool OnTimerExpired ();

		}
	}

}
