/*
 * Binds a list of CardModel payment sources to a RecyclerView, one card-shaped row per item.
 * GetItemViewType turns each item's SourceType into a view type. OnCreateViewHolder inflates and
 * sizes a layout for that type, and OnBindViewHolder fills in the account number, expiry, primary
 * label and a gradient for the type. The constructor splits the items into lists by type once, and
 * GetColor with GetColorIndex uses a card's position within its own type's list to cycle through
 * three gradients, so cards of the same type get different colours in turn. Row taps are reported
 * through the CardSelected event.
 */
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Tubb.Smrv;
using Com.Tubb.Smrv.Listener;
using MibeNix.Droid.Fragments.Utils;
using MibeNix.Droid.Utility;
using MibeNix.Models;
using MibeNix.Utility.Enums;
using MibeNix.Wrappers;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MibeNix.Droid.Fragments.Adapters
{
    public class PaymentSourceAdapter : RecyclerView.Adapter
    {

        private Android.App.Activity activity;

        /// <summary>
        /// Backing list for ItemCount and binding. The lists split by type below are built from it
        /// only in the constructor.
        /// </summary>
        public List<CardModel> Items;
        private AutorizationServiceWrapper autWrapper = new AutorizationServiceWrapper();
        private ServiceWrapper serviceWrapper = new ServiceWrapper();
        private RecyclerView lstCards;

        private Android.Content.Res.Resources res { get; set; }

        /// <summary>
        /// Subsets of Items by SourceType. They are used only to find a card's rank among cards of
        /// its own type when choosing a colour.
        /// </summary>
        private List<CardModel> masterList { get; set; }
        private List<CardModel> visaList { get; set; }
        private List<CardModel> arcaList { get; set; }
        private List<CardModel> amexList { get; set; }
        private List<CardModel> dinersList { get; set; }
        private List<CardModel> payoneerList { get; set; }

        public override int ItemCount => Items.Count;
        /// <summary>
        /// Three gradient presets per card type. Each CardColor resolves its colours when it is
        /// constructed, so these initializers run while the adapter is being constructed and need
        /// ProgramMainActivity.Instance to be set by then.
        /// </summary>
        public List<CardColor> visaGradientList = new List<CardColor> {
            new CardColor(Resource.Color.CardStart01,Resource.Color.CardEnd01,Resource.Color.WaterMarkColorWave01),
            new CardColor(Resource.Color.CardStart02,Resource.Color.CardEnd02,Resource.Color.WaterMarkColorWave02),
            new CardColor(Resource.Color.CardStart03,Resource.Color.CardEnd03,Resource.Color.WaterMarkColorWave03),
        };
        public List<CardColor> masterGradientList = new List<CardColor>
        {
            new CardColor(Resource.Color.masterCardStart01,Resource.Color.masterCardEnd01,Resource.Color.masterCardWave01),
            new CardColor(Resource.Color.masterCardStart02,Resource.Color.masterCardEnd02,Resource.Color.masterCardWave02),
            new CardColor(Resource.Color.masterCardStart03,Resource.Color.masterCardEnd03,Resource.Color.masterCardWave03),
        };
        public List<CardColor> arcaGradientList = new List<CardColor>
        {
            new CardColor(Resource.Color.arcaCardStart01,Resource.Color.arcaCardEnd01,Resource.Color.arcaCardWave01),
            new CardColor(Resource.Color.arcaCardStart02,Resource.Color.arcaCardEnd02,Resource.Color.arcaCardWave02),
            new CardColor(Resource.Color.arcaCardStart03,Resource.Color.arcaCardEnd03,Resource.Color.arcaCardWave03),
        };
        public List<CardColor> amexGradientList = new List<CardColor>
        {
            new CardColor(Resource.Color.amexCardStart01,Resource.Color.amexCardEnd01,Resource.Color.amexCardWave01),
            new CardColor(Resource.Color.amexCardStart02,Resource.Color.amexCardEnd02,Resource.Color.amexCardWave02),
            new CardColor(Resource.Color.amexCardStart03,Resource.Color.amexCardEnd03,Resource.Color.amexCardWave03),
        };
        public List<CardColor> mirGradientList = new List<CardColor>
        {
            new CardColor(Resource.Color.mirCardStart01,Resource.Color.mirCardEnd01,Resource.Color.mirCardWave01),
            new CardColor(Resource.Color.mirCardStart02,Resource.Color.mirCardEnd02,Resource.Color.mirCardWave02),
            new CardColor(Resource.Color.mirCardStart03,Resource.Color.mirCardEnd03,Resource.Color.mirCardWave03),
        };
        public List<CardColor> dinersGradientList = new List<CardColor>
        {
            new CardColor(Resource.Color.dinersCardStart01,Resource.Color.dinersCardEnd01,Resource.Color.dinersCardWave01),
            new CardColor(Resource.Color.dinersCardStart02,Resource.Color.dinersCardEnd02,Resource.Color.dinersCardWave02),
            new CardColor(Resource.Color.dinersCardStart03,Resource.Color.dinersCardEnd03,Resource.Color.dinersCardWave03),
        };
        public List<CardColor> payoneerGradientList = new List<CardColor>
        {
            new CardColor(Resource.Color.payoneerCardStart01,Resource.Color.payoneerCardEnd01,Resource.Color.payoneerCardWave01),
            new CardColor(Resource.Color.payoneerCardStart02,Resource.Color.payoneerCardEnd02,Resource.Color.payoneerCardWave02),
            new CardColor(Resource.Color.payoneerCardStart03,Resource.Color.payoneerCardEnd03,Resource.Color.payoneerCardWave03),
        };

        /// <summary>
        /// Starts with an empty handler, so the click lambda can raise the event when nothing has
        /// subscribed.
        /// </summary>
        public event SelectCard CardSelected = delegate { };

        /// <summary>
        /// Keeps the items list by reference and partitions it: SourceType 1 goes to visaList, 2 to
        /// masterList, 3 to dinersList, 4 to amexList, 5 to arcaList and 6 to payoneerList. Other
        /// types, including 0, go into none of these lists.
        /// </summary>
        public PaymentSourceAdapter(RecyclerView lstCards, Activity activity, List<CardModel> items)
        {
            this.activity = activity;

            this.Items = items;

            this.lstCards = lstCards;

            this.masterList = items.Where(c => c.SourceType == 2).ToList();
            this.visaList = items.Where(c => c.SourceType == 1).ToList();
            this.arcaList = items.Where(c => c.SourceType == 5).ToList();
            this.amexList = items.Where(c => c.SourceType == 4).ToList();
            this.dinersList = items.Where(c => c.SourceType == 3).ToList();
            this.payoneerList = items.Where(c => c.SourceType == 6).ToList();

        }

        /// <summary>
        /// Returns the Id of the card at position, or an empty string when position is outside
        /// Items, so callers can pass an unchecked index.
        /// </summary>
        public string GetCardId(int position)
        {
            if (position < 0 || position >= this.Items.Count)
            {
                return "";
            }

            return Items[position].Id;
        }

        public void onClick(View view)
        {
        }

        /// <summary>
        /// return a card from our List according to its position.
        /// </summary>
        /// <param name="id">position of the card</param>
        /// <returns></returns>
        public CardModel GetItemByPosition(int id)
        {
            // Unlike GetCardId this has no range check, so an index outside Items throws from the
            // list indexer.
            return Items[id];
        }

        /// <summary>
        /// Fills a holder created by OnCreateViewHolder, and the cast expects every holder to be a
        /// PaySourceCardAdapterViewHolder. Holders are recycled, so each bind overwrites the text,
        /// background and tint left by the previous card.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            var card = Items[position];
            PaySourceCardAdapterViewHolder holder = viewHolder as PaySourceCardAdapterViewHolder;

            // The handler is added once per holder and reports the card most recently bound to it.
            holder.boundCard = card;
            if (!holder.clickAttached)
            {
                holder.clickAttached = true;
                holder.ItemView.Click += (s, e) =>
                {
                    CardSelected(holder.boundCard);
                };
            }

            // Chooses the account-number text. SourceType 0 shows the full number with a space
            // after every four characters ("12345678" becomes "1234 5678 "), and 6 shows it as
            // stored. Every other type shows three masked groups followed by the part after the
            // last '*', so "4111********1234" gives "* * * *  * * * *  * * * *  1234".
            string screenSting = "* * * *  * * * *  * * * *  ";
            if (card.SourceType == 0)
            {
                screenSting = System.Text.RegularExpressions.Regex.Replace(card.AccountNumber, ".{4}", "$0 ");
            }
            else if (card.SourceType == 6)
            {
                screenSting = card.AccountNumber;
            }
            else
                screenSting = screenSting + card.AccountNumber.Split('*')?.Last();

            holder.accountNumberTxt.Text = screenSting;
            // Some layouts have no bankName view, so it is only set when the view was found.
            if (holder.bankName != null)
                holder.bankName.Text = card.BankName ?? "";
            // A null ExpireDate leaves the text null through the null-conditional call.
            holder.cardExpireDate.Text = card.ExpireDate?.FormatExpireDate();

            // Default label for all types. The Esay case below replaces it.
            holder.isPrimaryCard.Text = card.IsDefault ? activity.GetString(Resource.String.isPrimaryCard) : "";

            // A new drawable is made on each bind, so cards never share a background instance.
            // Only the card-type cases of the switch apply it.
            GradientDrawable gradient = new GradientDrawable();
            gradient.SetGradientType(GradientType.LinearGradient);
            gradient.SetOrientation(GradientDrawable.Orientation.TlBr);
            // Rounded corners of 10dp, converted with the current screen density.
            gradient.SetCornerRadius(ConvertDpToPixels(10));
            gradient.SetGradientCenter(4f, 93.5f);
            gradient.SetGradientRadius(88.0057f);

            // Before API 21, card types get 10dp of bottom padding on the watermark and keep
            // bottom_border, which the switch then tints. Otherwise, and always for SourceType 0,
            // bottom_border is hidden when the layout has one. Any exception while padding is
            // ignored.
            if (card.SourceType != 0 && (int)Build.VERSION.SdkInt < 21)
            {
                try
                {
                    var waterMarkLayoutParams = holder.cardWaterMark.LayoutParameters;
                    holder.cardWaterMark.SetPadding(0, 0, 0, ConvertDpToPixels(10));
                }
                catch (System.Exception ex)
                {
                }
            }
            else
            {
                if (holder.bottom_border != null)
                    holder.bottom_border.Visibility = ViewStates.Gone;
            }
            // Styling by type. The card cases share one pattern: pick this card's CardColor, use
            // its two resolved colours for the gradient, resolve waveRes and tint the watermark
            // with it, and on devices before API 21 tint bottom_border as well.
            switch ((TransferSourceType)card.SourceType)
            {
                // For the account row, the primary label appears only when no item in Items is
                // marked default. The balance comes from the first BalanceInfo entry of the
                // current user.
                case TransferSourceType.Esay:
                    var defaultCard = Items.Exists(it => it.IsDefault == true);
                    holder.isPrimaryCard.Text = defaultCard ? "" : activity.GetString(Resource.String.isPrimaryCard);
                    holder.crntBalance.Text = MibeNix.Droid.Utility.CurrentUser.BalanceInfo.ElementAt(0).Balance.ToString();
                    break;

                case TransferSourceType.Master:
                    // Example: the second Master card in Items has masterList index 1 and gets
                    // masterGradientList[1].
                    var currentMasterColor = GetColor(TransferSourceType.Master, card);
                    gradient.SetColors(new int[] { currentMasterColor.gradientStart, currentMasterColor.gradientEnd });
                    holder.CardLayout.Background = gradient;


                    // waveRes is still a resource id, so it is resolved to a colour here rather
                    // than in CardColor.
                    int colorInt = Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, GetColor(TransferSourceType.Master, card).waveRes);
                    Color c = new Color(colorInt);

                    holder.cardWaterMark.SetColorFilter(c);
                    if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                        holder.bottom_border.SetColorFilter(new PorterDuffColorFilter(c, PorterDuff.Mode.SrcIn));
                    break;
                case TransferSourceType.Visa:
                    var currentVisaColor = GetColor(TransferSourceType.Visa, card);
                    gradient.SetColors(new int[] { currentVisaColor.gradientStart, currentVisaColor.gradientEnd });
                    holder.CardLayout.Background = gradient;


                    int colorIntw = Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, GetColor(TransferSourceType.Visa, card).waveRes);
                    Color cw = new Color(colorIntw);

                    holder.cardWaterMark.SetColorFilter(cw);
                    if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                        holder.bottom_border.SetColorFilter(new PorterDuffColorFilter(cw, PorterDuff.Mode.SrcIn));
                    break;
                case TransferSourceType.Amex:

                    var currentAmexColor = GetColor(TransferSourceType.Amex, card);
                    gradient.SetColors(new int[] { currentAmexColor.gradientStart, currentAmexColor.gradientEnd });
                    holder.CardLayout.Background = gradient;


                    int colorIntAmex = Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, GetColor(TransferSourceType.Amex, card).waveRes);
                    Color cAmex = new Color(colorIntAmex);

                    holder.cardWaterMark.SetColorFilter(cAmex);
                    if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                        holder.bottom_border.SetColorFilter(new PorterDuffColorFilter(cAmex, PorterDuff.Mode.SrcIn));

                    break;
                case TransferSourceType.Arca:

                    var currentArcaColor = GetColor(TransferSourceType.Arca, card);
                    gradient.SetColors(new int[] { currentArcaColor.gradientStart, currentArcaColor.gradientEnd });
                    holder.CardLayout.Background = gradient;


                    int colorIntArca = Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, GetColor(TransferSourceType.Arca, card).waveRes);
                    Color cArca = new Color(colorIntArca);

                    holder.cardWaterMark.SetColorFilter(cArca);
                    if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                        holder.bottom_border.SetColorFilter(new PorterDuffColorFilter(cArca, PorterDuff.Mode.SrcIn));

                    break;
                case TransferSourceType.Payoneer:
                    var currentPayoneerColor = GetColor(TransferSourceType.Payoneer, card);
                    gradient.SetColors(new int[] { currentPayoneerColor.gradientStart, currentPayoneerColor.gradientEnd });
                    holder.CardLayout.Background = gradient;

                    int colorIntPayoneer = Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, GetColor(TransferSourceType.Payoneer, card).waveRes);
                    Color cpayoneer = new Color(colorIntPayoneer);

                    holder.cardWaterMark.SetColorFilter(cpayoneer);
                    if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                        holder.bottom_border.SetColorFilter(new PorterDuffColorFilter(cpayoneer, PorterDuff.Mode.SrcIn));

                    break;
                case TransferSourceType.DinersClube:
                    var currentDinersColor = GetColor(TransferSourceType.DinersClube, card);
                    gradient.SetColors(new int[] { currentDinersColor.gradientStart, currentDinersColor.gradientEnd });
                    holder.CardLayout.Background = gradient;

                    int colorDiner = Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, currentDinersColor.waveRes);
                    Color cdiner = new Color(colorDiner);

                    holder.cardWaterMark.SetColorFilter(cdiner);
                    if ((int)Android.OS.Build.VERSION.SdkInt < 21)
                        holder.bottom_border.SetColorFilter(new PorterDuffColorFilter(cdiner, PorterDuff.Mode.SrcIn));
                    break;
                // Unlisted types get no background or tint change here.
                default:
                    break;
            }
        }
        /// <summary>
        /// The view type is the SourceType number itself, so OnCreateViewHolder can cast it back to
        /// TransferSourceType. Types not listed here map to 0, which is the account layout.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            CardModel c = GetItemByPosition(position);
            int Ret = 0;
            switch ((TransferSourceType)c.SourceType)
            {
                case TransferSourceType.Esay:
                    Ret = 0;
                    break;
                case TransferSourceType.Visa:
                    Ret = 1;
                    break;
                case TransferSourceType.Master:
                    Ret = 2;
                    break;
                case TransferSourceType.DinersClube:
                    Ret = 3;
                    break;
                case TransferSourceType.Amex:
                    Ret = 4;
                    break;
                case TransferSourceType.Arca:
                    Ret = 5;
                    break;
                case TransferSourceType.Payoneer:
                    Ret = 6;
                    break;

                default:
                    break;
            }
            return Ret;
        }
        /// <summary>
        /// load row layout
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="viewType"></param>
        /// <returns></returns>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {

            // Visa's layout is inflated first as the fallback. DinersClube has no case of its own
            // and keeps it, and for Empty that fallback is only made invisible.
            View itemView = activity.LayoutInflater.Inflate(Resource.Layout.payment_card_item, parent, false);
            switch ((TransferSourceType)viewType)
            {
                case TransferSourceType.Esay:
                    itemView = activity.LayoutInflater.Inflate(Resource.Layout.esayCard, parent, false);
                    break;
                case TransferSourceType.Visa:
                    itemView = activity.LayoutInflater.Inflate(Resource.Layout.payment_card_item, parent, false);
                    break;
                case TransferSourceType.Master:
                    itemView = activity.LayoutInflater.Inflate(Resource.Layout.payment_master_card_item, parent, false);
                    break;
                case TransferSourceType.Amex:
                    itemView = activity.LayoutInflater.Inflate(Resource.Layout.payment_amex_card_item, parent, false);
                    break;
                case TransferSourceType.Arca:
                    itemView = activity.LayoutInflater.Inflate(Resource.Layout.payment_arca_card_item, parent, false);
                    break;
                case TransferSourceType.Payoneer:
                    itemView = activity.LayoutInflater.Inflate(Resource.Layout.payment_payoneer_card_item, parent, false);
                    break;
                case TransferSourceType.Empty:
                    itemView.Visibility = ViewStates.Invisible;
                    break;
                default:
                    break;
            }

            // Sizes the row from the screen width in dp: the card is 128dp narrower than the
            // screen, and its height is 0.59 of its width. For a 360dp-wide screen at density 2
            // this gives 232dp by 136.88dp, which is 464 by 274 pixels.
            try
            {
                int PageWidth = ((int)(activity.Resources.DisplayMetrics.WidthPixels / activity.Resources.DisplayMetrics.Density)) - 128;

                double Height = (PageWidth) * 0.59;

                itemView.LayoutParameters.Height = ConvertDpToPixels(Height);
                itemView.LayoutParameters.Width = ConvertDpToPixels(PageWidth);

                // The vertical padding centres one card in the list's height at the moment the
                // holder is created, and 56dp on each side leaves room around it. If the list has
                // not been laid out yet, its Height is 0 and the padding comes out negative. This
                // padding is reset on every holder creation.
                int padding = (lstCards.Height - ConvertDpToPixels(Height)) / 2;
                lstCards.SetPadding(ConvertDpToPixels(56), padding, ConvertDpToPixels(56), padding);
                // These margins are passed straight through as pixels, not dp.
                setMargins(itemView, 0, 10, 0, 10);

                var img_card_logo = itemView.FindViewById<ImageView>(Resource.Id.cardLogo);
                int x = (int)(activity.Resources.DisplayMetrics.WidthPixels / activity.Resources.DisplayMetrics.Density);

                // The account layout's logo is 25% of the screen width in dp and other logos are
                // 13%. On a 360dp screen that is 90dp or 46.8dp before conversion to pixels.
                if (viewType == (int)TransferSourceType.Esay)
                {
                    img_card_logo.LayoutParameters.Width = ConvertDpToPixels(x * (0.25));
                }
                else
                    img_card_logo.LayoutParameters.Width = ConvertDpToPixels(x * (0.13));
            }
            catch (System.Exception e)
            {

            }
            return new PaySourceCardAdapterViewHolder(itemView);
        }

        /// <summary>
        /// Looks up each view once, when the holder is created. Not every layout has every id, so
        /// some properties can be null, which is why binding checks bankName and bottom_border.
        /// </summary>
        public class PaySourceCardAdapterViewHolder : RecyclerView.ViewHolder
        {
            public CardView sourceType { get; private set; }
            public LinearLayout CardLayout { get; private set; }
            public TextView accountNumberTxt { get; private set; }
            public TextView cardExpireDate { get; private set; }
            public TextView isPrimaryCard { get; private set; }
            public TextView crntBalance { get; private set; }
            public TextView bankName { get; private set; }
            public ImageView cardWaterMark { get; private set; }
            public RelativeLayout BaseLayout { get; private set; }
            public ImageView bottom_border { get; private set; }
            public CardModel boundCard;
            public bool clickAttached;

            public PaySourceCardAdapterViewHolder(View itemView) : base(itemView)
            {
                sourceType = itemView.FindViewById<CardView>(Resource.Id.sourceType);
                CardLayout = itemView.FindViewById<LinearLayout>(Resource.Id.CardLayout);
                accountNumberTxt = itemView.FindViewById<TextView>(Resource.Id.accountNumberTxt);
                cardExpireDate = itemView.FindViewById<TextView>(Resource.Id.cardExpireDate);
                isPrimaryCard = itemView.FindViewById<TextView>(Resource.Id.isPrimaryCard);

                crntBalance = itemView.FindViewById<TextView>(Resource.Id.crntBalance);
                bankName = itemView.FindViewById<TextView>(Resource.Id.bankName);
                cardWaterMark = itemView.FindViewById<ImageView>(Resource.Id.cardWaterMark);
                BaseLayout = itemView.FindViewById<RelativeLayout>(Resource.Id.BaseLayout);
                bottom_border = itemView.FindViewById<ImageView>(Resource.Id.bottom_border);

                ApplyFonts();
            }
            /// <summary>
            /// Runs once per holder, since the typeface stays when the holder is rebound.
            /// FontSetter receives 0f and Normal as given.
            /// </summary>
            private void ApplyFonts()
            {
                FontSetter.Apply(accountNumberTxt, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
                FontSetter.Apply(cardExpireDate, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
                FontSetter.Apply(isPrimaryCard, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
                FontSetter.Apply(crntBalance, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
                FontSetter.Apply(bankName, FontFamily.ArialAMUBold, 0f, TypefaceStyle.Normal);
            }
        }

        /// <summary>
        /// Highlights its row with ripple_color once the swipe menu has fully opened and makes it
        /// transparent once the menu has fully closed. The Begin callbacks and Dispose do nothing.
        /// </summary>
        public class SimpleSwipeSwitchListener : Java.Lang.Object, ISwipeSwitchListener
        {
            private RelativeLayout swipeHorizontal;
            private Android.App.Activity activity;

            public SimpleSwipeSwitchListener(RelativeLayout ItemSimpleRelative, Android.App.Activity Activity)
            {
                swipeHorizontal = ItemSimpleRelative;
                this.activity = Activity;
            }

            public void BeginMenuClosed(SwipeMenuLayout p0)
            {

            }

            public void Dispose()
            {

            }

            public void BeginMenuOpened(SwipeMenuLayout p0)
            {

            }

            public void EndMenuClosed(SwipeMenuLayout p0)
            {

                swipeHorizontal.SetBackgroundColor(Color.Transparent);

            }

            public void EndMenuOpened(SwipeMenuLayout p0)
            {

                int colorInt = Android.Support.V4.Content.ContextCompat.GetColor(activity, Resource.Color.ripple_color);

                Color c = new Color(colorInt);
                swipeHorizontal.SetBackgroundColor(c);

            }
        }

        public delegate void SelectCard(CardModel card);

        /// <summary>
        /// Rounds dp times the activity's density. For example, 10dp at density 2.625 gives 26.25,
        /// which rounds to 26 pixels.
        /// </summary>
        private int ConvertDpToPixels(double dpValue)
        {
            return (int)System.Math.Round(dpValue * this.activity.Resources.DisplayMetrics.Density);
        }

        /// <summary>
        /// Uses the system resources' density rather than the activity's. The division happens in
        /// floating point before rounding.
        /// </summary>
        private int ConvertPixelsToDp(int pixelValue)
        {
            return (int)System.Math.Round((pixelValue / Android.Content.Res.Resources.System.DisplayMetrics.Density));
        }

        /// <summary>
        /// Only views whose layout params support margins are changed, and any other view is left
        /// as it is. RequestLayout makes the new margins take effect.
        /// </summary>
        public static void setMargins(View v, int l, int t, int r, int b)
        {
            if (v.LayoutParameters is ViewGroup.MarginLayoutParams p)
            {
                p.SetMargins(l, t, r, b);
                v.RequestLayout();
            }
        }

        /// <summary>
        /// Keeps the last lastNumsCount characters and puts (length minus lastNumsCount minus 4)
        /// mask characters before them, then adds a space after each group of four. For a
        /// 16-character number with lastNumsCount 4, that is 8 mask characters plus 4 digits,
        /// giving "∗∗∗∗ ∗∗∗∗ 1234 ". A null account, or a lastNumsCount larger than the length,
        /// throws inside the try and yields an empty string.
        /// </summary>
        public string MaskAccountNumber(string account, int lastNumsCount)
        {
            try
            {

                string mask = "";
                for (int i = 0; i < account.Length - lastNumsCount - 4; i++)
                {
                    mask += "∗";
                }
                mask += account.Substring(account.Length - lastNumsCount);
                mask = System.Text.RegularExpressions.Regex.Replace(mask, @"(.{4})", "$1 ");

                return mask;
            }
            catch (System.Exception ex)
            { return ""; }


        }

        /// <summary>
        /// gradientStart and gradientEnd hold colour values resolved against
        /// ProgramMainActivity.Instance at construction. waveRes keeps the raw resource id for the
        /// caller to resolve.
        /// </summary>
        public class CardColor
        {
            public int gradientStart;
            public int gradientEnd;
            public int waveRes;

            public CardColor(int gradientStartColor, int gradientEndColor, int waveColor)
            {
                gradientStart = Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, gradientStartColor);
                gradientEnd = Android.Support.V4.Content.ContextCompat.GetColor(ProgramMainActivity.Instance, gradientEndColor);
                waveRes = waveColor;
            }
        }

        /// <summary>
        /// Picks the gradient for item from its position among cards of the same type in the lists
        /// built by the constructor, wrapped into the three presets. All six indexes are computed,
        /// but only the one matching type is used. An unlisted type, such as Esay, gets the first
        /// Visa gradient. Example: the fourth Arca card has arcaList index 3, which wraps to 0.
        /// </summary>
        public CardColor GetColor(TransferSourceType type, CardModel item)
        {
            var arcaCindex = arcaList.IndexOf(item);
            var masterCindex = masterList.IndexOf(item);
            var visaCindex = visaList.IndexOf(item);
            var amexCindex = amexList.IndexOf(item);
            var dinersCindex = dinersList.IndexOf(item);
            var payoneerCindex = payoneerList.IndexOf(item);



            CardColor c = visaGradientList[0];

            switch (type)
            {
                case TransferSourceType.Master:
                    masterCindex = GetColorIndex(masterCindex, masterGradientList);

                    c = masterGradientList[masterCindex];
                    break;
                case TransferSourceType.Visa:
                    visaCindex = GetColorIndex(visaCindex, visaGradientList);

                    c = visaGradientList[visaCindex];
                    break;
                case TransferSourceType.Arca:
                    arcaCindex = GetColorIndex(arcaCindex, arcaGradientList);

                    c = arcaGradientList[arcaCindex];
                    break;
                case TransferSourceType.Amex:
                    amexCindex = GetColorIndex(amexCindex, amexGradientList);

                    c = amexGradientList[amexCindex];
                    break;
                case TransferSourceType.DinersClube:
                    dinersCindex = GetColorIndex(dinersCindex, dinersGradientList);

                    c = dinersGradientList[dinersCindex];
                    break;
                case TransferSourceType.Payoneer:
                    payoneerCindex = GetColorIndex(payoneerCindex, payoneerGradientList);

                    c = payoneerGradientList[payoneerCindex];
                    break;
                default:
                    break;
            }
            return c;
        }
        /// <summary>
        /// Subtracts the list count until the index fits, which for non-negative values equals a
        /// remainder: 7 with three presets becomes 4, then 1. A value that is already in range, or
        /// negative, is returned unchanged.
        /// </summary>
        public int GetColorIndex(int ColorIndex, List<CardColor> ColorGradientList)
        {
            if (ColorIndex > ColorGradientList.Count - 1)
            {
                while (ColorIndex > ColorGradientList.Count - 1)
                {
                    ColorIndex = ColorIndex - ColorGradientList.Count;
                }
            }

            return ColorIndex;
        }
    }
}
