/*
 * Checks that each font loader returns a typeface for every weight and style value and that the
 * system font's bold and italic flags follow the weight and style asked for. The first test walks
 * the enums, so each value is opened through a started application; the theory pins the weight at
 * which the system font turns bold.
 */
using System;
using Android.Graphics;
using NortaVex.Droid;
using Xunit;

namespace NortaVex.Tests
{
    public class FontTests
    {
        [Fact]
        public void EveryFamilyWeightAndStyleOpensAShippedFont()
        {
            // The application is started and its OnCreate run before any font is requested, as in
            // the other tests that use app state.
            TestHost.Start();

            // Enum.GetValues walks every declared member, so a weight added to the enum is covered
            // without editing the test.
            foreach (NMLFontWeight weight in Enum.GetValues<NMLFontWeight>())
            {
                Assert.NotNull(AndroidFonts.FiraSans(weight));
                Assert.NotNull(AndroidFonts.FontAwesome5(weight));
                Assert.NotNull(AndroidFonts.AppleFont(weight));
                foreach (NMLFontStyle style in Enum.GetValues<NMLFontStyle>())
                    Assert.NotNull(AndroidFonts.OpenSans(weight, style));
            }
            // This overload takes no weight, so it is checked once outside the loop.
            Assert.NotNull(AndroidFonts.FontAwesome());
        }

        /// <summary>
        /// SemiBold gives Bold and Medium does not, and the italic flag is kept in both cases, e.g.
        /// SemiBold with Italic gives BoldItalic.
        /// </summary>
        [Theory]
        [InlineData(NMLFontWeight.SemiBold, NMLFontStyle.Italic, TypefaceStyle.BoldItalic)]
        [InlineData(NMLFontWeight.Medium, NMLFontStyle.Italic, TypefaceStyle.Italic)]
        [InlineData(NMLFontWeight.SemiBold, NMLFontStyle.Normal, TypefaceStyle.Bold)]
        [InlineData(NMLFontWeight.Medium, NMLFontStyle.Normal, TypefaceStyle.Normal)]
        public void SystemFontIsBoldFromSemiBoldUp(NMLFontWeight weight, NMLFontStyle style, TypefaceStyle expected)
        {
            Assert.Equal(expected, AndroidFonts.SystemFont(weight, style).Style);
        }
    }
}
