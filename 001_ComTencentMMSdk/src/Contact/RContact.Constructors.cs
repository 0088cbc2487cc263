/*
 * Wraps the Java class RContact and lets managed code create a new Java instance through its
 * no-argument constructor. The class lookup is cached on first use. The constructor chooses which
 * Java type to instantiate by checking whether the managed object is an RContact or a subclass of
 * it.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Contact {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']"
	public partial class RContact : global::Com.Tencent.MM.Sdk.Storage.MAutoDBItem {

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tencent/mm/sdk/contact/RContact", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RContact); }
		}

		protected RContact (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/constructor[@name='RContact' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RContact () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when an existing Java object is being wrapped, so no new
			// one is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own registered type rather than of
			// RContact, so creation goes by the managed type.
			if (GetType () != typeof (RContact)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor's method ID is looked up once and kept in id_ctor for every later
			// construction.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
