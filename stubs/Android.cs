// Stand-in for Xamarin.Android's Android.OS, Android.Util and Android.Graphics: the members that the
// app calls.
using System;
using Android.Content.Res;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }

    public interface IBinder
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }
}

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// Writes the line to standard output as logcat shows it.
        /// </summary>
        public static void Debug(string tag, string msg) => Console.WriteLine("D/" + tag + ": " + msg);
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public byte A { get; private set; }

        public byte R { get; private set; }

        public byte G { get; private set; }

        public byte B { get; private set; }

        public static Color Rgb(int red, int green, int blue) => Argb(255, red, green, blue);

        public static Color Argb(int alpha, int red, int green, int blue) => new Color { A = (byte)alpha, R = (byte)red, G = (byte)green, B = (byte)blue };
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3
    }

    public class Typeface : Java.Lang.Object
    {
        /// <summary>
        /// The system's default face for each style, in TypefaceStyle's order.
        /// </summary>
        static readonly Typeface[] defaults =
        {
            new Typeface(TypefaceStyle.Normal), new Typeface(TypefaceStyle.Bold),
            new Typeface(TypefaceStyle.Italic), new Typeface(TypefaceStyle.BoldItalic)
        };

        Typeface(TypefaceStyle style)
        {
            Style = style;
        }

        public TypefaceStyle Style { get; }

        public static Typeface Default => defaults[0];

        public static Typeface DefaultBold => defaults[1];

        public static Typeface DefaultFromStyle(TypefaceStyle style) => defaults[(int)style];

        /// <summary>
        /// Opens the font asset, so a missing one throws Java.IO.FileNotFoundException.
        /// </summary>
        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            using (mgr.Open(path))
                return new Typeface(TypefaceStyle.Normal);
        }
    }
}
