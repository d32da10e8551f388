/*
 * Enumerations for font settings: six categories, normal or italic style, optional line-through,
 * and normal or bold weight.
 */
namespace Jalnora.Generators.Metadata.SDTheme
{
	public enum FontCategory
	{
		Headline,
		Subheadline,
		Body,
		Footnote,
		Caption1,
		Caption2
	}

	public enum FontStyle
	{
		Normal,
		Italic
	}

	public enum FontTextDecoration
	{
		None,
		LineThrough
	}

	public enum FontWeight
	{
		Normal,
		Bold}
}
