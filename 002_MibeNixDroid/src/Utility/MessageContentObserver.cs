/*
 * Watches SMS content changes and forwards a six-digit verification code from the newest inbox
 * message to a handler. On each change it skips the raw SMS uri and reads the latest inbox row by
 * date. It keeps that row only when its address equals "MibeNix", then sends the first six-digit
 * run to the handler as MSG_RECEIVE_CODE.
 */
using System;
using System.Text.RegularExpressions;

using Android.Content;
using Android.Database;
using Android.Net;
using Android.OS;

using Uri = Android.Net.Uri;

namespace MibeNix.Droid.Utility
{
    public class MessageContentObserver : ContentObserver
    {
        private Context mContext;
        private Handler mHandler;

        private String code;

        public MessageContentObserver(Context context, Handler handler) : base(handler)
        {
            this.mContext = context;
            this.mHandler = handler;
        }
        public override void OnChange(bool selfChange, Uri uri)
        {
            base.OnChange(selfChange, uri);
            // Notifications for the raw uri return early; any other change triggers an inbox read.
            if (uri.ToString().Equals("content://sms/raw"))
            {
                return;
            }
            Uri inboxUri = Uri.Parse("content://sms/inbox");
            // Sorted newest first, so MoveToFirst lands on the latest message.
            ICursor c = mContext.ContentResolver.Query(inboxUri, null, null, null, "date desc");
            if (c != null)
            {
                if (c.MoveToFirst())
                {
                    var address = c.GetString(c.GetColumnIndex("address"));
                    var body = c.GetString(c.GetColumnIndex("body"));

                    if (!address.Equals("MibeNix"))
                    {
                        c.Close();
                        return;
                    }

                    // Takes the first six consecutive digits: a body "Code 4829130" yields
                    // "482913".
                    var pattern = Java.Util.Regex.Pattern.Compile("(\\d{6})");
                    var matcher = pattern.Matcher(body);

                    if (matcher.Find())
                    {
                        code = matcher.Group(0);
                        Message msg = Message.Obtain();
                        // The handler gets the code as a string in Obj, and What marks the message
                        // as a received code.
                        msg.What = S_VerificationActivity.MSG_RECEIVE_CODE;
                        msg.Obj = code;
                        mHandler.SendMessage(msg);
                    }
                }
                c.Close();
            }
        }
    }
}
