/*
 * Wraps Java classes from a bundled contact SDK so .NET code can call them through JNI, and lets
 * Java call back into managed subclasses. Each instance method looks up its Java method ID once,
 * caches it in a static field, and then calls the Java method on the object's Handle. Each class's
 * class_ref resolves its Java class and keeps it in java_class_handle. The n_ callbacks and their
 * handler getters carry calls from Java into managed overrides. RContactStorage.Create builds a
 * storage from an Android Context, and Get returns RContact records by a string key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;

using Com.Tencent.MM.Sdk.Storage;

namespace Com.Tencent.MM.Sdk.Contact {
	/// <summary>
	/// <para>RContact</para>
	/// <para>source: wechatSDK.jar</para>
	/// </summary>
	/// <java-name>com/tencent/mm/sdk/contact/RContact</java-name>
	public partial class RContact : global::Com.Tencent.MM.Sdk.Storage.MAutoDBItem {

#pragma warning disable 0169
		/// <summary>
		/// Entry point that Java reaches when a managed subclass overrides setContact. It finds the
		/// managed peer for the Java object and runs the C# override.
		/// </summary>
		static void n_SetContact (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the calling Java frame, so this wrapper
			// lookup does not free it.
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetContact ();
		}
#pragma warning restore 0169

		/// <java-name>setContact</java-name>
		[global::Android.Runtime.Register ("setContact", "()V", "GetSetContactHandler")]
		public virtual unsafe void SetContact ()
		{
			// The method ID is looked up on the first call only. Later calls reuse the cached
			// value, which stays valid because it belongs to the class and not to any instance.
			if (id_setContact == IntPtr.Zero)
				id_setContact = JNIEnv.GetMethodID (class_ref, "setContact", "()V");
			try {

				// If the object is exactly this bound type, an ordinary virtual JNI call is
				// enough. A managed subclass instead gets a nonvirtual call to the Java
				// implementation in ThresholdClass. A virtual call there would dispatch back into
				// the subclass's override and recurse without end.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setContact);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContact", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute names this getter, so the runtime calls it when it binds Java's
		/// native setFavour to managed code. The delegate is created once and held in a static
		/// field, which keeps it from being garbage collected while Java still holds a pointer to
		/// it.
		/// </summary>
		static Delegate GetSetFavourHandler ()
		{
			if (cb_setFavour == null)
				cb_setFavour = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetFavour);
			return cb_setFavour;
		}

		/// <summary>
		/// Runs the managed SetFavour override for the Java object that invoked the callback.
		/// </summary>
		static void n_SetFavour (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFavour ();
		}
#pragma warning restore 0169

		/// <java-name>setFavour</java-name>
		[global::Android.Runtime.Register ("setFavour", "()V", "GetSetFavourHandler")]
		public virtual unsafe void SetFavour ()
		{
			// Same lazy method-ID lookup as in SetContact. The ID is resolved against class_ref,
			// the bound Java class.
			if (id_setFavour == IntPtr.Zero)
				id_setFavour = JNIEnv.GetMethodID (class_ref, "setFavour", "()V");
			try {

				// The exact-type check picks a virtual or a nonvirtual call for the same reason as
				// in SetContact.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFavour);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFavour", "()V"));
			} finally {
			}
		}

		/// <java-name>setHardCodeAliasMaps</java-name>
		[global::Android.Runtime.Register ("setHardCodeAliasMaps", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetHardCodeAliasMaps (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// A static method needs GetStaticMethodID and no instance Handle. There is no
			// ThresholdType branch, because a static call cannot dispatch to a subclass override.
			if (id_setHardCodeAliasMaps_Ljava_util_Map_ == IntPtr.Zero)
				id_setHardCodeAliasMaps_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "setHardCodeAliasMaps", "(Ljava/util/Map;)V");
			// Marshals the .NET dictionary into a java.util.Map and returns a new local reference
			// that this method owns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				// One argument slot on the stack holds the Map reference for the call. It lasts
				// only for this method's frame.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
					JNIEnv.CallStaticVoidMethod (class_ref, id_setHardCodeAliasMaps_Ljava_util_Map_, __args);
			} finally {
				// The finally block frees the Map's local reference even when the Java call
				// throws. Without it, repeated calls would pile up local references in the current
				// JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>setHardCodeNickMaps</java-name>
		[global::Android.Runtime.Register ("setHardCodeNickMaps", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetHardCodeNickMaps (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			// Caches the static method ID exactly as SetHardCodeAliasMaps does.
			if (id_setHardCodeNickMaps_Ljava_util_Map_ == IntPtr.Zero)
				id_setHardCodeNickMaps_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "setHardCodeNickMaps", "(Ljava/util/Map;)V");
			// Converts the dictionary into a Java Map local reference. The finally block below
			// releases it.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
					JNIEnv.CallStaticVoidMethod (class_ref, id_setHardCodeNickMaps_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the callback delegate for setHidden the first time the runtime asks
		/// for it.
		/// </summary>
		static Delegate GetSetHiddenHandler ()
		{
			if (cb_setHidden == null)
				cb_setHidden = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetHidden);
			return cb_setHidden;
		}

		/// <summary>
		/// Finds the managed peer without taking ownership of the incoming reference, then runs its
		/// SetHidden.
		/// </summary>
		static void n_SetHidden (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHidden ();
		}
#pragma warning restore 0169

		/// <java-name>setHidden</java-name>
		[global::Android.Runtime.Register ("setHidden", "()V", "GetSetHiddenHandler")]
		public virtual unsafe void SetHidden ()
		{
			if (id_setHidden == IntPtr.Zero)
				id_setHidden = JNIEnv.GetMethodID (class_ref, "setHidden", "()V");
			try {

				// Same dispatch split as the other void calls: virtual for this exact type,
				// nonvirtual into ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHidden);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHidden", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and keeps the delegate that routes Java's setNullContact to
		/// n_SetNullContact.
		/// </summary>
		static Delegate GetSetNullContactHandler ()
		{
			if (cb_setNullContact == null)
				cb_setNullContact = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetNullContact);
			return cb_setNullContact;
		}

		static void n_SetNullContact (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNullContact ();
		}
#pragma warning restore 0169

		/// <java-name>setNullContact</java-name>
		[global::Android.Runtime.Register ("setNullContact", "()V", "GetSetNullContactHandler")]
		public virtual unsafe void SetNullContact ()
		{
			if (id_setNullContact == IntPtr.Zero)
				id_setNullContact = JNIEnv.GetMethodID (class_ref, "setNullContact", "()V");
			try {

				// The nonvirtual branch looks up the method ID on ThresholdClass on every call,
				// because that ID is not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setNullContact);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNullContact", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for unSetBlackList. Keeping the delegate in a static field keeps its
		/// native entry point alive.
		/// </summary>
		static Delegate GetUnSetBlackListHandler ()
		{
			if (cb_unSetBlackList == null)
				cb_unSetBlackList = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnSetBlackList);
			return cb_unSetBlackList;
		}

		static void n_UnSetBlackList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnSetBlackList ();
		}
#pragma warning restore 0169

		/// <java-name>unSetBlackList</java-name>
		[global::Android.Runtime.Register ("unSetBlackList", "()V", "GetUnSetBlackListHandler")]
		public virtual unsafe void UnSetBlackList ()
		{
			if (id_unSetBlackList == IntPtr.Zero)
				id_unSetBlackList = JNIEnv.GetMethodID (class_ref, "unSetBlackList", "()V");
			try {

				// Subclasses reach the Java unSetBlackList through a nonvirtual call, so their
				// override does not call itself again.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unSetBlackList);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unSetBlackList", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for unSetChatContact. The delegate is built on the first request only.
		/// </summary>
		static Delegate GetUnSetChatContactHandler ()
		{
			if (cb_unSetChatContact == null)
				cb_unSetChatContact = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnSetChatContact);
			return cb_unSetChatContact;
		}

		static void n_UnSetChatContact (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnSetChatContact ();
		}
#pragma warning restore 0169

		/// <java-name>unSetChatContact</java-name>
		[global::Android.Runtime.Register ("unSetChatContact", "()V", "GetUnSetChatContactHandler")]
		public virtual unsafe void UnSetChatContact ()
		{
			if (id_unSetChatContact == IntPtr.Zero)
				id_unSetChatContact = JNIEnv.GetMethodID (class_ref, "unSetChatContact", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unSetChatContact);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unSetChatContact", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for unSetContact, caching its delegate in the same way as the other
		/// handler getters.
		/// </summary>
		static Delegate GetUnSetContactHandler ()
		{
			if (cb_unSetContact == null)
				cb_unSetContact = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnSetContact);
			return cb_unSetContact;
		}

		static void n_UnSetContact (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnSetContact ();
		}
#pragma warning restore 0169

		/// <java-name>unSetContact</java-name>
		[global::Android.Runtime.Register ("unSetContact", "()V", "GetUnSetContactHandler")]
		public virtual unsafe void UnSetContact ()
		{
			if (id_unSetContact == IntPtr.Zero)
				id_unSetContact = JNIEnv.GetMethodID (class_ref, "unSetContact", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unSetContact);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unSetContact", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for unSetFavour, the counterpart of GetSetFavourHandler.
		/// </summary>
		static Delegate GetUnSetFavourHandler ()
		{
			if (cb_unSetFavour == null)
				cb_unSetFavour = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnSetFavour);
			return cb_unSetFavour;
		}

		static void n_UnSetFavour (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnSetFavour ();
		}
#pragma warning restore 0169

		/// <java-name>unSetFavour</java-name>
		[global::Android.Runtime.Register ("unSetFavour", "()V", "GetUnSetFavourHandler")]
		public virtual unsafe void UnSetFavour ()
		{
			if (id_unSetFavour == IntPtr.Zero)
				id_unSetFavour = JNIEnv.GetMethodID (class_ref, "unSetFavour", "()V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unSetFavour);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unSetFavour", "()V"));
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for unSetHidden, the counterpart of GetSetHiddenHandler.
		/// </summary>
		static Delegate GetUnSetHiddenHandler ()
		{
			if (cb_unSetHidden == null)
				cb_unSetHidden = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnSetHidden);
			return cb_unSetHidden;
		}

		static void n_UnSetHidden (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContact __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnSetHidden ();
		}
#pragma warning restore 0169

		/// <java-name>unSetHidden</java-name>
		[global::Android.Runtime.Register ("unSetHidden", "()V", "GetUnSetHiddenHandler")]
		public virtual unsafe void UnSetHidden ()
		{
			if (id_unSetHidden == IntPtr.Zero)
				id_unSetHidden = JNIEnv.GetMethodID (class_ref, "unSetHidden", "()V");
			try {

				// Same dispatch rule as SetHidden: a virtual call for the exact bound type, a
				// nonvirtual call for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unSetHidden);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unSetHidden", "()V"));
			} finally {
			}
		}
	}
}

namespace Com.Tencent.MM.Sdk.Contact {
	/// <summary>
	/// <para>RContactAvatar</para>
	/// <para>source: wechatSDK.jar</para>
	/// </summary>
	/// <java-name>com/tencent/mm/sdk/contact/RContactAvatar</java-name>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/contact/RContactAvatar", DoNotGenerateAcw=true)]
	public partial class RContactAvatar : global::Java.Lang.Object {

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the given reference.
		/// </summary>
		protected RContactAvatar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java no-argument constructor ID after the first construction of a plain
		/// RContactAvatar.
		/// </summary>
		static IntPtr id_ctor;
		/// <java-name>&lt;init&gt;</java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RContactAvatar () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java peer already exists, for example when Java
			// created the object first. Building a second peer is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java class generated for that subclass is
				// instantiated by type and signature rather than the bound class, so Java-side
				// overrides reach the subclass.
				if (GetType () != typeof (RContactAvatar)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// For the exact bound type, the cached constructor ID of class_ref is used. Start
				// then Finish creates the object and runs its constructor, and SetHandle takes
				// ownership of the returned local reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Resolves the Java class on demand. java_class_handle is passed by ref, so the lookup
		/// result is kept and reused by later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/contact/RContactAvatar", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base class which Java class holds the implementation that nonvirtual calls
		/// should target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type compared against GetType() to decide between virtual and nonvirtual
		/// calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RContactAvatar); }
		}

		/// <summary>
		/// Backing store for class_ref's cached class reference. It is zero until the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
	}
}

namespace Com.Tencent.MM.Sdk.Contact {
	/// <summary>
	/// <para>RContactDB</para>
	/// <para>source: wechatSDK.jar</para>
	/// </summary>
	/// <java-name>com/tencent/mm/sdk/contact/RContactDB</java-name>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/contact/RContactDB", DoNotGenerateAcw=true)]
	public partial class RContactDB : global::Com.Tencent.MM.Sdk.Storage.ContentProviderDB {

		/// <summary>
		/// Wraps an existing Java RContactDB. The runtime calls this when it marshals such an
		/// object into .NET.
		/// </summary>
		protected RContactDB (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		/// <java-name>&lt;init&gt;</java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RContactDB (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java peer is already attached to this object.
			if (Handle != IntPtr.Zero)
				return;

			// The Context argument is packed before the try block. Both construction paths below
			// pass the same argument array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			try {
				// A managed subclass is constructed through its own generated Java class, using
				// the (Context) constructor signature.
				if (GetType () != typeof (RContactDB)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}
				// The bound type itself uses the cached (Context) constructor ID on class_ref.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java's getUriFromTable callback once it has been built.
		/// </summary>
		static Delegate cb_getUriFromTable_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily and kept in the static field, so Java can call a managed GetUriFromTable
		/// override for as long as the delegate is needed.
		/// </summary>
		static Delegate GetGetUriFromTable_Ljava_lang_String_Handler ()
		{
			if (cb_getUriFromTable_Ljava_lang_String_ == null)
				cb_getUriFromTable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUriFromTable_Ljava_lang_String_);
			return cb_getUriFromTable_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path: converts the Java table-name string, calls the managed override,
		/// and hands the resulting Uri back as a local reference.
		/// </summary>
		static IntPtr n_GetUriFromTable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContactDB __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContactDB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string reference belongs to Java's frame, so it is only read here and not freed.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates the local reference that Java receives as the native
			// method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetUriFromTable (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getUriFromTable_Ljava_lang_String_;
		/// <java-name>getUriFromTable</java-name>
		[global::Android.Runtime.Register ("getUriFromTable", "(Ljava/lang/String;)Landroid/net/Uri;", "GetGetUriFromTable_Ljava_lang_String_Handler")]
		public override unsafe global::Android.Net.Uri GetUriFromTable (string p0)
		{
			// Caches the getUriFromTable method ID on first use.
			if (id_getUriFromTable_Ljava_lang_String_ == IntPtr.Zero)
				id_getUriFromTable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUriFromTable", "(Ljava/lang/String;)Landroid/net/Uri;");
			// Copies the .NET string into a new Java string local reference. The finally block
			// below frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Android.Net.Uri __ret;
				// The Uri wrapper takes over the returned local reference through
				// TransferLocalRef. The virtual or nonvirtual choice follows ThresholdType as
				// elsewhere.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getUriFromTable_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUriFromTable", "(Ljava/lang/String;)Landroid/net/Uri;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the table-name string whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Looks up and caches the Java RContactDB class in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/contact/RContactDB", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RContactDB); }
		}

		internal static IntPtr java_class_handle;
	}
}

namespace Com.Tencent.MM.Sdk.Contact {
	/// <summary>
	/// <para>RContactStorage</para>
	/// <para>source: wechatSDK.jar</para>
	/// </summary>
	/// <java-name>com/tencent/mm/sdk/contact/RContactStorage</java-name>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/contact/RContactStorage", DoNotGenerateAcw=true)]
	public partial class RContactStorage : global::Com.Tencent.MM.Sdk.Storage.MAutoStorage {

		protected RContactStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java's getPrimaryKey callback, created once by GetGetPrimaryKeyHandler.
		/// </summary>
		static Delegate cb_getPrimaryKey;
#pragma warning disable 0169
		static Delegate GetGetPrimaryKeyHandler ()
		{
			if (cb_getPrimaryKey == null)
				cb_getPrimaryKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrimaryKey);
			return cb_getPrimaryKey;
		}

		/// <summary>
		/// Lets Java read a managed override of PrimaryKey. The returned .NET string is converted
		/// into a new Java string.
		/// </summary>
		static IntPtr n_GetPrimaryKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContactStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContactStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PrimaryKey);
		}
#pragma warning restore 0169

		static IntPtr id_getPrimaryKey;
		/// <summary>
		/// The Register attribute sits on the getter, so the Java method getPrimaryKey maps to this
		/// property's get accessor.
		/// </summary>
		public override unsafe string PrimaryKey {
			[global::Android.Runtime.Register ("getPrimaryKey", "()Ljava/lang/String;", "GetGetPrimaryKeyHandler")]
			get {
				if (id_getPrimaryKey == IntPtr.Zero)
					id_getPrimaryKey = JNIEnv.GetMethodID (class_ref, "getPrimaryKey", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef converts the Java string to .NET and frees
					// the Java reference in the same step.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPrimaryKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrimaryKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getTableName callback, held statically like the other callback
		/// delegates.
		/// </summary>
		static Delegate cb_getTableName;
#pragma warning disable 0169
		static Delegate GetGetTableNameHandler ()
		{
			if (cb_getTableName == null)
				cb_getTableName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTableName);
			return cb_getTableName;
		}

		/// <summary>
		/// Returns a managed override of TableName to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetTableName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContactStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContactStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TableName);
		}
#pragma warning restore 0169

		static IntPtr id_getTableName;
		/// <summary>
		/// Property getter bound to the Java getTableName method.
		/// </summary>
		public override unsafe string TableName {
			[global::Android.Runtime.Register ("getTableName", "()Ljava/lang/String;", "GetGetTableNameHandler")]
			get {
				if (id_getTableName == IntPtr.Zero)
					id_getTableName = JNIEnv.GetMethodID (class_ref, "getTableName", "()Ljava/lang/String;");
				try {

					// Uses the same conversion and dispatch rule as PrimaryKey.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTableName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTableName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Register attribute ties this constant to the Java static field AUTHORITY. As a C#
		/// const, its value is compiled into every caller.
		/// </summary>
		[global::Android.Runtime.Register ("AUTHORITY")]
		public const string Authority = "com.tencent.mm.sdk.contact.provider";
		/// <summary>
		/// Caches the static create method ID after the first call.
		/// </summary>
		static IntPtr id_create_Landroid_content_Context_;
		/// <java-name>create</java-name>
		[global::Android.Runtime.Register ("create", "(Landroid/content/Context;)Lcom/tencent/mm/sdk/contact/RContactStorage;", "")]
		public static unsafe global::Com.Tencent.MM.Sdk.Contact.RContactStorage Create (global::Android.Content.Context p0)
		{
			if (id_create_Landroid_content_Context_ == IntPtr.Zero)
				id_create_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "create", "(Landroid/content/Context;)Lcom/tencent/mm/sdk/contact/RContactStorage;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The Java result is wrapped as an RContactStorage, and the wrapper takes
				// ownership of the returned local reference. Because p0 goes straight into a
				// JValue, there is no local reference to free here.
				global::Com.Tencent.MM.Sdk.Contact.RContactStorage __ret = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContactStorage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_create_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate for the Java get(String) callback, built once on request.
		/// </summary>
		static Delegate cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for Get: reads the key string without owning it, runs the managed
		/// override, and returns the RContact as a local reference.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContactStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContactStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_get_Ljava_lang_String_;
		/// <java-name>get</java-name>
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lcom/tencent/mm/sdk/contact/RContact;", "GetGet_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Tencent.MM.Sdk.Contact.RContact Get (string p0)
		{
			// Caches the get(String) method ID on the first lookup.
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Lcom/tencent/mm/sdk/contact/RContact;");
			// Creates a Java string for the key. It is deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Tencent.MM.Sdk.Contact.RContact __ret;
				// The returned RContact wrapper owns the result reference. Subclasses call the
				// Java implementation nonvirtually.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContact> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/String;)Lcom/tencent/mm/sdk/contact/RContact;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the key string on both the success and the exception paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java's getColumns callback.
		/// </summary>
		static Delegate cb_getColumns;
#pragma warning disable 0169
		static Delegate GetGetColumnsHandler ()
		{
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumns);
			return cb_getColumns;
		}

		static IntPtr n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Contact.RContactStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Contact.RContactStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed string array into a new Java String[] for the caller.
			return JNIEnv.NewArray (__this.GetColumns ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the getColumns method ID used by the virtual branch.
		/// </summary>
		static IntPtr id_getColumns;
		/// <java-name>getColumns</java-name>
		[global::Android.Runtime.Register ("getColumns", "()[Ljava/lang/String;", "GetGetColumnsHandler")]
		public override unsafe string[] GetColumns ()
		{
			if (id_getColumns == IntPtr.Zero)
				id_getColumns = JNIEnv.GetMethodID (class_ref, "getColumns", "()[Ljava/lang/String;");
			try {

				// GetArray copies the Java String[] into a .NET string[] and takes over its
				// reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getColumns), JniHandleOwnership.TransferLocalRef, typeof (string));
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumns", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Resolves the Java RContactStorage class and caches it in java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/contact/RContactStorage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RContactStorage); }
		}

		/// <summary>
		/// Bound to the Java static field TABLE. Its value is compiled into callers like Authority.
		/// </summary>
		[global::Android.Runtime.Register ("TABLE")]
		public const string Table = "rcontact";

		/// <summary>
		/// Holds the cached Java class reference for RContactStorage and is filled on the first
		/// class_ref access.
		/// </summary>
		internal static IntPtr java_class_handle;
	}
}
