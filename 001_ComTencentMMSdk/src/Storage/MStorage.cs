/*
 * Binds the abstract Java class MStorage and its two nested listener interfaces to managed code,
 * passing calls in both directions. Managed calls to Add, Remove, AddLoadedListener,
 * RemoveLoadedListener, DoNotify, Lock and Unlock look up and cache a Java method ID, then call
 * Java either virtually or non-virtually depending on whether the object is a managed subclass.
 * When Java calls one of these methods on a managed subclass, the runtime reaches the matching n_
 * callback through the handler named in that method's Register attribute. The callback rebuilds
 * the managed peer and calls the virtual member. The IOnStorageChangeInvoker and
 * IOnStorageLoadedInvoker classes wrap Java listener objects. MStorageInvoker wraps Java MStorage
 * instances that have no managed subclass.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.MM.Sdk.Storage
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/MStorage", DoNotGenerateAcw=true)]
	public abstract class MStorage : global::Java.Lang.Object {

		/// <summary>
		/// Shared by MStorage and its subclasses through class_ref. It stays zero until the first
		/// access, and after that FindClass reuses the handle stored here instead of searching for
		/// the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/storage/MStorage", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell each wrapper method below which Java
		/// class owns the binding's implementation, and which managed type counts as "not
		/// subclassed".
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MStorage); }
		}

		/// <summary>
		/// Used when a managed peer is built around a Java object that already exists; transfer
		/// decides whether this wrapper takes ownership of the given reference.
		/// </summary>
		protected MStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']/constructor[@name='MStorage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MStorage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle at this point means the Java side already created the object and is
			// only attaching this managed peer, so creating a second Java instance would split the
			// pair.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java type so that Java-side virtual calls reach the managed overrides, so creation
			// goes through GetType() rather than MStorage.
			if (GetType () != typeof (MStorage)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The two-step Start/Finish creation first allocates the Java object and binds it
				// to Handle, then runs the no-argument constructor on it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the plain MStorage case reaches here; it calls the Java class's own no-argument
			// constructor, whose ID is cached after the first use.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// The delegate is cached in a static field so that it is built once and stays referenced
		/// for as long as Java may call through it.
		/// </summary>
		static Delegate cb_add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on Add when Java calls add on a managed
		/// subclass; it returns the wrapped n_Add callback.
		/// </summary>
		static Delegate GetAdd_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_Handler ()
		{
			if (cb_add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ == null)
				cb_add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_);
			return cb_add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_;
		}

		/// <summary>
		/// Entry point from Java: it maps the raw receiver and argument references back to managed
		/// objects and dispatches to the virtual Add, which lets a managed override run.
		/// </summary>
		static void n_Add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI references belong to the calling Java frame,
			// so the managed side must not release them.
			global::Com.Tencent.MM.Sdk.Storage.MStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
#pragma warning restore 0169

		static IntPtr id_add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.storage.MStorage.IOnStorageChange']]"
		[Register ("add", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageChange;)V", "GetAdd_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_Handler")]
		public virtual unsafe void Add (global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange p0)
		{
			// On the first call the ID is resolved against class_ref; on later calls the cached
			// value skips the JNI lookup.
			if (id_add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ == IntPtr.Zero)
				id_add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageChange;)V");
			// One JValue slot matches the single listener parameter in the
			// "(Lcom/...$IOnStorageChange;)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the object is exactly the binding type, a normal virtual Java call is used. For
			// a managed subclass that overrides Add and calls base.Add, a virtual call would be
			// routed back into the override and loop. The non-virtual call to ThresholdClass's add
			// runs the Java base implementation instead.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_add_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageChange;)V"), __args);
		}

		/// <summary>
		/// Cached for addLoadedListener in the same way as the change-listener callback above.
		/// </summary>
		static Delegate cb_addLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_;
#pragma warning disable 0169
		static Delegate GetAddLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_Handler ()
		{
			if (cb_addLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ == null)
				cb_addLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_);
			return cb_addLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_;
		}

		/// <summary>
		/// Converts the Java IOnStorageLoaded argument to its managed interface form, which an
		/// IOnStorageLoadedInvoker supplies when the object is a pure Java object, before calling
		/// AddLoadedListener.
		/// </summary>
		static void n_AddLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Storage.MStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLoadedListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']/method[@name='addLoadedListener' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.storage.MStorage.IOnStorageLoaded']]"
		[Register ("addLoadedListener", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageLoaded;)V", "GetAddLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_Handler")]
		public virtual unsafe void AddLoadedListener (global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded p0)
		{
			// The ID depends only on the name and signature, so one static value serves every
			// MStorage instance.
			if (id_addLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ == IntPtr.Zero)
				id_addLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ = JNIEnv.GetMethodID (class_ref, "addLoadedListener", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageLoaded;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same virtual or non-virtual choice as in Add; the non-virtual path looks up the
			// method ID on ThresholdClass on every call rather than caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addLoadedListener", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageLoaded;)V"), __args);
		}

		static Delegate cb_doNotify;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the no-argument doNotify; the overload taking a string has its own handler
		/// below, with a separate signature.
		/// </summary>
		static Delegate GetDoNotifyHandler ()
		{
			if (cb_doNotify == null)
				cb_doNotify = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoNotify);
			return cb_doNotify;
		}

		/// <summary>
		/// Forwards a Java-side doNotify() call into the managed DoNotify(), which is virtual and
		/// may be overridden.
		/// </summary>
		static void n_DoNotify (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Storage.MStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoNotify ();
		}
#pragma warning restore 0169

		static IntPtr id_doNotify;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']/method[@name='doNotify' and count(parameter)=0]"
		[Register ("doNotify", "()V", "GetDoNotifyHandler")]
		public virtual unsafe void DoNotify ()
		{
			if (id_doNotify == IntPtr.Zero)
				id_doNotify = JNIEnv.GetMethodID (class_ref, "doNotify", "()V");
			// With no arguments, CallVoidMethod is used without an argument buffer.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_doNotify);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doNotify", "()V"));
		}

		static Delegate cb_doNotify_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for doNotify(String), kept apart from the no-argument one because JNI tells
		/// overloads apart by their full signature.
		/// </summary>
		static Delegate GetDoNotify_Ljava_lang_String_Handler ()
		{
			if (cb_doNotify_Ljava_lang_String_ == null)
				cb_doNotify_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoNotify_Ljava_lang_String_);
			return cb_doNotify_Ljava_lang_String_;
		}

		static void n_DoNotify_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Storage.MStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the caller's
			// local reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoNotify (p0);
		}
#pragma warning restore 0169

		static IntPtr id_doNotify_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']/method[@name='doNotify' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doNotify", "(Ljava/lang/String;)V", "GetDoNotify_Ljava_lang_String_Handler")]
		public virtual unsafe void DoNotify (string p0)
		{
			// This is a distinct static ID from id_doNotify, because "(Ljava/lang/String;)V"
			// resolves to a different Java method.
			if (id_doNotify_Ljava_lang_String_ == IntPtr.Zero)
				id_doNotify_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doNotify", "(Ljava/lang/String;)V");
			// NewString creates a local Java string reference that this method owns and must
			// release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_doNotify_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doNotify", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releasing the reference in finally frees it even when the Java call throws, so
				// local references do not build up across repeated notifications.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_lock;
#pragma warning disable 0169
		/// <summary>
		/// Handler for lock, returned when Java calls lock on a managed subclass.
		/// </summary>
		static Delegate GetLockHandler ()
		{
			if (cb_lock == null)
				cb_lock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Lock);
			return cb_lock;
		}

		/// <summary>
		/// Forwards a Java-side lock() into the managed virtual Lock.
		/// </summary>
		static void n_Lock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Storage.MStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Lock ();
		}
#pragma warning restore 0169

		static IntPtr id_lock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']/method[@name='lock' and count(parameter)=0]"
		[Register ("lock", "()V", "GetLockHandler")]
		public virtual unsafe void Lock ()
		{
			if (id_lock == IntPtr.Zero)
				id_lock = JNIEnv.GetMethodID (class_ref, "lock", "()V");
			// Lock passes no arguments; the call only forwards to the Java lock method, with the
			// usual virtual or non-virtual choice.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_lock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "lock", "()V"));
		}

		static Delegate cb_remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for remove, the counterpart of the add handler.
		/// </summary>
		static Delegate GetRemove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_Handler ()
		{
			if (cb_remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ == null)
				cb_remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_);
			return cb_remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_;
		}

		/// <summary>
		/// Converts the Java listener reference so that Remove receives the same managed wrapper
		/// type that Add received.
		/// </summary>
		static void n_Remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Storage.MStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Remove (p0);
		}
#pragma warning restore 0169

		static IntPtr id_remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.storage.MStorage.IOnStorageChange']]"
		[Register ("remove", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageChange;)V", "GetRemove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_Handler")]
		public virtual unsafe void Remove (global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange p0)
		{
			if (id_remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ == IntPtr.Zero)
				id_remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageChange;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as in Add: a managed subclass reaches the Java base remove
			// non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_remove_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageChange_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageChange;)V"), __args);
		}

		static Delegate cb_removeLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for removeLoadedListener, paired with addLoadedListener.
		/// </summary>
		static Delegate GetRemoveLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_Handler ()
		{
			if (cb_removeLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ == null)
				cb_removeLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_);
			return cb_removeLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_;
		}

		/// <summary>
		/// Forwards a Java-side removeLoadedListener(listener) into the managed virtual method.
		/// </summary>
		static void n_RemoveLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tencent.MM.Sdk.Storage.MStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded p0 = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveLoadedListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']/method[@name='removeLoadedListener' and count(parameter)=1 and parameter[1][@type='com.tencent.mm.sdk.storage.MStorage.IOnStorageLoaded']]"
		[Register ("removeLoadedListener", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageLoaded;)V", "GetRemoveLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_Handler")]
		public virtual unsafe void RemoveLoadedListener (global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded p0)
		{
			if (id_removeLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ == IntPtr.Zero)
				id_removeLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_ = JNIEnv.GetMethodID (class_ref, "removeLoadedListener", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageLoaded;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The non-virtual path keeps a managed override that calls base from looping back into
			// itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeLoadedListener_Lcom_tencent_mm_sdk_storage_MStorage_IOnStorageLoaded_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeLoadedListener", "(Lcom/tencent/mm/sdk/storage/MStorage$IOnStorageLoaded;)V"), __args);
		}

		static Delegate cb_unlock;
#pragma warning disable 0169
		/// <summary>
		/// Handler for unlock, paired with the lock handler.
		/// </summary>
		static Delegate GetUnlockHandler ()
		{
			if (cb_unlock == null)
				cb_unlock = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unlock);
			return cb_unlock;
		}

		/// <summary>
		/// Forwards a Java-side unlock() into the managed virtual Unlock.
		/// </summary>
		static void n_Unlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tencent.MM.Sdk.Storage.MStorage __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unlock ();
		}
#pragma warning restore 0169

		static IntPtr id_unlock;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage']/method[@name='unlock' and count(parameter)=0]"
		[Register ("unlock", "()V", "GetUnlockHandler")]
		public virtual unsafe void Unlock ()
		{
			if (id_unlock == IntPtr.Zero)
				id_unlock = JNIEnv.GetMethodID (class_ref, "unlock", "()V");
			// Forwards to the Java unlock method in the same way Lock forwards to lock.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_unlock);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unlock", "()V"));
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage.IOnStorageChange']"
		[Register ("com/tencent/mm/sdk/storage/MStorage$IOnStorageChange", "", "Com.Tencent.MM.Sdk.Storage.MStorage/IOnStorageChangeInvoker")]
		public interface IOnStorageChange : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage.IOnStorageChange']/method[@name='onNotifyChange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onNotifyChange", "(Ljava/lang/String;)V", "GetOnNotifyChange_Ljava_lang_String_Handler:Com.Tencent.MM.Sdk.Storage.MStorage/IOnStorageChangeInvoker, androidWeChatBinding")]
			void OnNotifyChange (string p0);
		}

		[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/MStorage$IOnStorageChange", DoNotGenerateAcw=true)]
		internal class IOnStorageChangeInvoker : global::Java.Lang.Object, IOnStorageChange {

			/// <summary>
			/// Static class reference used only by Validate for its instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/tencent/mm/sdk/storage/MStorage$IOnStorageChange");

			/// <summary>
			/// A global reference to the wrapped object's actual runtime class, held separately by
			/// each invoker because different instances can have different implementing classes.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnStorageChangeInvoker); }
			}

			/// <summary>
			/// Maps a raw JNI handle to its managed IOnStorageChange peer, reusing an existing peer
			/// when one is registered for that handle.
			/// </summary>
			public static global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle, so a wrong Java object is
			/// rejected before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException with the Java class name when the object does not
				// implement IOnStorageChange.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.storage.MStorage.IOnStorageChange"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The class reference is a global reference, which is never released
				// automatically, so it is freed here.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field means a second Dispose skips the delete instead of freeing the
				// same reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnStorageChangeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is only valid for the current JNI
				// call. Promoting it to a global reference and dropping the local one keeps
				// class_ref usable for the invoker's whole lifetime.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached callback delegate for onNotifyChange, returned by the handler that the
			/// interface's Register attribute names.
			/// </summary>
			static Delegate cb_onNotifyChange_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnNotifyChange_Ljava_lang_String_Handler ()
			{
				if (cb_onNotifyChange_Ljava_lang_String_ == null)
					cb_onNotifyChange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNotifyChange_Ljava_lang_String_);
				return cb_onNotifyChange_Ljava_lang_String_;
			}

			/// <summary>
			/// Reached when Java calls onNotifyChange on a managed implementation; the string is
			/// copied and passed to the managed OnNotifyChange.
			/// </summary>
			static void n_OnNotifyChange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageChange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnNotifyChange (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This is an instance field rather than a static one because the method ID is resolved
			/// against this instance's own class_ref.
			/// </summary>
			IntPtr id_onNotifyChange_Ljava_lang_String_;
			public unsafe void OnNotifyChange (string p0)
			{
				if (id_onNotifyChange_Ljava_lang_String_ == IntPtr.Zero)
					id_onNotifyChange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onNotifyChange", "(Ljava/lang/String;)V");
				// The argument is turned into a local Java string and passed in one JValue, then
				// its reference is deleted after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onNotifyChange_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage.IOnStorageLoaded']"
		[Register ("com/tencent/mm/sdk/storage/MStorage$IOnStorageLoaded", "", "Com.Tencent.MM.Sdk.Storage.MStorage/IOnStorageLoadedInvoker")]
		public interface IOnStorageLoaded : IJavaObject, IDisposable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MStorage.IOnStorageLoaded']/method[@name='onNotifyLoaded' and count(parameter)=0]"
			[Register ("onNotifyLoaded", "()V", "GetOnNotifyLoadedHandler:Com.Tencent.MM.Sdk.Storage.MStorage/IOnStorageLoadedInvoker, androidWeChatBinding")]
			void OnNotifyLoaded ();
		}

		/// <summary>
		/// Wraps a Java object that implements IOnStorageLoaded, built the same way as
		/// IOnStorageChangeInvoker but for the no-argument onNotifyLoaded.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/MStorage$IOnStorageLoaded", DoNotGenerateAcw=true)]
		internal class IOnStorageLoadedInvoker : global::Java.Lang.Object, IOnStorageLoaded {

			/// <summary>
			/// Used only by Validate to check that a handle implements IOnStorageLoaded.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/tencent/mm/sdk/storage/MStorage$IOnStorageLoaded");

			/// <summary>
			/// Holds a per-instance global reference to the object's class. It is set in the
			/// constructor and released in Dispose.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnStorageLoadedInvoker); }
			}

			public static global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose Java object does not implement IOnStorageLoaded by
				// throwing InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.storage.MStorage.IOnStorageLoaded"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference; zeroing it afterwards makes a repeated
				// Dispose harmless.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnStorageLoadedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it outlives this JNI
				// call, and the local one is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onNotifyLoaded;
#pragma warning disable 0169
			/// <summary>
			/// Returns the cached delegate for onNotifyLoaded, creating it on first request.
			/// </summary>
			static Delegate GetOnNotifyLoadedHandler ()
			{
				if (cb_onNotifyLoaded == null)
					cb_onNotifyLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnNotifyLoaded);
				return cb_onNotifyLoaded;
			}

			/// <summary>
			/// Reached when Java calls onNotifyLoaded on a managed implementation; it dispatches to
			/// the managed OnNotifyLoaded.
			/// </summary>
			static void n_OnNotifyLoaded (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.MStorage.IOnStorageLoaded> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnNotifyLoaded ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Resolved lazily against this instance's class_ref, so each invoker looks it up once.
			/// </summary>
			IntPtr id_onNotifyLoaded;
			public unsafe void OnNotifyLoaded ()
			{
				if (id_onNotifyLoaded == IntPtr.Zero)
					id_onNotifyLoaded = JNIEnv.GetMethodID (class_ref, "onNotifyLoaded", "()V");
				// The call has no arguments and creates no local references, so nothing needs
				// releasing afterwards.
				JNIEnv.CallVoidMethod  (Handle, id_onNotifyLoaded);
			}

		}
	}

	/// <summary>
	/// Concrete type used when a Java MStorage instance reaches managed code without a managed
	/// subclass, because the abstract MStorage cannot be instantiated itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/MStorage", DoNotGenerateAcw=true)]
	internal class MStorageInvoker : MStorage {

		public MStorageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Because ThresholdType matches the runtime type, GetType() == ThresholdType holds for
		/// these wrappers, and every inherited MStorage method takes the plain virtual Java call
		/// path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MStorageInvoker); }
		}

	}
}
