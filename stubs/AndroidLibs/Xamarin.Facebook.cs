// Stand-in for Xamarin.Facebook.Android (the Facebook SDK): sign-in (LoginManager, AccessToken,
// Profile, the callbacks) and its app events logger. There is no Facebook app or account on this
// device: nobody is signed in unless a test's own call sets AccessToken.CurrentAccessToken (and
// Profile.CurrentProfile), a sign-in request ends as cancelled, and a logged event goes nowhere.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Facebook {

	public enum AccessTokenSource {
		None,
		FacebookApplicationWeb,
		FacebookApplicationNative,
		FacebookApplicationService,
		WebView,
		ChromeCustomTab,
		TestUser,
		ClientTokenSource,
		DeviceAuth,
	}

	public class AccessToken : Java.Lang.Object {
		public AccessToken (string accessToken, string applicationId, string userId, ICollection<string> permissions, ICollection<string> declinedPermissions, ICollection<string> expiredPermissions, AccessTokenSource accessTokenSource, Java.Util.Date expirationTime, Java.Util.Date lastRefreshTime, Java.Util.Date dataAccessExpirationTime)
		{
			Token = accessToken;
			ApplicationId = applicationId;
			UserId = userId;
		}

		// The signed-in user's token; null while nobody is signed in.
		public static AccessToken CurrentAccessToken { get; set; }

		public string Token { get; }
		public string ApplicationId { get; }
		public string UserId { get; }
	}

	public class Profile : Java.Lang.Object {
		public Profile (string id, string firstName, string middleName, string lastName, string name, global::Android.Net.Uri linkUri)
		{
			Id = id;
			FirstName = firstName;
			MiddleName = middleName;
			LastName = lastName;
			Name = name;
		}

		public static Profile CurrentProfile { get; set; }

		public string Id { get; }
		public string FirstName { get; }
		public string MiddleName { get; }
		public string LastName { get; }
		public string Name { get; }
	}

	public class FacebookException : Java.Lang.RuntimeException {
		public FacebookException (string message)
			: base (message)
		{
		}
	}

	public interface IFacebookCallback : global::Android.Runtime.IJavaObject {
		void OnCancel ();
		void OnError (FacebookException error);
		void OnSuccess (Java.Lang.Object result);
	}

	public interface ICallbackManager : global::Android.Runtime.IJavaObject {
		bool OnActivityResult (int requestCode, int resultCode, Intent data);
	}

	public static class CallbackManagerFactory {
		public static ICallbackManager Create () => new CallbackManager ();

		sealed class CallbackManager : Java.Lang.Object, ICallbackManager {
			public bool OnActivityResult (int requestCode, int resultCode, Intent data) => false;
		}
	}
}

namespace Xamarin.Facebook.Login {

	public class LoginResult : Java.Lang.Object {
		public LoginResult (AccessToken accessToken, ICollection<string> recentlyGrantedPermissions, ICollection<string> recentlyDeniedPermissions)
		{
			AccessToken = accessToken;
		}

		public AccessToken AccessToken { get; }
	}

	public class LoginManager : Java.Lang.Object {
		readonly List<IFacebookCallback> callbacks = new List<IFacebookCallback> ();

		LoginManager ()
		{
		}

		public static LoginManager Instance { get; } = new LoginManager ();

		public void RegisterCallback (ICallbackManager callbackManager, IFacebookCallback callback)
		{
			lock (callbacks)
				callbacks.Add (callback);
		}

		// Without a Facebook app or account the sign-in ends as cancelled; the callbacks hear it
		// on the UI thread's next turn.
		public void LogInWithReadPermissions (Activity activity, ICollection<string> permissions)
		{
			List<IFacebookCallback> listening;
			lock (callbacks)
				listening = new List<IFacebookCallback> (callbacks);
			new Handler (Looper.MainLooper).Post (() => listening.ForEach (c => c.OnCancel ()));
		}

		public void LogOut ()
		{
			AccessToken.CurrentAccessToken = null;
			Profile.CurrentProfile = null;
		}
	}
}

namespace Xamarin.Facebook.AppEvents {

	public class AppEventsLogger : Java.Lang.Object {
		AppEventsLogger ()
		{
		}

		public static AppEventsLogger NewLogger (Context context) => new AppEventsLogger ();

		public void LogEvent (string eventName)
		{
		}
	}
}
