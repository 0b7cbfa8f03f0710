/*
 * Defines a static table of named string pairs, each a KeyValuePair with a short identifier as Key
 * and a longer type-style name as Value. Every Value in the first block contains Fragment, and
 * every Value in the block after FrgTaldevexEntityDetails ends in Activity. The class has no
 * methods, constructor or logic, so its only state is these pairs, set by field initializers when
 * the type is initialized. KeyValuePair is a struct with read-only Key and Value, so a pair cannot
 * be edited in place; changing either half means assigning a whole new pair.
 */
using System.Collections.Generic;

namespace MibeNix.Droid.Fragments.Utils
{
    /// <summary>
    /// Being static, the class cannot be instantiated or subclassed, so members are reached as
    /// FragmentNamesConstant.FrgMain and so on.
    /// </summary>
    public static class FragmentNamesConstant
    {
        /// <summary>
        /// For most entries, such as this one, the Key string is exactly the field name, so a text
        /// search for the field also finds the Key; the entries that break this rule are noted
        /// where they occur.
        /// </summary>
        public static KeyValuePair<string, string> FrgMain = new KeyValuePair<string, string>("FrgMain", "FragmentMain");
        /// <summary>
        /// Values come in two spellings, with an S_ prefix as here or without it as in FrgMain; the
        /// prefix is part of the string, so any string comparison against a Value has to include
        /// it.
        /// </summary>
        public static KeyValuePair<string, string> FrgWithTab = new KeyValuePair<string, string>("FrgWithTab", "S_FragmentWithTab");
        public static KeyValuePair<string, string> FrgWall = new KeyValuePair<string, string>("FrgWall", "S_FragmentWallet");
        public static KeyValuePair<string, string> FrgSuccInv = new KeyValuePair<string, string>("FrgSuccInv", "FragmentSuccInvite");
        public static KeyValuePair<string, string> FrgToWallet = new KeyValuePair<string, string>("FrgToWallet", "S_FragmentToWallet");
        public static KeyValuePair<string, string> FrgSend = new KeyValuePair<string, string>("FrgSend", "S_FragmentSend");
        public static KeyValuePair<string, string> FrgGPay = new KeyValuePair<string, string>("FrgGPay", "S_FragmentGenerateBarPay");
        public static KeyValuePair<string, string> FrgScanQR = new KeyValuePair<string, string>("FrgScanQR", "S_FragmentScanQR");
        public static KeyValuePair<string, string> FrgCmfrTrn = new KeyValuePair<string, string>("FrgCmfrTrn", "S_FragmentConfirmTrans");
        public static KeyValuePair<string, string> FrgPay = new KeyValuePair<string, string>("FrgPay", "S_FragmentPayments");
        public static KeyValuePair<string, string> FrgProv = new KeyValuePair<string, string>("FrgProv", "S_FragmentProviders");
        public static KeyValuePair<string, string> FrgPayProv = new KeyValuePair<string, string>("FrgPayProv", "FragmentPayProvider");
        public static KeyValuePair<string, string> FrgBalApp = new KeyValuePair<string, string>("FrgBalApp", "S_FragmentApprove");
        /// <summary>
        /// FrgBalMore is an auto-property with a public getter and setter rather than a field,
        /// unlike its neighbours; its initializer still runs during type initialization, but it
        /// cannot be passed by ref and each read returns a copy of the pair through the getter.
        /// </summary>
        public static KeyValuePair<string, string> FrgBalMore { get; set; } = new KeyValuePair<string, string>("FrgBalMore", "S_FragmentMoreBalances");
        public static KeyValuePair<string, string> FrgMerchants = new KeyValuePair<string, string>("FrgMerchants", "FragmentMerchants");
        public static KeyValuePair<string, string> FrgNotif = new KeyValuePair<string, string>("FrgNotif", "FragmentNotifications");
        public static KeyValuePair<string, string> FrgSett = new KeyValuePair<string, string>("FrgSett", "FragmentSettings");
        public static KeyValuePair<string, string> FrgChgPass = new KeyValuePair<string, string>("FrgChgPass", "FragmentChangePass");
        public static KeyValuePair<string, string> FrgFavs = new KeyValuePair<string, string>("FrgFavs", "S_FragmentFavorites");
        public static KeyValuePair<string, string> FrgLim = new KeyValuePair<string, string>("FrgLim", "FragmentLimits");
        public static KeyValuePair<string, string> FrgNotConfig = new KeyValuePair<string, string>("FrgNotConfig", "FragmentNotifConfig");
        /// <summary>
        /// The Value S_Fragment_Profile keeps an underscore after Fragment, and its wording does
        /// not repeat the Key's PersData, so searching by the Key text will not reach this Value.
        /// </summary>
        public static KeyValuePair<string, string> FrgPersData = new KeyValuePair<string, string>("FrgPersData", "S_Fragment_Profile");
        public static KeyValuePair<string, string> FrgHelp = new KeyValuePair<string, string>("FrgHelp", "FragmentHelp");
        /// <summary>
        /// The Value is FragmentCardsRedesign, not FragmentCards, so the Key and Value suffixes
        /// differ here.
        /// </summary>
        public static KeyValuePair<string, string> FrgCards = new KeyValuePair<string, string>("FrgCards", "FragmentCardsRedesign");
        public static KeyValuePair<string, string> FrgCardReg = new KeyValuePair<string, string>("FrgCardReg", "FragmentCardRegistration");
        public static KeyValuePair<string, string> FrgCoup = new KeyValuePair<string, string>("FrgCoup", "FragmentCoupons");
        /// <summary>
        /// The Value ends in the digit 1, which the Key does not carry.
        /// </summary>
        public static KeyValuePair<string, string> FrgFavsPayFromGroup = new KeyValuePair<string, string>("FrgFavsPayFromGroup", "S_FragmentFavPayFromGroup1");
        public static KeyValuePair<string, string> FrgCoupHis = new KeyValuePair<string, string>("FrgCoupHis", "S_FragmentCouponHistory");
        /// <summary>
        /// The Value FragmentGetCoupon is worded differently from the Key FrgCliCoup, so this pair
        /// can only be found by its literals, not by a name pattern.
        /// </summary>
        public static KeyValuePair<string, string> FrgCliCoup = new KeyValuePair<string, string>("FrgCliCoup", "FragmentGetCoupon");
        public static KeyValuePair<string, string> FrgRepo = new KeyValuePair<string, string>("FrgRepo", "FragmentReport");
        public static KeyValuePair<string, string> FrgCnfAggOrd = new KeyValuePair<string, string>("FrgCnfAggOrd", "FragmentConfirmAgreementOrder");
        public static KeyValuePair<string, string> FrgNotifSwitch = new KeyValuePair<string, string>("FrgNotifSwitch", "FragmentNotificationSwitch");
        public static KeyValuePair<string, string> FrgContactUs = new KeyValuePair<string, string>("FrgContactUs", "S_FragmentContactUs");
        public static KeyValuePair<string, string> FrgWallRefill = new KeyValuePair<string, string>("FrgWallRefill", "FragmentRefill");
        public static KeyValuePair<string, string> FrgRefillFrCard = new KeyValuePair<string, string>("FrgRefillFrCard", "FragmentRefillFromCard");
        public static KeyValuePair<string, string> FrgCrtInvoice = new KeyValuePair<string, string>("FrgCrtInvoice", "S_FragmentCreateInvoice");
        public static KeyValuePair<string, string> FrgToInvoice = new KeyValuePair<string, string>("FrgToInvoice", "S_FragmentToInvoice");
        public static KeyValuePair<string, string> FrgInvoiceHistory = new KeyValuePair<string, string>("FrgInvoiceHistory", "S_FragmentInvoiceHistory");
        public static KeyValuePair<string, string> FrgScheduler = new KeyValuePair<string, string>("FrgScheduler", "FragmentScheduler");
        public static KeyValuePair<string, string> FrgPayDefaultSource = new KeyValuePair<string, string>("FrgPayDefaultSource", "FragmentPayDefaultSource");
        /// <summary>
        /// This Value places Fragment at the end after the S_ prefix; it is the one Value in the
        /// first block not spelled as S_Fragment or Fragment followed by the rest.
        /// </summary>
        public static KeyValuePair<string, string> FrgSkrillRefill = new KeyValuePair<string, string>("FrgSkrillRefill", "S_SkrillRefillFragment");
        /// <summary>
        /// Field and Key are both spelled FragmentBalanceDetailes, while the Value is spelled
        /// S_FragmentBalanceDetails; each string must stay exactly as written for anything that
        /// matches on it.
        /// </summary>
        public static KeyValuePair<string, string> FragmentBalanceDetailes = new KeyValuePair<string, string>("FragmentBalanceDetailes", "S_FragmentBalanceDetails");
        public static KeyValuePair<string, string> FrgPaySource = new KeyValuePair<string, string>("FrgPaySource", "FragmentPaySource");
        public static KeyValuePair<string, string> FrgInvDetails = new KeyValuePair<string, string>("FrgInvDetails", "S_FragmentInvoiceDetails");
        public static KeyValuePair<string, string> FrgItmDetails = new KeyValuePair<string, string>("FrgItmDetails", "S_FragmentItemDetails");
        /// <summary>
        /// Key and Value are the same string here, so this entry has no short Frg-style Key.
        /// </summary>
        public static KeyValuePair<string, string> FragmentChooseSource = new KeyValuePair<string, string>("FragmentChooseSource", "FragmentChooseSource");
        public static KeyValuePair<string, string> FrgBanks = new KeyValuePair<string, string>("FrgBanks", "S_FragmentBanks");
        public static KeyValuePair<string, string> FrgPayoneerRegistr = new KeyValuePair<string, string>("FrgPayoneerRegistr", "FragmentPayoneerRegistration");
        public static KeyValuePair<string, string> FrgTerms = new KeyValuePair<string, string>("FrgTerms", "S_FragmentTerms");
        public static KeyValuePair<string, string> FrgCarUseType = new KeyValuePair<string, string>("FrgCarUseType", "FragmentCarUseType");
        public static KeyValuePair<string, string> FrgVehContractDate = new KeyValuePair<string, string>("FrgVehContractDate", "FragmentVehicleContractDate");
        public static KeyValuePair<string, string> FrgVehicleSearch = new KeyValuePair<string, string>("FrgVehicleSearch", "FragmentVehicleSearch");
        public static KeyValuePair<string, string> FrgHistoryFilter = new KeyValuePair<string, string>("FrgHistoryFilter", "S_FragmentHistoryFilter");
        public static KeyValuePair<string, string> FrgPayCharts = new KeyValuePair<string, string>("FrgPayCharts", "S_FragmentPayCharts");
        public static KeyValuePair<string, string> FrgSpendingHistory = new KeyValuePair<string, string>("FrgSpendingHistory", "S_FragmentSpendingHistory");
        public static KeyValuePair<string, string> FrgLoan = new KeyValuePair<string, string>("FrgLoan", "FragmentLoan");
        /// <summary>
        /// From here the field name and the Key part ways: FragmentPhotoVerification,
        /// FragmentCamera and FragmentLivness use the shorter Keys FrgPhVer, FrgCam and FrgLive, so
        /// a search for the field name will not find the Key string.
        /// </summary>
        public static KeyValuePair<string, string> FragmentPhotoVerification = new KeyValuePair<string, string>("FrgPhVer", "FragmentPhotoVerification");
        public static KeyValuePair<string, string> FragmentCamera = new KeyValuePair<string, string>("FrgCam", "S_FragmentCamera");
        public static KeyValuePair<string, string> FragmentLivness = new KeyValuePair<string, string>("FrgLive", "FragmentLivness");
        public static KeyValuePair<string, string> FrgReferralHistory = new KeyValuePair<string, string>("FrgReferralHistory", "FragmentReferralHistory");
        /// <summary>
        /// Field FragmentChoosePassType carries the Key FrgPassType, another case where field and
        /// Key differ.
        /// </summary>
        public static KeyValuePair<string, string> FragmentChoosePassType = new KeyValuePair<string, string>("FrgPassType", "S_FragmentChoosePassType");
        public static KeyValuePair<string, string> FrgCircularProgressbar = new KeyValuePair<string, string>("FrgCircularProgressbar", "S_FragmentCircularProgressbar");
        public static KeyValuePair<string, string> FrgStop = new KeyValuePair<string, string>("FrgStop", "S_FragmentStop");
        public static KeyValuePair<string, string> FrgCongrats = new KeyValuePair<string, string>("FrgCongrats", "S_FragmentCongrats");
        public static KeyValuePair<string, string> FrgNoReferrals = new KeyValuePair<string, string>("FrgNoReferrals", "FragmentNoReferrals");
        public static KeyValuePair<string, string> FrgLinkedNotification = new KeyValuePair<string, string>("FrgLinkedNotification", "FragmentLinkedNotification");
        /// <summary>
        /// This field is named FrgEasyCoinsActionWin but its Key is FragmentEasyCoinsActionWin, the
        /// reverse of the usual pattern where the short field name is itself the Key.
        /// </summary>
        public static KeyValuePair<string, string> FrgEasyCoinsActionWin = new KeyValuePair<string, string>("FragmentEasyCoinsActionWin", "S_FragmentEasyCoinsActionWin");
        public static KeyValuePair<string, string> FrgVivusDesc = new KeyValuePair<string, string>("FrgVivusDesc", "FragmentVivusDesc");
        public static KeyValuePair<string, string> FrgMerchantsAll = new KeyValuePair<string, string>("FrgVivusDesc", "S_FragmentMerchantsAll");
        public static KeyValuePair<string, string> FrgScanQRApprove = new KeyValuePair<string, string>("FrgScanQRApprove", "S_FragmentScanQRApprove");
        public static KeyValuePair<string, string> FrgScheduleCalendar = new KeyValuePair<string, string>("FrgScheduleCalendar", "S_FragmentScheduleCalendar");
        public static KeyValuePair<string, string> FrgTam = new KeyValuePair<string, string>("FrgTam", "S_FragmentTam");
        public static KeyValuePair<string, string> FrgTur = new KeyValuePair<string, string>("FrgTur", "S_FragmentTur");
        public static KeyValuePair<string, string> FrgAirDramChoice = new KeyValuePair<string, string>("FrgAirDramChoice", "S_FragmentAirDramChoice");
        /// <summary>
        /// The Value S_FragmentCropImage does not echo the field's ProfilePictureCamera wording;
        /// only this line ties the two names together.
        /// </summary>
        public static KeyValuePair<string, string> FrgProfilePictureCamera = new KeyValuePair<string, string>("FrgProfilePictureCamera", "S_FragmentCropImage");
        public static KeyValuePair<string, string> FrgThemeSelect = new KeyValuePair<string, string>("FrgThemeSelect", "S_FragmentThemeSelect");
        public static KeyValuePair<string, string> FrgLanguages = new KeyValuePair<string, string>("FrgLanguages", "S_FragmentLanguages");
        public static KeyValuePair<string, string> FrgCreatePin = new KeyValuePair<string, string>("FrgCreatePin", "S_FragmentCreatePin");
        public static KeyValuePair<string, string> FrgPayAirDram = new KeyValuePair<string, string>("FrgPayAirDram", "S_FragmentPayAirDram");
        /// <summary>
        /// This entry and the next two use the same full string for field, Key and Value.
        /// </summary>
        public static KeyValuePair<string, string> FragmentOnlineOrderAgreement = new KeyValuePair<string, string>("FragmentOnlineOrderAgreement", "FragmentOnlineOrderAgreement");
        public static KeyValuePair<string, string> FragmentPersonalNav = new KeyValuePair<string, string>("FragmentPersonalNav", "FragmentPersonalNav");
        public static KeyValuePair<string, string> FragmentVerificationStatus = new KeyValuePair<string, string>("FragmentVerificationStatus", "FragmentVerificationStatus");
        /// <summary>
        /// Field Fragment_3dSecure has the Key Frg3dSecure without the underscore, while the Value
        /// S_Fragment_3dSecure keeps it.
        /// </summary>
        public static KeyValuePair<string, string> Fragment_3dSecure = new KeyValuePair<string, string>("Frg3dSecure", "S_Fragment_3dSecure");
        /// <summary>
        /// The Value S_Fragment_Edit_PersonalInfo separates its words with underscores, unlike most
        /// Values, and its wording differs from the Key's EditPersonalData.
        /// </summary>
        public static KeyValuePair<string, string> FrgEditPersonalData = new KeyValuePair<string, string>("FrgEditPersonalData", "S_Fragment_Edit_PersonalInfo");
        public static KeyValuePair<string, string> FrgTaldevexBankData = new KeyValuePair<string, string>("FrgTaldevexBankData", "S_FragmentTaldevexBankData");
        /// <summary>
        /// The field name, Key and Value all differ here: the field says Taldevex, while the tag and
        /// the class name say LegalEntity.
        /// </summary>
        public static KeyValuePair<string, string> FrgTaldevexEntityDetails = new KeyValuePair<string, string>("FrgLegalEntityDetails", "S_FragmentLegalEntityDetails");

        /// <summary>
        /// The remaining pairs form a second group: every Value ends in Activity rather than
        /// containing Fragment, and every Key either starts with Act or ends in Activity.
        /// </summary>
        public static KeyValuePair<string, string> ActDitScreen = new KeyValuePair<string, string>("ActDitScreen", "DitailScreenActivity");
        public static KeyValuePair<string, string> ActInvDitail = new KeyValuePair<string, string>("ActInvDitail", "InvoiceDitailActivity");
        public static KeyValuePair<string, string> ActItemDitail = new KeyValuePair<string, string>("ActItemDitail", "ItemDitailActivity");
        /// <summary>
        /// ActPinScreen maps to PinActivationActivity; the Key's PinScreen wording does not appear
        /// in the Value.
        /// </summary>
        public static KeyValuePair<string, string> ActPinScreen = new KeyValuePair<string, string>("ActPinScreen", "PinActivationActivity");
        public static KeyValuePair<string, string> ActProgMain = new KeyValuePair<string, string>("ActProgMain", "ProgramMainActivity");
        /// <summary>
        /// TermActivity uses the same string for field, Key and Value.
        /// </summary>
        public static KeyValuePair<string, string> TermActivity = new KeyValuePair<string, string>("TermActivity", "TermActivity");
        /// <summary>
        /// The field names LangActivity and CrtPinActivity differ from their Keys,
        /// LanguagesActivity and CreatePinActivity, which equal their Values.
        /// </summary>
        public static KeyValuePair<string, string> LangActivity = new KeyValuePair<string, string>("LanguagesActivity", "LanguagesActivity");
        public static KeyValuePair<string, string> CrtPinActivity = new KeyValuePair<string, string>("CreatePinActivity", "CreatePinActivity");
    }
}
