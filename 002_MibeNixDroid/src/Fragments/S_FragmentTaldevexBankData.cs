/*
 * Collects a bank and an account number for a payment and passes them, together with the incoming
 * arguments, to the entity details screen. OnCreateView wires the views and starts LoadBanks,
 * which refreshes the authentication token, fetches the bank list in the background and preselects
 * the first bank on the UI thread. The account button lets the user pick another bank from a
 * dialog. The next button validates the account text through CheckImputs and CheckImput, then
 * builds a bundle of label/value pairs plus the incoming arguments. The IsMyChange flag lets
 * CheckImput rewrite the text without its own TextChanged handler validating that rewrite again.
 * OnResume registers the current arguments for back and pin navigation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;

using Android.Text.Method;
using Android.Views;
using Android.Widget;
using MibeNix.Droid.Fragments.Adapters;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Droid.Utility.UtilityModels;
using MibeNix.Models;
using MibeNix.Wrappers;
using Newtonsoft.Json;
using Plugin.GoogleAnalytics;
using Xamarin.Android.Net;
namespace MibeNix.Droid.Fragments
{
	public class S_FragmentTaldevexBankData : Android.Support.V4.App.Fragment
	{
		public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			view = inflater.Inflate(Resource.Layout.paybanksdata_fragment_layout, container, false);
			try
			{
				// LoadBanks hides the activity-level loading indicator shown here on both its
				// success and failure paths.
				ProgramMainActivity.Instance.ShowLoading();
				ApplyFonts(view);
				try
				{
					ProgramMainActivity.BackStep = FragmentNamesConstant.FrgTaldevexBankData.Value;
					ProgramMainActivity.Instance.IsMenuBackChanged = true;
				}
				catch (Exception) { }
				_backButton = view.FindViewById<ImageButton>(Resource.Id.back);
				// Going back hands the previous screen a bundle with BackPage set to settings.
				_backButton.Click += (s, e) =>
				{
					var bundle2 = new Bundle();
					bundle2.PutString("BackPage", "settings");
					ProgramMainActivity.BackStepBundle = bundle2;
					Activity?.OnBackPressed();
				};
				_header_text = view.FindViewById<TextView>(Resource.Id.top_toolbar_text);
				_main_layout = view?.FindViewById<RelativeLayout>(Resource.Id.main_layout);
				_main_cardview = view?.FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.main_cardview);
				_txtPayImputFirst = view?.FindViewById<EditText>(Resource.Id.payDataFirstInput_txt);
				_currentLyout = view?.FindViewById<Android.Support.Design.Widget.TextInputLayout>(Resource.Id.payDataFirstInput_input);
				_bankLabel = view?.FindViewById<TextView>(Resource.Id.payDataSpariebank_txt);
				_bankAccountLabel = view.FindViewById<TextView>(Resource.Id.taldevexBankAccount_txt);
				progress_backfon = view?.FindViewById<RelativeLayout>(Resource.Id.progress_backfon);
				if (progress_backfon != null)
					progress_backfon.Visibility = ViewStates.Invisible;
				if (_txtPayImputFirst != null)
				{
					_txtPayImputFirst.InputType = Android.Text.InputTypes.ClassPhone;
					// The keyboard offers phone digits, and the listener accepts only digits and
					// hyphens.
					_txtPayImputFirst.KeyListener = DigitsKeyListener.GetInstance("0123456789-");
				}
				Button accountButton = view.FindViewById<Button>(Resource.Id.taldevexBankAccount_btn);
				Button _nextbtn = view.FindViewById<Button>(Resource.Id.proceedBottomBar_nextBtn);
				_bankText = view.FindViewById<TextView>(Resource.Id.spareBank_txt);

				spinner = view?.FindViewById<ProgressBar>(Resource.Id.progress_bar);
				if (spinner != null)
					spinner.Visibility = ViewStates.Gone;
				LoadBanks();
				if (accountButton != null)
				{
					accountButton.Click += (object sender, EventArgs args) =>
					{
						try
						{
							// LoadBanks fills BanksList on a background task; until it arrives, or
							// if loading failed, a tap does nothing.
							if (BanksList != null && (BanksList.Count > 0))
							{
								var activity = ProgramMainActivity.Instance;
								var itemsWrappeds = new List<HistoryFilterProviderModelViewModel>();
								// Dialog rows use each bank's first translation, whereas the
								// preselection in LoadBanks uses the translation for the user's
								// language.
								itemsWrappeds.AddRange(BanksList.Select(w =>
								{
									var viewModel = new HistoryFilterProviderModelViewModel()
									{
										IsSelected = false,
										ProviderId = w.id,
										ProviderName = w.translations[0].value
									};
									return viewModel;
								}));
								var _adapt = new S_HistoryFilterProviderAdapter(activity, false);
								_adapt.LoadItems(itemsWrappeds);
								var _list = new ListView(activity);
								_list.Adapter = _adapt;
								alerter.ShowAlertWithMultipleSelect(new ShowAlertModel()
								{
									Activity = this.Activity,
									IsShowOk = true,
									OkButtonText = GetString(Resource.String.ok_button_text),
									IsShowCancel = true,
									CancelButtonText = GetString(Resource.String.cancel_button),
									OkHandler = (ss, m) =>
									{
										var list = _adapt.ItemList;
										// SingleOrDefault expects at most one selected row; with
										// none selected, OK leaves the current bank unchanged.
										var selectedItem = list?.SingleOrDefault(c => c.IsSelected);
										if (selectedItem != null)
										{
											// Looks the bank up again by id so _selectedBank holds
											// the full TaldevexBank, not the list view model.
											var selectedBank = BanksList.SingleOrDefault(w => w.id == selectedItem.ProviderId);
											activity.RunOnUiThread(() =>
											{
												alerter.HideKeyboardView();
												_bankText.Text = selectedItem.ProviderName;
												_selectedBank = selectedBank;
											});
										}
									},
									CencelHandler = (dialog, clickArgs) =>
									{
										alerter.HideKeyboardView();
									}
								}, _list);
							}
						}
						catch (Exception) { }
					};
				}
				if (_nextbtn != null)
				{
					_nextbtn.Click += (object sender, EventArgs args) =>
					{
						try
						{
							// A failed check leaves the error on the input layout and stays on
							// this screen; with no bank selected, the tap also does nothing.
							if (!CheckImputs())
								return;
							if (_selectedBank != null)
							{

								// The use type arrives as JSON. When it is absent, the string
								// "null" deserializes to null and the payment entry's value
								// becomes null. Otherwise its name is the translation for the
								// user's language, falling back to en.
								var Resultlist = new List<KeyValuePair<string, string>>(){
								new KeyValuePair<string, string>(GetString(Resource.String.payment_translation),JsonConvert.DeserializeObject<VehicleUseType>(Arguments?.GetString("UseType") ?? "null")?.translations?.SingleOrDefault(t=>t.languageCode == (CurrentUser.User.Lang ?? "en"))?.value),
								new KeyValuePair<string, string>(GetString(Resource.String.sparebank_translation),_bankText.Text),
								new KeyValuePair<string, string>(GetString(Resource.String.account_translation),_txtPayImputFirst.Text)
								};

								KeyboardUtility.HideKeyboard(ProgramMainActivity.Instance);

								var bundle2 = new Bundle();
								// The label/value entries travel to the next screen as one JSON
								// string in the bundle.
								bundle2.PutString("LegalBalanceProperties", JsonConvert.SerializeObject(Resultlist));
								bundle2.PutString("LegalBankAccount", _txtPayImputFirst.Text);
								bundle2.PutInt("LegalSelectedBankId", _selectedBank.id);
								// The incoming arguments are copied forward so later screens keep
								// the vehicle, contact and provider data.
								bundle2.PutString("VehicleUseTypes", Arguments?.GetString("VehicleUseTypes"));
								bundle2.PutString("VehicleSearchResponse", Arguments?.GetString("VehicleSearchResponse"));
								bundle2.PutString("Phone", Arguments?.GetString("Phone"));
								bundle2.PutString("Email", Arguments?.GetString("Email"));
								bundle2.PutString("UseType", Arguments?.GetString("UseType"));
								bundle2.PutString("ProviderName", Arguments?.GetString("ProviderName"));
								bundle2.PutString("ProviderId", Arguments?.GetString("ProviderId"));
								bundle2.PutString("PlateNumber", Arguments?.GetString("PlateNumber"));

								ProgramMainActivity.Instance.ChangeFragment(FragmentNamesConstant.FrgTaldevexEntityDetails.Value, bundle2);
							}

						}
						catch (Exception) { }
					};
				}
				if (_txtPayImputFirst != null)
				{
					_txtPayImputFirst.TextChanged += OnTextChangedInput1;
				}
				LoadResources();
			}
			catch (Exception) { }
			GoogleAnalytics.Current.Tracker.SendView(this.GetType().Name);
			return view;
		}

		private void OnTextChangedInput1(object sender, Android.Text.TextChangedEventArgs e)
		{
			try
			{
				// CheckImput may assign Text itself, which raises TextChanged again. The flag
				// skips that one nested event so the rewrite is not checked a second time, then
				// clears itself for the next user edit.
				if (IsMyChange)
				{
					IsMyChange = false;
					return;
				}
				// While typing, mode is false, so a too-short account number shows no min-length
				// error yet.
				CheckImput(_txtPayImputFirst, InputObject);
			}
			catch (Exception) { }
		}
		private void LoadBanks()
		{
			Task.Run(async () =>
			{
				try
				{
					// The token is refreshed first because the bank request carries it.
					await UserSettings.RefreshAuthenticationToken(autWrapper, ProgramMainActivity.Instance);
					var token = UserSettings.GetAuthenticationToken(ProgramMainActivity.Instance);
					var result = await serviceWrapper.GetTaldevexBanks(new GetTaldevexBanksRequest() { AuthenticationToken = token }, new AndroidClientHandler());
					if (!result.HasError)
					{
						// Assigned on the background thread; the UI updates below go through
						// RunOnUiThread.
						BanksList = result.BanksList;
						if (BanksList != null && BanksList.Count > 0)
						{
							ProgramMainActivity.Instance.RunOnUiThread(() =>
							{
								// Preselects the first bank so the next button works without
								// opening the dialog. The label uses the translation for the
								// user's language, or en when the language is unset.
								var selBankText = BanksList[0].translations?.SingleOrDefault(t => t.languageCode == (CurrentUser.User.Lang ?? "en"))?.value;
								_bankText.Text = selBankText;
								_selectedBank = BanksList[0];
							});
						}
					}
					ProgramMainActivity.Instance.RunOnUiThread(() =>
					{
						ProgramMainActivity.Instance.HideLoading();
					});
				}
				catch (Exception ex)
				{
					ProgramMainActivity.Instance.RunOnUiThread(() =>
					{
						ProgramMainActivity.Instance.HideLoading();
					});
				}

			});
		}
		private void LoadResources()
		{
			try
			{
				_main_layout.SetBackgroundResource(AppColorMode.background_drawable);
				_backButton.SetColorFilter(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.back_arrow_color)));
				_header_text.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
				_main_cardview.SetCardBackgroundColor(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.cardview_color));
				_bankLabel?.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
				_bankText?.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
				_bankAccountLabel?.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.list_item_text_color_light)));
				_txtPayImputFirst?.SetTextColor(new Color(Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, AppColorMode.simple_text_color)));
			}
			catch (Exception) { }
		}
		/// <summary>
		/// Each call flips loadingIsShown, so calls have to come in show/hide pairs.
		/// </summary>
		private void ShowLoading()
		{
			try
			{
				if (!loadingIsShown)
				{
					spinner.Visibility = ViewStates.Visible;
					progress_backfon.Visibility = ViewStates.Visible;
				}
				else
				{
					spinner.Visibility = ViewStates.Invisible;
					progress_backfon.Visibility = ViewStates.Invisible;
				}
				loadingIsShown = !loadingIsShown;
			}
			catch (Exception) { }
		}
		/// <summary>
		/// Each time the screen resumes, it registers itself with its incoming arguments as both
		/// the back-step bundle and the pin navigation target. If Arguments is null, the first
		/// GetString throws and the catch leaves nothing registered.
		/// </summary>
		void SetPinNavigation()
		{
			try
			{
				var bundle2 = new Bundle();
				bundle2.PutString("VehicleSearchResponse", Arguments.GetString("VehicleSearchResponse"));
				bundle2.PutString("Phone", Arguments.GetString("Phone"));
				bundle2.PutString("Email", Arguments.GetString("Email"));
				bundle2.PutString("UseType", Arguments.GetString("UseType"));
				bundle2.PutString("ProviderName", Arguments?.GetString("ProviderName"));
				bundle2.PutString("ProviderId", Arguments?.GetString("ProviderId"));
				bundle2.PutString("PlateNumber", Arguments?.GetString("PlateNumber"));
				ProgramMainActivity.BackStepBundle = bundle2;
				PinNavigationManager.Instance.SetNavigation(new NavigationData()
				{
					BundleForNavigation = bundle2,
					FragmentName = FragmentNamesConstant.FrgTaldevexBankData,
					IsActivity = false
				});
			}
			catch (Exception ex)
			{
			}
		}
		/// <summary>
		/// Returns true when InputObject is null; any exception during validation counts as
		/// failure.
		/// </summary>
		private bool CheckImputs()
		{
			bool Result = true;
			try
			{
				if (InputObject != null)
				{
					Result = CheckImput(_txtPayImputFirst, InputObject, true);
				}
			}
			catch (Exception ex)
			{
				Result = false;
			}
			return Result;
		}
		/// <summary>
		/// Validates the account text and may rewrite it. When a regex is set, the text is replaced
		/// by its first match and checked again. Example with min 14 and max 16: 13 characters
		/// returns false and shows the min-length error only when mode is true. 17 characters is
		/// cut to 16 and returns false. 14 to 16 characters clears the error and returns true.
		/// </summary>
		private bool CheckImput(Object selectedImput, MibeNix.Models.Input input, bool mode = false)
		{
			bool Result = true;
			EditText selctedET = (EditText)selectedImput;
			if (selctedET != null)
			{
				if (!string.IsNullOrEmpty(input.regexp))
				{
					var r = new System.Text.RegularExpressions.Regex(input.regexp);
					var m = System.Text.RegularExpressions.Regex.Match(selctedET.Text, input.regexp);
					// Set before assigning Text so OnTextChangedInput1 ignores the TextChanged
					// event this assignment raises.
					IsMyChange = true;
					selctedET.Text = m.Value;
					// Puts the cursor back at the end after the text is replaced.
					selctedET.SetSelection(selctedET.Text.Length); ;
					Result = r.IsMatch(selctedET.Text);
					if (!Result && _currentLyout != null)
					{
						_currentLyout.Error = GetText(Resource.String.error_inputformat_translation);
					}
				}

				// Returning here skips clearing the error, so an earlier message stays until the
				// text passes.
				if (selctedET.Text.Length < input.min_length || !Result)
				{
					if (mode && _currentLyout != null)
					{
						_currentLyout.Error = GetText(Resource.String.error_inputminlenght_translation);
					}
					return false;
				}
				// Truncation returns false even though the shortened text now fits.
				if (selctedET.Text.Length > input.max_length)
				{
					IsMyChange = true;
					selctedET.Text = selctedET.Text.Substring(0, input.max_length);
					selctedET.SetSelection(selctedET.Text.Length); ;
					return false;
				}
			}
			if (_currentLyout != null)
			{
				_currentLyout.Error = "";
			}
			return true;
		}
		public override void OnResume()
		{
			base.OnResume();
			SetPinNavigation();
		}
		private void ApplyFonts(View view)
		{
			FontSetter.Apply(view?.FindViewById<TextView>(Resource.Id.spareBank_txt));
		}
		S_AlertManager alerter = new S_AlertManager();
		AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
		ServiceWrapper serviceWrapper = new ServiceWrapper();
		/// <summary>
		/// Rules for the account field: between 14 and 16 characters, with empty hints and prefix.
		/// </summary>
		private MibeNix.Models.Input InputObject = new MibeNix.Models.Input()
		{
			type = "phone",
			min_length = 14,
			max_length = 16,
			hint = new string[] { "", "", "" },
			prefix = ""
		};
		private Android.Views.View view;
		private S_LimitAdapter limitAdapter;
		private ProgressBar spinner;
		private bool loadingIsShown;
		private RelativeLayout progress_backfon;
		private RelativeLayout _main_layout;
		private ImageButton _backButton;
		private TextView _header_text;
		Android.Support.V7.Widget.CardView _main_cardview;
		private TextView _bankText;
		private EditText _txtPayImputFirst;
		private List<TaldevexBank> BanksList;
		Android.Support.Design.Widget.TextInputLayout _currentLyout;
		/// <summary>
		/// True only between CheckImput's own text assignment and the TextChanged event that
		/// assignment causes.
		/// </summary>
		private bool IsMyChange = false;
		private Android.Widget.TextView _bankLabel;
		private Android.Widget.TextView _bankAccountLabel;
		/// <summary>
		/// The bank sent on by the next button; set to the first loaded bank and replaced by a
		/// dialog pick.
		/// </summary>
		private MibeNix.Models.TaldevexBank _selectedBank;
	}
}
