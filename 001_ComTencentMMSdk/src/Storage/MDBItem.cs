/*
 * Exposes a Java interface with two conversions to managed code: one fills an item from a database
 * cursor and the other produces ContentValues from it. The invoker lets a Java object that
 * implements the interface be used through IMDBItem, and its outgoing JNI calls use method IDs
 * looked up lazily against the object's own runtime class. That class is held as a global
 * reference for the invoker's lifetime. For the reverse direction, the handler methods return
 * cached delegates to the n_ methods, which let Java call into a managed implementation by
 * resolving the managed object for the incoming handle and forwarding the call.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Storage {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/interface[@name='MDBItem']"
    [Register ("com/tencent/mm/sdk/storage/MDBItem", DoNotGenerateAcw=true)]
    public interface IMDBItem : IJavaObject {
        #region IMDBItem

        void ConvertFrom (global::Android.Database.ICursor p0);

        global::Android.Content.ContentValues ConvertTo ();

        #endregion
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/interface[@name='MDBItem']"
    [global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/MDBItem", DoNotGenerateAcw=true)]
    internal class IMDBItemInvoker : global::Java.Lang.Object, IMDBItem {
        /// <summary>
        /// This reference to the interface class is looked up once when the type initializes, and
        /// it is used only by Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/tencent/mm/sdk/storage/MDBItem");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (IMDBItemInvoker); }
        }

        /// <summary>
        /// This global reference points to the wrapped object's concrete class, not the interface,
        /// and the method IDs below are resolved against it.
        /// </summary>
        IntPtr class_ref;

        public static Com.Tencent.MM.Sdk.Storage.IMDBItem GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Tencent.MM.Sdk.Storage.IMDBItem> (handle, transfer);
        }

        /// <summary>
        /// This runs before the base constructor, so a handle whose object does not implement the
        /// interface is rejected with both class names in the message before any wrapper exists.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.tencent.mm.sdk.storage.MDBItem"));
            return handle;
        }

        /// <summary>
        /// The global reference is freed before base disposal, and zeroing it keeps a repeated
        /// Dispose from deleting it twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IMDBItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current native
            // frame. It is therefore promoted to a global reference, and the local one is deleted.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_convertFrom_Landroid_database_Cursor_;
#pragma warning disable 0169
        static Delegate GetConvertFrom_Landroid_database_Cursor_Handler ()
        {
            // The delegate is built once and reused on every later request for this handler.
            if (cb_convertFrom_Landroid_database_Cursor_ == null)
                cb_convertFrom_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConvertFrom_Landroid_database_Cursor_);
            return cb_convertFrom_Landroid_database_Cursor_;
        }

        static void n_ConvertFrom_Landroid_database_Cursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both handles belong to the Java caller, so DoNotTransfer keeps the wrappers from
            // taking ownership of them.
            IMDBItem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.IMDBItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Database.ICursor p0 = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ConvertFrom (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// These method IDs are instance fields rather than static because each comes from that
        /// object's own class_ref, which can differ between instances.
        /// </summary>
        IntPtr id_convertFrom_Landroid_database_Cursor_;
        public unsafe void ConvertFrom (global::Android.Database.ICursor p0)
        {
            if (id_convertFrom_Landroid_database_Cursor_ == IntPtr.Zero)
                id_convertFrom_Landroid_database_Cursor_ = JNIEnv.GetMethodID (class_ref, "convertFrom", "(Landroid/database/Cursor;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            JNIEnv.CallVoidMethod  (Handle, id_convertFrom_Landroid_database_Cursor_, __args);
        }

        static Delegate cb_convertTo;
#pragma warning disable 0169
        static Delegate GetConvertToHandler ()
        {
            if (cb_convertTo == null)
                cb_convertTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ConvertTo);
            return cb_convertTo;
        }

        static IntPtr n_ConvertTo (IntPtr jnienv, IntPtr native__this)
        {
            IMDBItem __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.MM.Sdk.Storage.IMDBItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle turns the managed result into a local reference that is handed back
            // to Java as the return value.
            return JNIEnv.ToLocalJniHandle (__this.ConvertTo ());
        }
#pragma warning restore 0169

        IntPtr id_convertTo;
        public global::Android.Content.ContentValues ConvertTo ()
        {
            if (id_convertTo == IntPtr.Zero)
                id_convertTo = JNIEnv.GetMethodID (class_ref, "convertTo", "()Landroid/content/ContentValues;");
            // TransferLocalRef gives the ContentValues wrapper ownership of the returned local
            // reference.
            return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (JNIEnv.CallObjectMethod  (Handle, id_convertTo), JniHandleOwnership.TransferLocalRef);
        }
    }
}
