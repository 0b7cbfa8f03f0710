// Stand-in for Xamarin.Firebase.DynamicLinks: the short dynamic link type that app code casts to.
// There is no Firebase service here, so no link is ever made; the type has no members in use.
using Android.Runtime;

namespace Firebase.DynamicLinks {

	[Register ("com/google/firebase/dynamiclinks/ShortDynamicLink", DoNotGenerateAcw = true)]
	public interface IShortDynamicLink : IJavaObject {
	}
}
