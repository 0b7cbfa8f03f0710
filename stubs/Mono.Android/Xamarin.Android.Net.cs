// Stand-in for Mono.Android: Xamarin.Android.Net.AndroidClientHandler, the HttpClientHandler
// over the platform's HTTP stack; here the .NET one.
using System.Net.Http;

namespace Xamarin.Android.Net {

	public class AndroidClientHandler : HttpClientHandler {
	}
}
