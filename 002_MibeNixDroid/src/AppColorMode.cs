/*
 * Picks the light or dark set of colour and drawable resource ids that screens use, plus the chart
 * text colour. All values are static and are filled by LoadResources from ColorMode. The static
 * constructor fills them once with the default ColorMode. Read can later replace ColorMode with
 * the theme stored on the server for the client and refill them. Code that reads an id before a
 * reload keeps the old id, so a screen already drawn keeps its colours until it reads the
 * properties again.
 */
using System.Threading.Tasks;
using MibeNix.Enums;
using MibeNix.Models;
using MibeNix.Wrappers;
using OxyPlot;

namespace MibeNix.Droid
{
    /// <summary>
    /// The app's theme (light or dark): the colour and drawable resource ids that screens read for
    /// their backgrounds, texts and lines, and the chart text colour. LoadResources switches them
    /// to ColorMode.
    /// </summary>
    public static class AppColorMode
    {
        /// <summary>
        /// Setting this alone changes no resource id, because the ids change only when
        /// LoadResources runs. Until Read or a caller sets it, it holds the enum's default value.
        /// </summary>
        public static ColorModeEnum ColorMode { get; set; }
        public static int actionwin_text_color { get; private set; }
        public static int airdram_cancel_txt_color { get; private set; }
        public static int back_arrow_color { get; private set; }
        public static int background_drawable { get; private set; }
        public static int camera_cardview_color { get; private set; }
        public static int card_view_header_color { get; private set; }
        public static int card_view_header_text_color { get; private set; }
        public static int cardview_color { get; private set; }
        public static int dotted_line_color { get; private set; }
        public static int fragment_background_color { get; private set; }
        public static int fragment_background_opasity { get; private set; }
        public static int gallarex_underline { get; private set; }
        public static int list_item_text_color_dark { get; private set; }
        public static int list_item_text_color_light { get; private set; }
        public static int list_item_text_color_lighter { get; private set; }
        public static int simple_text_color { get; private set; }
        public static int simple_text_secondary_color { get; private set; }
        public static int tabs_background_color { get; private set; }
        public static int tabs_text_color_not_selected { get; private set; }
        public static int tabs_text_color_selected { get; private set; }
        public static int title_color { get; private set; }
        public static int airdram_cancel_btn_background { get; private set; }
        public static int airdram_person_drawable { get; private set; }
        public static OxyColor text_color { get; private set; }

        /// <summary>
        /// This runs before the first use of any member, so every id already holds a valid light or
        /// dark resource before any screen reads it.
        /// </summary>
        static AppColorMode()
        {
            LoadResources();
        }

        /// <summary>
        /// Takes the theme the client saved on the server (GetClientExtensions' WalletMode); an
        /// error keeps the one shown.
        /// </summary>
        public static async Task Read(string clientId, string token)
        {
            // A new ServiceWrapper and a new AndroidClientHandler are made on each call. The
            // client id and token go into the request.
            var extensions = await new ServiceWrapper().GetClientExtensions(new GetUserInfoRequest { ClientId = clientId, AuthenticationToken = token }, new Xamarin.Android.Net.AndroidClientHandler());
            // If the call reports an error, ColorMode and all ids stay as they were, so the theme
            // on screen does not change.
            if (!extensions.HasError)
            {
                // WalletMode is cast as a raw number. A value that names no enum member still
                // casts without error, and LoadResources then treats it as light.
                ColorMode = (ColorModeEnum)extensions.ClientExtension.WalletMode;
                LoadResources();
            }
        }

        public static void LoadResources()
        {
            // Only Dark selects the dark resources. Every other value, including unnamed ones,
            // selects the light set.
            bool dark = ColorMode == ColorModeEnum.Dark;
            // Each line below chooses between the dark_ and light_ resource of the same name, so a
            // new themed colour needs both resources and a line here.
            actionwin_text_color = dark ? Resource.Color.dark_actionwin_text_color : Resource.Color.light_actionwin_text_color;
            airdram_cancel_txt_color = dark ? Resource.Color.dark_airdram_cancel_txt_color : Resource.Color.light_airdram_cancel_txt_color;
            back_arrow_color = dark ? Resource.Color.dark_back_arrow_color : Resource.Color.light_back_arrow_color;
            background_drawable = dark ? Resource.Color.dark_background_drawable : Resource.Color.light_background_drawable;
            camera_cardview_color = dark ? Resource.Color.dark_camera_cardview_color : Resource.Color.light_camera_cardview_color;
            card_view_header_color = dark ? Resource.Color.dark_card_view_header_color : Resource.Color.light_card_view_header_color;
            card_view_header_text_color = dark ? Resource.Color.dark_card_view_header_text_color : Resource.Color.light_card_view_header_text_color;
            cardview_color = dark ? Resource.Color.dark_cardview_color : Resource.Color.light_cardview_color;
            dotted_line_color = dark ? Resource.Color.dark_dotted_line_color : Resource.Color.light_dotted_line_color;
            fragment_background_color = dark ? Resource.Color.dark_fragment_background_color : Resource.Color.light_fragment_background_color;
            fragment_background_opasity = dark ? Resource.Color.dark_fragment_background_opasity : Resource.Color.light_fragment_background_opasity;
            gallarex_underline = dark ? Resource.Color.dark_gallarex_underline : Resource.Color.light_gallarex_underline;
            list_item_text_color_dark = dark ? Resource.Color.dark_list_item_text_color_dark : Resource.Color.light_list_item_text_color_dark;
            list_item_text_color_light = dark ? Resource.Color.dark_list_item_text_color_light : Resource.Color.light_list_item_text_color_light;
            list_item_text_color_lighter = dark ? Resource.Color.dark_list_item_text_color_lighter : Resource.Color.light_list_item_text_color_lighter;
            simple_text_color = dark ? Resource.Color.dark_simple_text_color : Resource.Color.light_simple_text_color;
            simple_text_secondary_color = dark ? Resource.Color.dark_simple_text_secondary_color : Resource.Color.light_simple_text_secondary_color;
            tabs_background_color = dark ? Resource.Color.dark_tabs_background_color : Resource.Color.light_tabs_background_color;
            tabs_text_color_not_selected = dark ? Resource.Color.dark_tabs_text_color_not_selected : Resource.Color.light_tabs_text_color_not_selected;
            tabs_text_color_selected = dark ? Resource.Color.dark_tabs_text_color_selected : Resource.Color.light_tabs_text_color_selected;
            title_color = dark ? Resource.Color.dark_title_color : Resource.Color.light_title_color;
            // These two are drawable ids rather than colour ids. Callers must load them as
            // drawables.
            airdram_cancel_btn_background = dark ? Resource.Drawable.dark_airdram_cancel_btn_background : Resource.Drawable.light_airdram_cancel_btn_background;
            airdram_person_drawable = dark ? Resource.Drawable.dark_airdram_person_drawable : Resource.Drawable.light_airdram_person_drawable;
            // For the chart this is a colour value, not a resource id: white text on the dark
            // theme and black text on the light one.
            text_color = dark ? OxyColors.White : OxyColors.Black;
        }
    }
}
