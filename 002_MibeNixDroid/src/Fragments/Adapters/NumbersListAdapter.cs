/*
 * Lists client entries, each showing a phone number with a delete icon, plus a special "add
 * number" row marked by FirstName "add_number". Tapping delete asks for confirmation, raises
 * ShowDeleteLoadingEvent and then calls DeleteFacebookMapping on a worker thread. The call sends
 * the client ID with the current Facebook access token and user id. On success the client is
 * removed from Items on the UI thread and DeletedEvent reports its ID. HideDeleteLoadingEvent ends
 * every outcome, success, error or exception.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;
using Xamarin.Facebook;
using System.Linq;

namespace MibeNix.Droid.Fragments.Adapters
{
    public class NumbersListAdapter : BaseAdapter<ClientModel>
    {
        #region Public Events

        public delegate void ShowDeleteLoadingDelegate();
        /// <summary>
        /// The show and hide events share one delegate type, and both start empty so Invoke never
        /// finds them null.
        /// </summary>
        public event ShowDeleteLoadingDelegate ShowDeleteLoadingEvent = delegate { };

        public event ShowDeleteLoadingDelegate HideDeleteLoadingEvent = delegate { };

        public delegate void DeletedDelegate(long id);
        /// <summary>
        /// Carries the ID of the client whose mapping was deleted.
        /// </summary>
        public event DeletedDelegate DeletedEvent = delegate { };
        #endregion

        #region Private Fields
        private Activity activity;
        private List<ClientModel> Items;
        private readonly AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private readonly S_AlertManager alerter = new S_AlertManager();
        #endregion

        #region Indexers
        public override ClientModel this[int position] => Items[position];
        #endregion

        #region Native Methods
        public NumbersListAdapter(Activity context, int resource, List<ClientModel> objects)
        {
            this.activity = context;
            // The caller's list is held by reference until the first successful delete, which
            // replaces Items with a filtered copy; after that the caller's list no longer follows
            // the adapter.
            this.Items = objects;
        }
        #endregion

        #region Override Methods
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Every call inflates a fresh row, so each delete icon gets exactly one click handler.
            View view = activity.LayoutInflater.Inflate(Resource.Layout.NumberListItem, parent, false);

            ImageView imageItem = view.FindViewById<ImageView>(Resource.Id.imageItem);
            ImageView imgDelete = view.FindViewById<ImageView>(Resource.Id.imgDelete);
            TextView txtItem = view.FindViewById<TextView>(Resource.Id.txtItem);
            ClientModel itm = Items[position];

            // The handler captures itm, the model for this position at the time the row was built.
            imgDelete.Click += (sender, e) => {
                alerter.ShowAlert(new ShowAlertModel()
                {
                    Activity = activity,
                    Message = activity.GetString(Resource.String.delete_account_facebook_Question),
                    OkHandler = (s, ee) =>
                    {
                        ShowDeleteLoadingEvent.Invoke();
                        var clId = itm.ID;
                        // The token and Facebook user id are read on the UI thread before the
                        // request starts.
                        var token = AccessToken.CurrentAccessToken.Token;
                        var fbId = AccessToken.CurrentAccessToken.UserId;
                        Task.Run(async () =>
                        {
                            try
                            {
                                var model = new DeleteFacebookMappingRequest
                                {
                                    ClientId = clId,
                                    FbId = fbId
                                };

                                // The request goes through an AndroidClientHandler as its HTTP
                                // handler.
                                var result = await autWrapper.DeleteFacebookMapping(model, token, new AndroidClientHandler());

                                if (!result.HasError)
                                {
                                    activity.RunOnUiThread(() => 
                                    {
                                        // The filter drops every entry with the deleted ID, so a
                                        // list with IDs 5, 7 and 5 becomes just 7 after 5 is
                                        // deleted.
                                        var currentItems = Items;
                                        Items = new List<ClientModel>();
                                        Items.AddRange(currentItems
                                        .Where(x => x.ID != itm.ID)
                                        .ToList());
                                        // Raised after Items is replaced, so listeners already see
                                        // the new Count.
                                        DeletedEvent.Invoke(itm.ID);
                                    });
                                    
                                    // Raised on the worker thread, which can happen before the
                                    // UI-thread removal above has run.
                                    HideDeleteLoadingEvent.Invoke();

                                }
                                else
                                {
                                    HideDeleteLoadingEvent.Invoke();
                                }
                            }
                            catch (System.Exception ex)
                            {
                                HideDeleteLoadingEvent.Invoke();
                            }
                        });
                    },
                    IsShowOk = true,
                    IsShowCancel = true
                }, true);
            };

            var v = itm.FirstName;

            switch (v)
            {
                // The sentinel row hides the delete icon with Invisible, so it keeps its space,
                // and shows the localized add-number text.
                case "add_number":
                    imageItem.SetImageResource(Resource.Drawable.img_add_number);

                    imgDelete.Visibility = ViewStates.Invisible;
                    txtItem.Text = activity.GetString(Resource.String.add_new_number);
                    break;
                default:
                    // All other rows use the Armenian language image and show the client's phone.
                    imageItem.SetImageResource(Resource.Drawable.img_language_arm);
                    txtItem.Text = itm.Phone;
                    break;
            }

            ApplyFonts(view);
            return view;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns the client's ID rather than the model.
            return Items[position].ID;
        }

        public override int Count
        {
            get { return Items.Count; }
        }
        #endregion

        #region Custom Methods
        private void ApplyFonts(View row)
        {
            // FindViewById is not null-checked here, unlike in LanguageAdapter.
            FontSetter.Apply(row.FindViewById<TextView>(Resource.Id.txtItem), FontFamily.ArialAMUBold);
        }

        /// <summary>
        /// Looks up by list position, the same as the indexer.
        /// </summary>
        public ClientModel GetItemByID(int position)
        {
            return Items[position];
        }
        #endregion
    }
}
