// Stand-in for Android.OS Handler and Looper (Mono.Android): peers of objects in the JNI stand-in.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		internal Looper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
