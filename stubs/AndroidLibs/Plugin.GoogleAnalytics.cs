// Stand-in for Plugin.GoogleAnalytics (the Xamarin Google Analytics plugin): there is no analytics
// service here, so a tracked view goes nowhere.
namespace Plugin.GoogleAnalytics {

	public interface ITracker {
		void SendView (string screenName);
	}

	public interface IGoogleAnalytics {
		ITracker Tracker { get; }
	}

	public static class GoogleAnalytics {
		public static IGoogleAnalytics Current { get; } = new Analytics ();

		sealed class Analytics : IGoogleAnalytics {
			public ITracker Tracker { get; } = new Tracker ();
		}

		sealed class Tracker : ITracker {
			public void SendView (string screenName)
			{
			}
		}
	}
}
