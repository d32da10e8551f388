/*
 * Three kinds of CSS size: MaxContent, MinSize and Measure.
 */
namespace Jalnora.Generators.Metadata.WWSD
{
	public enum CssSizeType
	{
		MaxContent,
		MinSize,
		Measure
	}
}
