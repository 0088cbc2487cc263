/*
 * Wraps the abstract Java storage class MAutoStorage, which builds on MStorage. Subclasses
 * describe the table they keep: its name, its primary key and its column names, each read from
 * Java through the matching getter. The class lookup is cached as in the other wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoStorage']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/MAutoStorage", DoNotGenerateAcw=true)]
	public abstract class MAutoStorage : global::Com.Tencent.MM.Sdk.Storage.MStorage {

		/// <summary>
		/// Declared new so this class keeps its own cached JNI class reference, apart from the one
		/// MStorage holds.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/storage/MAutoStorage", ref java_class_handle);
			}
		}

		/// <summary>
		/// The threshold members report this class, so calls from managed subclasses can be routed
		/// to its Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MAutoStorage); }
		}

		protected MAutoStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Backed by the Java method getPrimaryKey; each subclass provides the value.
		/// </summary>
		public abstract string PrimaryKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoStorage']/method[@name='getPrimaryKey' and count(parameter)=0]"
			[Register ("getPrimaryKey", "()Ljava/lang/String;", "GetGetPrimaryKeyHandler")] get;
		}

		public abstract string TableName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoStorage']/method[@name='getTableName' and count(parameter)=0]"
			[Register ("getTableName", "()Ljava/lang/String;", "GetGetTableNameHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoStorage']/method[@name='getColumns' and count(parameter)=0]"
		[Register ("getColumns", "()[Ljava/lang/String;", "GetGetColumnsHandler")]
		public abstract string[] GetColumns ();
	}
}
