/*
 * Exposes a Java storage object to managed code as a concrete MAutoStorage, so that a Java
 * instance with no managed subclass can still be used through the abstract type. The PrimaryKey,
 * TableName and GetColumns overrides each look up their Java method ID the first time they run,
 * then call the Java getter on Handle and convert the result to a managed string or string array.
 */
using System;
using Android.Runtime;


namespace Com.Tencent.MM.Sdk.Storage
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoStorage']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/storage/MAutoStorage", DoNotGenerateAcw=true)]
	internal class MAutoStorageInvoker : global::Com.Tencent.MM.Sdk.Storage.MAutoStorage {

		/// <summary>
		/// Each of these three IDs is process-wide and starts as IntPtr.Zero; it is looked up
		/// through the inherited class_ref on the first call and reused after that.
		/// </summary>
		static IntPtr id_getPrimaryKey;

		static IntPtr id_getTableName;

		static IntPtr id_getColumns;

		public MAutoStorageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type marks a wrapped instance of this class as the exact
		/// binding type rather than a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MAutoStorageInvoker); }
		}


		public override string PrimaryKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoStorage']/method[@name='getPrimaryKey' and count(parameter)=0]"
			[Register ("getPrimaryKey", "()Ljava/lang/String;", "GetGetPrimaryKeyHandler")]
			get {
				if (id_getPrimaryKey == IntPtr.Zero)
					id_getPrimaryKey = JNIEnv.GetMethodID (class_ref, "getPrimaryKey", "()Ljava/lang/String;");
				// TransferLocalRef hands the local reference returned by the call to GetString,
				// which converts it and then releases it, so repeated reads do not pile up local
				// references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPrimaryKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		public override string TableName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoStorage']/method[@name='getTableName' and count(parameter)=0]"
			[Register ("getTableName", "()Ljava/lang/String;", "GetGetTableNameHandler")]
			get {
				if (id_getTableName == IntPtr.Zero)
					id_getTableName = JNIEnv.GetMethodID (class_ref, "getTableName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTableName), JniHandleOwnership.TransferLocalRef);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.storage']/class[@name='MAutoStorage']/method[@name='getColumns' and count(parameter)=0]"
		[Register ("getColumns", "()[Ljava/lang/String;", "GetGetColumnsHandler")]
		public override unsafe string[] GetColumns ()
		{
			if (id_getColumns == IntPtr.Zero)
				id_getColumns = JNIEnv.GetMethodID (class_ref, "getColumns", "()[Ljava/lang/String;");
			// GetArray copies each element of the returned Java String[] into a managed string
			// array and releases the local array reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getColumns), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

	}
}
