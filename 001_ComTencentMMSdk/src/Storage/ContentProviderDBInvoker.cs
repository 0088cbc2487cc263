/*
 * Provides the concrete wrapper used when a Java object of the abstract class reaches managed
 * code, and implements GetUriFromTable by calling the Java method through JNI. The method ID is
 * looked up once and kept in a static field shared by all instances. The string argument becomes a
 * Java local reference that is released after the call, and the returned reference is wrapped as a
 * Uri.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Storage {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='ContentProviderDB']"
    [global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/ContentProviderDB", DoNotGenerateAcw=true)]
    internal class ContentProviderDBInvoker : ContentProviderDB {

        public ContentProviderDBInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        protected override Type ThresholdType {
            get { return typeof (ContentProviderDBInvoker); }
        }

        static IntPtr id_getUriFromTable_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='ContentProviderDB']/method[@name='getUriFromTable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getUriFromTable", "(Ljava/lang/String;)Landroid/net/Uri;", "GetGetUriFromTable_Ljava_lang_String_Handler")]
        public override unsafe global::Android.Net.Uri GetUriFromTable (string p0)
        {
            // The lookup runs against the base class_ref and uses the same name and signature as
            // the Register attribute.
            if (id_getUriFromTable_Ljava_lang_String_ == IntPtr.Zero)
                id_getUriFromTable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getUriFromTable", "(Ljava/lang/String;)Landroid/net/Uri;");
            // This creates a new local reference for the argument, and the finally block deletes
            // it even if the Java call throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // A one-slot stack array matches the single String parameter in the signature.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // TransferLocalRef gives the wrapper ownership of the returned local reference, so
                // it is not deleted here.
                return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod  (Handle, id_getUriFromTable_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }
}
