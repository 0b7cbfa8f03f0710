/*
 * Backs a list of the signed-in user's profile fields, where each row pairs a localized field
 * label with its text value. LoadData refreshes the auth token and fetches the profile on a
 * background task. On the UI thread it then appends nine rows and raises DitailEvent, or raises
 * UnSuccessDitailEvent with an error message. GetView draws the date-of-birth row with a date
 * picker and every other row as a text input. Edits from either write the new value back into
 * Items by matching the view's Tag against the row label, then raise EditDataEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.Content.Res;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Wrappers;
using Xamarin.Android.Net;

namespace MibeNix.Droid.Fragments.Adapters
{   
    class PersonalDataAdaptor : BaseAdapter
    {
        /// <summary>
        /// When true, ApplyFonts also disables the text input and the date view of every row,
        /// including the username and email inputs that GetView otherwise leaves enabled.
        /// </summary>
        bool disabled;
        AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        ServiceWrapper serviceWrapper = new ServiceWrapper();
        S_AlertManager alerter = new S_AlertManager();


        /// <summary>
        /// Maps fixed field names to localized labels. The labels become the row keys, so GetView,
        /// both edit handlers and LoadData all identify rows by label text in the current language.
        /// </summary>
        Dictionary<string, string> fieldMappingList = new Dictionary<string, string>();
        /// <summary>
        /// Row order is the order in which LoadData appends. Keys are labels and values are the
        /// shown strings; the date row holds dd/MM/yyyy text or null.
        /// </summary>
        public List<KeyValuePair<string, string>> Items { get; set; }
        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscriber does not
        /// throw.
        /// </summary>
        public event DitailDelegate DitailEvent = delegate { };
        public event UnDitailDelegate UnSuccessDitailEvent = delegate { };
        public event EditData EditDataEvent = delegate { };
        /// <summary>
        /// Assigned before the HasError check, so this can also hold a response that reported an
        /// error.
        /// </summary>
        public GetUserInfoResponse response;
        /// <summary>
        /// Static, so a load running on any instance blocks LoadData on every instance until it is
        /// cleared.
        /// </summary>
        public static bool IsBusy { get; set; }
        public Android.App.Activity Activity { get; set; }
        S_AlertManager dtPickerDialog = new S_AlertManager();
        /// <summary>
        /// Bounds handed to the date picker: the earliest date is 1 January 1945 and the latest is
        /// the moment this adapter was constructed.
        /// </summary>
        DateTime fromDate= new DateTime(1945, 1, 1);
        DateTime toDate = DateTime.Now;

        public PersonalDataAdaptor(Android.App.Activity activity, bool _disabled = false)
        {
            this.Activity = activity;
            disabled = _disabled;
            Items = new List<KeyValuePair<string, string>>();

            // LoadData reads each of these keys by indexer; an absent key would throw there and be
            // reported as UnknownError by its catch.
            fieldMappingList.Add("FirstName", this.Activity.GetString(Resource.String.firstname));
            fieldMappingList.Add("LastName", this.Activity.GetString(Resource.String.lastname));
            fieldMappingList.Add("AirDramName", this.Activity.GetString(Resource.String.username));
            fieldMappingList.Add("Address", this.Activity.GetString(Resource.String.address));
            fieldMappingList.Add("Email", this.Activity.GetString(Resource.String.email));
            fieldMappingList.Add("Phone", this.Activity.GetString(Resource.String.phone));
            fieldMappingList.Add("PhoneTwo", this.Activity.GetString(Resource.String.phonetwo));
            fieldMappingList.Add("DateOf", this.Activity.GetString(Resource.String.dateof));
            fieldMappingList.Add("DisplayName", this.Activity.GetString(Resource.String.displayname));
            
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // Returns only the value string, wrapped as a Java object by the implicit string
            // conversion.
            return Items[position].Value;
        }

        public override long GetItemId(int position)
        {
            // The position doubles as the id, so ids follow row order rather than identifying a
            // field.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A new row view is inflated on each call and convertView is not used; the date row
            // then swaps in its own layout.
            View view = Activity.LayoutInflater.Inflate(Resource.Layout.item_edit_details_small, parent,false) ;
            
            // The date row is found by comparing its label with the localized dateof string, which
            // is the same string LoadData used as that row's key.
            if (Items[position].Key == this.Activity.GetString(Resource.String.dateof))
            {
                view = Activity.LayoutInflater.Inflate(Resource.Layout.item_edit_details_smalldate_picker, parent, false);
                var dateTitle = view.FindViewById<TextView>(Resource.Id.birthdayTitle);
                var tbl_row = view.FindViewById<TableRow>(Resource.Id.selector_tablerow);
                var dtPickerBtn = view.FindViewById<AppCompatTextView>(Resource.Id.btn_datepicker);
                // The date row is shown at 40% opacity and disabled, with a transparent background
                // and the mode's plain text color.
                dtPickerBtn.Alpha = 0.4f;
                tbl_row.Alpha = 0.4f;
                dtPickerBtn.Enabled = false;
                dtPickerBtn.SetBackgroundColor(Android.Graphics.Color.Transparent);
                dtPickerBtn.SetTextIsSelectable(false);
                dtPickerBtn.SetTextColor(new Android.Graphics.Color (ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
              

                // Tag holds the row label so that BtnDateHandler can find this row in Items.
                dtPickerBtn.Tag = this.Activity.GetString(Resource.String.dateof);
                dtPickerBtn.Text = Items[position].Value;

                dateTitle.Text = this.Activity.GetString(Resource.String.chanceDate);

                // Removing before adding keeps at most one subscription of the handler on this
                // view.
                dtPickerBtn.Click -= BtnDateHandler;
                dtPickerBtn.Click += BtnDateHandler;
            }
            else
            {
                var editLayout = view.FindViewById<TextInputLayout>(Resource.Id.textInputLayout);
                var editText = view.FindViewById<AppCompatEditText>(Resource.Id.phoneEditTextPlugin);

                // Only the username and email rows stay enabled; every other text row is disabled
                // and dimmed to 40%.
                if (Items[position].Key != this.Activity.GetString(Resource.String.username) && Items[position].Key != this.Activity.GetString(Resource.String.email) )
                {
                    editText.Enabled = false;
                    editText.Alpha = 0.4f;
                }
                // Moves the caret to the end of whatever text the inflated layout holds, before
                // the row value is assigned below.
                editText.SetSelection(editText.Text.Length);
                editText.SetTextColor(new Android.Graphics.Color(ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
                editLayout.Hint = Items[position].Key;
                // Tag carries the label so that Edit_TextChanged can locate the row to update.
                editText.Tag = Items[position].Key;
                editText.InputType = InputTypes.TextFlagNoSuggestions;

                // The handler is attached before Text is set, so that assignment fires
                // Edit_TextChanged once, writing the same value back and raising EditDataEvent.
                editText.TextChanged -= Edit_TextChanged;
                editText.TextChanged += Edit_TextChanged;
                editText.Text = Items[position].Value;
            }
            // Runs after both branches because it looks up whichever views the chosen layout
            // actually contains.
            ApplyFonts(view);

            return view;
        }
        /// <summary>
        /// Looks up the views of both layouts and styles only those found: a date row has no text
        /// input and a text row has no date views, so those lookups return null.
        /// </summary>
        private void ApplyFonts(View view)
        {
            var txtInputLayoutHint = view.FindViewById<TextInputLayout>(Resource.Id.textInputLayout);
            var hintText = view.FindViewById<AppCompatEditText>(Resource.Id.phoneEditTextPlugin);
            var birthdayTitle = view.FindViewById<TextView>(Resource.Id.birthdayTitle);
            var birthdayValue = view.FindViewById<AppCompatTextView>(Resource.Id.btn_datepicker);

            if (birthdayTitle != null)
            {
                FontSetter.Apply(birthdayTitle, FontFamily.ArialAMUBold);
            }
            if (birthdayValue != null)
            {
                FontSetter.Apply(birthdayValue, FontFamily.ArialAMUBold);
            }

            if (txtInputLayoutHint != null)
                txtInputLayoutHint.Typeface = ResourcesCompat.GetFont(view.Context, Resource.Font.arial_amu_bold);

            if (hintText != null)
            {
                FontSetter.Apply(hintText, FontFamily.ArialAMUBold);
            }

            // Runs last, so it overrides the enabled state that GetView gave the username and
            // email inputs.
            if (disabled)
            {
                if (hintText != null) hintText.Enabled = false;
                if (birthdayValue != null) birthdayValue.Enabled = false;
            }
        }

        public override int Count => Items.Count;


        /// <summary>
        /// Opens a date picker that starts at today and is bounded by fromDate and toDate. On OK it
        /// writes the chosen date as dd/MM/yyyy (7 March 1990 becomes 07/03/1990) into the clicked
        /// view and into the matching row of Items, then raises EditDataEvent; Cancel changes
        /// nothing.
        /// </summary>
        private void BtnDateHandler(object sender, EventArgs e)
        {
            this.Activity.RunOnUiThread(() =>
            {

                dtPickerDialog.ShowAlertDatePicker(new Utility.UtilityModels.ShowAlertModel
                {
                    Activity = ProgramMainActivity.Instance,
                    IsShowOk = true,
                    IsShowCancel = true,
                    Title = this.Activity.GetString(Resource.String.chanceDate),
                    OkButtonText = this.Activity.GetString(Resource.String.confirm_ok),
                    CancelButtonText = this.Activity.GetString(Resource.String.confirm_cancel),

                    OkHandler = (s, m) =>
                    {
                        ((AppCompatTextView)sender).Text = dtPickerDialog.dtPicker.DateTime.ToString("dd/MM/yyyy");


                        // When no label matches, FirstOrDefault yields a default pair with a null
                        // key, so IndexOf gives -1 and the index check below skips the update.
                        var itemStringKey = Items.FirstOrDefault(t => t.Key == ((AppCompatTextView)sender).Tag.ToString());
                        var index = Items.IndexOf(itemStringKey);
                        itemStringKey = new KeyValuePair<string, string>(itemStringKey.Key, ((AppCompatTextView)sender).Text);

                        if (index >= 0)
                        {
                            // KeyValuePair is immutable, so the row is replaced with a new pair
                            // instead of being changed in place.
                            Items[index] = new KeyValuePair<string, string>(itemStringKey.Key, itemStringKey.Value);
                            this.EditDataEvent();
                        }
                    }
                }, DateTime.Now, fromDate, toDate);
            });
        }


        /// <summary>
        /// Keeps the caret at the end of the input, then copies its text into the Items row whose
        /// label equals the input's Tag and raises EditDataEvent. This runs on every text change,
        /// including the initial assignment in GetView.
        /// </summary>
        private void Edit_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            var input = sender as AppCompatEditText;
            input.SetSelection(input.Text.Length);
            // Uses the same lookup as BtnDateHandler: an unmatched Tag leaves index at -1, and
            // nothing is written or raised.
            var itemStringKey = Items.FirstOrDefault(t => t.Key == ((AppCompatEditText)sender).Tag.ToString());
            var index = Items.IndexOf(itemStringKey);
            itemStringKey = new KeyValuePair<string, string>(itemStringKey.Key, ((AppCompatEditText)sender).Text);

            if (index >= 0)
            {
                Items[index] = new KeyValuePair<string, string>(itemStringKey.Key, itemStringKey.Value);
                this.EditDataEvent();
            }
        }



        /// <summary>
        /// Returns at once; results arrive later on the UI thread through DitailEvent or
        /// UnSuccessDitailEvent. Rows are appended to Items rather than replacing it, so rows
        /// already present remain.
        /// </summary>
        public void LoadData()
        {
            // A call made while another load is running on any instance returns without doing
            // anything.
            if (IsBusy)
            {
                return;
            }

            // Set before Task.Run starts, so a second call made immediately afterwards already
            // sees the flag.
            IsBusy = true;

            var task = Task.Run(async () =>
            {
                try
                {
                    // This early return clears IsBusy, so later LoadData calls can load again.
                    if (CurrentUser.User == null)
                    {
                        Activity.RunOnUiThread(() =>
                        {
                            UnSuccessDitailEvent(Activity.GetString(Resource.String.UnknownError));
                        });
                        IsBusy = false;
                        return;

                    }
                        //Refresh token
                    await UserSettings.RefreshAuthenticationToken(autWrapper, Activity, CurrentUser.User.Phone);
                    // Read only after the refresh has been awaited, so the request carries the
                    // refreshed token.
                    var token = UserSettings.GetAuthenticationToken(Activity);

                    // The request is keyed by the current user's ClientId; an exception from this
                    // call or from the refresh goes to the catch below.
                    var response = await serviceWrapper.GetUserInfo(
                                              new GetUserInfoRequest
                                              {
                                                  ClientId = CurrentUser.User.ClientId,
                                                  AuthenticationToken = token
                                              }, new AndroidClientHandler());


                    this.response = response;
                    //check for errors
                    if (!response.HasError)
                    {
                        // The fixed append order here is the on-screen row order; appending runs
                        // on the UI thread, which is where the list is drawn.
                        Activity.RunOnUiThread(() =>
                        {
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["FirstName"], response.Client.FirstName));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["LastName"], response.Client.LastName));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["AirDramName"], response.Client.AirDramName));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Address"], response.Client.Address));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Email"], response.Client.Email));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["Phone"], response.Client.Phone));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["PhoneTwo"], response.Client.Phone2));
                            // A null DateOfBirth gives a null value for the date row; otherwise
                            // the date is formatted day/month/year.
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["DateOf"], response.Client.DateOfBirth?.Date.ToString("dd/MM/yyyy")));
                            Items.Add(new KeyValuePair<string, string>(fieldMappingList["DisplayName"], response.Client.DisplayName));
                        });

                        // Posted after the append block, so by the time DitailEvent fires,
                        // subscribers see all nine rows in Items.
                        Activity.RunOnUiThread(() =>
                        {
                            DitailEvent();
                        });

                        // Cleared on the background thread, which can happen before the posted UI
                        // work has run.
                        IsBusy = false;

                        return;
                    }
                    else
                    {

                        // An error response reports the same generic UnknownError text as a
                        // missing user or an exception.
                        Activity.RunOnUiThread(() =>
                        {
                            UnSuccessDitailEvent(Activity.GetString(Resource.String.UnknownError));
                        });
                        IsBusy = false;
                        return;
                    }
                }
                catch (Exception)
                {
                    Activity.RunOnUiThread(() =>
                    {
                        UnSuccessDitailEvent(Activity.GetString(Resource.String.UnknownError));
                    });
                    IsBusy = false;
                }
            });
        }

        /// <summary>
        /// Signatures of the three events: load finished, an edit was stored, and load failed with
        /// a message.
        /// </summary>
        public delegate void DitailDelegate();
        public delegate void EditData();
        public delegate void UnDitailDelegate(string s);
    }
}
