/*
 * Lets a part report, through ShouldIgnorePart, whether it is to be ignored.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public interface IOptionalPart
	{
		bool ShouldIgnorePart();
	}
}
