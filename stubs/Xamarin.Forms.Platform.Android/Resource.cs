// Stand-in for the Forms Android platform's generated resource class: the field the
// application's Resource.UpdateIdValues sets.
namespace Xamarin.Forms.Platform.Android {
	public partial class Resource {
		public partial class Attribute {
			public static int actionBarSize;
		}
	}
}
