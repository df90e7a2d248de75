/*
 * Font weights and styles; Regular and Normal are the zero defaults.
 */
namespace NortaVex.Droid
{
	public enum NMLFontWeight
	{
		Regular,
		Thin,
		ExtraLight,
		Light,
		Medium,
		SemiBold,
		Bold,
		ExtraBold,
		Black
	}

	public enum NMLFontStyle
	{
		Normal,
		Italic
	}
}
