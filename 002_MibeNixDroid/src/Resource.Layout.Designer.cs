#pragma warning disable 1591

namespace MibeNix.Droid
{
	/// <summary>
	///  Container for all Android resource references.
	/// </summary>
	public partial class Resource
	{
		public partial class Id
		{
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			public const int abc_config_activityDefaultDur = 2131492865;
			
			public const int abc_config_activityShortDur = 2131492866;
			
			public const int cancel_button_image_alpha = 2131492867;
			
			public const int config_tooltipAnimTime = 2131492868;
			
			public const int design_snackbar_text_max_lines = 2131492869;
			
			public const int app_bar_elevation_anim_duration = 2131492870;
			
			public const int bottom_sheet_slide_duration = 2131492871;
			
			public const int hide_password_duration = 2131492872;
			
			public const int show_password_duration = 2131492873;
			
			public const int status_bar_notification_info_maxnum = 2131492874;
			
			public const int google_play_services_version = 2131492864;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Integer()
			{
			}
		}
		
		public partial class Layout
		{
			
			public const int abc_action_bar_title_item = 2131034112;
			
			public const int abc_action_bar_up_container = 2131034113;
			
			public const int abc_action_menu_item_layout = 2131034114;
			
			public const int abc_action_menu_layout = 2131034115;
			
			public const int abc_action_mode_bar = 2131034116;
			
			public const int abc_action_mode_close_item_material = 2131034117;
			
			public const int abc_activity_chooser_view = 2131034118;
			
			public const int abc_activity_chooser_view_list_item = 2131034119;
			
			public const int abc_alert_dialog_button_bar_material = 2131034120;
			
			public const int abc_alert_dialog_material = 2131034121;
			
			public const int abc_alert_dialog_title_material = 2131034122;
			
			public const int abc_dialog_title_material = 2131034123;
			
			public const int abc_expanded_menu_layout = 2131034124;
			
			public const int abc_list_menu_item_checkbox = 2131034125;
			
			public const int abc_list_menu_item_icon = 2131034126;
			
			public const int abc_list_menu_item_layout = 2131034127;
			
			public const int abc_list_menu_item_radio = 2131034128;
			
			public const int abc_popup_menu_header_item_layout = 2131034129;
			
			public const int abc_popup_menu_item_layout = 2131034130;
			
			public const int abc_screen_content_include = 2131034131;
			
			public const int abc_screen_simple = 2131034132;
			
			public const int abc_screen_simple_overlay_action_mode = 2131034133;
			
			public const int abc_screen_toolbar = 2131034134;
			
			public const int abc_search_dropdown_item_icons_2line = 2131034135;
			
			public const int abc_search_view = 2131034136;
			
			public const int abc_select_dialog_material = 2131034137;
			
			public const int account_list_item = 2131034138;
			
			public const int action_view = 2131034139;
			
			public const int Activity_Detail = 2131034140;
			
			public const int Activity_Invoice_Detail = 2131034141;
			
			public const int amex_card_item = 2131034142;
			
			public const int AmexCardListItem = 2131034143;
			
			public const int amount_input_curr_item = 2131034144;
			
			public const int Amount_Input_Item = 2131034145;
			
			public const int arca_card_item = 2131034146;
			
			public const int arca_card_list_item = 2131034147;
			
			public const int Balance_lst_Item = 2131034148;
			
			public const int Bank_lst_item = 2131034149;
			
			public const int card_right_menu = 2131034150;
			
			public const int CardListItem = 2131034151;
			
			public const int CardListItemV = 2131034152;
			
			public const int chart_action_view = 2131034153;
			
			public const int Chart_list_item = 2131034154;
			
			public const int chooser_item_insurance = 2131034155;
			
			public const int chooser_item_transfer = 2131034156;
			
			public const int com_facebook_activity_layout = 2131034157;
			
			public const int com_facebook_device_auth_dialog_fragment = 2131034158;
			
			public const int com_facebook_login_fragment = 2131034159;
			
			public const int com_facebook_smart_device_dialog_fragment = 2131034160;
			
			public const int com_facebook_tooltip_bubble = 2131034161;
			
			public const int ContactListItem = 2131034162;
			
			public const int continuos_scrollable_imageview_layout = 2131034163;
			
			public const int CreatePin = 2131034164;
			
			public const int crop_image_activity = 2131034165;
			
			public const int crop_image_view = 2131034166;
			
			public const int customTabView = 2131034167;
			
			public const int DatePicker_Item = 2131034168;
			
			public const int dateview = 2131034169;
			
			public const int default_indicator = 2131034170;
			
			public const int DefaultSourceItem = 2131034171;
			
			public const int design_bottom_navigation_item = 2131034172;
			
			public const int design_bottom_sheet_dialog = 2131034173;
			
			public const int design_layout_snackbar = 2131034174;
			
			public const int design_layout_snackbar_include = 2131034175;
			
			public const int design_layout_tab_icon = 2131034176;
			
			public const int design_layout_tab_text = 2131034177;
			
			public const int design_menu_item_action_area = 2131034178;
			
			public const int design_navigation_item = 2131034179;
			
			public const int design_navigation_item_header = 2131034180;
			
			public const int design_navigation_item_separator = 2131034181;
			
			public const int design_navigation_item_subheader = 2131034182;
			
			public const int design_navigation_menu = 2131034183;
			
			public const int design_navigation_menu_item = 2131034184;
			
			public const int design_text_input_password_icon = 2131034185;
			
			public const int dialog_scanning_for_fingerprint = 2131034186;
			
			public const int DialogSources = 2131034187;
			
			public const int DialogSourcesItem = 2131034188;
			
			public const int ditaillistitem = 2131034189;
			
			public const int DitailScreen = 2131034190;
			
			public const int mibenix_card_item = 2131034191;
			
			public const int MibeNixCardListItem = 2131034192;
			
			public const int facebook_enter_number = 2131034193;
			
			public const int facebook_enter_password = 2131034194;
			
			public const int facebook_forgetpassword = 2131034195;
			
			public const int facebook_login = 2131034196;
			
			public const int facebook_registration = 2131034197;
			
			public const int facebook_user_login = 2131034198;
			
			public const int favorite_list_item = 2131034199;
			
			public const int footer_menu = 2131034200;
			
			public const int forgetpassword = 2131034201;
			
			public const int fragment_favorite_groups = 2131034202;
			
			public const int fragment_favorite_payments = 2131034203;
			
			public const int fragment_favorites = 2131034204;
			
			public const int fragment_intro = 2131034205;
			
			public const int fragment_intro2 = 2131034206;
			
			public const int fragment_intro_content = 2131034207;
			
			public const int fragment_linked_notification = 2131034208;
			
			public const int fragment_loan = 2131034209;
			
			public const int fragment_main = 2131034210;
			
			public const int fragment_merchant_list = 2131034211;
			
			public const int fragment_no_referrals_yet = 2131034212;
			
			public const int Fragment_vivus = 2131034213;
			
			public const int FragmentApprove = 2131034214;
			
			public const int FragmentBanks = 2131034215;
			
			public const int FragmentCamera = 2131034216;
			
			public const int FragmentCardRegistartion = 2131034217;
			
			public const int FragmentCardsRedesign = 2131034218;
			
			public const int FragmentChangePass = 2131034219;
			
			public const int FragmentChoosePassType = 2131034220;
			
			public const int FragmentConfirmAgreementOrder = 2131034221;
			
			public const int FragmentConfirmTrans = 2131034222;
			
			public const int FragmentContactUs = 2131034223;
			
			public const int FragmentCouponHistory = 2131034224;
			
			public const int FragmentCouponHistoryIn = 2131034225;
			
			public const int FragmentCouponHistoryOut = 2131034226;
			
			public const int FragmentCoupons = 2131034227;
			
			public const int FragmentGenerateBarPay = 2131034228;
			
			public const int FragmentHelp = 2131034229;
			
			public const int FragmentHistoryAll = 2131034230;
			
			public const int FragmentHistoryIn = 2131034231;
			
			public const int FragmentHistoryOut = 2131034232;
			
			public const int FragmentInvoiceAll = 2131034233;
			
			public const int fragmentinvoicehistory = 2131034234;
			
			public const int FragmentLimits = 2131034235;
			
			public const int FragmentLivness = 2131034236;
			
			public const int fragmentMerchants = 2131034237;
			
			public const int FragmentMoreBalances = 2131034238;
			
			public const int FragmentNotifConfig = 2131034239;
			
			public const int FragmentNotifications = 2131034240;
			
			public const int FragmentNotificationSwitch = 2131034241;
			
			public const int FragmentOnlineOrderAgreement = 2131034242;
			
			public const int FragmentPayCharts = 2131034243;
			
			public const int FragmentPayDefaultSource = 2131034244;
			
			public const int FragmentPayment = 2131034245;
			
			public const int fragmentPaymentFromGroup = 2131034246;
			
			public const int FragmentPayProvider = 2131034247;
			
			public const int FragmentPaySource = 2131034248;
			
			public const int FragmentPersonalData = 2131034249;
			
			public const int FragmentPhotoVerification = 2131034250;
			
			public const int FragmentProviders = 2131034251;
			
			public const int FragmentRefill = 2131034252;
			
			public const int FragmentScheduler = 2131034253;
			
			public const int FragmentSpendingHistory = 2131034254;
			
			public const int FragmentSuccInvite = 2131034255;
			
			public const int fragmentToInvoice = 2131034256;
			
			public const int FragmentToWallet = 2131034257;
			
			public const int FragmentVehicleContractDate = 2131034258;
			
			public const int FragmentVerificationStatus = 2131034259;
			
			public const int FragmentWallet = 2131034260;
			
			public const int FragmentWalletInvoice = 2131034261;
			
			public const int FragmentWithTab = 2131034262;
			
			public const int gift_history_item = 2131034263;
			
			public const int group_list_item_trans = 2131034264;
			
			public const int Group_lsttwoline_item = 2131034265;
			
			public const int history_tab_view = 2131034266;
			
			public const int HistoryListItem = 2131034267;
			
			public const int include_list_viewpager = 2131034268;
			
			public const int Installation = 2131034269;
			
			public const int Intro1 = 2131034270;
			
			public const int Intro2 = 2131034271;
			
			public const int Intro3 = 2131034272;
			
			public const int Intro4 = 2131034273;
			
			public const int Intro5 = 2131034274;
			
			public const int Intro6 = 2131034275;
			
			public const int Intro7 = 2131034276;
			
			public const int intro_layout = 2131034277;
			
			public const int intro_layout2 = 2131034278;
			
			public const int InvoiceDetails = 2131034279;
			
			public const int InvoiceHistoryItem = 2131034280;
			
			public const int Lang_list_item = 2131034281;
			
			public const int Languages = 2131034282;
			
			public const int listview_overscroll_footer = 2131034283;
			
			public const int Main = 2131034284;
			
			public const int main_balance_bottom = 2131034285;
			
			public const int main_balance_top = 2131034286;
			
			public const int mastercard_card_item = 2131034287;
			
			public const int mastercard_item = 2131034288;
			
			public const int MastercardListItem = 2131034289;
			
			public const int merchant_list_item = 2131034290;
			
			public const int messenger_button_send_blue_large = 2131034291;
			
			public const int messenger_button_send_blue_round = 2131034292;
			
			public const int messenger_button_send_blue_small = 2131034293;
			
			public const int messenger_button_send_white_large = 2131034294;
			
			public const int messenger_button_send_white_round = 2131034295;
			
			public const int messenger_button_send_white_small = 2131034296;
			
			public const int nav_header = 2131034297;
			
			public const int notific_list_item = 2131034298;
			
			public const int notification_action = 2131034299;
			
			public const int notification_action_tombstone = 2131034300;
			
			public const int notification_item_view = 2131034301;
			
			public const int notification_media_action = 2131034302;
			
			public const int notification_media_cancel_action = 2131034303;
			
			public const int notification_template_big_media = 2131034304;
			
			public const int notification_template_big_media_custom = 2131034305;
			
			public const int notification_template_big_media_narrow = 2131034306;
			
			public const int notification_template_big_media_narrow_custom = 2131034307;
			
			public const int notification_template_custom_big = 2131034308;
			
			public const int notification_template_icon_group = 2131034309;
			
			public const int notification_template_lines_media = 2131034310;
			
			public const int notification_template_media = 2131034311;
			
			public const int notification_template_media_custom = 2131034312;
			
			public const int notification_template_part_chronometer = 2131034313;
			
			public const int notification_template_part_time = 2131034314;
			
			public const int pay_from_group_item = 2131034315;
			
			public const int payoneer_card_item = 2131034316;
			
			public const int PersonalDataListItem = 2131034317;
			
			public const int PhoneSourceItem = 2131034318;
			
			public const int PinActivation = 2131034319;
			
			public const int ProgramMain = 2131034320;
			
			public const int progress_indicator = 2131034321;
			
			public const int Provider_lst_item = 2131034322;
			
			public const int pw_default_loading_view = 2131034323;
			
			public const int Register = 2131034324;
			
			public const int RegisterC = 2131034325;
			
			public const int s_action_view = 2131034326;
			
			public const int s_air_dram_banner = 2131034327;
			
			public const int s_alert_message_layout = 2131034328;
			
			public const int s_amex_card_item = 2131034329;
			
			public const int s_amex_card_item_scheduler = 2131034330;
			
			public const int s_amount_input_item = 2131034331;
			
			public const int s_arca_card_item = 2131034332;
			
			public const int s_arca_card_item_scheduler = 2131034333;
			
			public const int s_balloon_view = 2131034334;
			
			public const int S_Bank_lst_item = 2131034335;
			
			public const int S_BleListItem = 2131034336;
			
			public const int s_chart_action_view = 2131034337;
			
			public const int s_chart_list_item = 2131034338;
			
			public const int s_chooser_fragment = 2131034339;
			
			public const int s_chooser_item = 2131034340;
			
			public const int s_circularProgressbar = 2131034341;
			
			public const int s_confirm_dialog_layout = 2131034342;
			
			public const int S_ContactListItem = 2131034343;
			
			public const int S_CreatePin = 2131034344;
			
			public const int s_details_list_item = 2131034345;
			
			public const int s_dialog_scan_fingerprint = 2131034346;
			
			public const int s_ditailscreen = 2131034347;
			
			public const int s_mibenix_card_item = 2131034348;
			
			public const int s_mibenix_card_item_scheduler = 2131034349;
			
			public const int s_error_title = 2131034350;
			
			public const int s_fav_group_add = 2131034351;
			
			public const int s_fav_group_item = 2131034352;
			
			public const int s_fav_popup_item = 2131034353;
			
			public const int s_favorite_list_item = 2131034354;
			
			public const int s_forgetpassword = 2131034355;
			
			public const int s_fragment_3dsecure = 2131034356;
			
			public const int s_fragment_camera = 2131034357;
			
			public const int s_fragment_choose_passType = 2131034358;
			
			public const int s_fragment_confirm_trans = 2131034359;
			
			public const int s_fragment_congrats = 2131034360;
			
			public const int s_fragment_contact_us = 2131034361;
			
			public const int s_fragment_coupon_history = 2131034362;
			
			public const int s_fragment_coupon_history_in = 2131034363;
			
			public const int s_fragment_coupon_history_out = 2131034364;
			
			public const int s_fragment_easycoinsActionWin = 2131034365;
			
			public const int s_fragment_edit_personalInfo = 2131034366;
			
			public const int s_fragment_favorite_groups = 2131034367;
			
			public const int s_fragment_favorite_payments = 2131034368;
			
			public const int s_fragment_favorites = 2131034369;
			
			public const int s_fragment_generate_bar_pay = 2131034370;
			
			public const int s_fragment_history_all = 2131034371;
			
			public const int s_fragment_history_in = 2131034372;
			
			public const int s_fragment_history_out = 2131034373;
			
			public const int s_fragment_info = 2131034374;
			
			public const int s_fragment_invoice_all = 2131034375;
			
			public const int s_fragment_invoice_history = 2131034376;
			
			public const int s_fragment_main_oval = 2131034377;
			
			public const int s_fragment_merchant_list = 2131034378;
			
			public const int s_fragment_more_balances = 2131034379;
			
			public const int s_fragment_pay_charts = 2131034380;
			
			public const int s_fragment_pay_provider = 2131034381;
			
			public const int s_fragment_payment_from_group = 2131034382;
			
			public const int s_fragment_payments = 2131034383;
			
			public const int s_fragment_profile = 2131034384;
			
			public const int s_fragment_profile_list_header = 2131034385;
			
			public const int s_fragment_profile_status = 2131034386;
			
			public const int s_fragment_providers = 2131034387;
			
			public const int s_fragment_referral_history = 2131034388;
			
			public const int s_fragment_scan_qr = 2131034389;
			
			public const int s_fragment_scan_qr_approve = 2131034390;
			
			public const int s_fragment_scheduler = 2131034391;
			
			public const int s_fragment_send = 2131034392;
			
			public const int s_fragment_spending_history = 2131034393;
			
			public const int s_fragment_stop = 2131034394;
			
			public const int s_fragment_tam = 2131034395;
			
			public const int s_fragment_to_invoice = 2131034396;
			
			public const int s_fragment_to_wallet = 2131034397;
			
			public const int s_fragment_tur = 2131034398;
			
			public const int s_fragment_wallet = 2131034399;
			
			public const int s_fragment_wallet_invoice = 2131034400;
			
			public const int s_fragment_with_tab = 2131034401;
			
			public const int S_FragmentAirDramChoice = 2131034402;
			
			public const int S_FragmentTaldevexBankData = 2131034403;
			
			public const int s_fragmentapprove = 2131034404;
			
			public const int S_FragmentBanks = 2131034405;
			
			public const int S_FragmentCardsRedesign = 2131034406;
			
			public const int S_FragmentCarUseType = 2131034407;
			
			public const int S_FragmentChangePass = 2131034408;
			
			public const int S_FragmentCreatePin = 2131034409;
			
			public const int S_FragmentGetCoupon = 2131034410;
			
			public const int S_FragmentHistoryAll = 2131034411;
			
			public const int s_fragmentlanguages = 2131034412;
			
			public const int s_fragmentLimits = 2131034413;
			
			public const int S_FragmentMain = 2131034414;
			
			public const int s_fragmentMerchants = 2131034415;
			
			public const int S_FragmentNotifications = 2131034416;
			
			public const int S_FragmentPayAirDram = 2131034417;
			
			public const int s_fragmentpaysource = 2131034418;
			
			public const int S_FragmentPersonalData = 2131034419;
			
			public const int S_FragmentRefill = 2131034420;
			
			public const int S_FragmentScheduleCalendar = 2131034421;
			
			public const int S_FragmentSettings = 2131034422;
			
			public const int S_FragmentThemeSelect = 2131034423;
			
			public const int S_FragmentVehicleContractDate = 2131034424;
			
			public const int s_gift_history_item = 2131034425;
			
			public const int s_group_lst_item = 2131034426;
			
			public const int s_history_list_item = 2131034427;
			
			public const int S_HistoryFilter = 2131034428;
			
			public const int S_HistoryFilterProvidersSelector = 2131034429;
			
			public const int s_installation = 2131034430;
			
			public const int s_invoice_details = 2131034431;
			
			public const int s_invoice_history_item = 2131034432;
			
			public const int s_languages = 2131034433;
			
			public const int s_limit_list_item = 2131034434;
			
			public const int s_loading_screen = 2131034435;
			
			public const int S_Main = 2131034436;
			
			public const int s_master_card_item_scheduler = 2131034437;
			
			public const int s_mastercard_item_scheduler = 2131034438;
			
			public const int s_merchant_list_item = 2131034439;
			
			public const int s_message_title = 2131034440;
			
			public const int s_notific_list_item = 2131034441;
			
			public const int s_payment_grid_item = 2131034442;
			
			public const int s_payment_list_item = 2131034443;
			
			public const int s_paymentCardView = 2131034444;
			
			public const int S_PinActivation = 2131034445;
			
			public const int s_profile_edit_tabs = 2131034446;
			
			public const int s_profile_status_list_footer = 2131034447;
			
			public const int s_profile_status_list_item = 2131034448;
			
			public const int s_profile_status_view = 2131034449;
			
			public const int s_profile_view = 2131034450;
			
			public const int s_programmain = 2131034451;
			
			public const int s_provider_grid_item = 2131034452;
			
			public const int s_provider_lst_item = 2131034453;
			
			public const int S_RadioButtonSelector = 2131034454;
			
			public const int s_referrer_history_item = 2131034455;
			
			public const int S_Register = 2131034456;
			
			public const int S_RegisterC = 2131034457;
			
			public const int S_RegisterLanguagesActivity = 2131034458;
			
			public const int s_schedule_event_list_item = 2131034459;
			
			public const int S_SettingsListItem = 2131034460;
			
			public const int s_shopping_cardview = 2131034461;
			
			public const int s_skrill_refill_fragment = 2131034462;
			
			public const int s_splash = 2131034463;
			
			public const int s_terms = 2131034464;
			
			public const int S_UpcomingPayments = 2131034465;
			
			public const int s_varification_banner = 2131034466;
			
			public const int S_Verification = 2131034467;
			
			public const int s_visa_card_item = 2131034468;
			
			public const int S_WelcomeVer = 2131034469;
			
			public const int s_with_text_title = 2131034470;
			
			public const int schedule_item = 2131034471;
			
			public const int schedule_item_nomargin = 2131034472;
			
			public const int select_dialog_item_material = 2131034473;
			
			public const int select_dialog_multichoice_material = 2131034474;
			
			public const int select_dialog_singlechoice_material = 2131034475;
			
			public const int spinner_item_sample = 2131034476;
			
			public const int Splash = 2131034477;
			
			public const int support_simple_spinner_dropdown_item = 2131034478;
			
			public const int Terms = 2131034479;
			
			public const int text_dialog_view = 2131034480;
			
			public const int tooltip = 2131034481;
			
			public const int transfer_dialog_source = 2131034482;
			
			public const int TransferDropSourceItem = 2131034483;
			
			public const int TransferDropSourceItemCard = 2131034484;
			
			public const int TransferSourceItem = 2131034485;
			
			public const int transparent_footer_menu = 2131034486;
			
			public const int Type_lst_item = 2131034487;
			
			public const int user_choice = 2131034488;
			
			public const int Verification = 2131034489;
			
			public const int visa_card_item = 2131034490;
			
			public const int visa_item_card_scheduler = 2131034491;
			
			public const int VisaCardListItem = 2131034492;
			
			public const int WelcomeVer = 2131034493;
			
			public const int zxingscanneractivitylayout = 2131034494;
			
			public const int zxingscannerfragmentlayout = 2131034495;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Layout()
			{
			}
		}
		
		public class Menu
		{
			
			public const int bottom_nav_menu = 2131886080;
			
			public const int coup_popup_menu = 2131886081;
			
			public const int coup_popup_menu_receive = 2131886082;
			
			public const int crop_image_menu = 2131886083;
			
			public const int drawer_view = 2131886084;
			
			public const int fav_popup_menu = 2131886085;
			
			public const int fav_popup_menu_schedule = 2131886086;
			
			public const int group_popup_menu = 2131886087;
			
			public const int invoice_action_menu = 2131886088;
			
			public const int pay_from_group_poup_menu = 2131886089;
			
			public const int s_calendar_item_popup_menu = 2131886090;
			
			public const int search_menu = 2131886091;
			
			public const int sub_menu = 2131886092;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Menu()
			{
			}
		}
		
		public partial class Mipmap
		{
			
			public const int ic_launcher_APP = 2130903040;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Mipmap()
			{
			}
		}
		
		public partial class Raw
		{
			
			public const int BotRussian = 2131296256;
			
			public const int CenterRussian = 2131296257;
			
			public const int LeftRussian = 2131296258;
			
			public const int Look_Center = 2131296259;
			
			public const int Look_Down = 2131296260;
			
			public const int Look_Left = 2131296261;
			
			public const int Look_Right = 2131296262;
			
			public const int Look_Up = 2131296263;
			
			public const int Nayeq_AJ = 2131296264;
			
			public const int Nayeq_DZAX = 2131296265;
			
			public const int Nayeq_KENTRON = 2131296266;
			
			public const int Nayeq_NERQEV = 2131296267;
			
			public const int Nayeq_VEREV = 2131296268;
			
			public const int RightRussian = 2131296269;
			
			public const int shakeNotAllowed = 2131296270;
			
			public const int shakeSound = 2131296271;
			
			public const int shakeTimerTick = 2131296272;
			
			public const int shakeWinSound = 2131296273;
			
			public const int TopRussian = 2131296274;
			
			public const int ts1 = 2131296275;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Raw()
			{
			}
		}
	}
}
#pragma warning restore 1591
