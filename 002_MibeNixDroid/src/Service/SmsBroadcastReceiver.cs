/*
 * Listens for the SMS Retriever broadcast. When retrieval succeeded, it pulls the first run of
 * digits from the message and raises FindSms with it.
 */
using System;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Gms.Common.Apis;

namespace MibeNix.Droid.Service
{
    public class SmsBroadcastReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Subscribers receive the extracted digits, or an empty string when the message had none.
        /// </summary>
        public event Action<string> FindSms;

        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                if (intent.Action != "com.google.android.gms.auth.api.phone.SMS_RETRIEVED")
                    return;

                var extras = intent.Extras;
                if (extras == null)
                    return;

                var status = (Statuses)extras.Get("com.google.android.gms.auth.api.phone.EXTRA_STATUS");
                if (status.StatusCode == CommonStatusCodes.Success)
                {
                    string code = ExtractNumber((string)extras.Get("com.google.android.gms.auth.api.phone.EXTRA_SMS_MESSAGE"));
                    FindSms?.Invoke(code);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Example: "Your code is 482913." yields "482913"; with no digits the match fails and
        /// Value is empty.
        /// </summary>
        private static string ExtractNumber(string text)
        {
            if (string.IsNullOrEmpty(text))
                return "";

            return Regex.Match(text, @"\d+").Value;
        }
    }
}
