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
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (RContact)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		public unsafe virtual string FaceBookUsername {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='getFaceBookUsername' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFaceBookUsername", "()Ljava/lang/String;", "GetGetFaceBookUsernameHandler")]
			get {
				if (id_getFaceBookUsername == IntPtr.Zero)
					id_getFaceBookUsername = JNIEnv.GetMethodID (class_ref, "getFaceBookUsername", "()Ljava/lang/String;");

				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFaceBookUsername), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFaceBookUsername", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.mm.sdk.contact']/class[@name='RContact']/method[@name='setFaceBookUsername' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setFaceBookUsername", "(Ljava/lang/String;)V", "GetSetFaceBookUsername_Ljava_lang_String_Handler")]
			set {
				if (id_setFaceBookUsername_Ljava_lang_String_ == IntPtr.Zero)
					id_setFaceBookUsername_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFaceBookUsername", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFaceBookUsername_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFaceBookUsername", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
