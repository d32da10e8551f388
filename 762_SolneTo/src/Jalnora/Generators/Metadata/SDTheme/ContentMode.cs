/*
 * Lists four content scaling modes, from no scaling to scale-to-fit.
 */
namespace Jalnora.Generators.Metadata.SDTheme
{
	public enum ContentMode
	{
		NoScale,
		ScaleToFill,
		ScaleToFitKeepingAspect,
		ScaleToFit}
}
