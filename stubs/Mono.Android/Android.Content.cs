// Stand-in for Android.Content (Mono.Android): Context and the storage types the WeChat binding's signatures name.
using System;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed class ContentValues : Java.Lang.Object
	{
		/// <summary>
		/// Unlike Mono.Android's ContentValues, this stub has no public constructor, so an instance
		/// only comes from wrapping an existing Java handle.
		/// </summary>
		internal ContentValues (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/content/SharedPreferences")]
	public interface ISharedPreferences : IJavaObject { }
}
