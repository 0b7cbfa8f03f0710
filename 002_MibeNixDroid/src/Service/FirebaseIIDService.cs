/*
 * Re-registers the device with an Azure Notification Hub on a background task whenever Firebase
 * refreshes the instance-ID token. Old registrations are removed first, the new one is tagged with
 * the user's phone number, and the result is stored on CurrentUser.
 */
using System.Threading.Tasks;
using Android.App;
using MibeNix.Droid.Utility;
using Firebase.Iid;
using WindowsAzure.Messaging;

namespace MibeNix.Droid.Service
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "MyFirebaseIIDService";

        public override void OnTokenRefresh()
        {

            var refreshedToken = FirebaseInstanceId.Instance.Token;
            SendRegistrationToServer(refreshedToken);

        }

        void SendRegistrationToServer(string token)
        {
            Task.Run(() =>
            {
                // With no signed-in user there is no phone tag, so the refreshed token is not
                // registered.
                if (CurrentUser.User == null) return;
                try
                {
                    NotificationHub hub = new NotificationHub("<notification-hub-name>", "Endpoint=sb://notifications.example/;SharedAccessKeyName=DefaultListenSharedAccessSignature;SharedAccessKey=<shared-access-key>", this.ApplicationContext);

                    // Clears registrations for the stored handle, or for the new token when none
                    // is stored, so the device is not registered twice.
                    hub.UnregisterAll(CurrentUser.AzureRegistration?.PNSHandle ?? token);

                    // The tag is the phone without '+', e.g. "+15550100" becomes "15550100".
                    var tags = new System.Collections.Generic.List<string>() { CurrentUser.User.Phone.Replace("+", "") };


                    var hubRegistration = hub.Register(token, tags.ToArray());

                    CurrentUser.RegistrationInfo = hubRegistration.RegistrationId;

                    CurrentUser.AzureRegistration = hubRegistration;
                }
                catch (System.Exception e)
                {
                    // On failure RegistrationInfo holds the error text instead of a registration
                    // id.
                    CurrentUser.RegistrationInfo = e.Message;
                }
            });
        }
    }
}
