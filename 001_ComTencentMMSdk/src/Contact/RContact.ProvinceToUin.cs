/*
 * Exposes a Java contact object's profile fields as managed properties that call the Java getters
 * and setters through JNI, with string fields crossing as Java strings and the rest as ints. The
 * JNI method IDs are looked up once and kept in static fields. Each accessor checks whether the
 * runtime type is exactly the bound type and, if not, calls the Java method non-virtually. Static
 * connector methods let Java call into a managed subclass that overrides these properties. Each
 * `Get…Handler` builds its callback delegate once, and the matching `n_…` method finds the managed
 * peer and forwards to the property.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Contact {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']"
	public partial class RContact : global::Com.Tencent.MM.Sdk.Storage.MAutoDBItem {

		/// <summary>
		/// String property backed by the Java `getProvince` and `setProvince` pair; its value lives
		/// on the Java object, not in a managed field.
		/// </summary>
		public virtual unsafe string Province {
			// The attribute ties this getter to the Java name, its JNI signature (no arguments,
			// returns `java.lang.String`) and the connector used when a subclass overrides it.
			[global::Android.Runtime.Register ("getProvince", "()Ljava/lang/String;", "GetGetProvinceHandler")]
			get {
				// The method ID is fetched on first use and reused afterwards, so later reads skip
				// the lookup.
				if (id_getProvince == IntPtr.Zero)
					id_getProvince = JNIEnv.GetMethodID (class_ref, "getProvince", "()Ljava/lang/String;");
				// When the object is exactly the bound type, a virtual call is used. For a managed
				// subclass, the base Java method is called non-virtually on ThresholdClass, so the
				// call does not dispatch to the subclass's Java override and loop back into this
				// property.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProvince), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProvince", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter signature `(Ljava/lang/String;)V` takes one Java string and returns nothing.
			[global::Android.Runtime.Register ("setProvince", "(Ljava/lang/String;)V", "GetSetProvince_Ljava_lang_String_Handler")]
			set {
				if (id_setProvince_Ljava_lang_String_ == IntPtr.Zero)
					id_setProvince_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProvince", "(Ljava/lang/String;)V");
				// Converting the managed string creates a JNI local reference that this setter
				// owns until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The Java method takes one argument, so a one-slot JValue buffer on the stack
					// is enough.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setProvince_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProvince", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The local reference is released even if the Java call throws, so repeated
					// sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the delegate the runtime registers for Java's `getPyInitial` callback, creating
		/// it on first request and returning the cached one afterwards.
		/// </summary>
		static Delegate GetGetPyInitialHandler ()
		{
			if (cb_getPyInitial == null)
				cb_getPyInitial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPyInitial);
			return cb_getPyInitial;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides PyInitial; converts the Java `this`
		/// to its managed peer and reads the property.
		/// </summary>
		static IntPtr n_GetPyInitial (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller, so it is not
			// deleted here.
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new string reference returned to the
			// caller.
			return JNIEnv.NewString (__this.PyInitial);
		}

		/// <summary>
		/// Caches the delegate for the `setPyInitial` callback the same way as the getter
		/// connector.
		/// </summary>
		static Delegate GetSetPyInitial_Ljava_lang_String_Handler ()
		{
			if (cb_setPyInitial_Ljava_lang_String_ == null)
				cb_setPyInitial_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPyInitial_Ljava_lang_String_);
			return cb_setPyInitial_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the `setPyInitial` callback; the string argument arrives as a raw
		/// reference in native_p0.
		/// </summary>
		static void n_SetPyInitial_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is only read here and not
			// released.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PyInitial = p0;
		}

		/// <summary>
		/// String property mapped to Java `getPyInitial`/`setPyInitial`; reads and writes go
		/// straight to the Java object.
		/// </summary>
		public virtual unsafe string PyInitial {
			[global::Android.Runtime.Register ("getPyInitial", "()Ljava/lang/String;", "GetGetPyInitialHandler")]
			get {
				if (id_getPyInitial == IntPtr.Zero)
					id_getPyInitial = JNIEnv.GetMethodID (class_ref, "getPyInitial", "()Ljava/lang/String;");
				// Same threshold test as the other accessors: a virtual call for the exact type, a
				// non-virtual base call for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPyInitial), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPyInitial", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPyInitial", "(Ljava/lang/String;)V", "GetSetPyInitial_Ljava_lang_String_Handler")]
			set {
				if (id_setPyInitial_Ljava_lang_String_ == IntPtr.Zero)
					id_setPyInitial_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPyInitial", "(Ljava/lang/String;)V");
				// Creates the local string reference that the finally block below releases.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPyInitial_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPyInitial", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily creates and keeps the delegate for the `getQuanPin` callback.
		/// </summary>
		static Delegate GetGetQuanPinHandler ()
		{
			if (cb_getQuanPin == null)
				cb_getQuanPin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuanPin);
			return cb_getQuanPin;
		}

		/// <summary>
		/// Forwards Java's `getQuanPin` to the managed QuanPin, which may be a subclass override.
		/// </summary>
		static IntPtr n_GetQuanPin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a Java string reference handed back to the caller.
			return JNIEnv.NewString (__this.QuanPin);
		}

		/// <summary>
		/// Lazily creates the delegate for the `setQuanPin` callback.
		/// </summary>
		static Delegate GetSetQuanPin_Ljava_lang_String_Handler ()
		{
			if (cb_setQuanPin_Ljava_lang_String_ == null)
				cb_setQuanPin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuanPin_Ljava_lang_String_);
			return cb_setQuanPin_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument and assigns it through the managed QuanPin setter.
		/// </summary>
		static void n_SetQuanPin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QuanPin = p0;
		}

		/// <summary>
		/// String property over Java `getQuanPin`/`setQuanPin`.
		/// </summary>
		public virtual unsafe string QuanPin {
			[global::Android.Runtime.Register ("getQuanPin", "()Ljava/lang/String;", "GetGetQuanPinHandler")]
			get {
				if (id_getQuanPin == IntPtr.Zero)
					id_getQuanPin = JNIEnv.GetMethodID (class_ref, "getQuanPin", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take over and free the returned local reference
				// after copying it into a managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getQuanPin), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuanPin", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setQuanPin", "(Ljava/lang/String;)V", "GetSetQuanPin_Ljava_lang_String_Handler")]
			set {
				if (id_setQuanPin_Ljava_lang_String_ == IntPtr.Zero)
					id_setQuanPin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQuanPin", "(Ljava/lang/String;)V");
				// The string reference created here is released in the finally block after the
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setQuanPin_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQuanPin", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Cleanup runs whichever branch made the call and whether or not it threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Builds the `getRegionCode` callback delegate on first request only.
		/// </summary>
		static Delegate GetGetRegionCodeHandler ()
		{
			if (cb_getRegionCode == null)
				cb_getRegionCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegionCode);
			return cb_getRegionCode;
		}

		/// <summary>
		/// Java entry for `getRegionCode` on a managed subclass instance.
		/// </summary>
		static IntPtr n_GetRegionCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RegionCode);
		}

		/// <summary>
		/// Builds the `setRegionCode` callback delegate on first request only.
		/// </summary>
		static Delegate GetSetRegionCode_Ljava_lang_String_Handler ()
		{
			if (cb_setRegionCode_Ljava_lang_String_ == null)
				cb_setRegionCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegionCode_Ljava_lang_String_);
			return cb_setRegionCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for `setRegionCode`; the value is copied into a managed string before
		/// assignment.
		/// </summary>
		static void n_SetRegionCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegionCode = p0;
		}

		/// <summary>
		/// String property over Java `getRegionCode`/`setRegionCode`.
		/// </summary>
		public virtual unsafe string RegionCode {
			[global::Android.Runtime.Register ("getRegionCode", "()Ljava/lang/String;", "GetGetRegionCodeHandler")]
			get {
				if (id_getRegionCode == IntPtr.Zero)
					id_getRegionCode = JNIEnv.GetMethodID (class_ref, "getRegionCode", "()Ljava/lang/String;");
				// In the subclass branch the method ID for ThresholdClass is looked up on every
				// call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRegionCode), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRegionCode", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setRegionCode", "(Ljava/lang/String;)V", "GetSetRegionCode_Ljava_lang_String_Handler")]
			set {
				if (id_setRegionCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setRegionCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRegionCode", "(Ljava/lang/String;)V");
				// A local reference is created for the new region code and released in the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRegionCode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRegionCode", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the string reference made for this call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Creates the delegate for the int-returning `getSex` callback once.
		/// </summary>
		static Delegate GetGetSexHandler ()
		{
			if (cb_getSex == null)
				cb_getSex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSex);
			return cb_getSex;
		}

		/// <summary>
		/// Returns the int directly to Java; no reference conversion is needed for a primitive.
		/// </summary>
		static int n_GetSex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Sex;
		}

		/// <summary>
		/// Creates the delegate for the `setSex` callback, which takes an int, once.
		/// </summary>
		static Delegate GetSetSex_IHandler ()
		{
			if (cb_setSex_I == null)
				cb_setSex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSex_I);
			return cb_setSex_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value, so no string or reference conversion is done.
		/// </summary>
		static void n_SetSex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Sex = p0;
		}

		/// <summary>
		/// Int property over Java `getSex`/`setSex`; this code puts no range on the value and
		/// passes it through unchanged.
		/// </summary>
		public virtual unsafe int Sex {
			[global::Android.Runtime.Register ("getSex", "()I", "GetGetSexHandler")]
			get {
				if (id_getSex == IntPtr.Zero)
					id_getSex = JNIEnv.GetMethodID (class_ref, "getSex", "()I");
				// Signature `()I` means no arguments and an int result, read with CallIntMethod.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSex);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSex", "()I"));
			}
			// Signature `(I)V` takes one int and returns nothing.
			[global::Android.Runtime.Register ("setSex", "(I)V", "GetSetSex_IHandler")]
			set {
				if (id_setSex_I == IntPtr.Zero)
					id_setSex_I = JNIEnv.GetMethodID (class_ref, "setSex", "(I)V");
				// An int is stored by value in the JValue, so no reference is created and no
				// try/finally is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same split as the getters: a virtual call for the exact type, a non-virtual base
				// call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSex", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Lazily creates the `getShowFlag` callback delegate.
		/// </summary>
		static Delegate GetGetShowFlagHandler ()
		{
			if (cb_getShowFlag == null)
				cb_getShowFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetShowFlag);
			return cb_getShowFlag;
		}

		/// <summary>
		/// Reads ShowFlag on the managed peer for a Java caller.
		/// </summary>
		static int n_GetShowFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowFlag;
		}

		/// <summary>
		/// Lazily creates the `setShowFlag` callback delegate.
		/// </summary>
		static Delegate GetSetShowFlag_IHandler ()
		{
			if (cb_setShowFlag_I == null)
				cb_setShowFlag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShowFlag_I);
			return cb_setShowFlag_I;
		}

		/// <summary>
		/// Writes the Java-supplied int through the managed ShowFlag setter.
		/// </summary>
		static void n_SetShowFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowFlag = p0;
		}

		/// <summary>
		/// Int property over Java `getShowFlag`/`setShowFlag`.
		/// </summary>
		public virtual unsafe int ShowFlag {
			[global::Android.Runtime.Register ("getShowFlag", "()I", "GetGetShowFlagHandler")]
			get {
				if (id_getShowFlag == IntPtr.Zero)
					id_getShowFlag = JNIEnv.GetMethodID (class_ref, "getShowFlag", "()I");
				// The cached ID is used only for the exact type; subclasses resolve the method on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getShowFlag);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShowFlag", "()I"));
			}
			[global::Android.Runtime.Register ("setShowFlag", "(I)V", "GetSetShowFlag_IHandler")]
			set {
				if (id_setShowFlag_I == IntPtr.Zero)
					id_setShowFlag_I = JNIEnv.GetMethodID (class_ref, "setShowFlag", "(I)V");
				// The new flag value is passed by value in a single stack-allocated argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowFlag_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowFlag", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Lazily creates the `getShowHead` callback delegate.
		/// </summary>
		static Delegate GetGetShowHeadHandler ()
		{
			if (cb_getShowHead == null)
				cb_getShowHead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetShowHead);
			return cb_getShowHead;
		}

		/// <summary>
		/// Reads ShowHead on the managed peer for a Java caller.
		/// </summary>
		static int n_GetShowHead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowHead;
		}

		/// <summary>
		/// Lazily creates the `setShowHead` callback delegate.
		/// </summary>
		static Delegate GetSetShowHead_IHandler ()
		{
			if (cb_setShowHead_I == null)
				cb_setShowHead_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetShowHead_I);
			return cb_setShowHead_I;
		}

		/// <summary>
		/// Writes the Java-supplied int through the managed ShowHead setter.
		/// </summary>
		static void n_SetShowHead_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowHead = p0;
		}

		/// <summary>
		/// Int property over Java `getShowHead`/`setShowHead`.
		/// </summary>
		public virtual unsafe int ShowHead {
			[global::Android.Runtime.Register ("getShowHead", "()I", "GetGetShowHeadHandler")]
			get {
				if (id_getShowHead == IntPtr.Zero)
					id_getShowHead = JNIEnv.GetMethodID (class_ref, "getShowHead", "()I");
				// Uses CallIntMethod for `()I` getters, so the result needs no conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getShowHead);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShowHead", "()I"));
			}
			[global::Android.Runtime.Register ("setShowHead", "(I)V", "GetSetShowHead_IHandler")]
			set {
				if (id_setShowHead_I == IntPtr.Zero)
					id_setShowHead_I = JNIEnv.GetMethodID (class_ref, "setShowHead", "(I)V");
				// No local reference is involved for this int argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowHead_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowHead", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Lazily creates the `getSignature` callback delegate.
		/// </summary>
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		/// <summary>
		/// Returns the managed Signature to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Signature);
		}

		/// <summary>
		/// Lazily creates the `setSignature` callback delegate.
		/// </summary>
		static Delegate GetSetSignature_Ljava_lang_String_Handler ()
		{
			if (cb_setSignature_Ljava_lang_String_ == null)
				cb_setSignature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSignature_Ljava_lang_String_);
			return cb_setSignature_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string before assigning Signature.
		/// </summary>
		static void n_SetSignature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Signature = p0;
		}

		/// <summary>
		/// String property over Java `getSignature`/`setSignature`.
		/// </summary>
		public virtual unsafe string Signature {
			[global::Android.Runtime.Register ("getSignature", "()Ljava/lang/String;", "GetGetSignatureHandler")]
			get {
				if (id_getSignature == IntPtr.Zero)
					id_getSignature = JNIEnv.GetMethodID (class_ref, "getSignature", "()Ljava/lang/String;");
				// The returned local reference is given to GetString, which frees it after
				// conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSignature), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSignature", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSignature", "(Ljava/lang/String;)V", "GetSetSignature_Ljava_lang_String_Handler")]
			set {
				if (id_setSignature_Ljava_lang_String_ == IntPtr.Zero)
					id_setSignature_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSignature", "(Ljava/lang/String;)V");
				// Creates the string reference passed to Java, released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSignature_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSignature", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the signature string reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily creates the `getSource` callback delegate.
		/// </summary>
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSource);
			return cb_getSource;
		}

		/// <summary>
		/// Reads Source on the managed peer for a Java caller.
		/// </summary>
		static int n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Source;
		}

		/// <summary>
		/// Lazily creates the `setSource` callback delegate.
		/// </summary>
		static Delegate GetSetSource_IHandler ()
		{
			if (cb_setSource_I == null)
				cb_setSource_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSource_I);
			return cb_setSource_I;
		}

		/// <summary>
		/// Writes the Java-supplied int through the managed Source setter.
		/// </summary>
		static void n_SetSource_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Source = p0;
		}

		/// <summary>
		/// Int property over Java `getSource`/`setSource`.
		/// </summary>
		public virtual unsafe int Source {
			[global::Android.Runtime.Register ("getSource", "()I", "GetGetSourceHandler")]
			get {
				if (id_getSource == IntPtr.Zero)
					id_getSource = JNIEnv.GetMethodID (class_ref, "getSource", "()I");
				// Exact-type instances dispatch virtually; subclasses call the base Java
				// `getSource` on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getSource);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSource", "()I"));
			}
			[global::Android.Runtime.Register ("setSource", "(I)V", "GetSetSource_IHandler")]
			set {
				if (id_setSource_I == IntPtr.Zero)
					id_setSource_I = JNIEnv.GetMethodID (class_ref, "setSource", "(I)V");
				// The source value travels by value in one JValue slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSource_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSource", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Lazily creates the delegate for Java's `getType` callback.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java `getType` maps to the managed Type property, not to Object.GetType, which the
		/// accessors use for the threshold test.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Java-level int type code from the managed peer.
			return __this.Type;
		}

		/// <summary>
		/// Lazily creates the delegate for the `setType` callback.
		/// </summary>
		static Delegate GetSetType_IHandler ()
		{
			if (cb_setType_I == null)
				cb_setType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetType_I);
			return cb_setType_I;
		}

		/// <summary>
		/// Writes the Java-supplied int through the managed Type setter.
		/// </summary>
		static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}

		/// <summary>
		/// Int property over Java `getType`/`setType`; it is separate from the runtime type check
		/// in GetType().
		/// </summary>
		public virtual unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				// GetType() here is the managed runtime type used for the threshold test, not this
				// property.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getType);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
			}
			// Signature `(I)V` sets the type code and returns nothing.
			[global::Android.Runtime.Register ("setType", "(I)V", "GetSetType_IHandler")]
			set {
				if (id_setType_I == IntPtr.Zero)
					id_setType_I = JNIEnv.GetMethodID (class_ref, "setType", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Non-virtual base call for subclasses, virtual call otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Lazily creates the delegate for Java's `getUin` callback; the result is an int.
		/// </summary>
		static Delegate GetGetUinHandler ()
		{
			if (cb_getUin == null)
				cb_getUin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUin);
			return cb_getUin;
		}

		/// <summary>
		/// Java entry for `getUin`; resolves the managed peer and returns its Uin as an int.
		/// </summary>
		static int n_GetUin (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Uin;
		}

		/// <summary>
		/// Lazily creates the delegate for the `setUin` callback, which takes an int.
		/// </summary>
		static Delegate GetSetUin_IHandler ()
		{
			if (cb_setUin_I == null)
				cb_setUin_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUin_I);
			return cb_setUin_I;
		}

		/// <summary>
		/// Java entry for `setUin`; the int argument needs no conversion.
		/// </summary>
		static void n_SetUin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the managed Uin property, so a subclass override of Uin receives the
			// value.
			__this.Uin = p0;
		}
	}
}
