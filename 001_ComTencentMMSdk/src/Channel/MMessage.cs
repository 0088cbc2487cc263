/*
 * Exposes the Java class MMessage to managed code as a thin wrapper, along with its nested
 * CallBack interface, which declares no members here.
 */
using System;
using Android.Runtime;

namespace Com.Tencent.MM.Sdk.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.mm.sdk.channel']/class[@name='MMessage']"
	[global::Android.Runtime.Register ("com/tencent/mm/sdk/channel/MMessage", DoNotGenerateAcw=true)]
	public class MMessage : global::Java.Lang.Object {

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether the wrapper takes
		/// over the JNI reference.
		/// </summary>
		protected MMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.tencent.mm.sdk.channel']/class[@name='MMessage']/interface[@name='MMessage.CallBack']"
		[Register ("com/tencent/mm/sdk/channel/MMessage$CallBack")]
		public interface ICallBack : IJavaObject {
		}
	}
}
