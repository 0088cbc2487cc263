/*
 * Lets managed code read and write the fields of a Java contact object, call its Java methods, and
 * override those methods from a managed subclass. Each member works in two directions. The managed
 * property or method calls into Java through JNIEnv, using a method ID that it caches in a static
 * field on first use. A static n_ callback goes the other way: its Get...Handler method wraps it
 * in a delegate, and the Register attribute names that handler so Java can reach a managed
 * override. Int values cross as plain numbers, while strings become Java local references that are
 * freed once the call returns. FormatDisplayNick and InvokeIsContact are static, call the Java
 * class directly and have no callback.
 */
using System;

using Java.Interop;

using Com.Tencent.MM.Sdk.Contact;
using Java.Lang;
using Android.Runtime;


namespace Com.Tencent.MM.Sdk.Contact {
	public partial class RContact : global::Com.Tencent.MM.Sdk.Storage.MAutoDBItem {
	
		/// <summary>
		/// Reads and writes the Java int through getUin and setUin. An int crosses JNI by value, so
		/// neither accessor creates a reference that needs deleting.
		/// </summary>
		public virtual int Uin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getUin' and count(parameter)=0]"
			[Register ("getUin", "()I", "GetGetUinHandler")]
			get {
				// The ID is looked up against class_ref only while the cached field is still
				// IntPtr.Zero. Later reads on any instance reuse it, since a method ID stays valid
				// while its class is loaded.
				if (id_getUin == IntPtr.Zero)
					id_getUin = JNIEnv.GetMethodID (class_ref, "getUin", "()I");
				// For a plain RContact, GetType() equals ThresholdType and CallIntMethod makes an
				// ordinary virtual call, so Java dispatch picks the right override. For a managed
				// subclass, the else branch calls getUin non-virtually on ThresholdClass. This is
				// what lets an override that calls base.Uin reach the Java code instead of
				// re-entering the managed override and recursing.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUin);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUin", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setUin' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setUin", "(I)V", "GetSetUin_IHandler")]
			set {
				// Cached separately from the getter's ID, because getter and setter are distinct
				// Java methods with different signatures.
				if (id_setUin_I == IntPtr.Zero)
					id_setUin_I = JNIEnv.GetMethodID (class_ref, "setUin", "(I)V");
				// JValue pointers and stackalloc need an unsafe context; the one-slot buffer lives
				// on the stack only until the setter returns.
				unsafe {
					JValue* __args = stackalloc JValue [1];
					// Setting Uin = 7 stores 7 in slot 0, and setUin receives 7.
					__args [0] = new JValue (value);
					// Uses the same rule as the getter: a virtual call for the exact binding type,
					// and a non-virtual call on ThresholdClass for subclasses, so base calls end
					// in Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUin_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUin", "(I)V"), __args);
				}
			}
		}

		/// <summary>
		/// Holds the delegate that Java invokes when a managed subclass overrides the Username
		/// getter. Keeping it in a static field creates it once and keeps it reachable for as long
		/// as Java may call it.
		/// </summary>
		static Delegate cb_getUsername;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this handler. It wraps n_GetUsername through
		/// JNINativeWrapper on first request and hands back the same delegate afterwards.
		/// </summary>
		static Delegate GetGetUsernameHandler ()
		{
			if (cb_getUsername == null)
				cb_getUsername = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUsername);
			return cb_getUsername;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed peer for the Java this, reads the possibly
		/// overridden Username, and returns the text as a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetUsername (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the JNI caller, so the
			// peer lookup must neither keep nor delete it.
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Username);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the delegate for the Username setter callback, cached the same way as the getter's
		/// delegate.
		/// </summary>
		static Delegate cb_setUsername_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The setter's Register attribute names this handler. It builds the Action wrapper once
		/// and returns the cached instance after that.
		/// </summary>
		static Delegate GetSetUsername_Ljava_lang_String_Handler ()
		{
			if (cb_setUsername_Ljava_lang_String_ == null)
				cb_setUsername_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUsername_Ljava_lang_String_);
			return cb_setUsername_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when setUsername is invoked on an object whose managed class overrides
		/// Username. native_p0 is the Java string argument.
		/// </summary>
		static void n_SetUsername_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java text into a managed string and leaves native_p0 alone, because the
			// Java caller still owns that reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs the subclass override rather than
			// calling back into Java.
			__this.Username = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getUsername and setUsername. Values are copied between Java strings and
		/// managed strings on every access, so the two sides never share one string object.
		/// </summary>
		public virtual string Username {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getUsername' and count(parameter)=0]"
			[Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler")]
			get {
				// Looked up on the first read only; afterwards the cached ID is reused.
				if (id_getUsername == IntPtr.Zero)
					id_getUsername = JNIEnv.GetMethodID (class_ref, "getUsername", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the local reference returned by the Java
				// call after copying the text. Without it, repeated reads would pile up references
				// in the JNI local reference table.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUsername), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUsername", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setUsername' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setUsername", "(Ljava/lang/String;)V", "GetSetUsername_Ljava_lang_String_Handler")]
			set {
				// Cached on the first write.
				if (id_setUsername_Ljava_lang_String_ == IntPtr.Zero)
					id_setUsername_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUsername", "(Ljava/lang/String;)V");
				// Makes a Java string local reference from value. The finally block below deletes
				// it even if the Java call throws.
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					unsafe {
						// A single JValue carries the string reference as the only argument of
						// setUsername(String).
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (jnew_value);
						// Same dispatch rule as the getter, so a subclass override that calls
						// base.Username = x ends in the Java setter.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setUsername_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUsername", "(Ljava/lang/String;)V"), __args);
					}
				} finally {
					// Java only borrows the argument for the length of the call, so the reference
					// can be dropped as soon as the call returns.
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to an overridden VerifyFlag getter, created once and kept
		/// reachable here.
		/// </summary>
		static Delegate cb_getVerifyFlag;
#pragma warning disable 0169
		/// <summary>
		/// The VerifyFlag getter's Register attribute names this handler. It returns the cached
		/// delegate, creating it on the first request.
		/// </summary>
		static Delegate GetGetVerifyFlagHandler ()
		{
			if (cb_getVerifyFlag == null)
				cb_getVerifyFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVerifyFlag);
			return cb_getVerifyFlag;
		}

		/// <summary>
		/// Resolves the managed peer for the Java this and returns its VerifyFlag value straight to
		/// Java as an int; no reference is created.
		/// </summary>
		static int n_GetVerifyFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VerifyFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to an overridden VerifyFlag setter.
		/// </summary>
		static Delegate cb_setVerifyFlag_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Action wrapper around n_SetVerifyFlag_I the first time Java asks for it.
		/// </summary>
		static Delegate GetSetVerifyFlag_IHandler ()
		{
			if (cb_setVerifyFlag_I == null)
				cb_setVerifyFlag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetVerifyFlag_I);
			return cb_setVerifyFlag_I;
		}

		/// <summary>
		/// Forwards the Java int argument to the managed VerifyFlag setter, so any override in a
		/// subclass runs.
		/// </summary>
		static void n_SetVerifyFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VerifyFlag = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getVerifyFlag and setVerifyFlag. It works like Uin: int in, int out, with
		/// no references to free.
		/// </summary>
		public virtual int VerifyFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getVerifyFlag' and count(parameter)=0]"
			[Register ("getVerifyFlag", "()I", "GetGetVerifyFlagHandler")]
			get {
				// Cached on first read.
				if (id_getVerifyFlag == IntPtr.Zero)
					id_getVerifyFlag = JNIEnv.GetMethodID (class_ref, "getVerifyFlag", "()I");
				// A subclass takes the non-virtual path on ThresholdClass and looks the method ID
				// up there on every read, because that ID is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getVerifyFlag);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerifyFlag", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setVerifyFlag' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setVerifyFlag", "(I)V", "GetSetVerifyFlag_IHandler")]
			set {
				// Cached on first write.
				if (id_setVerifyFlag_I == IntPtr.Zero)
					id_setVerifyFlag_I = JNIEnv.GetMethodID (class_ref, "setVerifyFlag", "(I)V");
				unsafe {
					JValue* __args = stackalloc JValue [1];
					// Setting VerifyFlag = 3 puts 3 in slot 0 and calls setVerifyFlag(3) on the
					// Java object.
					__args [0] = new JValue (value);
					// A virtual call for the exact type, a non-virtual call for subclasses, as in
					// the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setVerifyFlag_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerifyFlag", "(I)V"), __args);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to an overridden VerifyInfo getter.
		/// </summary>
		static Delegate cb_getVerifyInfo;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around n_GetVerifyInfo, building it on first use.
		/// </summary>
		static Delegate GetGetVerifyInfoHandler ()
		{
			if (cb_getVerifyInfo == null)
				cb_getVerifyInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerifyInfo);
			return cb_getVerifyInfo;
		}

		/// <summary>
		/// Reads the managed VerifyInfo, which may be overridden, and converts it to a new Java
		/// string reference that is returned to Java.
		/// </summary>
		static IntPtr n_GetVerifyInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VerifyInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to an overridden VerifyInfo setter.
		/// </summary>
		static Delegate cb_setVerifyInfo_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetVerifyInfo_Ljava_lang_String_ once and returns that wrapper after.
		/// </summary>
		static Delegate GetSetVerifyInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setVerifyInfo_Ljava_lang_String_ == null)
				cb_setVerifyInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerifyInfo_Ljava_lang_String_);
			return cb_setVerifyInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this with the new VerifyInfo string when a managed subclass overrides
		/// setVerifyInfo.
		/// </summary>
		static void n_SetVerifyInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the text without taking ownership of the caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VerifyInfo = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getVerifyInfo and setVerifyInfo. It follows the same string pattern as
		/// Username: copy in, copy out, and free each local reference it creates.
		/// </summary>
		public virtual string VerifyInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getVerifyInfo' and count(parameter)=0]"
			[Register ("getVerifyInfo", "()Ljava/lang/String;", "GetGetVerifyInfoHandler")]
			get {
				// Cached on first read.
				if (id_getVerifyInfo == IntPtr.Zero)
					id_getVerifyInfo = JNIEnv.GetMethodID (class_ref, "getVerifyInfo", "()Ljava/lang/String;");
				// The returned Java string is copied and its local reference released by
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVerifyInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerifyInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setVerifyInfo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setVerifyInfo", "(Ljava/lang/String;)V", "GetSetVerifyInfo_Ljava_lang_String_Handler")]
			set {
				// Cached on first write.
				if (id_setVerifyInfo_Ljava_lang_String_ == IntPtr.Zero)
					id_setVerifyInfo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVerifyInfo", "(Ljava/lang/String;)V");
				// A new local reference is created for each assignment and freed in the finally
				// block.
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					unsafe {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (jnew_value);
						// Dispatch depends on whether this object is a managed subclass.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setVerifyInfo_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerifyInfo", "(Ljava/lang/String;)V"), __args);
					}
				} finally {
					// Deleted after the call so repeated sets do not fill the local reference
					// table.
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to an overridden Weibo getter.
		/// </summary>
		static Delegate cb_getWeibo;
#pragma warning disable 0169
		/// <summary>
		/// The Weibo getter's Register attribute names this handler; it returns the cached wrapper.
		/// </summary>
		static Delegate GetGetWeiboHandler ()
		{
			if (cb_getWeibo == null)
				cb_getWeibo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWeibo);
			return cb_getWeibo;
		}

		/// <summary>
		/// Returns the managed Weibo text to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetWeibo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Weibo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to an overridden Weibo setter.
		/// </summary>
		static Delegate cb_setWeibo_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Action wrapper for n_SetWeibo_Ljava_lang_String_ on the first request.
		/// </summary>
		static Delegate GetSetWeibo_Ljava_lang_String_Handler ()
		{
			if (cb_setWeibo_Ljava_lang_String_ == null)
				cb_setWeibo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWeibo_Ljava_lang_String_);
			return cb_setWeibo_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument and assigns it through the managed Weibo property.
		/// </summary>
		static void n_SetWeibo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Weibo = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getWeibo and setWeibo, using the same copy-and-release steps as the other
		/// string properties.
		/// </summary>
		public virtual string Weibo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getWeibo' and count(parameter)=0]"
			[Register ("getWeibo", "()Ljava/lang/String;", "GetGetWeiboHandler")]
			get {
				// Cached on first read.
				if (id_getWeibo == IntPtr.Zero)
					id_getWeibo = JNIEnv.GetMethodID (class_ref, "getWeibo", "()Ljava/lang/String;");
				// The else branch serves managed subclasses and avoids re-entering their override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWeibo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWeibo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setWeibo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setWeibo", "(Ljava/lang/String;)V", "GetSetWeibo_Ljava_lang_String_Handler")]
			set {
				// Cached on first write.
				if (id_setWeibo_Ljava_lang_String_ == IntPtr.Zero)
					id_setWeibo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWeibo", "(Ljava/lang/String;)V");
				// The Java copy of value exists only until the finally block runs.
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					unsafe {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (jnew_value);
						// Same type check as the getter.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setWeibo_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWeibo", "(Ljava/lang/String;)V"), __args);
					}
				} finally {
					// Releases the argument reference whether the call succeeded or threw.
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to an overridden WeiboFlag getter.
		/// </summary>
		static Delegate cb_getWeiboFlag;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around n_GetWeiboFlag.
		/// </summary>
		static Delegate GetGetWeiboFlagHandler ()
		{
			if (cb_getWeiboFlag == null)
				cb_getWeiboFlag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWeiboFlag);
			return cb_getWeiboFlag;
		}

		/// <summary>
		/// Returns the managed WeiboFlag to Java as a plain int.
		/// </summary>
		static int n_GetWeiboFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WeiboFlag;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to an overridden WeiboFlag setter.
		/// </summary>
		static Delegate cb_setWeiboFlag_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper for n_SetWeiboFlag_I once.
		/// </summary>
		static Delegate GetSetWeiboFlag_IHandler ()
		{
			if (cb_setWeiboFlag_I == null)
				cb_setWeiboFlag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWeiboFlag_I);
			return cb_setWeiboFlag_I;
		}

		/// <summary>
		/// Passes the Java int into the managed WeiboFlag setter.
		/// </summary>
		static void n_SetWeiboFlag_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WeiboFlag = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getWeiboFlag and setWeiboFlag, int in and int out.
		/// </summary>
		public virtual int WeiboFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getWeiboFlag' and count(parameter)=0]"
			[Register ("getWeiboFlag", "()I", "GetGetWeiboFlagHandler")]
			get {
				// Cached on first read.
				if (id_getWeiboFlag == IntPtr.Zero)
					id_getWeiboFlag = JNIEnv.GetMethodID (class_ref, "getWeiboFlag", "()I");
				// A subclass takes the non-virtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getWeiboFlag);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWeiboFlag", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setWeiboFlag' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWeiboFlag", "(I)V", "GetSetWeiboFlag_IHandler")]
			set {
				// Cached on first write.
				if (id_setWeiboFlag_I == IntPtr.Zero)
					id_setWeiboFlag_I = JNIEnv.GetMethodID (class_ref, "setWeiboFlag", "(I)V");
				unsafe {
					JValue* __args = stackalloc JValue [1];
					// Setting WeiboFlag = 1 sends 1 to setWeiboFlag.
					__args [0] = new JValue (value);
					// Same dispatch choice as the getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setWeiboFlag_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWeiboFlag", "(I)V"), __args);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to an overridden WeiboNickName getter.
		/// </summary>
		static Delegate cb_getWeiboNickName;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around n_GetWeiboNickName.
		/// </summary>
		static Delegate GetGetWeiboNickNameHandler ()
		{
			if (cb_getWeiboNickName == null)
				cb_getWeiboNickName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWeiboNickName);
			return cb_getWeiboNickName;
		}

		/// <summary>
		/// Turns the managed WeiboNickName into a new Java string for the caller.
		/// </summary>
		static IntPtr n_GetWeiboNickName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.WeiboNickName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to an overridden WeiboNickName setter.
		/// </summary>
		static Delegate cb_setWeiboNickName_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the wrapper for n_SetWeiboNickName_Ljava_lang_String_ on the first request.
		/// </summary>
		static Delegate GetSetWeiboNickName_Ljava_lang_String_Handler ()
		{
			if (cb_setWeiboNickName_Ljava_lang_String_ == null)
				cb_setWeiboNickName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetWeiboNickName_Ljava_lang_String_);
			return cb_setWeiboNickName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument and assigns it through the virtual property.
		/// </summary>
		static void n_SetWeiboNickName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WeiboNickName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getWeiboNickName and setWeiboNickName, converting strings in both
		/// directions.
		/// </summary>
		public virtual string WeiboNickName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getWeiboNickName' and count(parameter)=0]"
			[Register ("getWeiboNickName", "()Ljava/lang/String;", "GetGetWeiboNickNameHandler")]
			get {
				// Cached on first read.
				if (id_getWeiboNickName == IntPtr.Zero)
					id_getWeiboNickName = JNIEnv.GetMethodID (class_ref, "getWeiboNickName", "()Ljava/lang/String;");
				// TransferLocalRef frees the returned Java string once its text has been copied.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWeiboNickName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWeiboNickName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setWeiboNickName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setWeiboNickName", "(Ljava/lang/String;)V", "GetSetWeiboNickName_Ljava_lang_String_Handler")]
			set {
				// Cached on first write.
				if (id_setWeiboNickName_Ljava_lang_String_ == IntPtr.Zero)
					id_setWeiboNickName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setWeiboNickName", "(Ljava/lang/String;)V");
				// The local reference created here is freed in the finally block below.
				IntPtr jnew_value = JNIEnv.NewString (value);
				try {
					unsafe {
						JValue* __args = stackalloc JValue [1];
						__args [0] = new JValue (jnew_value);
						// A virtual call for the exact type, a non-virtual call on ThresholdClass
						// for subclasses.
						if (GetType () == ThresholdType)
							JNIEnv.CallVoidMethod (Handle, id_setWeiboNickName_Ljava_lang_String_, __args);
						else
							JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWeiboNickName", "(Ljava/lang/String;)V"), __args);
					}
				} finally {
					// Released after every call, including one that throws.
					JNIEnv.DeleteLocalRef (jnew_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls to an overridden calculateShowHead.
		/// </summary>
		static Delegate cb_calculateShowHead;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around n_CalculateShowHead.
		/// </summary>
		static Delegate GetCalculateShowHeadHandler ()
		{
			if (cb_calculateShowHead == null)
				cb_calculateShowHead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_CalculateShowHead);
			return cb_calculateShowHead;
		}

		/// <summary>
		/// Runs the managed CalculateShowHead, which may be overridden, and gives its int result
		/// back to Java.
		/// </summary>
		static int n_CalculateShowHead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CalculateShowHead ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='calculateShowHead' and count(parameter)=0]"
		[Register ("calculateShowHead", "()I", "GetCalculateShowHeadHandler")]
		public virtual int CalculateShowHead ()
		{
			// The result comes entirely from the Java calculateShowHead; managed code only caches
			// the ID and forwards the call.
			if (id_calculateShowHead == IntPtr.Zero)
				id_calculateShowHead = JNIEnv.GetMethodID (class_ref, "calculateShowHead", "()I");
			// A subclass that overrides CalculateShowHead and calls the base version reaches Java
			// through the else branch.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_calculateShowHead);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calculateShowHead", "()I"));
		}

		/// <summary>
		/// Delegate for Java calls to an overridden fields method.
		/// </summary>
		static Delegate cb_fields;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around n_Fields.
		/// </summary>
		static Delegate GetFieldsHandler ()
		{
			if (cb_fields == null)
				cb_fields = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Fields);
			return cb_fields;
		}

		/// <summary>
		/// Calls the managed Fields, which may be overridden, and copies the Field array into a new
		/// Java array that is returned to Java.
		/// </summary>
		static IntPtr n_Fields (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Fields ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='fields' and count(parameter)=0]"
		[Register ("fields", "()[Ljava/lang/reflect/Field;", "GetFieldsHandler")]
		protected override unsafe global::Java.Lang.Reflect.Field[] Fields ()
		{
			// Cached on first call; the Java method returns an array of reflection Field objects.
			if (id_fields == IntPtr.Zero)
				id_fields = JNIEnv.GetMethodID (class_ref, "fields", "()[Ljava/lang/reflect/Field;");
			// GetArray copies the returned Java array into a managed Field[] and, with
			// TransferLocalRef, releases the array reference afterwards.
			if (GetType () == ThresholdType)
				return (global::Java.Lang.Reflect.Field[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_fields), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Reflect.Field));
			else
				return (global::Java.Lang.Reflect.Field[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fields", "()[Ljava/lang/reflect/Field;")), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Reflect.Field));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='formatDisplayNick' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("formatDisplayNick", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static string FormatDisplayNick (string p0)
		{
			// Static methods are resolved with GetStaticMethodID and invoked on class_ref itself.
			// Static methods cannot be overridden, so there is no ThresholdType check and no
			// callback handler.
			if (id_formatDisplayNick_Ljava_lang_String_ == IntPtr.Zero)
				id_formatDisplayNick_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "formatDisplayNick", "(Ljava/lang/String;)Ljava/lang/String;");
			// p0 is copied into a Java string local reference for the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				unsafe {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The Java method computes the formatted text; the result arrives as a local
					// reference.
					var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_formatDisplayNick_Ljava_lang_String_, __args);
					// GetString copies the result and frees its reference via TransferLocalRef.
					return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
				}
			} finally {
				// Frees the argument reference after the result has been read, and also if the
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='isContact' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isContact", "(I)Z", "")]
		public static unsafe bool InvokeIsContact (int p0)
		{
			// A static lookup and call, like FormatDisplayNick, but with an int argument and a
			// bool result, so no references are created.
			if (id_isContact_I == IntPtr.Zero)
				id_isContact_I = JNIEnv.GetStaticMethodID (class_ref, "isContact", "(I)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java boolean comes back as a managed bool and is returned unchanged.
			var __rm = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isContact_I, __args);
			return __rm;
		}

		/// <summary>
		/// Delegate for Java calls to an overridden reset.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around n_Reset.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Runs the managed Reset for the peer of the Java this, so a subclass override takes
		/// effect.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual void Reset ()
		{
			// What gets reset is decided by the Java reset method; this wrapper only forwards the
			// call.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			// A subclass calling base.Reset() reaches Java through the non-virtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reset", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to an overridden setBlackList.
		/// </summary>
		static Delegate cb_setBlackList;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around n_SetBlackList.
		/// </summary>
		static Delegate GetSetBlackListHandler ()
		{
			if (cb_setBlackList == null)
				cb_setBlackList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetBlackList);
			return cb_setBlackList;
		}

		/// <summary>
		/// Forwards a Java setBlackList call to the managed method.
		/// </summary>
		static void n_SetBlackList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBlackList ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setBlackList' and count(parameter)=0]"
		[Register ("setBlackList", "()V", "GetSetBlackListHandler")]
		public virtual void SetBlackList ()
		{
			// Takes no argument; whatever it changes is done by the Java setBlackList.
			if (id_setBlackList == IntPtr.Zero)
				id_setBlackList = JNIEnv.GetMethodID (class_ref, "setBlackList", "()V");
			// The same exact-type check decides virtual or non-virtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBlackList);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlackList", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to an overridden setChatContact.
		/// </summary>
		static Delegate cb_setChatContact;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around n_SetChatContact.
		/// </summary>
		static Delegate GetSetChatContactHandler ()
		{
			if (cb_setChatContact == null)
				cb_setChatContact = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetChatContact);
			return cb_setChatContact;
		}

		/// <summary>
		/// Forwards a Java setChatContact call to the managed method.
		/// </summary>
		static void n_SetChatContact (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetChatContact ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setChatContact' and count(parameter)=0]"
		[Register ("setChatContact", "()V", "GetSetChatContactHandler")]
		public virtual void SetChatContact ()
		{
			// Cached on first call; the Java method takes no arguments and returns nothing.
			if (id_setChatContact == IntPtr.Zero)
				id_setChatContact = JNIEnv.GetMethodID (class_ref, "setChatContact", "()V");
			// Virtual for the exact type, non-virtual on ThresholdClass for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setChatContact);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChatContact", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to an overridden setChatroomContact.
		/// </summary>
		static Delegate cb_setChatroomContact;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached wrapper around n_SetChatroomContact.
		/// </summary>
		static Delegate GetSetChatroomContactHandler ()
		{
			if (cb_setChatroomContact == null)
				cb_setChatroomContact = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetChatroomContact);
			return cb_setChatroomContact;
		}

		/// <summary>
		/// Forwards a Java setChatroomContact call to the managed method.
		/// </summary>
		static void n_SetChatroomContact (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetChatroomContact ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setChatroomContact' and count(parameter)=0]"
		[Register ("setChatroomContact", "()V", "GetSetChatroomContactHandler")]
		public virtual void SetChatroomContact ()
		{
			// Cached on first call.
			if (id_setChatroomContact == IntPtr.Zero)
				id_setChatroomContact = JNIEnv.GetMethodID (class_ref, "setChatroomContact", "()V");
			// A subclass override calling the base version ends in Java through the else branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setChatroomContact);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChatroomContact", "()V"));
		}

		/// <summary>
		/// Delegate for Java calls to an overridden setContact; it is kept in a static field so it
		/// is built once and stays reachable.
		/// </summary>
		static Delegate cb_setContact;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_SetContact as a two-argument Action the first time it is requested and returns
		/// the same delegate on later requests.
		/// </summary>
		static Delegate GetSetContactHandler ()
		{
			if (cb_setContact == null)
				cb_setContact = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetContact);
			return cb_setContact;
		}
#pragma warning restore 0169
	}
}
