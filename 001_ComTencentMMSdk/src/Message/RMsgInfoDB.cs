/*
 * Binds a Java content-provider database class. The constructor creates the Java object from an
 * Android Context, and GetUriFromTable asks that object for the content URI of a table name. As in
 * RMsgInfo, class_ref keeps the class handle in java_class_handle and method IDs are cached on
 * first use. A managed override of GetUriFromTable is reached from Java through the handler
 * delegate and n_GetUriFromTable_Ljava_lang_String_.
 */
using System;

using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Message
{
    /// <summary>
    /// Class RMsgInfoDB
    /// Binds the Java class com.tencent.mm.sdk.message.RMsgInfoDB.
    /// </summary>
    [Register("com/tencent/mm/sdk/message/RMsgInfoDB", DoNotGenerateAcw = true)]
    public class RMsgInfoDB : Com.Tencent.MM.Sdk.Storage.ContentProviderDB
    {
        /// <summary>
        /// Table name constant; being const, its value is compiled into callers.
        /// </summary>
        [Register("TABLE")]
        public const string Table = "message";

        internal static IntPtr java_class_handle;

        private static IntPtr id_ctor_Landroid_content_Context_;

        private static Delegate cb_getUriFromTable_Ljava_lang_String_;
        private static IntPtr id_getUriFromTable_Ljava_lang_String_;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/tencent/mm/sdk/message/RMsgInfoDB", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(RMsgInfoDB); }
        }

        protected RMsgInfoDB(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe RMsgInfoDB(Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a Java object is already bound, returning avoids creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            JValue* args = stackalloc JValue[1];
            // The Context is passed to Java by its handle inside the JValue.
            args[0] = new JValue(p0);
            // A managed subclass is constructed from its own type and signature, so its registered
            // Java class is used instead of RMsgInfoDB's.
            if (GetType() != typeof(RMsgInfoDB))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Landroid/content/Context;)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "(Landroid/content/Context;)V", args);
                return;
            }

            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_, args);
        }

        private static Delegate GetGetUriFromTable_Ljava_lang_String_Handler()
        {
            // The delegate is created once and kept in a static field so it stays reachable while
            // Java may call it.
            if (cb_getUriFromTable_Ljava_lang_String_ == null)
                cb_getUriFromTable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetUriFromTable_Ljava_lang_String_));
            return cb_getUriFromTable_Ljava_lang_String_;
        }

        private static IntPtr n_GetUriFromTable_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both the this reference and the string argument are borrowed from the JNI caller, so
            // DoNotTransfer leaves their release to the caller.
            RMsgInfoDB __this = Java.Lang.Object.GetObject<RMsgInfoDB>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual GetUriFromTable, so a managed override runs, and returns the Uri
            // to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.GetUriFromTable(p0));
        }

        /// <summary>
        /// Gets the content URI of the specified table.
        /// </summary>
        /// <param name="p0">The table name.</param>
        [Register("getUriFromTable", "(Ljava/lang/String;)Landroid/net/Uri;", "GetGetUriFromTable_Ljava_lang_String_Handler")]
        public override unsafe Android.Net.Uri GetUriFromTable(string p0)
        {
            if (id_getUriFromTable_Ljava_lang_String_ == IntPtr.Zero)
                id_getUriFromTable_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getUriFromTable", "(Ljava/lang/String;)Landroid/net/Uri;");

            // The table name is converted once before the branch, and the finally frees this local
            // reference after either call.
            IntPtr nativeP0 = JNIEnv.NewString(p0);
            try
            {
                JValue* args = stackalloc JValue[1];
                args[0] = new JValue(nativeP0);
                Android.Net.Uri result;
                // The exact type uses virtual dispatch. A subclass uses a non-virtual call on
                // ThresholdClass, so Java runs this class's implementation instead of looping back
                // into the managed override. In both cases TransferLocalRef lets GetObject take
                // over the returned reference as an Android.Net.Uri.
                if (GetType() == ThresholdType)
                    result = Java.Lang.Object.GetObject<Android.Net.Uri>(JNIEnv.CallObjectMethod(Handle, id_getUriFromTable_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
                else
                    result = Java.Lang.Object.GetObject<Android.Net.Uri>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getUriFromTable", "(Ljava/lang/String;)Landroid/net/Uri;"), args), JniHandleOwnership.TransferLocalRef);
                return result;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeP0);
            }
        }
    }
}
