// Stand-in for Xamarin.Android's Java.Util.Locale: a peer of a java/util/Locale in the JNI stand-in.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		internal Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
