/*
 * Holds the app's palette as public static Android colours built from RGB or ARGB components,
 * where alpha runs from 0 (fully clear) to 255 (fully opaque).
 */
using Android.Graphics;

namespace NortaVex.Droid
{
	public class AndroidColors
	{
        public AndroidColors()
        {
        }

        /// <summary>
        /// Despite the blue names, these components are greens: 61,102,0 is a dark green and
        /// 91,153,0 a lighter one.
        /// </summary>
        public static Android.Graphics.Color NMLColorDarkBlue = Android.Graphics.Color.Rgb(61, 102, 0);
        public static Android.Graphics.Color NMLColorLightBlue = Android.Graphics.Color.Rgb(91, 153, 0);
        /// <summary>
        /// An alpha of 129 out of 255 draws this green at roughly half opacity.
        /// </summary>
        public static Android.Graphics.Color NMLColorAlphaLightBlue = Android.Graphics.Color.Argb(129, 91, 153, 0);
        /// <summary>
        /// An alpha of 10 leaves this colour almost fully transparent.
        /// </summary>
        public static Android.Graphics.Color NMLColorTrasnparentLightBlue = Android.Graphics.Color.Argb(10, 91, 153, 0);
        public static Android.Graphics.Color NMLColorBackground = Android.Graphics.Color.Rgb(245, 250, 230);
        public static Android.Graphics.Color NMLColorPlaceholder = Android.Graphics.Color.Argb(180, 91, 153, 0);
        /// <summary>
        /// Has the same components as NMLColorBlueText on the next line.
        /// </summary>
        public static Android.Graphics.Color NMLBlueText = Android.Graphics.Color.Rgb(199, 216, 48);
        public static Android.Graphics.Color NMLColorBlueText = Android.Graphics.Color.Rgb(199, 216, 48);
        public static Android.Graphics.Color NMLColorWhite = Android.Graphics.Color.Rgb(255, 255, 255);
        public static Android.Graphics.Color NMLColorLoginTextbox = Android.Graphics.Color.Argb(240, 255, 255, 255);
        public static Android.Graphics.Color NMLColorAlphaWhite = Android.Graphics.Color.Argb(128, 255, 255, 255);
        public static Android.Graphics.Color NMLColorBlack = Android.Graphics.Color.Rgb(0, 0, 0);

        /// <summary>
        /// Black at alpha 150, which is about 59 percent opaque.
        /// </summary>
        public static Android.Graphics.Color NMLColorOvershadow = Android.Graphics.Color.Argb(150, 0, 0, 0);
        public static Android.Graphics.Color NMLColorContentTitle = Android.Graphics.Color.Rgb(33, 33, 33);
        /// <summary>
        /// Has the same value as NMLColorDisabledMenu.
        /// </summary>
        public static Android.Graphics.Color DisabledMenu = Android.Graphics.Color.Rgb(178, 188, 198);

        public static Android.Graphics.Color NMLColorDisabledMenu = Android.Graphics.Color.Rgb(178, 188, 198);
        /// <summary>
        /// The player background colour 54,52,50 at alpha 128, so about half opaque.
        /// </summary>
        public static Android.Graphics.Color NMLColorShadow = Android.Graphics.Color.Argb(128, 54, 52, 50);
        public static Android.Graphics.Color NMLColorPlayerBG = Android.Graphics.Color.Rgb(54, 52, 50);

        public static Android.Graphics.Color NMLEmptyViewIcon = Android.Graphics.Color.Rgb(235, 235, 235);
        public static Android.Graphics.Color NMLNavBG = Android.Graphics.Color.Rgb(63, 88, 104);
    }
}
