// Stand-in for ZXing.Net.Mobile's generated resource class: the fields the application's
// Resource.UpdateIdValues sets.
namespace ZXing.Mobile {
	public partial class Resource {
		public partial class Id {
			public static int contentFrame;
		}
		public partial class Layout {
			public static int zxingscanneractivitylayout;
			public static int zxingscannerfragmentlayout;
		}
	}
}
