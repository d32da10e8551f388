/*
 * Gives access to a pattern message channel through one getter.
 */
namespace Jalnora.Packages.Patterns
{
	public interface IGetPatternMessageChannel
	{
		IPatternMessageChannel GetMessageChannel();
	}
}
