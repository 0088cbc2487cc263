// Stand-in for Xamarin.Android's Java.Lang (Object, Class) and Java.Lang.Reflect.Field: managed peers of
// objects in the in-memory Java VM of Android.Runtime.JNIEnv.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IDisposable
	{
		static readonly Dictionary<IntPtr, IJavaObject> peers = new Dictionary<IntPtr, IJavaObject> ();

		/// <summary>A managed subclass gets a Java object of its own generated Java class.</summary>
		protected Object () { SetHandle (JNIEnv.AllocObject (JNIEnv.JavaName (GetType ())), JniHandleOwnership.TransferLocalRef); }

		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle { get; private set; }

		/// <summary>The Java class used for non-virtual calls when a managed subclass calls into Java.</summary>
		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");

		/// <summary>The managed type whose instances call Java virtually; subclasses of it call non-virtually.</summary>
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = value;
			if (value != IntPtr.Zero)
				lock (peers) peers [value] = this;
		}

		internal static IJavaObject PeerOf (IntPtr handle)
		{
			lock (peers) return peers.GetValueOrDefault (handle);
		}

		/// <summary>The managed peer of handle: the one already bound to it, else a new T (or T's invoker
		/// when T is abstract or an interface) wrapping it.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			if (PeerOf (handle) is IJavaObject peer)
				return (T) peer;
			var type = typeof (T).IsAbstract ? typeof (T).Assembly.GetType (typeof (T).FullName + "Invoker", true) : typeof (T);
			return (T) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			lock (peers) peers.Remove (Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Lang.Reflect
{
	[Register ("java/lang/reflect/Field", DoNotGenerateAcw = true)]
	public sealed class Field : Java.Lang.Object
	{
		internal Field (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
