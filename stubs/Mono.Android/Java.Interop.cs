// Stand-in for Xamarin.Android's Java.Interop: JavaCast, the peer of an object as another Java type.
using Android.Runtime;

namespace Java.Interop
{
	public static class JavaObjectExtensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject =>
			instance as TResult ?? Java.Lang.Object.GetObject<TResult> (instance?.Handle ?? System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
	}
}
