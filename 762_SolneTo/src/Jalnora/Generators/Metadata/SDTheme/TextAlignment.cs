/*
 * Horizontal and vertical text alignment choices, each with Default as its zero value.
 */
namespace Jalnora.Generators.Metadata.SDTheme
{
	public enum TextHorizontalAlignment
	{
		Default,
		Left,
		Center,
		Right
	}

	public enum TextVerticalAlignment
	{
		Default,
		Top,
		Middle,
		Bottom
	}
}
