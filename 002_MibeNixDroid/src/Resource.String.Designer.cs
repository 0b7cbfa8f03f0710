#pragma warning disable 1591

namespace MibeNix.Droid {
	public partial class Resource {

		public partial class String {

			public const int AddAmexCard = 2131362445;

			public const int AddBankCard = 2131362444;

			public const int AddPayoneer = 2131362443;

			public const int All = 2131362178;

			public const int AmexCard = 2131362664;

			public const int AmountInUsd = 2131362413;

			public const int ArCaNotConnected = 2131362276;

			public const int BindingOperationError = 2131362278;

			public const int BindingOperationPayneerError = 2131362426;

			public const int Calculate_in_AMD = 2131362362;

			public const int CancelAuthError = 2131362217;

			public const int CancelQrTimoutError = 2131362216;

			public const int Cashback = 2131362370;

			public const int CashbackBalanceError = 2131362371;

			public const int CashbackMain = 2131362364;

			public const int ChangePinError = 2131362210;

			public const int ChangePwdError = 2131362200;

			public const int CheckBalanceError = 2131362204;

			public const int CheckComfirmationCodeError = 2131362208;

			public const int CheckEmailError = 2131362206;

			public const int CheckProviderBalanceError = 2131362203;

			public const int CheckWalletByIdError = 2131362202;

			public const int ChoosePassType = 2131362551;

			public const int Close = 2131362442;

			public const int ConfirmAuthError = 2131362281;

			public const int CreateInvoiceError = 2131362350;

			public const int CurrentBalance = 2131362434;

			public const int DailyTransactionCountMaxLimitViolation = 2131362256;

			public const int DataNotFound = 2131362195;

			public const int DeleteCard = 2131362441;

			public const int DestinationAccountIsBlockedForCharging = 2131362258;

			public const int DestinationAccountMaxLimitViolation = 2131362255;

			public const int FilterByServices = 2131362395;

			public const int GetHistoryError = 2131362213;

			public const int GetNotifHistoryError = 2131362214;

			public const int IdentificationText = 2131362520;

			public const int ImpossibleToAddViolationsToGroup = 2131362298;

			public const int In = 2131362179;

			public const int Inccor_pass = 2131362155;

			public const int InviteUserError = 2131362201;

			public const int InvoiceInfoError = 2131362351;

			public const int LabelServicesFilter = 2131362389;

			public const int LeaveConfirmPasswordFieldBlankOrFillTheSameValueAsInNewPassword = 2131362192;

			public const int LoadGroupsError = 2131362211;

			public const int LoadMerchantsError = 2131362212;

			public const int MakePrimary = 2131362440;

			public const int MaxCardViolation = 2131362588;

			public const int NoViolationsFound = 2131362296;

			public const int NoViolationsFoundButCanAddToFavorites = 2131362297;

			public const int OperationError = 2131362279;

			public const int OrderIsAlreadySent = 2131362474;

			public const int Out = 2131362180;

			public const int PayWithCardError = 2131362282;

			public const int PaymentPayError = 2131362277;

			public const int PayoneerCheckDesc = 2131362416;

			public const int PayoneerCheckError = 2131362418;

			public const int PayoneerCheckTitle = 2131362417;

			public const int PayoneerFee = 2131362448;

			public const int PayoneerPlease = 2131362414;

			public const int PayoneerWillAppear = 2131362415;

			public const int PermissionFromSettings = 2131362447;

			public const int PleaseEnterCashback = 2131362365;

			public const int PositiveAmount = 2131362366;

			public const int PrimaryCard = 2131362435;

			public const int PwdChangeOperationError = 2131362280;

			public const int ReDeemCouponError = 2131362205;

			public const int Refill = 2131362265;

			public const int RefillFromCardWarning = 2131362267;

			public const int RefillFromForeignCardWarning = 2131362423;

			public const int RefillFromForeignOtherCardWarning = 2131362425;

			public const int RegisterToContinue = 2131362438;

			public const int RegisterUserError = 2131362207;

			public const int RequestQrForPayError = 2131362215;

			public const int ResendComfirmationCode = 2131362209;

			public const int SSN_is_not_verified = 2131362484;

			public const int SourceAccountMinLimitViolation = 2131362268;

			public const int SourceAndDestinationAccountsMatch = 2131362254;

			public const int StoragePermissionDenied = 2131362446;

			public const int TotalAmntPayment = 2131362436;

			public const int TransactionAmountMaxLimitViolation = 2131362257;

			public const int TransactionFailed = 2131362372;

			public const int TransactionInfoError = 2131362198;

			public const int Type = 2131362388;

			public const int TypeAll = 2131362390;

			public const int TypeCashback = 2131362394;

			public const int TypeInvoices = 2131362393;

			public const int TypePayments = 2131362391;

			public const int TypeTransfers = 2131362392;

			public const int UserInfoError = 2131362199;

			public const int WalletNotConfiguredInProcessingSide = 2131362194;

			public const int Wallet_refill = 2131362266;

			public const int WelcomeTo = 2131362437;

			public const int abc_action_bar_home_description = 2131361852;

			public const int abc_action_bar_up_description = 2131361853;

			public const int abc_action_menu_overflow_description = 2131361854;

			public const int abc_action_mode_done = 2131361855;

			public const int abc_activity_chooser_view_see_all = 2131361856;

			public const int abc_activitychooserview_choose_application = 2131361857;

			public const int abc_capital_off = 2131361858;

			public const int abc_capital_on = 2131361859;

			public const int abc_font_family_body_1_material = 2131361870;

			public const int abc_font_family_body_2_material = 2131361871;

			public const int abc_font_family_button_material = 2131361872;

			public const int abc_font_family_caption_material = 2131361873;

			public const int abc_font_family_display_1_material = 2131361874;

			public const int abc_font_family_display_2_material = 2131361875;

			public const int abc_font_family_display_3_material = 2131361876;

			public const int abc_font_family_display_4_material = 2131361877;

			public const int abc_font_family_headline_material = 2131361878;

			public const int abc_font_family_menu_material = 2131361879;

			public const int abc_font_family_subhead_material = 2131361880;

			public const int abc_font_family_title_material = 2131361881;

			public const int abc_search_hint = 2131361860;

			public const int abc_searchview_description_clear = 2131361861;

			public const int abc_searchview_description_query = 2131361862;

			public const int abc_searchview_description_search = 2131361863;

			public const int abc_searchview_description_submit = 2131361864;

			public const int abc_searchview_description_voice = 2131361865;

			public const int abc_shareactionprovider_share_with = 2131361866;

			public const int abc_shareactionprovider_share_with_application = 2131361867;

			public const int abc_toolbar_collapse_description = 2131361868;

			public const int above_18 = 2131362527;

			public const int accept = 2131362227;

			public const int account_is_closed = 2131361975;

			public const int act_new_signup = 2131362572;

			public const int act_verification = 2131362573;

			public const int action_cancel = 2131362334;

			public const int action_cancel_result_err = 2131362341;

			public const int action_cancel_result_ok = 2131362340;

			public const int action_pay = 2131362333;

			public const int action_pay_result_err = 2131362337;

			public const int action_pay_result_ok = 2131362336;

			public const int action_reject = 2131362335;

			public const int action_reject_result_err = 2131362339;

			public const int action_reject_result_ok = 2131362338;

			public const int addCardWarning = 2131362252;

			public const int addForeignCardWarning = 2131362422;

			public const int addForeignOtherCardWarning = 2131362424;

			public const int addToFavImpossible = 2131362472;

			public const int add_fav_group = 2131362077;

			public const int add_favorite = 2131362431;

			public const int add_from_fav = 2131362073;

			public const int add_number = 2131362488;

			public const int add_photo = 2131362607;

			public const int add_to_fav = 2131362072;

			public const int addcard = 2131362220;

			public const int addcardLow = 2131362239;

			public const int address_pd = 2131362051;

			public const int agree = 2131362403;

			public const int air_dram_desc = 2131362650;

			public const int air_dram_nearby = 2131362652;

			public const int air_dram_receive = 2131362651;

			public const int air_dram_receive_header = 2131362654;

			public const int air_dram_scanning = 2131362655;

			public const int air_dram_send = 2131362653;

			public const int airdram_name_pd = 2131362622;

			public const int airdram_title = 2131362620;

			public const int alreadyAttached = 2131362241;

			public const int already_mapped_fb = 2131362508;

			public const int amd = 2131362090;

			public const int amountWarn = 2131362319;

			public const int amount_is_incorrect = 2131362105;

			public const int amount_source_caption = 2131361970;

			public const int amount_to_be_paid = 2131362089;

			public const int animation_error = 2131362165;

			public const int app_description_text = 2131362517;

			public const int app_intro_done_button = 2131361914;

			public const int app_intro_skip_button = 2131361913;

			public const int app_name = 2131361799;

			public const int taldevex_terms = 2131362661;

			public const int appbar_scrolling_view_behavior = 2131361882;

			public const int approve_fee = 2131362129;

			public const int approve_total = 2131362128;

			public const int are_you_sure = 2131362191;

			public const int are_you_sure_delete_card = 2131362260;

			public const int are_you_sure_delete_pic = 2131362611;

			public const int are_you_sure_to_exit = 2131362259;

			public const int are_you_sure_to_remove = 2131362491;

			public const int authentication_failed_message = 2131362012;

			public const int available_on_wallet = 2131362648;

			public const int b_airpay_content = 2131362659;

			public const int b_airpay_title = 2131362658;

			public const int b_mibeNix_balance_content = 2131362633;

			public const int b_mibeNix_balance_title = 2131362632;

			public const int b_history_content = 2131362637;

			public const int b_history_title = 2131362636;

			public const int b_next = 2131362642;

			public const int b_pay_via_QR_code_content = 2131362639;

			public const int b_pay_via_QR_code_title = 2131362638;

			public const int b_payment_source_content = 2131362641;

			public const int b_payment_source_title = 2131362640;

			public const int b_verification_content = 2131362635;

			public const int b_verification_title = 2131362634;

			public const int back_idCard = 2131362523;

			public const int bad_photo_quality = 2131362528;

			public const int balance_title = 2131361952;

			public const int bank = 2131362663;

			public const int bank_account_number = 2131362662;

			public const int beeline_cashback = 2131362587;

			public const int beneficiary_is_Not_First_Refill = 2131362515;

			public const int ble_unsuccessful = 2131362644;

			public const int bonusMaluslbl = 2131362462;

			public const int bottom_sheet_behavior = 2131361883;

			public const int btnBalanceApprove = 2131362001;

			public const int btnCancel = 2131362300;

			public const int btnConfAmauntForTr = 2131361999;

			public const int btnConfAmauntForTrReversal = 2131362000;

			public const int btnCreate = 2131362299;

			public const int btnFilter = 2131362354;

			public const int btnOrder = 2131362223;

			public const int btnSave = 2131362301;

			public const int btn_activity = 2131361953;

			public const int btn_agree = 2131361934;

			public const int btn_backtowall = 2131362452;

			public const int btn_confirm = 2131361931;

			public const int btn_disagree = 2131361935;

			public const int btn_gift = 2131362060;

			public const int btn_gotowall = 2131361937;

			public const int btn_invite = 2131361965;

			public const int btn_login = 2131361936;

			public const int btn_next = 2131361930;

			public const int btn_pin2 = 2131361945;

			public const int btn_pinactivation = 2131361941;

			public const int btn_provider_search = 2131361998;

			public const int btn_register = 2131361933;

			public const int btn_resend = 2131361932;

			public const int btn_save_persData = 2131362384;

			public const int btn_search_transfer = 2131361963;

			public const int btn_trans_sent = 2131361972;

			public const int calledBack = 2131362189;

			public const int can_not_wrt_usr_sett = 2131362168;

			public const int cancel = 2131362081;

			public const int cancel_coupon = 2131362102;

			public const int cancel_dialog_button = 2131362063;

			public const int cant_make_primary_payoneer = 2131362433;

			public const int card_dialog_merchant = 2131362284;

			public const int card_dialog_refill = 2131362287;

			public const int card_fragment_nocard = 2131362104;

			public const int card_is_not_valid = 2131362242;

			public const int card_title = 2131361976;

			public const int card_title1 = 2131362021;

			public const int cashbackTransfered = 2131362368;

			public const int cashbackWarn = 2131362367;

			public const int change_pass = 2131362040;

			public const int change_pin_approve = 2131362132;

			public const int change_pin_create = 2131362131;

			public const int change_pin_forever = 2131362133;

			public const int change_profile_picture = 2131362609;

			public const int character_counter_pattern = 2131361884;

			public const int chashback = 2131362412;

			public const int checkTheEmail = 2131362385;

			public const int checkThePhone = 2131362386;

			public const int check_coins = 2131362567;

			public const int check_icon = 2131361891;

			public const int chooseInsuranceCompany = 2131362473;

			public const int clear = 2131362356;

			public const int client_blocked = 2131361974;

			public const int cnclByMarchant = 2131361994;

			public const int color_mode = 2131362612;

			public const int com_facebook_device_auth_instructions = 2131361828;

			public const int com_facebook_image_download_unknown_error = 2131361829;

			public const int com_facebook_internet_permission_error_message = 2131361830;

			public const int com_facebook_internet_permission_error_title = 2131361831;

			public const int com_facebook_like_button_liked = 2131361832;

			public const int com_facebook_like_button_not_liked = 2131361833;

			public const int com_facebook_loading = 2131361834;

			public const int com_facebook_loginview_cancel_action = 2131361835;

			public const int com_facebook_loginview_log_in_button = 2131361836;

			public const int com_facebook_loginview_log_in_button_continue = 2131361837;

			public const int com_facebook_loginview_log_in_button_long = 2131361838;

			public const int com_facebook_loginview_log_out_action = 2131361839;

			public const int com_facebook_loginview_log_out_button = 2131361840;

			public const int com_facebook_loginview_logged_in_as = 2131361841;

			public const int com_facebook_loginview_logged_in_using_facebook = 2131361842;

			public const int com_facebook_loginview_logged_in_using_facebook_f1gender = 2131361851;

			public const int com_facebook_send_button_text = 2131361843;

			public const int com_facebook_share_button_text = 2131361844;

			public const int com_facebook_smart_device_instructions = 2131361845;

			public const int com_facebook_smart_device_instructions_or = 2131361846;

			public const int com_facebook_smart_login_confirmation_cancel = 2131361847;

			public const int com_facebook_smart_login_confirmation_continue_as = 2131361848;

			public const int com_facebook_smart_login_confirmation_title = 2131361849;

			public const int com_facebook_tooltip_default = 2131361850;

			public const int common_google_play_services_enable_button = 2131361810;

			public const int common_google_play_services_enable_text = 2131361811;

			public const int common_google_play_services_enable_title = 2131361812;

			public const int common_google_play_services_install_button = 2131361813;

			public const int common_google_play_services_install_text = 2131361814;

			public const int common_google_play_services_install_title = 2131361815;

			public const int common_google_play_services_notification_ticker = 2131361816;

			public const int common_google_play_services_unknown_issue = 2131361809;

			public const int common_google_play_services_unsupported_text = 2131361817;

			public const int common_google_play_services_update_button = 2131361818;

			public const int common_google_play_services_update_text = 2131361819;

			public const int common_google_play_services_update_title = 2131361820;

			public const int common_google_play_services_updating_text = 2131361821;

			public const int common_google_play_services_wear_update_text = 2131361822;

			public const int common_open_on_phone = 2131361823;

			public const int common_signin_button_text = 2131361824;

			public const int common_signin_button_text_long = 2131361825;

			public const int conf_resend = 2131361940;

			public const int confirmAgreementOrder = 2131362225;

			public const int confirm_fav_group_delete = 2131362084;

			public const int confirm_fav_pay_delete = 2131362083;

			public const int confirm_fav_pay_from_group_remove = 2131362093;

			public const int confirm_fav_pays_from_group_delete = 2131362085;

			public const int confirm_title = 2131362082;

			public const int contact_us = 2131362269;

			public const int contact_us_desc = 2131362272;

			public const int coupon_are_you_sure = 2131362175;

			public const int coupon_caption = 2131362086;

			public const int coupon_create_not_numb = 2131362120;

			public const int coupon_history_caption = 2131362173;

			public const int coupon_in_title = 2131362236;

			public const int coupon_menu = 2131362087;

			public const int coupon_succes = 2131362162;

			public const int coupon_trans_narativ = 2131362174;

			public const int create_new_group = 2131362619;

			public const int create_new_pin = 2131362016;

			public const int create_pin = 2131362015;

			public const int create_pin_title = 2131362134;

			public const int crop_image_activity_no_permissions = 2131361800;

			public const int crop_image_activity_title = 2131361808;

			public const int crop_image_menu_crop = 2131361801;

			public const int crop_image_menu_flip = 2131361802;

			public const int crop_image_menu_flip_horizontally = 2131361803;

			public const int crop_image_menu_flip_vertically = 2131361804;

			public const int crop_image_menu_rotate_left = 2131361805;

			public const int crop_image_menu_rotate_right = 2131361806;

			public const int currentMonth = 2131362477;

			public const int currentYear = 2131362481;

			public const int dark = 2131362646;

			public const int date = 2131362308;

			public const int dateIsIncorrect = 2131362387;

			public const int dateNotModified = 2131362396;

			public const int date_of_birth = 2131361919;

			public const int date_of_pd = 2131362055;

			public const int dear_user = 2131362261;

			public const int defaultPaySource = 2131362303;

			public const int default_web_client_id = 2131361794;

			public const int define_appintro = 2131361902;

			public const int define_roundedimageview = 2131361892;

			public const int delete_pic = 2131362610;

			public const int details_for = 2131362594;

			public const int device_not_found = 2131362643;

			public const int dialogPhoneTitle = 2131361997;

			public const int dialogRefillSourceTitle = 2131361996;

			public const int dialogSourceTitle = 2131361995;

			public const int did_you_know = 2131362564;

			public const int diff_clients = 2131362262;

			public const int disagree = 2131362404;

			public const int display_name_pd = 2131362056;

			public const int doc_not_recognized = 2131362526;

			public const int doc_type_errorID = 2131362529;

			public const int doc_type_errorPassport = 2131362530;

			public const int doc_verification_cancel = 2131362535;

			public const int document_expired = 2131362525;

			public const int done = 2131362064;

			public const int dont_have_tr_group = 2131362160;

			public const int dtlAmount = 2131361987;

			public const int dtlBeneficiary = 2131361992;

			public const int dtlBeneficiaryId = 2131361993;

			public const int dtlCommision = 2131361988;

			public const int dtlDate = 2131361982;

			public const int dtlDetail = 2131361989;

			public const int dtlFrom = 2131361983;

			public const int dtlFromInv = 2131362349;

			public const int dtlGeter = 2131361985;

			public const int dtlSender = 2131361984;

			public const int dtlService = 2131361990;

			public const int dtlServiceId = 2131361991;

			public const int dtlTo = 2131361986;

			public const int dtlToInv = 2131362348;

			public const int eachRepaymentDay = 2131362318;

			public const int easycoins = 2131362570;

			public const int edit_fav_group = 2131362078;

			public const int email = 2131361920;

			public const int email_incorrect_format = 2131361925;

			public const int email_optional = 2131362519;

			public const int email_pd = 2131362052;

			public const int emaillbl = 2131362464;

			public const int empty = 2131362092;

			public const int emptyAirDramName = 2131362399;

			public const int emptyEmailAddress = 2131362400;

			public const int emptyFirstName = 2131362397;

			public const int emptyLastName = 2131362398;

			public const int endDate = 2131362310;

			public const int enterContractTerm = 2131362468;

			public const int enter_number_facebook_text = 2131362512;

			public const int enter_pass = 2131362509;

			public const int enter_password_title = 2131362507;

			public const int enter_pin = 2131362014;

			public const int equalToDebt = 2131362306;

			public const int err_connection_failure = 2131362019;

			public const int err_nameresolution_failure = 2131362020;

			public const int err_pass_forg_fill = 2131362244;

			public const int err_pass_forg_ind = 2131362243;

			public const int err_pass_forg_pass = 2131362245;

			public const int err_wrong_pin = 2131362018;

			public const int err_wrt_db = 2131362167;

			public const int error = 2131362066;

			public const int everyDay = 2131362313;

			public const int everyMonth = 2131362316;

			public const int everyTwoWeeks = 2131362315;

			public const int everyWeek = 2131362314;

			public const int everyYear = 2131362317;

			public const int facebook_app_id = 2131362419;

			public const int failed = 2131362321;

			public const int failed_to_save_doc_photo = 2131362531;

			public const int failed_to_save_selfie_photo = 2131362534;

			public const int favGroupError = 2131362292;

			public const int favPayListError = 2131362293;

			public const int fav_addToGroup = 2131362071;

			public const int fav_create_new_group = 2131362075;

			public const int fav_edit = 2131362068;

			public const int fav_edit_amount = 2131362069;

			public const int fav_group_caption = 2131362122;

			public const int fav_newgroup_hint = 2131362076;

			public const int fav_notconnected = 2131362288;

			public const int fav_pay_caption = 2131362121;

			public const int fav_remove = 2131362070;

			public const int favorite_hint = 2131362061;

			public const int favorite_payments = 2131362617;

			public const int favorites_caption = 2131362407;

			public const int fb_empty_email = 2131362518;

			public const int fb_login_protocol_scheme = 2131362420;

			public const int fb_map_any_error = 2131362516;

			public const int fcm_fallback_notification_channel_label = 2131361826;

			public const int fcm_sender_id = 2131362586;

			public const int fillMobileNumber = 2131362361;

			public const int fill_new_pass = 2131362153;

			public const int fill_old_pass = 2131362156;

			public const int fill_out_field = 2131361924;

			public const int fing_cant_use = 2131362135;

			public const int fing_keep_your_fing = 2131362138;

			public const int finger_any_error = 2131362140;

			public const int finger_could_not_create = 2131362137;

			public const int finger_make_sure = 2131362139;

			public const int finger_success = 2131362017;

			public const int fingerprint_cancel = 2131362005;

			public const int fingerprint_cancel_button = 2131362011;

			public const int fingerprint_description = 2131362003;

			public const int fingerprint_hint = 2131362004;

			public const int fingerprint_sign_in = 2131362010;

			public const int firebase_database_url = 2131361795;

			public const int first_name_hint = 2131361917;

			public const int first_name_pd = 2131362049;

			public const int fixed_rate_payment = 2131362185;

			public const int for_act1 = 2131362576;

			public const int for_act2 = 2131362577;

			public const int for_action_go_to_verify = 2131362613;

			public const int force_update = 2131362374;

			public const int frag_cards_caption = 2131362059;

			public const int frag_cgpass_caption = 2131362046;

			public const int frag_help_caption = 2131362058;

			public const int frag_limit_caption = 2131362047;

			public const int frag_notifconf_caption = 2131362048;

			public const int frag_persdata_caption = 2131362057;

			public const int frag_sett_caption = 2131362045;

			public const int from_my_cards = 2131362649;

			public const int front_IdCard = 2131362521;

			public const int front_Passport = 2131362522;

			public const int funds_Request = 2131362347;

			public const int gcm_defaultSenderId = 2131361792;

			public const int get_cards_error = 2131362285;

			public const int get_coupon_butt = 2131362100;

			public const int get_rewarded = 2131362575;

			public const int giftRedeemCode = 2131362247;

			public const int gift_caption = 2131362101;

			public const int gifts_intro = 2131362629;

			public const int go = 2131362581;

			public const int goToOrder = 2131362219;

			public const int goToOrderLow = 2131362238;

			public const int go_to_main_page = 2131362554;

			public const int good = 2131362291;

			public const int google_api_key = 2131361796;

			public const int google_app_id = 2131361793;

			public const int google_crash_reporting_api_key = 2131361797;

			public const int google_storage_bucket = 2131361798;

			public const int hello = 2131361915;

			public const int hide = 2131362614;

			public const int historyInvAllTitle = 2131362325;

			public const int historyInvInTitle = 2131362326;

			public const int historyInvOutTitle = 2131362327;

			public const int horsePowerlbl = 2131362461;

			public const int idCardText = 2131362552;

			public const int idDocumentNumber = 2131362453;

			public const int image_load_success = 2131362656;

			public const int image_load_unsuccess = 2131362657;

			public const int incorrect_Code = 2131362196;

			public const int incorrect_contact_number = 2131362171;

			public const int incorrect_email = 2131361948;

			public const int incorrect_facebook_email = 2131362511;

			public const int incorrect_login = 2131361946;

			public const int incorrect_phone = 2131361947;

			public const int incorrect_phone_number_format = 2131362233;

			public const int incorrect_phone_number_length = 2131362232;

			public const int incorrect_phoneemail = 2131361949;

			public const int incorrect_pin_attempts = 2131362190;

			public const int incorrect_vercode = 2131361950;

			public const int incorrect_vercodeexpr = 2131361951;

			public const int input_code_error = 2131361929;

			public const int input_code_hint = 2131361926;

			public const int input_title = 2131362592;

			public const int installError = 2131362031;

			public const int instructions = 2131362555;

			public const int insufficientFunds = 2131362240;

			public const int interval = 2131362311;

			public const int intro1_big = 2131362493;

			public const int intro1_small = 2131362494;

			public const int intro2_big = 2131362495;

			public const int intro2_small = 2131362496;

			public const int intro3_big = 2131362497;

			public const int intro3_small = 2131362498;

			public const int intro4_big = 2131362499;

			public const int intro4_small = 2131362500;

			public const int intro5_big = 2131362501;

			public const int intro5_small = 2131362502;

			public const int intro6_big = 2131362503;

			public const int intro6_small = 2131362504;

			public const int intro7_big = 2131362505;

			public const int intro7_small = 2131362506;

			public const int inv_detail_history = 2131362324;

			public const int invitationWarningInv = 2131362352;

			public const int invitation_warning = 2131361964;

			public const int invite = 2131362561;

			public const int invite_friends = 2131362574;

			public const int invoice_cancel_text = 2131362346;

			public const int invoice_confirm_cancel = 2131362343;

			public const int invoice_confirm_pay = 2131362342;

			public const int invoice_confirm_reject = 2131362344;

			public const int invoice_history_caption = 2131362328;

			public const int invoice_intro = 2131362626;

			public const int invoice_ok_text = 2131362345;

			public const int invoice_state0 = 2131362329;

			public const int invoice_state1 = 2131362330;

			public const int invoice_state2 = 2131362331;

			public const int invoice_state3 = 2131362332;

			public const int is_Not_First_Refill = 2131362218;

			public const int just_add = 2131362623;

			public const int keyguard_disabled = 2131362006;

			public const int label_choose_source = 2131362428;

			public const int label_to_profile = 2131362599;

			public const int lang_settings_caption = 2131362036;

			public const int last_name_hint = 2131361918;

			public const int last_name_pd = 2131362050;

			public const int less = 2131362596;

			public const int level_name = 2131362176;

			public const int library_appintro_author = 2131361903;

			public const int library_appintro_authorWebsite = 2131361904;

			public const int library_appintro_classPath = 2131361911;

			public const int library_appintro_isOpenSource = 2131361909;

			public const int library_appintro_libraryDescription = 2131361906;

			public const int library_appintro_libraryName = 2131361905;

			public const int library_appintro_libraryVersion = 2131361908;

			public const int library_appintro_libraryWebsite = 2131361907;

			public const int library_appintro_licenseId = 2131361912;

			public const int library_appintro_repositoryLink = 2131361910;

			public const int library_roundedimageview_author = 2131361893;

			public const int library_roundedimageview_authorWebsite = 2131361894;

			public const int library_roundedimageview_isOpenSource = 2131361895;

			public const int library_roundedimageview_libraryDescription = 2131361896;

			public const int library_roundedimageview_libraryName = 2131361897;

			public const int library_roundedimageview_libraryVersion = 2131361898;

			public const int library_roundedimageview_libraryWebsite = 2131361899;

			public const int library_roundedimageview_licenseId = 2131361900;

			public const int library_roundedimageview_repositoryLink = 2131361901;

			public const int light = 2131362645;

			public const int limits_settings_caption = 2131362034;

			public const int link = 2131362253;

			public const int link_card_or_agreement = 2131362451;

			public const int link_cards_notconncted = 2131362286;

			public const int list_tab_title = 2131362028;

			public const int liveness_failed_motion = 2131362532;

			public const int livness_failed_bad_quality = 2131362533;

			public const int loading_text = 2131361942;

			public const int loc_men_error = 2131362106;

			public const int login = 2131362492;

			public const int login_any_error = 2131362166;

			public const int login_chage_pwd = 2131362283;

			public const int login_hint = 2131361916;

			public const int login_hint_amount = 2131361971;

			public const int login_hint_comm = 2131361968;

			public const int login_hint_comm_def = 2131361969;

			public const int login_hint_to = 2131361967;

			public const int ltlMaxBalance = 2131362042;

			public const int ltlMaxDailyCount = 2131362043;

			public const int ltlMaxTransAmount = 2131362041;

			public const int ltlMinBalance = 2131362044;

			public const int main_forget_pass = 2131362127;

			public const int map_facebook_user_error = 2131362490;

			public const int map_tab_title = 2131362029;

			public const int mapped_fb_error = 2131362514;

			public const int maxLimitViolation = 2131362249;

			public const int maxTransAmountViolation = 2131362251;

			public const int menu_credit_card = 2131362429;

			public const int menu_gifts = 2131362111;

			public const int menu_help = 2131362112;

			public const int menu_logof = 2131362114;

			public const int menu_notifications = 2131362110;

			public const int menu_personal_data = 2131362109;

			public const int menu_settings = 2131362108;

			public const int menu_term_cond = 2131362113;

			public const int menu_you_have_gift = 2131362107;

			public const int merchant_permission = 2131362164;

			public const int merchants = 2131362027;

			public const int mess_your_number = 2131361973;

			public const int messenger_send_button_text = 2131361827;

			public const int min_length = 2131362513;

			public const int missing_fingerprint_permissions = 2131362008;

			public const int missing_fingerprint_scanner = 2131362007;

			public const int mn_Refill = 2131361958;

			public const int mn_fav = 2131361957;

			public const int mn_home = 2131361954;

			public const int mn_pay = 2131361956;

			public const int mn_trans = 2131361955;

			public const int mnuCreateInv = 2131362322;

			public const int mnuHistoryInv = 2131362323;

			public const int more = 2131362595;

			public const int my_groups = 2131362616;

			public const int needToBeVerified = 2131362559;

			public const int never = 2131362312;

			public const int new_pass = 2131362038;

			public const int new_pass_confr = 2131362039;

			public const int next_photo = 2131362558;

			public const int next_shake_in = 2131362562;

			public const int no = 2131362080;

			public const int noGiftsReceived = 2131362229;

			public const int noGiftsSent = 2131362228;

			public const int noInvoicesReceived = 2131362353;

			public const int no_bluetooth = 2131362621;

			public const int no_fav_group = 2131362094;

			public const int no_fav_trxn = 2131362095;

			public const int no_fav_trxn_toast = 2131362096;

			public const int no_payments = 2131362450;

			public const int no_payments_selected = 2131362184;

			public const int no_planned_payments = 2131362647;

			public const int no_referrals = 2131362571;

			public const int notConnected = 2131362169;

			public const int not_Received = 2131362187;

			public const int not_notif_yet = 2131362186;

			public const int not_verified = 2131362271;

			public const int notif_settings_caption = 2131362035;

			public const int notifications = 2131362026;

			public const int notificationsSettingsText = 2131362230;

			public const int notifications_caption = 2131362410;

			public const int notregistered_warning = 2131362226;

			public const int offerta_altext = 2131362603;

			public const int offerta_string = 2131362601;

			public const int offerta_string_prodoljenie = 2131362602;

			public const int ok_dialog_button = 2131362062;

			public const int ok_label = 2131362375;

			public const int old_pass = 2131362037;

			public const int once_a_day = 2131362568;

			public const int oneyear = 2131362465;

			public const int open_camera = 2131362608;

			public const int open_favorit_shortcat = 2131362376;

			public const int open_favorit_shortcat_short = 2131362377;

			public const int open_shoping_shortcat = 2131362378;

			public const int open_shoping_shortcat_short = 2131362379;

			public const int or = 2131362439;

			public const int orderAgreement = 2131362381;

			public const int orderRegInviteText = 2131362224;

			public const int otherCard = 2131362273;

			public const int other_text = 2131362237;

			public const int ownersPassportIDCard = 2131362470;

			public const int paapServiceNotAvailable = 2131362469;

			public const int pass_more_then = 2131362152;

			public const int pass_not_match = 2131362157;

			public const int pass_settings_caption = 2131362033;

			public const int pass_was_changed = 2131362158;

			public const int pass_was_not_set = 2131362154;

			public const int passportText = 2131362553;

			public const int passwordNotSetCorrectly = 2131362360;

			public const int password_hint = 2131361921;

			public const int password_state = 2131362145;

			public const int password_state_med = 2131362146;

			public const int password_state_strong = 2131362147;

			public const int password_toggle_content_description = 2131361885;

			public const int past12Months = 2131362482;

			public const int past3Months = 2131362479;

			public const int past6Months = 2131362480;

			public const int path_password_eye = 2131361886;

			public const int path_password_eye_mask_strike_through = 2131361887;

			public const int path_password_eye_mask_visible = 2131361888;

			public const int path_password_strike_through = 2131361889;

			public const int payWithoutConfirm = 2131362307;

			public const int pay_all = 2131362088;

			public const int payable_amount = 2131362598;

			public const int payable_debt = 2131362593;

			public const int paymentIsDeclined = 2131362275;

			public const int payment_alread_exist = 2131362170;

			public const int payoneer_wrong_amount = 2131362449;

			public const int pending_verification = 2131362547;

			public const int personalInfoError = 2131362383;

			public const int personalInfoIsSaved = 2131362382;

			public const int phone_pd = 2131362053;

			public const int phone_two_pd = 2131362054;

			public const int pick_image_intent_chooser_title = 2131361807;

			public const int pin_forget_pass = 2131362130;

			public const int pin_or_print = 2131362402;

			public const int pin_settings_caption = 2131362032;

			public const int pin_was_changed = 2131362295;

			public const int pin_was_created = 2131362401;

			public const int please_now = 2131362539;

			public const int please_try_again = 2131362161;

			public const int policyHolderlbl = 2131362457;

			public const int previousMonth = 2131362478;

			public const int previousYear = 2131362483;

			public const int provaccesserror = 2131362177;

			public const int providerLimit = 2131362246;

			public const int providerRange = 2131362248;

			public const int provider_status = 2131362624;

			public const int provider_was_disabled = 2131362182;

			public const int qr_charge = 2131362150;

			public const int qr_charge_reversal = 2131362151;

			public const int qr_paid_message = 2131362148;

			public const int qr_paid_message_reversal = 2131362149;

			public const int received = 2131362188;

			public const int referrals = 2131362560;

			public const int referrals_intro = 2131362630;

			public const int refillWithCard_error = 2131362290;

			public const int refill_account = 2131362406;

			public const int refill_intro = 2131362627;

			public const int refill_with_loan = 2131362486;

			public const int refilled = 2131362274;

			public const int regex_char = 2131362024;

			public const int regex_input = 2131362023;

			public const int register_fingerprint = 2131362009;

			public const int register_first_title = 2131362142;

			public const int register_second_title = 2131362143;

			public const int registrationWasOrdered = 2131362221;

			public const int registrationWasOrderedError = 2131362222;

			public const int removeSchedule = 2131362305;

			public const int remove_from_fav = 2131362074;

			public const int repay = 2131362427;

			public const int repayIsImposible = 2131362471;

			public const int repayment_remind = 2131362578;

			public const int repayment_schedule = 2131362579;

			public const int repeat = 2131362309;

			public const int reversal_card_warning = 2131362264;

			public const int s_get_verified = 2131362597;

			public const int s_profileInfo = 2131362590;

			public const int s_profilesettings = 2131362591;

			public const int s_profilestatus = 2131362589;

			public const int scan_cancelled_by_user = 2131362013;

			public const int scan_successfully_Id = 2131362537;

			public const int scan_successfully_passport = 2131362538;

			public const int scan_thankyou = 2131362536;

			public const int scan_voice_command = 2131362540;

			public const int scheduleRemoveWarn = 2131362320;

			public const int search_menu_title = 2131361869;

			public const int searching_text = 2131361943;

			public const int sec = 2131362569;

			public const int select_language = 2131362141;

			public const int select_number = 2131362487;

			public const int send_code_for_pass = 2131362103;

			public const int send_coupon = 2131362099;

			public const int sending_text = 2131362172;

			public const int sent_text = 2131361944;

			public const int sent_to = 2131362600;

			public const int service_is_unavailable = 2131362485;

			public const int service_name = 2131362022;

			public const int service_unavailabe = 2131362524;

			public const int set = 2131362091;

			public const int setSchedule = 2131362302;

			public const int set_pass = 2131362510;

			public const int settSwitchNotif = 2131362231;

			public const int sett_lang = 2131362119;

			public const int sett_limit = 2131362117;

			public const int sett_notif = 2131362118;

			public const int sett_pass = 2131362116;

			public const int sett_pin = 2131362115;

			public const int shake_stop = 2131362565;

			public const int shake_try_again = 2131362563;

			public const int shareLinkFailed = 2131362421;

			public const int shopping = 2131362409;

			public const int show = 2131362618;

			public const int show_all = 2131362411;

			public const int show_more = 2131362408;

			public const int sixmonths = 2131362466;

			public const int skip = 2131362582;

			public const int skrill = 2131362357;

			public const int skrill_confirm_refill = 2131362363;

			public const int skrill_info = 2131362358;

			public const int skrill_label = 2131362359;

			public const int some_paym_not_acc = 2131362159;

			public const int some_wrong = 2131362163;

			public const int spendings = 2131362476;

			public const int ssn_exist_i = 2131362557;

			public const int ssn_exist_p = 2131362556;

			public const int startDate = 2131362454;

			public const int statistics_intro = 2131362628;

			public const int statistics_title = 2131362631;

			public const int status_bar_notification_info_overflow = 2131361890;

			public const int submit = 2131362369;

			public const int success = 2131362065;

			public const int take_photo_ver = 2131362550;

			public const int tam = 2131362605;

			public const int task_was_canceled = 2131362183;

			public const int telephoneNumber = 2131362455;

			public const int telephonelbl = 2131362463;

			public const int terms_condition = 2131361922;

			public const int terms_description = 2131361923;

			public const int textTakePhotobtn = 2131362097;

			public const int thank_invite = 2131361966;

			public const int thankyou_order_com = 2131362541;

			public const int threemonths = 2131362467;

			public const int tips_hint = 2131362604;

			public const int to = 2131362098;

			public const int toWallet_error = 2131362289;

			public const int total_balance = 2131362405;

			public const int transAmountViolation = 2131362294;

			public const int transCountViolation = 2131362250;

			public const int trans_to_bankaccount = 2131362123;

			public const int trans_to_bankcard = 2131362430;

			public const int trans_to_mibenix = 2131362124;

			public const int trans_to_virtualwallet = 2131362125;

			public const int transfer_to = 2131362126;

			public const int transfers_intro = 2131362625;

			public const int trialText = 2131362380;

			public const int trnx_id = 2131362263;

			public const int try_again = 2131362067;

			public const int try_later = 2131362181;

			public const int ttl_fav = 2131361959;

			public const int tur = 2131362606;

			public const int turnhead_Up = 2131362545;

			public const int turnhead_bot = 2131362546;

			public const int turnhead_center = 2131362542;

			public const int turnhead_left = 2131362543;

			public const int turnhead_right = 2131362544;

			public const int txtActivityCaption = 2131361962;

			public const int txtBPCaption = 2131361977;

			public const int txtConfirmCancel = 2131361979;

			public const int txtGPPayCaption = 2131361978;

			public const int txtIncorrectPin = 2131362025;

			public const int txtItemDitailTitle = 2131361981;

			public const int txtItemReceiptTitle = 2131361980;

			public const int txtMerchantNotFound = 2131362030;

			public const int txtNoTransactsMatching = 2131362355;

			public const int txtNotTransYet = 2131362002;

			public const int txtPaymentCaption = 2131361961;

			public const int txtTransferCaption = 2131361960;

			public const int txt_gotowall = 2131362489;

			public const int unauthorised_error = 2131362136;

			public const int upcoming_payments = 2131362615;

			public const int updateSchedule = 2131362304;

			public const int update_title = 2131362373;

			public const int useTypelbl = 2131362458;

			public const int vehicle = 2131362456;

			public const int vehicleMarklbl = 2131362459;

			public const int vehicleModellbl = 2131362460;

			public const int ver_cong = 2131362549;

			public const int ver_rejected = 2131362548;

			public const int verification_title = 2131362144;

			public const int verified = 2131362270;

			public const int verified_user = 2131362660;

			public const int vivus_get_label = 2131362583;

			public const int vivus_loan_label = 2131362584;

			public const int vivus_text = 2131362585;

			public const int we_sent = 2131361938;

			public const int welcome_dear = 2131361928;

			public const int welcome_desc = 2131361927;

			public const int willBeLogouted = 2131362475;

			public const int with_code = 2131361939;

			public const int yes = 2131362079;

			public const int you_cant_delete_wallet = 2131362432;

			public const int you_dont_have_access_to_selected_provider = 2131362193;

			public const int you_earned = 2131362580;

			public const int you_have_gift_from = 2131362234;

			public const int you_have_gifts = 2131362197;

			public const int you_won = 2131362566;

			public const int your_gift_title = 2131362235;
		}
	}
}

#pragma warning restore 1591
