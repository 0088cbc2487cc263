// Stand-in for Xamarin.Android's Java.Util.Locale: a peer of a java/util/Locale in the JNI stand-in.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		internal Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Locale (string language, string country)
		{
			Language = language;
			Country = country;
		}

		/// <summary>The device's language setting.</summary>
		public static Locale Default { get; set; } = new Locale ("zh", "CN");

		public string Language { get; }

		public string Country { get; }

		public override string ToString () => string.IsNullOrEmpty (Country) ? Language : Language + "_" + Country;
	}
}
