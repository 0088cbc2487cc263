/*
 * Wraps the abstract Java class MAutoDBItem, an item that loads itself from an Android database
 * cursor and writes itself out as ContentValues. Each call resolves its Java method ID once,
 * caches it in a static field, then calls through JNI on the wrapped handle. When the managed
 * object is of a subclass type, the call is made non-virtually against this class. That way the
 * Java implementation runs itself instead of dispatching back into a managed override. Subclasses
 * supply Fields, which returns an array of Java reflection Field objects.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoDBItem']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/MAutoDBItem", DoNotGenerateAcw=true)]
	public abstract class MAutoDBItem : global::Java.Lang.Object, global::Com.Tencent.MM.Sdk.Storage.IMDBItem {

		/// <summary>
		/// Holds the JNI class reference once class_ref has looked it up; it is zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/storage/MAutoDBItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let ConvertFrom and ConvertTo tell when a call must be
		/// made non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MAutoDBItem); }
		}

		protected MAutoDBItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_convertFrom_Landroid_database_Cursor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoDBItem']/method[@name='convertFrom' and count(parameter)=1 and parameter[1][@type='android.database.Cursor']]"
		[Register ("convertFrom", "(Landroid/database/Cursor;)V", "GetConvertFrom_Landroid_database_Cursor_Handler")]
		public virtual unsafe void ConvertFrom (global::Android.Database.ICursor p0)
		{
			if (id_convertFrom_Landroid_database_Cursor_ == IntPtr.Zero)
				id_convertFrom_Landroid_database_Cursor_ = JNIEnv.GetMethodID (class_ref, "convertFrom", "(Landroid/database/Cursor;)V");
			// One JNI argument slot on the stack, holding the cursor.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the type is exactly MAutoDBItem, the call dispatches virtually to whatever the
			// Java object overrides. For a managed subclass, the Java method on ThresholdClass is
			// called directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_convertFrom_Landroid_database_Cursor_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertFrom", "(Landroid/database/Cursor;)V"), __args);
		}

		/// <summary>
		/// Cached only for the virtual path; the non-virtual path looks its method ID up again on
		/// every call.
		/// </summary>
		static IntPtr id_convertTo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoDBItem']/method[@name='convertTo' and count(parameter)=0]"
		[Register ("convertTo", "()Landroid/content/ContentValues;", "GetConvertToHandler")]
		public virtual unsafe global::Android.Content.ContentValues ConvertTo ()
		{
			if (id_convertTo == IntPtr.Zero)
				id_convertTo = JNIEnv.GetMethodID (class_ref, "convertTo", "()Landroid/content/ContentValues;");
			// The local reference the call returns is handed to the managed ContentValues wrapper,
			// which takes ownership of it.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (JNIEnv.CallObjectMethod  (Handle, id_convertTo), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "convertTo", "()Landroid/content/ContentValues;")), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoDBItem']/method[@name='fields' and count(parameter)=0]"
		[Register ("fields", "()[Ljava/lang/reflect/Field;", "GetFieldsHandler")]
		protected abstract global::Java.Lang.Reflect.Field[] Fields ();
	}
}
