/*
 * Binds the Java abstract class so managed code can hold instances of it and call getUriFromTable,
 * which takes a table-name string and returns an android.net.Uri. The class supplies no body for
 * that method, so a Java object of this type is reached through a concrete invoker subclass.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='ContentProviderDB']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/ContentProviderDB", DoNotGenerateAcw=true)]
	public abstract class ContentProviderDB : global::Java.Lang.Object {

		/// <summary>
		/// Passed by ref to FindClass so the looked-up class handle is kept here and reused on
		/// later reads of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/storage/ContentProviderDB", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to decide which Java class and managed
		/// type this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ContentProviderDB); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether the wrapper takes ownership
		/// of that handle.
		/// </summary>
		protected ContentProviderDB (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='ContentProviderDB']/method[@name='getUriFromTable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getUriFromTable", "(Ljava/lang/String;)Landroid/net/Uri;", "GetGetUriFromTable_Ljava_lang_String_Handler")]
		public abstract global::Android.Net.Uri GetUriFromTable (string p0);
	}
}
