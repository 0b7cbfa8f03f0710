// Stand-in for Google Play services (Xamarin.GooglePlayServices.Basement/Base): the status of a
// Play services call (Statuses) and its codes, as the SMS Retriever's broadcast carries them.
// There are no Play services on this device, so no SMS Retriever broadcast comes by itself; a
// test may send one.
namespace Android.Gms.Common.Apis {

	public static class CommonStatusCodes {
		public const int Success = 0;
		public const int Error = 13;
		public const int Timeout = 15;
	}

	public class Statuses : Java.Lang.Object {
		public Statuses (int statusCode)
		{
			StatusCode = statusCode;
		}

		public int StatusCode { get; }
	}
}
