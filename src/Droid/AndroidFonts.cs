/*
 * Maps a requested weight and style onto an Android Typeface, taken either from the built-in
 * system faces or from font files bundled under the app's assets/fonts folder. Each static method
 * tests the weight in an if chain and returns on the first match; a final else covers Regular and
 * any value not tested. The asset-based methods read Application.Context.Assets and build a new
 * Typeface from the file on every call, so repeated requests for the same face get a fresh object
 * each time.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Runtime;



namespace NortaVex.Droid
{
	public class AndroidFonts
	{
		
        /// <summary>
        /// Uses only the platform default family. SemiBold, Bold, ExtraBold and Black count as
        /// bold, while Regular, Medium, Light, ExtraLight and Thin fall back to the plain weight.
        /// </summary>
        public static Android.Graphics.Typeface SystemFont(NMLFontWeight weight = NMLFontWeight.Regular, NMLFontStyle style = NMLFontStyle.Normal)
		{
            // Only Italic selects the italic faces; any other style value takes the upright branch
            // below.
            if (style == NMLFontStyle.Italic)
            {
                if(weight == NMLFontWeight.Black || weight == NMLFontWeight.Bold || weight == NMLFontWeight.ExtraBold || weight == NMLFontWeight.SemiBold)
                {
                    // For example, (SemiBold, Italic) lands here and returns the default
                    // BoldItalic face.
                    return Android.Graphics.Typeface.DefaultFromStyle(TypefaceStyle.BoldItalic);
                }
                return Android.Graphics.Typeface.DefaultFromStyle(TypefaceStyle.Italic);
            }
            else
            {
                if (weight == NMLFontWeight.Black || weight == NMLFontWeight.Bold || weight == NMLFontWeight.ExtraBold || weight == NMLFontWeight.SemiBold)
                {
                    return Android.Graphics.Typeface.DefaultBold;
                }
                return Android.Graphics.Typeface.Default;
            }
		}
		/// <summary>
		/// Each weight tested here has its own FiraSans file, so the mapping is one to one; Regular
		/// and any untested value load firasans_regular.ttf.
		/// </summary>
		public static Android.Graphics.Typeface FiraSans(NMLFontWeight weight = NMLFontWeight.Regular)
		{
            // Each path is relative to the assets folder and must match the bundled file name
            // exactly.
            if (weight == NMLFontWeight.Black) {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/firasans/firasans_black.ttf");
            }
            else if (weight == NMLFontWeight.Bold)
            {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/firasans/firasans_bold.ttf");
            }
            else if (weight == NMLFontWeight.ExtraBold)
            {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/firasans/firasans_extrabold.ttf");
            }
            else if (weight == NMLFontWeight.ExtraLight)
            {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/firasans/firasans_extralight.ttf");
            }
            else if (weight == NMLFontWeight.Light)
            {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/firasans/firasans_light.ttf");
            }
            else if (weight == NMLFontWeight.Medium)
            {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/firasans/firasans_medium.ttf");
            }
            else if (weight == NMLFontWeight.SemiBold)
            {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/firasans/firasans_semibold.ttf");
            }
            else if (weight == NMLFontWeight.Thin)
            {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/firasans/firasans_thin.ttf");
            }
            else{
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/firasans/firasans_regular.ttf");
            }
		}
        /// <summary>
        /// OpenSans has fewer files than there are weights, so several weights share a file: Black
        /// and ExtraBold use extrabold, Medium and SemiBold use semibold, and ExtraLight, Light and
        /// Thin use light.
        /// </summary>
        public static Android.Graphics.Typeface OpenSans(NMLFontWeight weight = NMLFontWeight.Regular,NMLFontStyle style=NMLFontStyle.Normal)
		{
            // Only Normal selects the upright files; Italic or any other style goes to the italic
            // set, which shares files the same way under *italic names.
            if (style == NMLFontStyle.Normal)
            {
                if (weight == NMLFontWeight.Black)
                {
                    // Black has no file of its own and shares opensans_extrabold.ttf with
                    // ExtraBold.
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_extrabold.ttf");
                }
                else if (weight == NMLFontWeight.Bold)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_bold.ttf");
                }
                else if (weight == NMLFontWeight.ExtraBold)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_extrabold.ttf");
                }
                else if (weight == NMLFontWeight.ExtraLight)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_light.ttf");
                }
                else if (weight == NMLFontWeight.Light)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_light.ttf");
                }
                else if (weight == NMLFontWeight.Medium)
                {
                    // Medium maps up to semibold rather than down to regular.
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_semibold.ttf");
                }
                else if (weight == NMLFontWeight.SemiBold)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_semibold.ttf");
                }
                else if (weight == NMLFontWeight.Thin)
                {
                    // Thin reuses the light file, as ExtraLight does.
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_light.ttf");
                }
                else
                {
                    // Regular and any weight not tested above load the plain regular file.
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_regular.ttf");
                }
            }
            else
            {
                if (weight == NMLFontWeight.Black)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_extrabolditalic.ttf");
                }
                else if (weight == NMLFontWeight.Bold)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_bolditalic.ttf");
                }
                else if (weight == NMLFontWeight.ExtraBold)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_extrabolditalic.ttf");
                }
                else if (weight == NMLFontWeight.ExtraLight)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_lightitalic.ttf");
                }
                else if (weight == NMLFontWeight.Light)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_lightitalic.ttf");
                }
                else if (weight == NMLFontWeight.Medium)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_semibolditalic.ttf");
                }
                else if (weight == NMLFontWeight.SemiBold)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_semibolditalic.ttf");
                }
                else if (weight == NMLFontWeight.Thin)
                {
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_lightitalic.ttf");
                }
                else
                {
                    // The italic counterpart of the regular weight is named opensans_italic.ttf,
                    // without "regular" in the name.
                    return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/opensans/opensans_italic.ttf");
                }
            }
		}
        /// <summary>
        /// Sorts the weights into three Font Awesome 5 files: solid, regular and light.
        /// </summary>
        public static Android.Graphics.Typeface FontAwesome5(NMLFontWeight weight = NMLFontWeight.Regular)
		{
            if (weight == NMLFontWeight.Black || weight == NMLFontWeight.Bold || weight == NMLFontWeight.ExtraBold)
            {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/fontawesome5/font_awesome_5_solid.otf");
            }
            else if (weight == NMLFontWeight.Medium || weight == NMLFontWeight.SemiBold)
            {
                // Medium and SemiBold both map to the regular-weight icon file.
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/fontawesome5/font_awesome_5_regular.otf");
            }
            else
            {
                // This branch also takes the default Regular, so FontAwesome5() with no argument
                // loads the light file, not font_awesome_5_regular.otf.
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/fontawesome5/font_awesome_5_light.otf");
            }
		}
		/// <summary>
		/// Loads one Font Awesome file from the root of the fonts folder, outside the fontawesome5
		/// folder, with no weight choice.
		/// </summary>
		public static Android.Graphics.Typeface FontAwesome()
		{
            return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/font_awesome.otf");
		}
		public static Android.Graphics.Typeface AppleFont(NMLFontWeight weight= NMLFontWeight.Regular)
		{
			// If the first load throws, the message is written to the console and the same load is
			// tried once more, so a second failure reaches the caller.
			try {
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/nml_icons.otf");
			} catch (Exception e) {
                Console.WriteLine(e.Message);
                return Android.Graphics.Typeface.CreateFromAsset(Application.Context.Assets, "fonts/nml_icons.otf");
            }

		}
	}




}
