// Stand-in for Android.Database.ICursor (Mono.Android): the cursor type the WeChat binding's signatures name.
using Android.Runtime;

namespace Android.Database
{
	[Register ("android/database/Cursor")]
	public interface ICursor : IJavaObject { }
}
