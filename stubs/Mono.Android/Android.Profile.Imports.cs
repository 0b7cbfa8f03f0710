// Stand-in for Mono.Android: the namespaces Android.Text.Util, Android.Support.V7.View.Menu and
// Android.Support.V7.Widget.Helper (Xamarin.Android.Support.v7), which the profile screens name in
// their using lines; no member of them is called.
using Android.Runtime;

namespace Android.Text.Util {

	[Register ("android/text/util/Linkify", DoNotGenerateAcw = true)]
	public class Linkify : Java.Lang.Object {
	}
}

namespace Android.Support.V7.View.Menu {

	[Register ("android/support/v7/view/menu/MenuBuilder", DoNotGenerateAcw = true)]
	public class MenuBuilder : Java.Lang.Object {
	}
}

namespace Android.Support.V7.Widget.Helper {

	[Register ("android/support/v7/widget/helper/ItemTouchHelper", DoNotGenerateAcw = true)]
	public class ItemTouchHelper : Java.Lang.Object {
	}
}
